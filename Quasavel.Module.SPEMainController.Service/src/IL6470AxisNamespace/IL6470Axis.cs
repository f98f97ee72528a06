/*
 * Declares the COM-visible contract of a motion axis that works in double-valued positions. Its
 * queries cover travel limits, motion ranges, readiness, the sensor flag and position readings,
 * and its commands initialize, move to a position, move by an offset, run at a velocity and stop.
 * Each method has four overloads: bare, with a TimeSpan timeout, with an out HoiResult for
 * warnings, and with both, and all four share one HoiType attribute. The middle HoiType number
 * runs from 1 to 18 and no two members share one. Writable properties carry a Command number and a
 * Status number one higher, while read-only properties carry a Status number alone.
 */
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.IL6470AxisNamespace
{

  /// <summary>
  /// The Guid fixes the interface identifier that COM clients bind to. InterfaceIsIUnknown exposes
  /// the interface as an early-bound vtable with no IDispatch, so its slots follow declaration
  /// order. Changing the Guid, or adding, removing or reordering members, breaks clients built
  /// against the present layout. COM has no overloading, so the type library exporter gives the
  /// extra overloads decorated names.
  /// </summary>
  [Guid( "42B010F7-706E-4CF2-8B36-B66C7BAF2F34" )]
  [ComVisible( true )]
  [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]


  public interface IL6470Axis
  {
    #region Methods
    #region GetTravelLimits
      #region GetTravelLimits(out double minimum, out double maximum)
        /// <summary>
        /// Status member 3 returns both travel limits through out parameters. Nothing in this
        /// declaration promises that minimum is at most maximum.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum );
      #endregion

      #region GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout)
        /// <summary>
        /// The call is the same as the bare overload but with a caller-chosen TimeSpan. The
        /// attribute stays at 0, 3, so the timeout does not make this a separate member in the
        /// HoiType numbering.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, System.TimeSpan timeout );
      #endregion

      #region GetTravelLimits(out double minimum, out double maximum, out HoiResult warnings)
        /// <summary>
        /// Adds an out HoiResult that carries warnings back beside the two limits, which still
        /// arrive through their own out parameters.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Combines the timeout and the warnings. As out parameters, warnings, minimum and maximum
        /// must all be assigned by an implementation before it returns normally.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion


    #region Initialize
      #region Initialize()
        /// <summary>
        /// Command member 9 takes no arguments. IsInitialized is a separate Status member, number
        /// 1, so issuing this command and reading that flag are two distinct calls.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Initialize();
      #endregion

      #region Initialize(TimeSpan timeout)
        /// <summary>
        /// TimeSpan admits zero and negative values, and this signature does not restrict them, so
        /// how they are handled rests with the implementation.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Initialize( System.TimeSpan timeout );
      #endregion

      #region Initialize(out HoiResult warnings)
        /// <summary>
        /// Every method here returns void, so the out HoiResult is the only thing this overload
        /// hands back.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Initialize( out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region Initialize(TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// In every method of this interface the timeout comes before warnings, and both follow the
        /// member's own parameters.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Initialize( System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion


    #region MoveAbsolute
      #region MoveAbsolute(double position)
        /// <summary>
        /// Command member 10 takes a double target. The stepper interface's MoveAbsolute instead
        /// takes an integer step and a step rate.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 10, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( double position );
      #endregion

      #region MoveAbsolute(double position, TimeSpan timeout)
        /// <summary>
        /// Carries the same target as the bare overload, plus a timeout. The HoiType is still 0,
        /// 10.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 10, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( double position, System.TimeSpan timeout );
      #endregion

      #region MoveAbsolute(double position, out HoiResult warnings)
        /// <summary>
        /// Returns warnings through an out HoiResult alongside the move command.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 10, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( double position, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region MoveAbsolute(double position, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes the target, the timeout and the warnings out parameter, in the order shared by
        /// every method here.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 10, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( double position, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion


    #region MoveRelative
      #region MoveRelative(double offset)
        /// <summary>
        /// Command member 11 takes a signed double offset, so one member covers both directions.
        /// The signature does not reject a zero offset.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 11, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( double offset );
      #endregion

      #region MoveRelative(double offset, TimeSpan timeout)
        /// <summary>
        /// A timeout variant of the relative move that keeps HoiType 0, 11.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 11, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( double offset, System.TimeSpan timeout );
      #endregion

      #region MoveRelative(double offset, out HoiResult warnings)
        /// <summary>
        /// A warnings variant that reports through an out HoiResult, since the method returns void.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 11, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( double offset, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region MoveRelative(double offset, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the offset.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 11, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( double offset, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion


    #region MoveAtVel
      #region MoveAtVel( Direction direction, double velocity)
        /// <summary>
        /// Command member 12 takes the direction as a Direction value separate from the velocity.
        /// The minimum and maximum velocity outputs of GetVelocityAndAccelerationRange give a range
        /// that a caller can check the velocity against.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 12, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAtVel( Direction direction, double velocity);
      #endregion

      #region MoveAtVel( Direction direction, double velocity, TimeSpan timeout)
        /// <summary>
        /// A timeout variant of the velocity move that keeps HoiType 0, 12.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 12, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAtVel( Direction direction, double velocity, System.TimeSpan timeout );
      #endregion

      #region MoveAtVel( Direction direction, double velocity, out HoiResult warnings) 
        /// <summary>
        /// A warnings variant of the velocity move.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 12, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAtVel( Direction direction, double velocity, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region MoveAtVel( Direction direction, double velocity, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the direction and velocity arguments.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 12, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAtVel( Direction direction, double velocity, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion


    #region Stop
      #region Stop(bool soft, bool bridgesOff)
        /// <summary>
        /// Command member 13 takes two independent flags, soft and bridgesOff. One member number
        /// therefore covers all four combinations, rather than one member for each kind of stop.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 13, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Stop( bool soft, bool bridgesOff );
      #endregion

      #region Stop(bool soft, bool bridgesOff, TimeSpan timeout)
        /// <summary>
        /// The timeout follows the two flags.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 13, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Stop( bool soft, bool bridgesOff, System.TimeSpan timeout );
      #endregion

      #region Stop(bool soft, bool bridgesOff, out HoiResult warnings)
        /// <summary>
        /// Returns warnings through an out HoiResult after the flags.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 13, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Stop( bool soft, bool bridgesOff, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

      #region Stop(bool soft, bool bridgesOff, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the flags.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 13, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void Stop( bool soft, bool bridgesOff, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
      #endregion

    #endregion
    #endregion


    #region Properties
    /// <summary>
    /// DebuggerBrowsable Never hides the property from debugger variable windows, so inspecting an
    /// implementing object neither lists it nor runs its getter there. The property is Status 1.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    bool IsInitialized
    {
      // The property has only a getter and no Command attribute, in line with every read-only
      // property here.
      get;
    }  

    /// <summary>
    /// FlagInSensor is Status 2 here but Status 6 in IL6470Stepper. The numbers are therefore
    /// counted within one interface, and the same name can carry different numbers in the two
    /// interfaces.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    bool FlagInSensor
    {
      get;
    }
    
    /// <summary>
    /// The two HoiType attributes are Command 4 and Status 5, the same pair that IL6470Stepper
    /// gives its TravelLimitsEnabled.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
    bool TravelLimitsEnabled
    {
      get;
      // A setter appears only on properties that also carry a Command attribute.
      set;

    }
    
    /// <summary>
    /// Position is Command 6 and Status 7 and can be read and written. StepperPosition below is a
    /// separate read-only Status 8.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
    double Position
    {
      get;
      // The setter declares no range check. GetTravelLimits supplies the bounds a caller can
      // compare against before assigning.
      set;
    }

    /// <summary>
    /// StepperPosition has no Command number, so it cannot be written through this interface.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    double StepperPosition
    {
      get;
    }    
    
    /// <summary>
    /// The Command attribute is written before the Status attribute here, the reverse of the order
    /// on TravelLimitsEnabled and Position. Even so, Command is one below Status in every writable
    /// property of both interfaces: 14 and 15 here.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 14, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 15, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    double Acceleration
    {
      get;
      set;

    }
    
    /// <summary>
    /// Velocity is Command 16 and Status 17. MoveAtVel takes its own velocity argument, separate
    /// from this property.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 16, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 17, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    double Velocity
    {
      get;
      set;
    }

    #endregion


    #region GetVelocityAndAccelerationRange
      #region GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity) 
        /// <summary>
        /// Status member 18 has the highest number used here. It returns six values as minimum and
        /// maximum pairs for acceleration, deceleration and velocity. There is no Deceleration
        /// property, so deceleration limits can be read but not set through this interface.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 18, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity);
      #endregion

      #region GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout) 
        /// <summary>
        /// A timeout variant that follows the six out parameters.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 18, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, System.TimeSpan timeout);
      #endregion

      #region GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, out HoiResult warnings) 
        /// <summary>
        /// A warnings variant that adds a seventh out parameter for the HoiResult.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 18, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
      #endregion

      #region GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, TimeSpan timeout, out HoiResult warnings) 
        /// <summary>
        /// Takes both extras after the six range outputs.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 18, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetVelocityAndAccelerationRange(out double minimumAcceleration, out double maximumAcceleration, out double minimumDeceleration, out double maximumDeceleration, out double minimumVelocity, out double maximumVelocity, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
      #endregion

    #endregion
  }
}
