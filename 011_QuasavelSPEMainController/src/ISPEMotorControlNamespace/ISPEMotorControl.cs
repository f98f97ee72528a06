using System;
using System.Runtime.InteropServices;
using System.Diagnostics;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.Marshalling;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
	/// <summary>
	/// Because the interface is IUnknown-based, COM clients bind to members by their position in
	/// the table. Adding, removing or reordering members, including overloads, shifts every later
	/// slot and breaks compiled callers. Append new members at the end.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("88875684-A1F8-438C-9789-DE7084994B7B")]
	[ComVisible(true)]
	public interface ISPEMotorControl
	{
		/// <summary>
		/// The first HoiType argument stays 0 throughout this interface. The second is the
		/// operation id, and every overload of one operation must repeat the same id. Each
		/// operation comes in four forms: no extras, a timeout, an out warnings result, and both,
		/// always in that order. A new operation needs all four forms and a fresh id.
		/// </summary>
		[HoiType(0,1,HoiTypeAttribute.HoiMethodType.Property)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SPEMotorControlStatesID MotorControlState
		{
			get;
		}

		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize();

		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(TimeSpan timeout);

		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(out HoiResult warnings);

		[HoiType(0,2,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(TimeSpan timeout,out HoiResult warnings);
		/// <summary>
		/// The float arguments travel as given, and this interface does not check their range.
		/// ValidateFilterPlate, id 18, takes the same pair of arguments.
		/// </summary>
		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,3,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveFilterPlate();

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveFilterPlate(TimeSpan timeout);

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveFilterPlate(out HoiResult warnings);

		[HoiType(0,4,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveFilterPlate(TimeSpan timeout,out HoiResult warnings);
		/// <summary>
		/// ValidateCollectionPlate, id 19, takes the same height and offset pair as this operation.
		/// </summary>
		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings);

		[HoiType(0,5,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveCollectionPlate();

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveCollectionPlate(TimeSpan timeout);

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveCollectionPlate(out HoiResult warnings);

		[HoiType(0,6,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveCollectionPlate(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Method)]
		void ClampFilter();

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Method)]
		void ClampFilter(TimeSpan timeout);

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Method)]
		void ClampFilter(out HoiResult warnings);

		[HoiType(0,7,HoiTypeAttribute.HoiMethodType.Method)]
		void ClampFilter(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveFilter();

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveFilter(TimeSpan timeout);

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveFilter(out HoiResult warnings);

		[HoiType(0,8,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveFilter(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveCollectionPlateToProcessArea();

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveCollectionPlateToProcessArea(TimeSpan timeout);

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveCollectionPlateToProcessArea(out HoiResult warnings);

		[HoiType(0,9,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveCollectionPlateToProcessArea(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveCollectionPlateToIntegrationArea();

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout);

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveCollectionPlateToIntegrationArea(out HoiResult warnings);

		[HoiType(0,10,HoiTypeAttribute.HoiMethodType.Method)]
		void RetrieveCollectionPlateToIntegrationArea(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveWorkingStackToProcessArea();

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveWorkingStackToProcessArea(TimeSpan timeout);

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveWorkingStackToProcessArea(out HoiResult warnings);

		[HoiType(0,11,HoiTypeAttribute.HoiMethodType.Method)]
		void MoveWorkingStackToProcessArea(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste();

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(TimeSpan timeout);

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(out HoiResult warnings);

		[HoiType(0,12,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// ProcessToWaste with filter plate and nozzle heights is id 13, separate from the
		/// argument-less ProcessToWaste id 12. Overload resolution in C# does not carry over to the
		/// ids, so keep the two sets apart.
		/// </summary>
		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,13,HoiTypeAttribute.HoiMethodType.Method)]
		void ProcessToWaste(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// The leaveFilterPlate flag is part of every overload of id 14. Callers must pass it even
		/// when they give a timeout or collect warnings.
		/// </summary>
		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, out HoiResult warnings);

		[HoiType(0,14,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveProcessToWasteLabware(bool leaveFilterPlate, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// LabwareParameters, id 15, and EffectiveLabwareParameters, id 16, share one type but are
		/// separate read-only properties with their own ids.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,15,HoiTypeAttribute.HoiMethodType.Property)]
		Quasavel.SPEMainController.GlobalObjects.SLabwareParameters LabwareParameters { get; }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,16,HoiTypeAttribute.HoiMethodType.Property)]
		Quasavel.SPEMainController.GlobalObjects.SLabwareParameters EffectiveLabwareParameters { get; }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,17,HoiTypeAttribute.HoiMethodType.Property)]
		float CombinedHeight { get; }
		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0,18,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateFilterPlate(float filterPlateHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, out HoiResult warnings);

		[HoiType(0,19,HoiTypeAttribute.HoiMethodType.Method)]
		void ValidateCollectionPlate(float height, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Each call returns an array of unsigned 32-bit values for the motor that is passed in.
		/// This contract does not fix the array's length.
		/// </summary>
		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Method)]
		UInt32[] GetMotorData(Motor motor);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Method)]
		UInt32[] GetMotorData(Motor motor, TimeSpan timeout);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Method)]
		UInt32[] GetMotorData(Motor motor, out HoiResult warnings);

		[HoiType(0,20,HoiTypeAttribute.HoiMethodType.Method)]
		UInt32[] GetMotorData(Motor motor, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Initialize with a smart flag has its own id, 21, not the id 2 of the plain Initialize
		/// overloads. The two entry points are separate operations even though they share a name.
		/// </summary>
		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(bool smart);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(bool smart, TimeSpan timeout);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(bool smart, out HoiResult warnings);

		[HoiType(0,21,HoiTypeAttribute.HoiMethodType.Method)]
		void Initialize(bool smart, TimeSpan timeout, out HoiResult warnings);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,22,HoiTypeAttribute.HoiMethodType.Property)]
		bool IsInitialized { get; }
		/// <summary>
		/// PrimeBegin and PrimeEnd are separate operations, 23 and 24. Dispense uses 25 and 26, and
		/// evaporate uses 28 and 29, so each begin and end pair is called as two distinct remote
		/// operations.
		/// </summary>
		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeBegin();

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeBegin(TimeSpan timeout);

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeBegin(out HoiResult warnings);

		[HoiType(0,23,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeBegin(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeEnd();
    
		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeEnd(TimeSpan timeout);

		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeEnd(out HoiResult warnings);

		[HoiType(0,24,HoiTypeAttribute.HoiMethodType.Method)]
		void PrimeEnd(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// offsetToFirstWell is taken by DispenseBegin only. DispenseEnd has no arguments beyond a
		/// timeout and warnings.
		/// </summary>
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseBegin(float offsetToFirstWell);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Method)]    
		void DispenseBegin(float offsetToFirstWell, TimeSpan timeout);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseBegin(float offsetToFirstWell, out HoiResult warnings);
    
		[HoiType(0,25,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseBegin(float offsetToFirstWell, TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseEnd();

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseEnd(TimeSpan timeout);

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseEnd(out HoiResult warnings);

		[HoiType(0,26,HoiTypeAttribute.HoiMethodType.Method)]
		void DispenseEnd(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceEvaporator();

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceEvaporator(TimeSpan timeout);

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceEvaporator(out HoiResult warnings);

		[HoiType(0,27,HoiTypeAttribute.HoiMethodType.Method)]
		void PlaceEvaporator(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// phase is a single byte, so only values from 0 to 255 can be sent.
		/// </summary>
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateBegin(Byte phase);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Method)]    
		void EvaporateBegin(Byte phase, TimeSpan timeout);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateBegin(Byte phase, out HoiResult warnings);
    
		[HoiType(0,28,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateBegin(Byte phase, TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateEnd();

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateEnd(TimeSpan timeout);

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateEnd(out HoiResult warnings);

		[HoiType(0,29,HoiTypeAttribute.HoiMethodType.Method)]
		void EvaporateEnd(TimeSpan timeout, out HoiResult warnings);
		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveEvaporator();

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveEvaporator(TimeSpan timeout);

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveEvaporator(out HoiResult warnings);

		[HoiType(0,30,HoiTypeAttribute.HoiMethodType.Method)]
		void RemoveEvaporator(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// This property carries two ids: 31 tagged as a method and 32 tagged as a property.
		/// Neither id may be reused by another member, and the next new operation should start at
		/// 33.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0,31,HoiTypeAttribute.HoiMethodType.Method)]
		[HoiType(0,32,HoiTypeAttribute.HoiMethodType.Property)]
		Byte DispenserDripDelayTime{ get; set;}

		/// <summary>
		/// The listener methods carry no HoiType attribute, so they get no operation id like the
		/// other members.
		/// </summary>
		void AddListener(ISPEMotorControlCom listener);

		void RemoveListener(ISPEMotorControlCom listener);
	}
}
