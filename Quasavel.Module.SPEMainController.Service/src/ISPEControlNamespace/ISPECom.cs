using System;
using System.Runtime.InteropServices;
using static Quasavel.SPEMainController.GlobalObjects;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using HoiResultEventArgs = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs;

namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    #region interface definition

    /// <summary>An interface to SPEControl component</summary>
    [Guid("32A3D061-E487-4427-890B-BA4F03F7F923")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEControlCom
    {
        /// <summary>Defines the Event handler for SPEControlStateChanged events</summary>
        void OnSPEControlStateChanged(
           object sender,
           SPEControlStateChangedEventDataEventArgs e);

        /// <summary>Defines the Event handler for CommandProcessingComplete events</summary>
        void OnCommandProcessingComplete(
           object sender,
           HoiResultEventArgs e);

        /// <summary>Defines the Event handler for AirflowSensorUpdate events</summary>
        void OnAirflowSensorUpdate(
           object sender,
           AirflowSensorEventDataEventArgs e);
    }

    #endregion interface definition

    #region type : SPEControlStatesId

    /// <summary>one textual description</summary>
    [ComVisible(true)]
    [Guid("948F177F-18EA-4B74-9FA2-94A127B4C3B8")]
    public enum SPEControlStatesId
    {
        /// <summary>An enumeration state.</summary>
        UninitializedStateId=0, 

        /// <summary>An enumeration state.</summary>
        InitializingStateId=1, 

        /// <summary>An enumeration state.</summary>
        ReadyStateId=2, 

        /// <summary>An enumeration state.</summary>
        FilterPlatePlacedStateId=3, 

        /// <summary>An enumeration state.</summary>
        ClampingFilterPlate1StateId=4, 

        /// <summary>An enumeration state.</summary>
        FilterPlateClampedStateId=5, 

        /// <summary>An enumeration state.</summary>
        ProcessFilterPlateToWasteStateId=6, 

        /// <summary>An enumeration state.</summary>
        RetrievingFilterPlate1StateId=7, 

        /// <summary>An enumeration state.</summary>
        CollectionPlatePlacedStateId=8, 

        /// <summary>An enumeration state.</summary>
        RetrievingFilterPlate2StateId=9, 

        /// <summary>An enumeration state.</summary>
        IntegrationAreaPlateStackStateId=10, 

        /// <summary>An enumeration state.</summary>
        ProcessFilterPlateToCollectionStateId=11, 

        /// <summary>An enumeration state.</summary>
        ClampingFilterPlate2StateId=12, 

        /// <summary>An enumeration state.</summary>
        EvaporatorInIntegrationAreaStateId=13, 

        /// <summary>An enumeration state.</summary>
        EvaporatorEnteringProcessAreaStateId=14, 

        /// <summary>An enumeration state.</summary>
        EvaporatorInProcessAreaStateId=15, 

        /// <summary>An enumeration state.</summary>
        PrimingReadyStateId=16, 

        /// <summary>An enumeration state.</summary>
        PrimingFilterPlatePlacedStateId=17, 

        /// <summary>An enumeration state.</summary>
        PrimingFilterPlateClampedStateId=18, 

        /// <summary>An enumeration state.</summary>
        PrimingCollectionPlatePlacedStateId=19, 

        /// <summary>An enumeration state.</summary>
        PrimingIntegrationAreaPlateStackStateId=20, 

        /// <summary>An enumeration state.</summary>
        DispensingFilterPlateInDispensingAreaStateId=21, 

        /// <summary>An enumeration state.</summary>
        DispensingCollectionPlateInDispensingAreaStateId=22, 

        /// <summary>An enumeration state.</summary>
        CollectionPlateInProcessAreaStateId=23, 

        /// <summary>An enumeration state.</summary>
        DispensingIntegrationAreaPlateStackInDispensingAreaStateId=24, 

        /// <summary>An enumeration state.</summary>
        DispensingFilterPlatePlacedStateId=25, 

        /// <summary>An enumeration state.</summary>
        DispensingCollectionPlatePlacedStateId=26, 
    }

    #endregion type : SPEControlStatesId

    #region type : SPEControlPointType

    /// <summary>one textual description</summary>
    [ComVisible(true)]
    [Guid("EC568867-00A5-40B7-A979-C4ABC3E6FBF7")]
    public enum SPEControlPointType
    {
        /// <summary>An enumeration state.</summary>
        Flow, 

        /// <summary>An enumeration state.</summary>
        Pressure, 

        /// <summary>An enumeration state.</summary>
        None, 
    }

    #endregion type : SPEControlPointType
}
