/*
 * Declares the COM callback interface that listeners passed to AddListener implement, plus two
 * enums with explicit values: the four motors accepted by GetMotorData and the states returned by
 * MotorControlState. Fixed Guids and explicit values keep the numbers COM clients see stable.
 */
namespace Quasavel.SPEMainController.Service.ISPEMotorControlNamespace
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM callback interface for motor control events
    /// </summary>
    [ComVisible(true)]
    [Guid("D02EA10D-92F6-47A4-A5CD-B2D315BF1D44")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMotorControlCom
    {
        /// <summary>
        /// Both callbacks take a sender plus arguments. Intrusion passes plain EventArgs, so it
        /// carries no data beyond the notification itself.
        /// </summary>
        void OnIntrusionDetected(object sender, EventArgs e);

        void OnStateChanged(object sender, StateChangeEventArgs e);
    }

    /// <summary>
    /// The motors of the controller
    /// </summary>
    [ComVisible(true)]
    [Guid("00A4CFDA-C911-44DE-B963-55E8C19256EC")]
    public enum Motor
    {
        PlateShuttle = 0,

        LowerLifter = 1,

        UpperLifter = 2,

        DispenseArm = 3
    }

    /// <summary>
    /// The states of the motor control
    /// </summary>
    [ComVisible(true)]
    [Guid("00CD8F5C-B3B3-4C62-978D-41A6AB665FD9")]
    public enum SPEMotorControlStatesID
    {
        Uninitialized = 0,

        Ready = 1,

        FilterPlatePlaced = 2,

        FilterPlateClamped = 3,

        CollectionPlatePlaced = 4,

        IntegrationAreaPlateStack = 5,

        CollectionPlateInProcessArea = 6,

        EvaporatorInIntegrationArea = 7,

        EvaporatorInProcessAreaPhase1 = 8,

        EvaporatorInProcessAreaPhase2 = 9,

        PrimingReady = 10,

        PrimingFilterPlatePlaced = 11,

        PrimingFilterPlateClamped = 12,

        PrimingCollectionPlateInProcessArea = 13,

        PrimingCollectionPlatePlaced = 14,

        PrimingIntegrationAreaPlateStack = 15,

        DispensingFilterPlateInDispensingArea = 16,

        DispensingCollectionPlateInDispensingArea = 17,

        DispensingCollectionPlatePlacedInDispensingArea = 18,

        DispensingIntegrationAreaPlateStackInDispensingArea = 19,

        /// <summary>
        /// The debug namespace declares its own enum with this name that ends at 19. The two are
        /// separate types, so this value has no named counterpart there.
        /// </summary>
        DispensingFilterPlatePlacedInDispensingArea = 20
    }
}
