using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.ISPEMotorControllerDebugNamespace
{
	#region enum Error

	/// <summary>
	///    Specifies the errors/warnings the device will use to inform others of its current state or when an internal operation fails.
	/// </summary>
	[ComVisible(true)] 
	[Guid("7AFF58B9-E4CE-47BF-8157-EF6227FED57B")]
	public enum Error : ushort
	{
		/// <summary>
		/// These values overlap those of the service Error enum; which meaning applies depends on
		/// the interface.
		/// </summary>
		InvalidConformationCode = 3841,
		/// <summary>
		/// Raised when a protected command is sent while the interface is locked; Unlock has to
		/// come first.
		/// </summary>
		InterfaceIsLocked = 3842,
		/// <summary>
		/// Matches the check described on SetDispenserMotorPresent, which is made before the
		/// dispenser motor moves.
		/// </summary>
		DispenserMotorNotPresent = 3843
	}

	#endregion


		#region enum SPEMotorControlStatesID

    /// <summary>
    ///    State IDs for the state machine portion of the SPE instrument.
    /// </summary>
    /// <remarks>
	///  When transiting from PrimingReady state to DispensingFIlterPlateInDispensingArea state, the filter plate will be pushed out
	///    to the dispensing tray area if it is to be primed. if fail to detect filter plate at dispensing area sensor in state
	///    DispensingCollectionPlateInDispensingArea, SPEMotorControlStatesID falls back to  PrimingFilterPlateClamped state.
	///  </remarks>
	[ComVisible(true)] 
	[Guid("B0620BD8-BBA9-4E88-B747-48C706A9087B")]
	public enum SPEMotorControlStatesID: int
	{/// <summary>
     ///     SPE uninitialized.
     /// </summary>
		Uninitialized = 0, 
/// <summary>
     ///     SPE is ready to evaporate or prime.
     /// </summary>
		Ready = 1, 
/// <summary>
     ///     Filter plate is inside the instrument.
     /// </summary>
		FilterPlatePlaced = 2, 
/// <summary>
     ///     Filter plate is clamped to the collection plate.
     /// </summary>
		FilterPlateClamped = 3, 
/// <summary>
     ///     Collection plate inside the instrument.
     /// </summary>
		CollectionPlatePlaced = 4, 
/// <summary>
     ///     Waste tray is in the integration area.
     /// </summary>
		IntegrationAreaPlateStack = 5, 
/// <summary>
     ///     Collection plate is in the process area. The collection plate is ready for evaporation.
     /// </summary>
		CollectionPlateInProcessArea = 6, 
/// <summary>
     ///     Evaporator is in the integration area.
     /// </summary>
		EvaporatorInIntegrationArea = 7, 
/// <summary>
     ///     Evaporation in progress. Evaporator in the process area phase 1.
     /// </summary>
		EvaporatorInProcessAreaPhase1 = 8, 
/// <summary>
     ///     Evaporation in progress. Evaporator in the process area phase 2.
     /// </summary>
		EvaporatorInProcessAreaPhase2 = 9, 
/// <summary>
     ///     SPE is ready to prime.
     /// </summary>
		PrimingReady = 10, 
/// <summary>
     ///     Filter plate is inside the instrument.
     /// </summary>
		PrimingFilterPlatePlaced = 11, 
/// <summary>
     ///     Filter plate is clamped to the collection plate.
     /// </summary>
		PrimingFilterPlateClamped = 12, 
/// <summary>
     ///     Collection plate is in the process area. The collection
     /// plate is ready for priming.
     /// </summary>
		PrimingCollectionPlateInProcessArea = 13, 
/// <summary>
     ///     Collection plate inside the instrument.
     /// </summary>
		PrimingCollectionPlatePlaced = 14, 
/// <summary>
     ///     Waste tray is in the intergration area.
     /// </summary>
		PrimingIntegrationAreaPlateStack = 15, 
/// <summary>
     ///     Filter plate in the dispensing area.
     /// </summary>
		DispensingFilterPlateInDispensingArea = 16, 
/// <summary>
     ///     On Dispenser machine, collection plate in the dispensing area.
     /// </summary>
		DispensingCollectionPlateInDispensingArea = 17, 
/// <summary>
     ///     On Dispenser, collection plate placed in the dispensing area.
     /// </summary>
		DispensingCollectionPlatePlacedInDispensingArea = 18, 
/// <summary>
     ///     On Dispenser, integration waste tray in the dispensing area.
     /// </summary>
		DispensingIntegrationAreaPlateStackInDispensingArea = 19
	}
	
	#endregion


	#region interface ISPEMotorControllerDebug



	/// <summary>
	/// Protected debug interface. Command indices restart at 1 here, so they are only unique within
	/// one interface Guid.
	/// </summary>
	[ComVisible(true)] 
	[Guid("C0C7EA4B-4298-4ABC-AD34-F6CD4B785AA6")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISPEMotorControllerDebug 
	{
		#region Methoden
		#region Unlock


		/// <summary>
		///    Unlock the protected features. Use Lock() method to end the debug mode.
		/// </summary>
		/// <remarks>
		///   To unlock the firmware must enter the conformation code within a pre-defined
		///     time window. If the correct code is not enterd the firmware will return non- zero
		///     value to indicate the debug interface is not unlocked. By default when power on,
		///     you can not use the protected features of unlimited time. Once you call Unlock()
		///     method with correct conformation code, the interface is unlocked. It will re-lock
		///     automatically if there is no command issued in the pre- defined time window.
		///     Send of debug commands.
		///   
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Unlock
		(
			uint confirmationCode
		);

		/// <summary>
		///    Unlock the protected features. Use Lock() method to end the debug mode.
		/// </summary>
		/// <remarks>
		///   To unlock the firmware must enter the conformation code within a pre-defined
		///     time window. If the correct code is not enterd the firmware will return non- zero
		///     value to indicate the debug interface is not unlocked. By default when power on,
		///     you can not use the protected features of unlimited time. Once you call Unlock()
		///     method with correct conformation code, the interface is unlocked. It will re-lock
		///     automatically if there is no command issued in the pre- defined time window.
		///     Send of debug commands.
		///   
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Unlock
		(
			uint confirmationCode,
			System.TimeSpan timeout
		);

		/// <summary>
		///    Unlock the protected features. Use Lock() method to end the debug mode.
		/// </summary>
		/// <remarks>
		///   To unlock the firmware must enter the conformation code within a pre-defined
		///     time window. If the correct code is not enterd the firmware will return non- zero
		///     value to indicate the debug interface is not unlocked. By default when power on,
		///     you can not use the protected features of unlimited time. Once you call Unlock()
		///     method with correct conformation code, the interface is unlocked. It will re-lock
		///     automatically if there is no command issued in the pre- defined time window.
		///     Send of debug commands.
		///   
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Unlock
		(
			uint confirmationCode,
			out HoiResult warnings
		);

		/// <summary>
		///    Unlock the protected features. Use Lock() method to end the debug mode.
		/// </summary>
		/// <remarks>
		///   To unlock the firmware must enter the conformation code within a pre-defined
		///     time window. If the correct code is not enterd the firmware will return non- zero
		///     value to indicate the debug interface is not unlocked. By default when power on,
		///     you can not use the protected features of unlimited time. Once you call Unlock()
		///     method with correct conformation code, the interface is unlocked. It will re-lock
		///     automatically if there is no command issued in the pre- defined time window.
		///     Send of debug commands.
		///   
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
		void Unlock
		(
			uint confirmationCode,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion Unlock


		#region Lock


		/// <summary>
		///    Ends the debug mode. Issues an interface lock.
		/// </summary>
		/// <remarks>
		///   This command allow you to end a debug session. All Quasavel assemblies should consider
		///     these protected debug functions as <b> 'non-methods'</b>.
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void Lock();

		/// <summary>
		///    Ends the debug mode. Issues an interface lock.
		/// </summary>
		/// <remarks>
		///   This command allow you to end a debug session. All Quasavel assemblies should consider
		///     these protected debug functions as <b> 'non-methods'</b>.
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void Lock
		(
			System.TimeSpan timeout
		);

		/// <summary>
		///    Ends the debug mode. Issues an interface lock.
		/// </summary>
		/// <remarks>
		///   This command allow you to end a debug session. All Quasavel assemblies should consider
		///     these protected debug functions as <b> 'non-methods'</b>.
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void Lock
		(
			out HoiResult warnings
		);

		/// <summary>
		///    Ends the debug mode. Issues an interface lock.
		/// </summary>
		/// <remarks>
		///   This command allow you to end a debug session. All Quasavel assemblies should consider
		///     these protected debug functions as <b> 'non-methods'</b>.
		///   
		///   Restrictions: System
		///   
		///   
		///   </remarks>
		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
		void Lock
		(
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion Lock


		#region GetA2DSpecs


		/// <summary>
		///    Reads specs on a/d converter.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetA2DSpecs
		(
			out float referenceVoltage,
			out uint resolution
		);

		/// <summary>
		///    Reads specs on a/d converter.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetA2DSpecs
		(
			out float referenceVoltage,
			out uint resolution,
			System.TimeSpan timeout
		);

		/// <summary>
		///    Reads specs on a/d converter.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetA2DSpecs
		(
			out float referenceVoltage,
			out uint resolution,
			out HoiResult warnings
		);

		/// <summary>
		///    Reads specs on a/d converter.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void GetA2DSpecs
		(
			out float referenceVoltage,
			out uint resolution,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion GetA2DSpecs


		#region SetReferenceVoltage


		/// <summary>
		///    Sets the a/d reference voltage.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetReferenceVoltage
		(
			float referenceVoltage
		);

		/// <summary>
		///    Sets the a/d reference voltage.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetReferenceVoltage
		(
			float referenceVoltage,
			System.TimeSpan timeout
		);

		/// <summary>
		///    Sets the a/d reference voltage.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetReferenceVoltage
		(
			float referenceVoltage,
			out HoiResult warnings
		);

		/// <summary>
		///    Sets the a/d reference voltage.
		/// </summary>
		/// <seealso cref="Error"/>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
		void SetReferenceVoltage
		(
			float referenceVoltage,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion SetReferenceVoltage
		#endregion Methoden
		#region Properties
		#region MotorControlState


		/// <summary>
		/// Writing and reading use separate command indices, 5 to set and 6 to get. Both attributes
		/// must stay in step with the device command table.
		/// </summary>
		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SPEMotorControlStatesID MotorControlState
		{
			// A value read back here has the same numbers as the ISPEMotorControlNamespace state
			// enum; that enum also has value 20, which this copy lacks.
			get;
			// Writing the state forces the state machine and may not match where the plates really
			// are.
			set;
		}

		#endregion MotorControlState


		#region UpperLifterMaxDisplacementFromInitPosition


		/// <summary>
		///    Sets the maximum upper lifter motor displacement from its initial reference.
		/// </summary>
		[HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float UpperLifterMaxDisplacementFromInitPosition
		{
			// Read through command index 8.
			get;
			// Written through command index 7; a float whose unit this interface does not state.
			set;
		}

		#endregion UpperLifterMaxDisplacementFromInitPosition
		#endregion Properties
		#region Commands


		#region SetHardwareVersion


		/// <summary>
		///    Set current hardware version and save to persistent memory.
		/// </summary>
		[HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
		void SetHardwareVersion
		(
			sbyte version
		);

		/// <summary>
		///    Set current hardware version and save to persistent memory.
		/// </summary>
		[HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
		void SetHardwareVersion
		(
			sbyte version,
			System.TimeSpan timeout
		);

		/// <summary>
		///    Set current hardware version and save to persistent memory.
		/// </summary>
		[HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
		void SetHardwareVersion
		(
			sbyte version,
			out HoiResult warnings
		);

		/// <summary>
		///    Set current hardware version and save to persistent memory.
		/// </summary>
		[HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
		void SetHardwareVersion
		(
			sbyte version,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion SetHardwareVersion
		#region SetDispenserMotorPresent


		/// <summary>
		///    Set the presence of the dispenser motor
		/// </summary>
		/// <remarks>
		///   This setting will only take effect after reset.
		///     This setting will affect the operation of motor state FilterPlteInDispensingArea.
		///     If set to true, Controller assembly is able to judge whether the state is true or
		///     not from the DispenserMotorHomeSensor. In addition, before moving Dispenser motor,
		///     the assembly needs to check this configuration first. and return Dispensermotor not
		///     present error in case it's false.
		///   </remarks>
		[HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDispenserMotorPresent
		(
			bool present
		);

		/// <summary>
		///    Set the presence of the dispenser motor
		/// </summary>
		/// <remarks>
		///   This setting will only take effect after reset.
		///     This setting will affect the operation of motor state FilterPlteInDispensingArea.
		///     If set to true, Controller assembly is able to judge whether the state is true or
		///     not from the DispenserMotorHomeSensor. In addition, before moving Dispenser motor,
		///     the assembly needs to check this configuration first. and return Dispensermotor not
		///     present error in case it's false.
		///   </remarks>
		[HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDispenserMotorPresent
		(
			bool present,
			System.TimeSpan timeout
		);

		/// <summary>
		///    Set the presence of the dispenser motor
		/// </summary>
		/// <remarks>
		///   This setting will only take effect after reset.
		///     This setting will affect the operation of motor state FilterPlteInDispensingArea.
		///     If set to true, Controller assembly is able to judge whether the state is true or
		///     not from the DispenserMotorHomeSensor. In addition, before moving Dispenser motor,
		///     the assembly needs to check this configuration first. and return Dispensermotor not
		///     present error in case it's false.
		///   </remarks>
		[HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDispenserMotorPresent
		(
			bool present,
			out HoiResult warnings
		);

		/// <summary>
		///    Set the presence of the dispenser motor
		/// </summary>
		/// <remarks>
		///   This setting will only take effect after reset.
		///     This setting will affect the operation of motor state FilterPlteInDispensingArea.
		///     If set to true, Controller assembly is able to judge whether the state is true or
		///     not from the DispenserMotorHomeSensor. In addition, before moving Dispenser motor,
		///     the assembly needs to check this configuration first. and return Dispensermotor not
		///     present error in case it's false.
		///   </remarks>
		[HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDispenserMotorPresent
		(
			bool present,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion SetDispenserMotorPresent
		#endregion Commands
	}
	#endregion interface ISPEMotorControllerDebug

}
