// Per-assembly copy of 011 IL6470AxisNamespace/IL6470Axis.cs (namespace and system type renamed for this assembly).
namespace Quasavel.SPEAccessoryController.Service.IL6470AxisNamespace {
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    /// <summary>
    /// This module provides a simple interface to a motorized axis that is driven by the electronic motion system. 
    /// </summary>
    [ComVisible(true)]
    [Guid("644EEF1D-3DDD-4BE4-BDFA-16F7EA9E2DB9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IL6470Axis {
        //==============================================================================
        // State variables
        //==============================================================================

        /// <summary>
        /// Returns the state of the axis. 
        /// </summary>
        [HoiType((byte)1, 1, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool IsInitialized {
            // Several moves assume the axis has been homed. While this is false, Position has no
            // reference and only StepperPosition gives a usable reading.
            get; 
        }

        /// <summary>
        /// True: The entry in the sensor has been found. False: the entry has not been found. 
        /// </summary>
        [HoiType((byte)1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool FlagInSensor {
            // This reports whether the entry into the home sensor has been found. It is not the
            // stepper's FlagInSensor, which reports whether the flag pin is active in the hardware
            // setup.
            get; 
        }

        //==============================================================================
        // Travel limits
        //==============================================================================

        /// <summary>
        /// The method returns the travel limits in millimeter, adjusted for possible offset. 
        /// </summary>
        /// <param name="minimum">Minimum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="maximum">Maximum travel limit in millimeters adjusted for possible offset.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum);
        /// <summary>
        /// The method returns the travel limits in millimeter, adjusted for possible offset. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimum">Minimum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="maximum">Maximum travel limit in millimeters adjusted for possible offset.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout);
        /// <summary>
        /// The method returns the travel limits in millimeter, adjusted for possible offset. 
        /// </summary>
        /// <param name="minimum">Minimum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="maximum">Maximum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, out HoiResult warnings);
        /// <summary>
        /// The method returns the travel limits in millimeter, adjusted for possible offset. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimum">Minimum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="maximum">Maximum travel limit in millimeters adjusted for possible offset.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Enable or disable travel limits. 
        /// </summary>
        [HoiType((byte)1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool TravelLimitsEnabled {
            // The getter and setter use different protocol ids, 5 and 4. Reading the value back
            // after setting it is a separate round trip to the device, so the two can differ if
            // the device rejects the change.
            get; 
            // Turning limits off lets MoveAbsolute and MoveRelative aim outside GetTravelLimits.
            // The device enforces the limits, not this interface.
            set;
        }

        //==============================================================================
        // Axis status  / Motion sequence
        //==============================================================================

        ///<summary>
        /// If greater than zero the axis is powered and commanded to hold the target position with maximum 
        /// holding torque, if equal to zero the axis is not powered. 
        /// </summary>
        [HoiType((byte)1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double Position {
            // The summary describes power and holding torque rather than a position in
            // millimetres. The getter and setter use separate ids, 7 and 6, so a set followed by a
            // get can return the position reached so far, not the target.
            get; 
            // Setting a value starts a move, so this setter should be treated as a motion command
            // like MoveAbsolute, not as a stored field.
            set;
        }

        ///<summary>
        /// The position of the stepper in millimeter, even if the axis is not referenced yet. In this case the 
        /// position of the stepper reflects a simple mathematical calculation (position = motor step / 200 * spindle 
        /// pitch). 
        /// </summary>
        [HoiType((byte)1, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double StepperPosition {
            // This is raw steps converted to millimetres, even before homing: position = step /
            // 200 * spindle pitch. For example, 1000 steps with a 2 mm pitch gives 1000 / 200 * 2
            // = 10 mm. It matches Position only after homing.
            get;
        }

        /// <summary>
        /// Initializes the axis. If not already done this will home the axis to an unspecified reference position. 
        /// </summary>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize();
        /// <summary>
        /// Initializes the axis. If not already done this will home the axis to an unspecified reference position. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout);
        /// <summary>
        /// Initializes the axis. If not already done this will home the axis to an unspecified reference position. 
        /// </summary>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(out HoiResult warnings);
        /// <summary>
        /// Initializes the axis. If not already done this will home the axis to an unspecified reference position. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Drive the stepper to the absolute node position in millimeter. 
        /// </summary>
        /// <param name="position">The absolute position (distance) in millimeters the node should travel.</param>
        [HoiType((byte)1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(double position);
        /// <summary>
        /// Drive the stepper to the absolute node position in millimeter. 
        /// </summary>
        /// <param name="position">The absolute position (distance) in millimeters the node should travel.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(double position, TimeSpan timeout);
        /// <summary>
        /// Drive the stepper to the absolute node position in millimeter. 
        /// </summary>
        /// <param name="position">The absolute position (distance) in millimeters the node should travel.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(double position, out HoiResult warnings);
        /// <summary>
        /// Drive the stepper to the absolute node position in millimeter. 
        /// </summary>
        /// <param name="position">The absolute position (distance) in millimeters the node should travel.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(double position, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Drive the stepper to the relative node position in millimeter. 
        /// </summary>
        /// <param name="offset">The relative offset (distance) in millimeters the node should travel.</param>
        [HoiType((byte)1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(double offset);
        /// <summary>
        /// Drive the stepper to the relative node position in millimeter. 
        /// </summary>
        /// <param name="offset">The relative offset (distance) in millimeters the node should travel.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(double offset, TimeSpan timeout);
        /// <summary>
        /// Drive the stepper to the relative node position in millimeter. 
        /// </summary>
        /// <param name="offset">The relative offset (distance) in millimeters the node should travel.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(double offset, out HoiResult warnings);
        /// <summary>
        /// Drive the stepper to the relative node position in millimeter. 
        /// </summary>
        /// <param name="offset">The relative offset (distance) in millimeters the node should travel.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(double offset, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Drive the stepper at a velocity that will result in a constant rotation of the axis until further notice. 
        /// </summary>
        /// <param name="direction">The direction of rotation.</param>
        /// <param name="velocity">The velocity of the trolley movement in mm/s (distance between spindle threads * pulses / second).</param>
        [HoiType((byte)1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAtVel(Direction direction, double velocity);
        /// <summary>
        /// Drive the stepper at a velocity that will result in a constant rotation of the axis until further notice. 
        /// </summary>
        /// <param name="direction">The direction of rotation.</param>
        /// <param name="velocity">The velocity of the trolley movement in mm/s (distance between spindle threads * pulses / second).</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAtVel(Direction direction, double velocity, TimeSpan timeout);
        /// <summary>
        /// Drive the stepper at a velocity that will result in a constant rotation of the axis until further notice. 
        /// </summary>
        /// <param name="direction">The direction of rotation.</param>
        /// <param name="velocity">The velocity of the trolley movement in mm/s (distance between spindle threads * pulses / second).</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAtVel(Direction direction, double velocity, out HoiResult warnings);
        /// <summary>
        /// Drive the stepper at a velocity that will result in a constant rotation of the axis until further notice. 
        /// </summary>
        /// <param name="direction">The direction of rotation.</param>
        /// <param name="velocity">The velocity of the trolley movement in mm/s (distance between spindle threads * pulses / second).</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAtVel(Direction direction, double velocity, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Stops the axis movement. The setting of the power mode is not changed. This method does not wait untill the 
        /// axis has come to a stop. The axis is stopped at the time of the method call. 
        /// </summary>
        /// <param name="soft">If true, a 'soft' stop is executed. If false a stall stop is executed.</param>
        /// <param name="bridgesOff">If true, the bridgesOff stop action is executed.</param>
        [HoiType((byte)1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool soft, bool bridgesOff);
        /// <summary>
        /// Stops the axis movement. The setting of the power mode is not changed. This method does not wait untill the 
        /// axis has come to a stop. The axis is stopped at the time of the method call. 
        /// </summary>
        /// <param name="soft">If true, a 'soft' stop is executed. If false a stall stop is executed.</param>
        /// <param name="bridgesOff">If true, the bridgesOff stop action is executed.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool soft, bool bridgesOff, TimeSpan timeout);
        /// <summary>
        /// Stops the axis movement. The setting of the power mode is not changed. This method does not wait untill the 
        /// axis has come to a stop. The axis is stopped at the time of the method call. 
        /// </summary>
        /// <param name="soft">If true, a 'soft' stop is executed. If false a stall stop is executed.</param>
        /// <param name="bridgesOff">If true, the bridgesOff stop action is executed.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool soft, bool bridgesOff, out HoiResult warnings);
        /// <summary>
        /// Stops the axis movement. The setting of the power mode is not changed. This method does not wait untill the 
        /// axis has come to a stop. The axis is stopped at the time of the method call. 
        /// </summary>
        /// <param name="soft">If true, a 'soft' stop is executed. If false a stall stop is executed.</param>
        /// <param name="bridgesOff">If true, the bridgesOff stop action is executed.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool soft, bool bridgesOff, TimeSpan timeout, out HoiResult warnings);

        //==============================================================================
        // Motion parameters / additional functionality
        //==============================================================================

        /// <summary>
        /// Returns the acceleration of the node. 
        /// </summary>
        [HoiType((byte)1, 15, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double Acceleration {
            // The getter and setter are separate round trips. A value set outside the range from
            // GetVelocityAndAccelerationRange may be rejected or changed by the device.
            get; 
            // The new acceleration applies to later moves, not to a move already running.
            set;
        }

        /// <summary>
        /// Returns the velocity of the node used for the next movement. 
        /// </summary>
        [HoiType((byte)1, 17, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 16, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        double Velocity {
            // This is the speed used for the next move. Changing it does not affect a move already
            // in progress, and MoveAtVel takes its own velocity argument.
            get; 
            // Check the value against the minimum and maximum velocity from
            // GetVelocityAndAccelerationRange before setting it.
            set;
        }

        /// <summary>
        /// Returns the velocity and acceleration range available. This includes the acceleration, deceleration and velocity 
        /// maximum and minimum range. These ranges only apply if 'advanced velocity profile ' is FALSE. 
        /// </summary>
        /// <param name="minimumAcceleration">Returns the minimum acceleration.</param>
        /// <param name="maximumAcceleration">Returns the maximum acceleration.</param>
        /// <param name="minimumDeceleration">Returns the minimum deceleration.</param>
        /// <param name="maximumDeceleration">Returns the maximum deceleration.</param>
        /// <param name="minimumVelocity">Returns the minimum velocity.</param>
        /// <param name="maximumVelocity">Returns the maximum velocity.</param>
        [HoiType((byte)1, 18, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity);
        /// <summary>
        /// Returns the velocity and acceleration range available. This includes the acceleration, deceleration and velocity 
        /// maximum and minimum range. These ranges only apply if 'advanced velocity profile ' is FALSE. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimumAcceleration">Returns the minimum acceleration.</param>
        /// <param name="maximumAcceleration">Returns the maximum acceleration.</param>
        /// <param name="minimumDeceleration">Returns the minimum deceleration.</param>
        /// <param name="maximumDeceleration">Returns the maximum deceleration.</param>
        /// <param name="minimumVelocity">Returns the minimum velocity.</param>
        /// <param name="maximumVelocity">Returns the maximum velocity.</param>
        [HoiType((byte)1, 18, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout);
        /// <summary>
        /// Returns the velocity and acceleration range available. This includes the acceleration, deceleration and velocity 
        /// maximum and minimum range. These ranges only apply if 'advanced velocity profile ' is FALSE. 
        /// </summary>
        /// <param name="minimumAcceleration">Returns the minimum acceleration.</param>
        /// <param name="maximumAcceleration">Returns the maximum acceleration.</param>
        /// <param name="minimumDeceleration">Returns the minimum deceleration.</param>
        /// <param name="maximumDeceleration">Returns the maximum deceleration.</param>
        /// <param name="minimumVelocity">Returns the minimum velocity.</param>
        /// <param name="maximumVelocity">Returns the maximum velocity.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 18, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, out HoiResult warnings);
        /// <summary>
        /// Returns the velocity and acceleration range available. This includes the acceleration, deceleration and velocity 
        /// maximum and minimum range. These ranges only apply if 'advanced velocity profile ' is FALSE. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimumAcceleration">Returns the minimum acceleration.</param>
        /// <param name="maximumAcceleration">Returns the maximum acceleration.</param>
        /// <param name="minimumDeceleration">Returns the minimum deceleration.</param>
        /// <param name="maximumDeceleration">Returns the maximum deceleration.</param>
        /// <param name="minimumVelocity">Returns the minimum velocity.</param>
        /// <param name="maximumVelocity">Returns the maximum velocity.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 18, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout, out HoiResult warnings);
    }
}
