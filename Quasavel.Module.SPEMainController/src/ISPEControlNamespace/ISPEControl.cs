namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    using System.Diagnostics;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    using System.Runtime.InteropServices;
    using System;



    // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5
    [ComVisible(true)]
    [Guid("AA37B117-0E96-493A-9B9D-1CFEE15673D5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEControl
    {
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 1
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SPEControlStatesId ControlState { get; }

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 2
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        GlobalObjects.SLabwareParameters LabwareParameters { get; }

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 3
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float MaximumCombinedHeight { get; }

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 4
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SPEControlPointRanges SPEControlPointRange { get; }

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 5
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ManifoldInfo ManifoldInformation { get; }

        // Parameter Initialize
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 6
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize();

        // Parameter InitializeTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 6
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize(
            TimeSpan timeout);

        // Parameter InitializeWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 6
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize(
            out HoiResult warnings);

        // Parameter InitializeTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 6
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter FilterPlatePlaced
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 7
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlatePlaced(
            float filterHeight,
            float nozzleHeight);

        // Parameter FilterPlatePlacedTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 7
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlatePlaced(
            float filterHeight,
            float nozzleHeight,
            TimeSpan timeout);

        // Parameter FilterPlatePlacedWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 7
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlatePlaced(
            float filterHeight,
            float nozzleHeight,
            out HoiResult warnings);

        // Parameter FilterPlatePlacedTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 7
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlatePlaced(
            float filterHeight,
            float nozzleHeight,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter FilterPlateRemoved
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 8
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlateRemoved();

        // Parameter FilterPlateRemovedTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 8
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlateRemoved(
            TimeSpan timeout);

        // Parameter FilterPlateRemovedWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 8
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlateRemoved(
            out HoiResult warnings);

        // Parameter FilterPlateRemovedTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 8
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void FilterPlateRemoved(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter ClampFilterPlate
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 9
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate();

        // Parameter ClampFilterPlateTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 9
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            TimeSpan timeout);

        // Parameter ClampFilterPlateWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 9
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            out HoiResult warnings);

        // Parameter ClampFilterPlateTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 9
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter RetrieveFilterPlate
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 10
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void RetrieveFilterPlate();

        // Parameter RetrieveFilterPlateTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 10
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void RetrieveFilterPlate(
            TimeSpan timeout);

        // Parameter RetrieveFilterPlateWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 10
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void RetrieveFilterPlate(
            out HoiResult warnings);

        // Parameter RetrieveFilterPlateTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 10
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void RetrieveFilterPlate(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter CollectionPlatePlaced
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 11
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlatePlaced(
            float collectionPlateHeight,
            float offsetFromNozzles);

        // Parameter CollectionPlatePlacedTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 11
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlatePlaced(
            float collectionPlateHeight,
            float offsetFromNozzles,
            TimeSpan timeout);

        // Parameter CollectionPlatePlacedWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 11
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlatePlaced(
            float collectionPlateHeight,
            float offsetFromNozzles,
            out HoiResult warnings);

        // Parameter CollectionPlatePlacedTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 11
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlatePlaced(
            float collectionPlateHeight,
            float offsetFromNozzles,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter CollectionPlateRemoved
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 12
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlateRemoved();

        // Parameter CollectionPlateRemovedTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 12
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlateRemoved(
            TimeSpan timeout);

        // Parameter CollectionPlateRemovedWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 12
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlateRemoved(
            out HoiResult warnings);

        // Parameter CollectionPlateRemovedTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 12
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void CollectionPlateRemoved(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 13

        [Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer);

        /// <summary>
        /// Same command as the other type 13 overloads: all four share HoiType(0, 13) and differ
        /// only in the trailing TimeSpan timeout and the out HoiResult warnings. The uint
        /// vacuumTimeout and the TimeSpan timeout are separate arguments and must not be swapped.
        /// The type 23 and 24 overloads drop the vacuum timeout, so new callers should use those.
        /// Changing the parameter order or the HoiType pair changes the remote contract that every
        /// overload in this group relies on.
        /// </summary>
        [Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            TimeSpan timeout);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_VacTimeout_WhereToVacWasteToTimeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 13
        [Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ReturnToIntegration_VacTimeout_WhereToVacWasteToTimeout_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 13
        [Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToCollection_All_ControlPointSet
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 14
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToCollection(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea);

        // Parameter ProcessFilterPlateToCollectionTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 14
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToCollection(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            TimeSpan timeout);

        // Parameter ProcessFilterPlateToCollectionWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 14
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToCollection(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToCollectionTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 14
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToCollection(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter Abort
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 15
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Abort();

        // Parameter AbortTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 15
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Abort(
            TimeSpan timeout);

        // Parameter AbortWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 15
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Abort(
            out HoiResult warnings);

        // Parameter AbortTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 15
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Abort(
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter GetLastCommandResults
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 16
        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastCommandResults(
            out Boolean commandBeingProcessed,
            out SPEControlStatesId[] traversedStates,
            out HoiResult errors);

        // Parameter GetLastCommandResultsTimeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 16
        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastCommandResults(
            out Boolean commandBeingProcessed,
            out SPEControlStatesId[] traversedStates,
            out HoiResult errors,
            TimeSpan timeout);

        // Parameter GetLastCommandResultsWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 16
        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastCommandResults(
            out Boolean commandBeingProcessed,
            out SPEControlStatesId[] traversedStates,
            out HoiResult errors,
            out HoiResult warnings);

        // Parameter GetLastCommandResultsTimeoutWarnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 16
        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastCommandResults(
            out Boolean commandBeingProcessed,
            out SPEControlStatesId[] traversedStates,
            out HoiResult errors,
            TimeSpan timeout,
            out HoiResult warnings);

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 17
        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean IsInitialized { get; }

        // Parameter Initialize_smart
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 18
        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize(
            Boolean smart);

        // Parameter Initialize_smart_timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 18
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            TimeSpan timeout);

        // Parameter Initialize_smart_warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 18
        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        void Initialize(
            Boolean smart,
            out HoiResult warnings);

        // Parameter Initialize_smart_timeout_warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 18
        [Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            TimeSpan timeout,
            out HoiResult warnings);

        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 19
        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Boolean CompletionStatus { get; }

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_VacTimeout_WhereToVacWasteTo_DisableUpperLimit
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Interface Channel: 0 Type: 20

        [Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_VacTimeout_WhereToVacWasteTo_DisableUpperLimit_Timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Interface Channel: 0 Type: 20
        [Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_VacTimeout_WhereToVacWasteTo_DisableUpperLimit_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Interface Channel: 0 Type: 20
        [Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_VacTimeout_WhereToVacWasteTo_DisableUpperLimit_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Interface Channel: 0 Type: 20
        [Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            uint vacuumTimeout,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter Initialize_smart_VacTimeout_VacRunTime_WhereToVacWasteTo_DisableUpperLimit
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 21
        [Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumTimeout,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck);

        // Parameter Initialize_smart_VacTimeout_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 21
        [Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumTimeout,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout);

        // Parameter Initialize_smart_VacTimeout_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 21
        [Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumTimeout,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            out HoiResult warnings);

        // Parameter Initialize_smart_VacTimeout_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 21
        [Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumTimeout,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter Initialize_smart_VacRunTime_WhereToVacWasteTo_DisableUpperLimit
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 22
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck);

        // Parameter Initialize_smart_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 22
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout);

        // Parameter Initialize_smart_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 22
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            out HoiResult warnings);

        // Parameter Initialize_smart_VacRunTime_WhereToVacWasteTo_DisableUpperLimit_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 22
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(
            Boolean smart,
            uint vacuumRunTime,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 23
        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_Timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 23
        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 23
        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 23
        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            TimeSpan timeout,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_vac_run_time_leave_vac_running
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 24
        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            uint vacuumRunTime,
            bool leaveVacuumRunning);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_vac_run_time_leave_vac_running_Timeout
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 24
        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            uint vacuumRunTime,
            bool leaveVacuumRunning,
            TimeSpan timeout);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_vac_run_time_leave_vac_running_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 24
        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            uint vacuumRunTime,
            bool leaveVacuumRunning,
            out HoiResult warnings);

        // Parameter ProcessFilterPlateToWaste_All_ControlPointSet_ReturnToIntegration_WhereToVacWasteTo_DisableUpperLimit_vac_run_time_leave_vac_running_Timeout_Warnings
        // TypeGuid: AA37B117-0E96-493A-9B9D-1CFEE15673D5 Type: external Interface Channel: 0 Type: 24
        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void ProcessFilterPlateToWaste(
            SPEControlPoint[] controlPoints,
            bool returnFilterPlateToIntegrationArea,
            GlobalObjects.WasteContainerSelect wasteContainer,
            Boolean disableUpperLimitCheck,
            uint vacuumRunTime,
            bool leaveVacuumRunning,
            TimeSpan timeout,
            out HoiResult warnings);

        /// <summary>
        /// Unlike every other member, this carries no HoiType attribute, so it is not mapped to a
        /// channel and type number. It registers a Quasavel.SPEMainController.ISPEControlNamespace.ISPEControlCom object
        /// to be notified by this interface. Because this is a COM-visible InterfaceIsIUnknown
        /// interface, its slot is fixed by declaration order, so inserting members above it or
        /// reordering it shifts the vtable for existing clients.
        /// </summary>
        void AddListener(
            Quasavel.SPEMainController.ISPEControlNamespace.ISPEControlCom listener);

        /// <summary>
        /// Counterpart of AddListener and takes the same ISPEControlCom type; pass the instance
        /// that was registered. It also has no HoiType attribute, and as the last declared member
        /// its vtable slot depends on everything above it staying in order.
        /// </summary>
        void RemoveListener(
            Quasavel.SPEMainController.ISPEControlNamespace.ISPEControlCom listener);
    }
}
