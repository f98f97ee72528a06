namespace Quasavel.SPEMainController.IWasteSystemNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// These codes reuse the 3841 to 3844 numbers of the valve errors, so a receiver has to know
    /// which module sent a code before it decodes it. The values 3845 to 3847 lie in the range the
    /// valve enum reserves.
    /// </summary>
    [ComVisible(true)]
    [Guid("FB74A9E9-7ABB-4876-A307-E7C768BD93AA")]
    public enum Error : ushort
    {
        /// <summary>
        /// 3841 Indicates that the waste system operation could not be completed because no
        /// waste container had been previously selected.
        /// </summary>
        NoWasteContainerSelected = 3841,

        /// <summary>
        /// 3842 The waste container selected became full while dumping.
        /// </summary>
        WasteContainerBecameFull = 3842,

        /// <summary>
        /// 3843 The waste system container disconnected while the fillling or dumping was in
        /// progress.
        /// </summary>
        WasteContainerRemoved = 3843,

        /// <summary>
        /// 3844 Indicates that the wastes system operation cannot be completed because no
        /// containers are installed.
        /// </summary>
        WasteContainerNotPresent = 3844,

        /// <summary>
        /// 3845 Indicates that the wastes tank chosen is full.
        /// </summary>
        WasteContainerIsFull = 3845,

        /// <summary>
        /// 3846 TheWaste Mux Overcurrent setting has been exceeded.
        /// </summary>
        WasteMultiplexOverCurrentDetected = 3846,

        /// <summary>
        /// 3847 Indicates that the vacuum resource is used by SPE process.
        /// </summary>
        VacuumInUseBySPEProcess = 3847,

        // The names DaldaLin (HSLMPE) maps to its codes. A name takes the value of the error above only
        // where that error is the same condition; every other name takes a value from 0xFF01 up, which
        // the device does not send, so its case in the mapping is never taken.
        NOT_INITIALIZED = 0xFF01,
        CONTAINER_NOT_INSTALLED = WasteContainerNotPresent,
        INSTRUMENT_STATE = VacuumInUseBySPEProcess,
        CONTAINER_FULL = WasteContainerIsFull,
        CONTAINER_SWAP = 0xFF03,
        WASTE_GROUP_DOES_NOT_EXIST = 0xFF04,
        BARCODE_NOT_READABLE = 0xFF02,
    }
}
