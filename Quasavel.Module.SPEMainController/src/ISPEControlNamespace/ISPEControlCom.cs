/*
 * Declares the COM-visible callback interface through which a client receives control state
 * changes, command completion results and airflow sensor updates, each shaped like a .NET event
 * handler taking a sender and an EventArgs. It also declares the two integer enums those callbacks
 * and their callers work with: the control state identifiers and the control point type. Every
 * enum here carries a fixed Guid so COM clients see the same type identity across builds.
 */
using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    /// <summary>
    /// As an IUnknown-based interface, COM clients call these methods through vtable slots in
    /// declaration order, so reordering or inserting members changes which method an existing
    /// client reaches.
    /// </summary>
    [Guid("E96AE84A-86BD-4ECA-BCED-3DD38F1F6FFA"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEControlCom
    {
        void OnSPEControlStateChanged(object sender, SPEControlStateChangedEventDataEventArgs e);
        /// <summary>
        /// The completion callback takes the transport layer's HoiResultEventArgs, so it is the one
        /// member that carries the protocol's command result rather than a type from this
        /// namespace.
        /// </summary>
        void OnCommandProcessingComplete(object sender, Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs e);
        void OnAirflowSensorUpdate(object sender, AirflowSensorEventDataEventArgs e);
    }

    [Guid("7486D0BD-4764-4EF9-BF57-C66838A8B433"), ComVisible(true)]
    public enum SPEControlStatesId : int
    {
        /// <summary>
        /// Values are explicit and contiguous from 0x0000 to 0x001A, giving 27 states; an
        /// unassigned state field defaults to 0, which reads as UninitializedStateId.
        /// </summary>
        UninitializedStateId = 0x0000,
        InitializingStateId = 0x0001,
        ReadyStateId = 0x0002,
        FilterPlatePlacedStateId = 0x0003,
        ClampingFilterPlate1StateId = 0x0004,
        FilterPlateClampedStateId = 0x0005,
        ProcessFilterPlateToWasteStateId = 0x0006,
        RetrievingFilterPlate1StateId = 0x0007,
        CollectionPlatePlacedStateId = 0x0008,
        RetrievingFilterPlate2StateId = 0x0009,
        IntegrationAreaPlateStackStateId = 0x000A,
        ProcessFilterPlateToCollectionStateId = 0x000B,
        ClampingFilterPlate2StateId = 0x000C,
        EvaporatorInIntegrationAreaStateId = 0x000D,
        EvaporatorEnteringProcessAreaStateId = 0x000E,
        EvaporatorInProcessAreaStateId = 0x000F,
        PrimingReadyStateId = 0x0010,
        PrimingFilterPlatePlacedStateId = 0x0011,
        PrimingFilterPlateClampedStateId = 0x0012,
        PrimingCollectionPlatePlacedStateId = 0x0013,
        PrimingIntegrationAreaPlateStackStateId = 0x0014,
        DispensingFilterPlateInDispensingAreaStateId = 0x0015,
        DispensingCollectionPlateInDispensingAreaStateId = 0x0016,
        CollectionPlateInProcessAreaStateId = 0x0017,
        DispensingIntegrationAreaPlateStackInDispensingAreaStateId = 0x0018,
        DispensingFilterPlatePlacedStateId = 0x0019,
        DispensingCollectionPlatePlacedStateId = 0x001A
    }

    [Guid("272DB240-762C-4F20-A786-425E79F4C2B7"), ComVisible(true)]
    public enum SPEControlPointType : int
    {
        /// <summary>
        /// Values are implicit, so Flow is 0, Pressure 1 and None 2; a default-initialized value
        /// therefore reads as Flow, not None.
        /// </summary>
        Flow,
        Pressure,
        None
    }
}
