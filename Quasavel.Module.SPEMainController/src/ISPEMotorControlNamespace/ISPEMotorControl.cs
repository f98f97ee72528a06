/*
 * Declares the COM-visible contract for the SPE motor controller: status properties, command
 * methods, and a pair of listener methods. Every command comes in four overloads: bare, with a
 * TimeSpan timeout, with an out HoiResult warnings, and with both. Each overload of one operation
 * carries the same HoiType pair. Every status or command member is tagged with a HoiType pair
 * whose first number is 0 and whose second number runs from 1 to 32 without gaps. These tags and
 * the member order are the parts to keep stable when editing.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Quasavel.Components.TransportLayer;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
	/// <summary>
	/// Because the interface is IUnknown-based and COM-visible, COM clients bind to vtable slots in
	/// declaration order, identified by the fixed Guid. Inserting, removing or reordering members,
	/// or changing the Guid, breaks clients built against the existing layout, so add new members
	/// at the end. Type library export also renames overloads with numeric suffixes, which depend
	/// on their order.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("88875684-A1F8-438C-9789-DE7084994B7B")]
	[ComVisible(true)]
	public interface ISPEMotorControl
	{
		/// <summary>
		/// Status number 1; the property is read-only and hidden from debugger variable windows, as
		/// are the other status properties.
		/// </summary>
		[HoiType(0,1,HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SPEMotorControlStatesID MotorControlState
		{
			get;
		}

		/// <summary>
		/// Command number 2 covers these four parameterless Initialize overloads. Number 21 below
		/// is a separate command that takes a bool.
		/// </summary>
		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize();

		/// <summary>
		/// Same command number as the bare overload. Only the timeout is added, so callers without
		/// a timeout get whatever wait the implementation chooses.
		/// </summary>
		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(TimeSpan timeout);

		/// <summary>
		/// The out parameter must be assigned by every implementation, so callers always receive a
		/// HoiResult value even when there is nothing to report.
		/// </summary>
		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(out HoiResult warnings);

		/// <summary>
		/// This is the fourth and fullest overload shape. Every command group below repeats this
		/// same pattern of bare, timeout, warnings, and both.
		/// </summary>
		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(TimeSpan timeout,out HoiResult warnings);
		/// <summary>
		/// Command number 3 takes the same filterPlateHeight and nozzleHeight pair as
		/// ProcessToWaste number 13 and ValidateFilterPlate number 18. Keep the parameter order
		/// identical when changing any of them.
		/// </summary>
		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 4 takes no arguments beyond the timeout and warnings variants.
		/// </summary>
		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveFilterPlate();

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveFilterPlate(TimeSpan timeout);

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveFilterPlate(out HoiResult warnings);

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveFilterPlate(TimeSpan timeout,out HoiResult warnings);
		/// <summary>
		/// Command number 5 takes height and offsetFromNozzles, the same pair that
		/// ValidateCollectionPlate number 19 accepts.
		/// </summary>
		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 6; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveCollectionPlate();

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveCollectionPlate(TimeSpan timeout);

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveCollectionPlate(out HoiResult warnings);

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveCollectionPlate(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 7; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
		void ClampFilter();

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
		void ClampFilter(TimeSpan timeout);

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
		void ClampFilter(out HoiResult warnings);

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
		void ClampFilter(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 8; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveFilter();

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveFilter(TimeSpan timeout);

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveFilter(out HoiResult warnings);

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveFilter(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 9; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveCollectionPlateToProcessArea();

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveCollectionPlateToProcessArea(TimeSpan timeout);

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveCollectionPlateToProcessArea(out HoiResult warnings);

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveCollectionPlateToProcessArea(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 10; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveCollectionPlateToIntegrationArea();

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout);

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveCollectionPlateToIntegrationArea(out HoiResult warnings);

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
		void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 11; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveWorkingStackToProcessArea();

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveWorkingStackToProcessArea(TimeSpan timeout);

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveWorkingStackToProcessArea(out HoiResult warnings);

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Command)]
		void MoveWorkingStackToProcessArea(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 12 is the parameterless ProcessToWaste. The overloads with heights below
		/// use a different number, 13, so the two forms are distinct commands sharing one method
		/// name.
		/// </summary>
		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste();

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(TimeSpan timeout);

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(out HoiResult warnings);

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 13 takes the same two heights as PlaceFilterPlate. Overload resolution
		/// between numbers 12 and 13 depends on whether these floats are passed.
		/// </summary>
		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Command)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 14. The bool is the only argument, and every overload requires it; no
		/// overload supplies a default value.
		/// </summary>
		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, out HoiResult warnings);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Status number 15. It has the same SLabwareParameters type as status 16 but its own
		/// number, so the two are read separately.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,15,HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.GlobalObjects.SLabwareParameters LabwareParameters { get; }
		/// <summary>
		/// Status number 16, a second SLabwareParameters value reported apart from
		/// LabwareParameters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,16,HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.GlobalObjects.SLabwareParameters EffectiveLabwareParameters { get; }
		/// <summary>
		/// Status number 17, exposed as a single float.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,17,HoiTypeAttribute.HoiMethodType.Status)]
		float CombinedHeight { get; }
		/// <summary>
		/// Command number 18 takes the same argument pair as PlaceFilterPlate, so the same values
		/// can be passed to both.
		/// </summary>
		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 19 mirrors PlaceCollectionPlate's arguments, height then
		/// offsetFromNozzles.
		/// </summary>
		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Command)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 20 is the only command that returns data: a UInt32 array for the given
		/// Motor. Its length and contents are not fixed by this contract.
		/// </summary>
		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Command)]
		UInt32[] GetMotorData(Motor motor);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Command)]
		UInt32[] GetMotorData(Motor motor, TimeSpan timeout);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Command)]
		UInt32[] GetMotorData(Motor motor, out HoiResult warnings);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Command)]
		UInt32[] GetMotorData(Motor motor, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 21 is distinct from number 2 even though both are named Initialize.
		/// Passing the bool selects this group.
		/// </summary>
		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(bool smart);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(bool smart, TimeSpan timeout);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(bool smart, out HoiResult warnings);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Command)]
		void Initialize(bool smart, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Status number 22, reported as a plain bool.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,22,HoiTypeAttribute.HoiMethodType.Status)]
		bool IsInitialized { get; }
		/// <summary>
		/// Command number 23; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeBegin();

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeBegin(TimeSpan timeout);

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeBegin(out HoiResult warnings);

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeBegin(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 24; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeEnd();
    
		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeEnd(TimeSpan timeout);

		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeEnd(out HoiResult warnings);

		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Command)]
		void PrimeEnd(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 25 takes a float offsetToFirstWell in every overload.
		/// </summary>
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseBegin(float offsetToFirstWell);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Command)]    
		void DispenseBegin(float offsetToFirstWell, TimeSpan timeout);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseBegin(float offsetToFirstWell, out HoiResult warnings);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseBegin(float offsetToFirstWell, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 26; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseEnd();

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseEnd(TimeSpan timeout);

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseEnd(out HoiResult warnings);

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Command)]
		void DispenseEnd(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 27; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceEvaporator();

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceEvaporator(TimeSpan timeout);

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceEvaporator(out HoiResult warnings);

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Command)]
		void PlaceEvaporator(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 28 takes a Byte phase, so callers can pass only values from 0 to 255.
		/// </summary>
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateBegin(Byte phase);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Command)]    
		void EvaporateBegin(Byte phase, TimeSpan timeout);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateBegin(Byte phase, out HoiResult warnings);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateBegin(Byte phase, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 29; parameterless apart from the shared timeout and warnings variants.
		/// </summary>
		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd();

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(TimeSpan timeout);

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(out HoiResult warnings);

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Command)]
		void EvaporateEnd(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Command number 30 is the last command group with the four-overload pattern.
		/// </summary>
		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveEvaporator();

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveEvaporator(TimeSpan timeout);

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveEvaporator(out HoiResult warnings);

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Command)]
		void RemoveEvaporator(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// This is the only member with two HoiType tags, command 31 and status 32, on one Byte
		/// property with both get and set. Its value range is 0 to 255.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,31,HoiTypeAttribute.HoiMethodType.Command)]
		[HoiType(0,32,HoiTypeAttribute.HoiMethodType.Status)]
		Byte DispenserDripDelayTime{ get; set;}

		/// <summary>
		/// Unlike every other member, this has no HoiType tag. It registers an ISPEMotorControlCom
		/// listener and has no timeout or warnings overloads.
		/// </summary>
		void AddListener(ISPEMotorControlCom listener);

		/// <summary>
		/// Counterpart of AddListener. It takes the same listener type and is also untagged.
		/// </summary>
		void RemoveListener(ISPEMotorControlCom listener);
	}
}
