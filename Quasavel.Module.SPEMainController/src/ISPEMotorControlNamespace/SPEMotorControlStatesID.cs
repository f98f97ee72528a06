using System;
using System.Diagnostics.CodeAnalysis;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
	#region enum Motor
		
	/// <summary>
	/// Motor identifiers. The integer values are what cross COM, so do not renumber them.
	/// </summary>
	[ComVisible(true)] 
	[Guid("51FAF938-3E2E-46A0-BD25-1E29F29A97E0")]
	public enum Motor: int
	{
		/// <summary>
		/// Numbered from 0 with no gaps, which lets the value be used directly as an index.
		/// </summary>
		PlateShuttle = 0, 
		/// <summary>
		/// The lower lifter has no error enum of its own in these files.
		/// </summary>
		LowerLifter = 1, 
		/// <summary>
		/// Its errors are listed in the IUpperLifterAxisNamespace Error enum.
		/// </summary>
		UpperLifter = 2, 
		/// <summary>
		/// SetDispenserMotorPresent in the debug interface decides whether this motor may be moved.
		/// </summary>
		DispenseArm = 3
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
	[Guid("EA445E90-5F33-4DB5-8840-52C1B630AD5D")]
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
		DispensingIntegrationAreaPlateStackInDispensingArea = 19, 
/// <summary>
     ///     On Dispenser, filter plate placed in the dispensing area
     /// </summary>
		DispensingFilterPlatePlacedInDispensingArea = 20
	}
	
	#endregion
}
