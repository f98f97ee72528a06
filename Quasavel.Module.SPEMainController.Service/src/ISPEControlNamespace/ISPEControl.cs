/*
 * Declares the COM-visible contract for a controller: read-only state properties plus commands for
 * initialization, placing, clamping, retrieving and removing filter and collection plates, running
 * the filter plate to waste or collection, aborting and reading back the last command's results.
 * Every command and GetLastCommandResults comes as a set of four overloads: the bare call, one
 * adding a TimeSpan timeout, one adding an out HoiResult for warnings, and one with both. Each
 * overload in a set carries the same HoiType numbers. Obsolete sets stay declared next to their
 * replacements, so older callers still bind. The static using brings the nested types and static
 * members of GeneratedAssemblyBaseClass into scope unqualified.
 */
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
	/// <summary>
	/// The interface is exposed to COM as IUnknown-based, so clients bind through the vtable rather
	/// than IDispatch. The Guid is its interface ID. Vtable slots follow declaration order, so
	/// changing the Guid, reordering members or inserting members above existing ones shifts what
	/// compiled COM clients call. Appending at the end keeps existing slots in place.
	/// </summary>
	[ComVisible(true)]
	[Guid("0EF916D9-D1B1-4B74-8C0D-CAF1A4DE79FB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISPEControl
	{
		/// <summary>
		/// The second HoiType argument rises by one per operation, from 1 here to 24 at the last
		/// set, in declaration order, and repeats across all overloads of one operation. The third
		/// argument is 0 on every property and on GetLastCommandResults, and 3 on every other
		/// numbered operation.
		/// </summary>
		[HoiType(0, 1, (HoiTypeAttribute.HoiMethodType)0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SPEControlStatesId ControlState
		{
			get;
		}

		/// <summary>
		/// DebuggerBrowsable Never, set on every property here, keeps the debugger from listing the
		/// getter and evaluating it automatically. Inspecting an instance therefore does not run
		/// these reads.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0, 2, (HoiTypeAttribute.HoiMethodType)0)]
		GlobalObjects.SLabwareParameters LabwareParameters
		{
			get;
		}

		/// <summary>
		/// A single float with no companion unit in the contract. The other height values here are
		/// the float heights passed to FilterPlatePlaced and CollectionPlatePlaced.
		/// </summary>
		[HoiType(0, 3, (HoiTypeAttribute.HoiMethodType)0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float MaximumCombinedHeight
		{
			get;
		}

		[HoiType(0, 4, (HoiTypeAttribute.HoiMethodType)0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		SPEControlPointRanges SPEControlPointRange
		{
			get;
		}

		[HoiType(0, 5, (HoiTypeAttribute.HoiMethodType)0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		ManifoldInfo ManifoldInformation
		{
			get;
		}

		/// <summary>
		/// This set (6) and the smart set (18) are marked Obsolete because neither takes waste
		/// parameters, and set 21 because it takes a vacuum timeout. Of the Initialize sets, only
		/// 22 carries no Obsolete mark, so only calls to it compile without an obsolescence
		/// warning.
		/// </summary>
		[HoiType(0, 6, (HoiTypeAttribute.HoiMethodType)3)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		void Initialize();

		/// <summary>
		/// In every set, the timeout overload puts the TimeSpan after the operation's own
		/// arguments. The only exceptions are out parameters: warnings always stays last, and in
		/// GetLastCommandResults the other out values come before the timeout.
		/// </summary>
		[HoiType(0, 6, (HoiTypeAttribute.HoiMethodType)3)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		void Initialize(TimeSpan timeout);

		/// <summary>
		/// The warnings overload returns a HoiResult through an out parameter that is always the
		/// final parameter.
		/// </summary>
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 6, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(out HoiResult warnings);

		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 6, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Two float heights are passed in. The collection counterpart, CollectionPlatePlaced,
		/// takes a plate height and an offset from the nozzles instead of a nozzle height.
		/// </summary>
		[HoiType(0, 7, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlatePlaced(float filterHeight, float nozzleHeight);

		[HoiType(0, 7, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlatePlaced(float filterHeight, float nozzleHeight, TimeSpan timeout);

		[HoiType(0, 7, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlatePlaced(float filterHeight, float nozzleHeight, out HoiResult warnings);

		[HoiType(0, 7, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlatePlaced(float filterHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// FilterPlateRemoved, ClampFilterPlate, RetrieveFilterPlate, CollectionPlateRemoved and
		/// Abort take no arguments of their own, so their four overloads differ only in timeout and
		/// warnings.
		/// </summary>
		[HoiType(0, 8, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlateRemoved();

		[HoiType(0, 8, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlateRemoved(TimeSpan timeout);

		[HoiType(0, 8, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlateRemoved(out HoiResult warnings);

		[HoiType(0, 8, (HoiTypeAttribute.HoiMethodType)3)]
		void FilterPlateRemoved(TimeSpan timeout, out HoiResult warnings);

		[HoiType(0, 9, (HoiTypeAttribute.HoiMethodType)3)]
		void ClampFilterPlate();

		[HoiType(0, 9, (HoiTypeAttribute.HoiMethodType)3)]
		void ClampFilterPlate(TimeSpan timeout);

		[HoiType(0, 9, (HoiTypeAttribute.HoiMethodType)3)]
		void ClampFilterPlate(out HoiResult warnings);

		[HoiType(0, 9, (HoiTypeAttribute.HoiMethodType)3)]
		void ClampFilterPlate(TimeSpan timeout, out HoiResult warnings);

		[HoiType(0, 10, (HoiTypeAttribute.HoiMethodType)3)]
		void RetrieveFilterPlate();

		[HoiType(0, 10, (HoiTypeAttribute.HoiMethodType)3)]
		void RetrieveFilterPlate(TimeSpan timeout);

		[HoiType(0, 10, (HoiTypeAttribute.HoiMethodType)3)]
		void RetrieveFilterPlate(out HoiResult warnings);

		[HoiType(0, 10, (HoiTypeAttribute.HoiMethodType)3)]
		void RetrieveFilterPlate(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// This set (11) mirrors FilterPlatePlaced (7). The second float is an offset from the
		/// nozzles rather than an absolute nozzle height.
		/// </summary>
		[HoiType(0, 11, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles);

		[HoiType(0, 11, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, TimeSpan timeout);

		[HoiType(0, 11, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, out HoiResult warnings);

		[HoiType(0, 11, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings);

		[HoiType(0, 12, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlateRemoved();

		[HoiType(0, 12, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlateRemoved(TimeSpan timeout);

		[HoiType(0, 12, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlateRemoved(out HoiResult warnings);

		[HoiType(0, 12, (HoiTypeAttribute.HoiMethodType)3)]
		void CollectionPlateRemoved(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Set 13 takes a uint vacuumTimeout and is marked Obsolete for that reason. Set 20 adds
		/// disableUpperLimitCheck and is also obsolete. Set 23 takes the same arguments as 20 minus
		/// vacuumTimeout. Set 24 extends 23 with vacuumRunTime and leaveVacuumRunning.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 13, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer);

		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 13, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, TimeSpan timeout);

		[HoiType(0, 13, (HoiTypeAttribute.HoiMethodType)3)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, out HoiResult warnings);

		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 13, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// This takes the same SPEControlPoint array and return flag as the waste variants, but no
		/// waste container, upper-limit or vacuum arguments. It has a single non-obsolete set.
		/// </summary>
		[HoiType(0, 14, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea);

		[HoiType(0, 14, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, TimeSpan timeout);

		[HoiType(0, 14, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, out HoiResult warnings);

		[HoiType(0, 14, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, TimeSpan timeout, out HoiResult warnings);

		[HoiType(0, 15, (HoiTypeAttribute.HoiMethodType)3)]
		void Abort();

		[HoiType(0, 15, (HoiTypeAttribute.HoiMethodType)3)]
		void Abort(TimeSpan timeout);

		[HoiType(0, 15, (HoiTypeAttribute.HoiMethodType)3)]
		void Abort(out HoiResult warnings);

		[HoiType(0, 15, (HoiTypeAttribute.HoiMethodType)3)]
		void Abort(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// One call returns three values through out parameters: whether a command is still in
		/// progress, the SPEControlStatesId array it went through and an errors HoiResult. Errors
		/// sit before the timeout in the parameter list, while warnings, where requested, still
		/// come last. The third HoiType argument is 0, matching the properties rather than the
		/// commands.
		/// </summary>
		[HoiType(0, 16, (HoiTypeAttribute.HoiMethodType)0)]
		void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors);

		[HoiType(0, 16, (HoiTypeAttribute.HoiMethodType)0)]
		void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, TimeSpan timeout);

		[HoiType(0, 16, (HoiTypeAttribute.HoiMethodType)0)]
		void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, out HoiResult warnings);

		[HoiType(0, 16, (HoiTypeAttribute.HoiMethodType)0)]
		void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Assigned number 17 sits between the Initialize sets 6 and 18. The numbering follows
		/// declaration order, not grouping by topic.
		/// </summary>
		[HoiType(0, 17, (HoiTypeAttribute.HoiMethodType)0)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool IsInitialized
		{
			get;
		}

		/// <summary>
		/// This set (18) adds a smart flag to the original Initialize set (6). Like set 6, it is
		/// marked Obsolete because it takes no waste parameters.
		/// </summary>
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 18, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart);

		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 18, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, TimeSpan timeout);

		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 18, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, out HoiResult warnings);

		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
		[HoiType(0, 18, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// A bool flag read through a getter only, numbered 19. No shown member sets or resets it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0, 19, (HoiTypeAttribute.HoiMethodType)0)]
		bool CompletionStatus
		{
			get;
		}

		/// <summary>
		/// The Obsolete message here uses "has been" where set 13 says "have been". Each set's
		/// attributes are declared separately.
		/// </summary>
		[HoiType(0, 20, (HoiTypeAttribute.HoiMethodType)3)]
		[Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck);

		[Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 20, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout);

		[Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 20, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings);

		[Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 20, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// This set differs from the non-obsolete set 22 only by the extra uint vacuumTimeout,
		/// placed before vacuumRunTime.
		/// </summary>
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 21, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck);

		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 21, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout);

		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
		[HoiType(0, 21, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings);

		[HoiType(0, 21, (HoiTypeAttribute.HoiMethodType)3)]
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
		void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// This is the only Initialize set without an Obsolete mark. It takes the smart flag,
		/// vacuumRunTime, the waste container and disableUpperLimitCheck, and it has no vacuum
		/// timeout.
		/// </summary>
		[HoiType(0, 22, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck);

		[HoiType(0, 22, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout);

		[HoiType(0, 22, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings);

		[HoiType(0, 22, (HoiTypeAttribute.HoiMethodType)3)]
		void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Set 23 drops vacuumTimeout from set 20 and keeps the remaining arguments in the same
		/// order.
		/// </summary>
		[HoiType(0, 23, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck);

		[HoiType(0, 23, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout);

		[HoiType(0, 23, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings);

		[HoiType(0, 23, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Set 24 appends vacuumRunTime and leaveVacuumRunning after disableUpperLimitCheck. The
		/// first four parameters keep set 23's order.
		/// </summary>
		[HoiType(0, 24, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning);

		[HoiType(0, 24, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, TimeSpan timeout);

		[HoiType(0, 24, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, out HoiResult warnings);

		[HoiType(0, 24, (HoiTypeAttribute.HoiMethodType)3)]
		void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// AddListener and RemoveListener are the only methods without a HoiType attribute and
		/// without timeout or warnings overloads. Each takes one ISPEControlCom.
		/// </summary>
		void AddListener(ISPEControlCom listener);

		void RemoveListener(ISPEControlCom listener);
	}
}
