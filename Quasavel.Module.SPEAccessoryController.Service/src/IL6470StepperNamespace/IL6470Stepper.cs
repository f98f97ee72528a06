// Per-assembly copy of 011 IL6470StepperNamespace/IL6470Stepper.cs (namespace and system type renamed for this assembly).
namespace Quasavel.SPEAccessoryController.Service.IL6470StepperNamespace {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values start at 3841, the same as the lifter axis errors, so codes must be read in the
    /// context of the module that reported them. Per the TravelLimitsEnabled note, 3841 comes back
    /// as an error when a move is rejected and as a warning when its target is changed.
    /// </summary>
    [GuidAttribute("AD3CBE1B-FE70-41CF-B57D-7845ACD56BDF")]
    [ComVisible(true)]
    public enum Error : ushort {
        /// <summary>
        /// Raised when a seek runs into the travel limit.
        /// </summary>
        SeekPositionLimitReached = 3841,
        /// <summary>
        /// A seek cannot start while FlagInSensor is false.
        /// </summary>
        SeekOperationDidNotStart = 3842,
    }
}

namespace Quasavel.SPEAccessoryController.Service.IL6470StepperNamespace {
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    /// <summary>
    /// Indication for which driver edge a state transition in the home sensor is reported by the SeekHome method if the home offset is greater than zero. 
    /// </summary>
    [ComVisible(true)]
    [Guid("4E2AA743-2B25-465A-BCE6-DC550BA4639F")]
    public enum HomeSensorState {
        /// <summary>
        /// Entry.
        /// </summary>
        Entry = 0,
        /// <summary>
        /// Exit.
        /// </summary>
        Exit = 1,
        /// <summary>
        /// Toggle.
        /// </summary>
        Toggle = 2,
    }

    /// <summary>
    /// This module can be used to access the L6470 stepper driver of a single axis. This module can be used to perform a search for the home 
    /// position of the stepper axis and to directly drive the motor. Unlike the IL6470Axis module the motion controlled by IL6470Stepper is 
    /// not reflected in the position of the LifterAxis and does not apply to the axis boundaries. Parameters and movements are expressed in 
    /// steps rather than mm. 
    /// </summary>
    [ComVisible(true)]
    [Guid("E94CDC42-4B06-4C40-9022-EED9094F45B1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IL6470Stepper {
        /// <summary>
        /// Reset stepper statemachine. 
        /// </summary>
        [HoiType((byte)1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool Reset {
            // The getter and setter use different ids, 2 and 1. Writing true requests a reset of
            // the state machine; reading the value back is a separate query to the device.
            get; 
            // A reset takes effect on the device asynchronously to other calls, so do not send a
            // move in the same step before the reset has been confirmed.
            set;
        }

        /// <summary>
        /// This method is used to get the travel limits. The travel limits are enabled using the Travel limit control property. 
        /// </summary>
        /// <param name="minimum">Minimum travel limit in steps.</param>
        /// <param name="maximum">Maximum travel limit in steps.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum);
        /// <summary>
        /// This method is used to get the travel limits. The travel limits are enabled using the Travel limit control property. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimum">Minimum travel limit in steps.</param>
        /// <param name="maximum">Maximum travel limit in steps.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout);
        /// <summary>
        /// This method is used to get the travel limits. The travel limits are enabled using the Travel limit control property. 
        /// </summary>
        /// <param name="minimum">Minimum travel limit in steps.</param>
        /// <param name="maximum">Maximum travel limit in steps.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, out HoiResult warnings);
        /// <summary>
        /// This method is used to get the travel limits. The travel limits are enabled using the Travel limit control property. 
        /// </summary>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="minimum">Minimum travel limit in steps.</param>
        /// <param name="maximum">Maximum travel limit in steps.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// This property enables or disables the travel limits. If enabled, movements will have a target outside the travel limits rejected 
        /// (causes the error 3841) or modified (causes a warning 3841). If enabled, movements will have a target outside the travel limits cause 
        /// the stepper to stop. 
        /// </summary>
        [HoiType((byte)1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType((byte)1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool TravelLimitsEnabled {
            // The limits are in steps and are kept apart from the lifter axis limits in
            // millimetres. Motion through this interface also bypasses the axis boundaries.
            get; 
            // When enabled, a target outside the limits is either rejected with error 3841 or
            // changed with warning 3841, so callers using the warnings overloads need to check
            // HoiResult to find out whether the move was shortened. SeekHome sets its own limits
            // flag without touching this property.
            set;
        }

        /// <summary>
        /// True when the flag pin was found to be active in the hardware configuration of the stepper. If false the flag pin was 
        /// determined to be inactive during the initialization procedure of the stepper. If false a seek operation using 
        /// SeekFlag will fail, all other functions like MoveAbsolute or Stop will work as expected. 
        /// </summary>
        [HoiType((byte)1, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool FlagInSensor {
            // This is fixed when the stepper is initialized. While it is false, SeekHome fails and
            // all other moves still work.
            get;
        }

        /// <summary>
        /// Drive the stepper to the absolute step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="step">The absolute position that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        [HoiType((byte)1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int step, double stepRate);
        /// <summary>
        /// Drive the stepper to the absolute step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="step">The absolute position that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int step, double stepRate, TimeSpan timeout);
        /// <summary>
        /// Drive the stepper to the absolute step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="step">The absolute position that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int step, double stepRate, out HoiResult warnings);
        /// <summary>
        /// Drive the stepper to the absolute step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="step">The absolute position that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int step, double stepRate, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Drive the stepper to the relative step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="offset">The relative offset that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        [HoiType((byte)1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int offset, double stepRate);
        /// <summary>
        /// Drive the stepper to the relative step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="offset">The relative offset that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        [HoiType((byte)1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int offset, double stepRate, TimeSpan timeout);
        /// <summary>
        /// Drive the stepper to the relative step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="offset">The relative offset that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int offset, double stepRate, out HoiResult warnings);
        /// <summary>
        /// Drive the stepper to the relative step position specified at the maximum motor speed up to step rate. 
        /// </summary>
        /// <param name="offset">The relative offset that should be driven (in steps).</param>
        /// <param name="stepRate">The step rate during the movement in Hz.</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        [HoiType((byte)1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int offset, double stepRate, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Performs a search for the flag signal of the stepper to determine the home position of the stepper. Optionally, a travel limit at the 
        /// end of the search profile can enable the search to return if the profile was completed without reception of the flag signal before or 
        /// an additional state transition in the home sensor defined by the user is detected. Optionally an additional signal in the home sensor 
        /// can be specified, that will cause the search to be completed. In this case the distance between the first and second state transition, 
        /// the expected home offset, is accessible at the return value of the method. In this case the stepper can be configured to be driven to 
        /// a position relative to the first state transition when the home offset has been reached. This relative position, when defined as a distance 
        /// in XP Lifter Axis (with resolution of 1/40th) is provided in the home sensor offset property of the LifterAxis module. 
        /// </summary>
        /// <param name="maximumOffset">The maximum offset in steps to be seek. If the maximum offset specified is reached without the required changes in the home sensor state, then the search is terminated and returns to the start position. If set to zero the search ends when the full search profile has been completed. If a home offset limit is specified it has to be greater or equal that the overrun necessary to stop the stepper.</param>
        /// <param name="enableTravelLimits">True or false whether to enable travel limits during the seek home operation. The Travel Limits property is not affected by this setting.</param>
        /// <param name="stateTransition">The state transition from inactive to active, active to inactive or both in the home sensor when the search for the home position should be ended.</param>
        /// <param name="speed">The speed in multiple of the full speed driver setting used for the search operation (x / 100 * full speed).</param>
        /// <returns>Position of the home sensor offset relative to the home position in steps.</returns>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed);
        /// <summary>
        /// Performs a search for the flag signal of the stepper to determine the home position of the stepper. Optionally, a travel limit at the 
        /// end of the search profile can enable the search to return if the profile was completed without reception of the flag signal before or 
        /// an additional state transition in the home sensor defined by the user is detected. Optionally an additional signal in the home sensor 
        /// can be specified, that will cause the search to be completed. In this case the distance between the first and second state transition, 
        /// the expected home offset, is accessible at the return value of the method. In this case the stepper can be configured to be driven to 
        /// a position relative to the first state transition when the home offset has been reached. This relative position, when defined as a distance 
        /// in XP Lifter Axis (with resolution of 1/40th) is provided in the home sensor offset property of the LifterAxis module. 
        /// </summary>
        /// <param name="maximumOffset">The maximum offset in steps to be seek. If the maximum offset specified is reached without the required changes in the home sensor state, then the search is terminated and returns to the start position. If set to zero the search ends when the full search profile has been completed. If a home offset limit is specified it has to be greater or equal that the overrun necessary to stop the stepper.</param>
        /// <param name="enableTravelLimits">True or false whether to enable travel limits during the seek home operation. The Travel Limits property is not affected by this setting.</param>
        /// <param name="stateTransition">The state transition from inactive to active, active to inactive or both in the home sensor when the search for the home position should be ended.</param>
        /// <param name="speed">The speed in multiple of the full speed driver setting used for the search operation (x / 100 * full speed).</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <returns>Position of the home sensor offset relative to the home position in steps.</returns>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout);
        /// <summary>
        /// Performs a search for the flag signal of the stepper to determine the home position of the stepper. Optionally, a travel limit at the 
        /// end of the search profile can enable the search to return if the profile was completed without reception of the flag signal before or 
        /// an additional state transition in the home sensor defined by the user is detected. Optionally an additional signal in the home sensor 
        /// can be specified, that will cause the search to be completed. In this case the distance between the first and second state transition, 
        /// the expected home offset, is accessible at the return value of the method. In this case the stepper can be configured to be driven to 
        /// a position relative to the first state transition when the home offset has been reached. This relative position, when defined as a distance 
        /// in XP Lifter Axis (with resolution of 1/40th) is provided in the home sensor offset property of the LifterAxis module. 
        /// </summary>
        /// <param name="maximumOffset">The maximum offset in steps to be seek. If the maximum offset specified is reached without the required changes in the home sensor state, then the search is terminated and returns to the start position. If set to zero the search ends when the full search profile has been completed. If a home offset limit is specified it has to be greater or equal that the overrun necessary to stop the stepper.</param>
        /// <param name="enableTravelLimits">True or false whether to enable travel limits during the seek home operation. The Travel Limits property is not affected by this setting.</param>
        /// <param name="stateTransition">The state transition from inactive to active, active to inactive or both in the home sensor when the search for the home position should be ended.</param>
        /// <param name="speed">The speed in multiple of the full speed driver setting used for the search operation (x / 100 * full speed).</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        /// <returns>Position of the home sensor offset relative to the home position in steps.</returns>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, out HoiResult warnings);
        /// <summary>
        /// Performs a search for the flag signal of the stepper to determine the home position of the stepper. Optionally, a travel limit at the 
        /// end of the search profile can enable the search to return if the profile was completed without reception of the flag signal before or 
        /// an additional state transition in the home sensor defined by the user is detected. Optionally an additional signal in the home sensor 
        /// can be specified, that will cause the search to be completed. In this case the distance between the first and second state transition, 
        /// the expected home offset, is accessible at the return value of the method. In this case the stepper can be configured to be driven to 
        /// a position relative to the first state transition when the home offset has been reached. This relative position, when defined as a distance 
        /// in XP Lifter Axis (with resolution of 1/40th) is provided in the home sensor offset property of the LifterAxis module. 
        /// </summary>
        /// <param name="maximumOffset">The maximum offset in steps to be seek. If the maximum offset specified is reached without the required changes in the home sensor state, then the search is terminated and returns to the start position. If set to zero the search ends when the full search profile has been completed. If a home offset limit is specified it has to be greater or equal that the overrun necessary to stop the stepper.</param>
        /// <param name="enableTravelLimits">True or false whether to enable travel limits during the seek home operation. The Travel Limits property is not affected by this setting.</param>
        /// <param name="stateTransition">The state transition from inactive to active, active to inactive or both in the home sensor when the search for the home position should be ended.</param>
        /// <param name="speed">The speed in multiple of the full speed driver setting used for the search operation (x / 100 * full speed).</param>
        /// <param name="timeout">Specifies a timeout period. If the method could not be completed within this period, an error is thrown.</param>
        /// <param name="warnings">Warning numbers and optional user messages, if warning occurred.</param>
        /// <returns>Position of the home sensor offset relative to the home position in steps.</returns>
        [HoiType((byte)1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout, out HoiResult warnings);
    }
}
