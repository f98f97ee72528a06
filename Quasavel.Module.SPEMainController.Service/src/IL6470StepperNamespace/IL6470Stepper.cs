/*
 * Declares the COM-visible contract of a stepper that works in integer steps. It offers a
 * travel-limit query, absolute and relative moves given as a step target and a step rate, and a
 * homing search steered by HomeSensorState, plus the sensor flag, a travel-limit switch and a
 * Reset property. Each method has four overloads: bare, with a timeout, with out warnings, and
 * with both. The middle HoiType numbers run from 1 to 9 without repeats, and each writable
 * property pairs a Command number with a Status number one higher. The same numbers name different
 * members in IL6470Axis; for example, 9 is SeekHome here but Initialize there.
 */
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.IL6470StepperNamespace
{

  /// <summary>
  /// This Guid differs from IL6470Axis's, so COM treats the two as separate interfaces. Because
  /// this interface is IUnknown-based too, its vtable follows declaration order, and reordering
  /// members breaks compiled clients.
  /// </summary>
  [Guid( "FD7D9D6F-4A6D-464C-9202-A1285ABE8A0D" )]
  [ComVisible( true )]
  [InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]


  public interface IL6470Stepper
  {
    #region Methods
    #region GetTravelLimits
	  #region GetTravelLimits(out double minimum, out double maximum)
        /// <summary>
        /// Status member 3 has the same number and signature as GetTravelLimits in IL6470Axis.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum);
	  #endregion

	  #region GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout)
        /// <summary>
        /// A timeout variant that keeps HoiType 0, 3.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, System.TimeSpan timeout);
	  #endregion

	  #region GetTravelLimits(out double minimum, out double maximum, out HoiResult warnings)
        /// <summary>
        /// A warnings variant that returns the limits and an out HoiResult.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	  #endregion

      #region GetTravelLimits(out double minimum, out double maximum, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the two limits.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
        void GetTravelLimits( out double minimum, out double maximum, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	  #endregion

    #endregion


	#region MoveAbsolute
	  #region MoveAbsolute(int step, double stepRate)
        /// <summary>
        /// Command member 7 takes a signed int step target and a double rate. Because the target is
        /// an int, it is bounded at -2,147,483,648 to 2,147,483,647 steps.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( int step, double stepRate );
	  #endregion

	  #region MoveAbsolute(int step, double stepRate, TimeSpan timeout)
        /// <summary>
        /// The timeout follows the step and the rate.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( int step, double stepRate, System.TimeSpan timeout );
	  #endregion

	  #region MoveAbsolute(int step, double stepRate, out HoiResult warnings)
        /// <summary>
        /// Returns warnings through an out HoiResult.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( int step, double stepRate, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
	  #endregion

	  #region MoveAbsolute(int step, double stepRate, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the step and the rate.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveAbsolute( int step, double stepRate, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
	  #endregion

    #endregion


	#region MoveRelative
      #region MoveRelative(int offset, double stepRate)
        /// <summary>
        /// Command member 8 takes a signed int offset, so its sign sets the direction. The rate is
        /// given per call, whereas IL6470Axis holds Velocity as a property.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( int offset, double stepRate );
	  #endregion

	  #region MoveRelative(int offset, double stepRate, TimeSpan timeout)
        /// <summary>
        /// A timeout variant of the relative step move.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( int offset, double stepRate, System.TimeSpan timeout );
	  #endregion

	  #region MoveRelative(int offset, double stepRate, out HoiResult warnings)
        /// <summary>
        /// A warnings variant of the relative step move.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( int offset, double stepRate, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
	  #endregion

	  #region MoveRelative(int offset, double stepRate, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the offset and the rate.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        void MoveRelative( int offset, double stepRate, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings );
	  #endregion

    #endregion


    #region SeekHome
	  #region SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed)
        /// <summary>
        /// Command member 9 is the only method here that returns a value, an int. maximumOffset is
        /// a uint, so no negative bound can be passed. stateTransition selects Entry, Exit or
        /// Toggle of the home sensor, and speed is a float, whereas the move methods take a double
        /// stepRate.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        int SeekHome( uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed);
	  #endregion

	  #region SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout)
        /// <summary>
        /// Returns the same int as the bare overload, with a timeout added.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        int SeekHome( uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, System.TimeSpan timeout);
	  #endregion 

      #region SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, out HoiResult warnings)
        /// <summary>
        /// Returns the int and also sets the warnings out parameter.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        int SeekHome( uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	  #endregion

      #region SeekHome(uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, TimeSpan timeout, out HoiResult warnings)
        /// <summary>
        /// Takes both extras after the four homing arguments.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 9, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
        int SeekHome( uint maximumOffset, bool enableTravelLimits, HomeSensorState stateTransition, float speed, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	  #endregion

    #endregion
    #endregion


    #region Properties
    /// <summary>
    /// FlagInSensor is Status 6 here, against Status 2 in IL6470Axis. It is read-only, like
    /// StepperPosition there.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    bool FlagInSensor
    {
      get;
    }
    
    /// <summary>
    /// TravelLimitsEnabled is Command 4 and Status 5. SeekHome also takes its own
    /// enableTravelLimits argument, separate from this property.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]
    bool TravelLimitsEnabled
    {
      get;
      // A setter exists here because the property carries the Command 4 attribute.
      set;

    }

    /// <summary>
    /// Reset is the lowest-numbered pair, Command 1 and Status 2, and is a readable and writable
    /// bool.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable( System.Diagnostics.DebuggerBrowsableState.Never )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command )]    [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType( 0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status )]
    bool Reset
    {
      get;
      // Like every writable property in both interfaces, Reset's setter sits alongside a Command
      // number that is one below its Status number.
      set;
    }    
    #endregion
	
  }
}
