using static Quasavel.SPEMainController.GlobalObjects;
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.IVacuumNamespace
{
    /// <summary>
    /// Codes start at 3841 and the same values are reused by the calibration errors, so a code only
    /// has meaning together with the interface that raised it.
    /// </summary>
    [ComVisible(true), Guid("9E118DA0-EC63-47E9-80E4-812E22EEBC47")]
    public enum Error : ushort
    {
        InsufficientVacuum = 3841,
        ExcessiveVacuum = 3842,
        VacuumAlreadyStarted = 3843,
        VacuumOverCurrentDetected = 3844,
        UnableToBuildVacuum = 3845,
        NewWasteSystemNotSupported = 3846,
        VacuumNotStableBeforeTimeout = 3847,

        // The names DaldaLin (HSLMPE) maps to its codes. Each takes the value of the error above that
        // is nearest in name and meaning; those no error above matches take a value from 0xFF01 up,
        // which the device does not send, so their case in the mapping is never taken.
        NOT_INITIALIZE = 0xFF01,
        NOT_INITIALIZE_AND_VOID = 0xFF02,
        INSTRUMENT_STATE = VacuumAlreadyStarted,
        CONTAINER_NOT_INSTALLED = UnableToBuildVacuum,
        RUNTIME_NOT_FOUND = VacuumNotStableBeforeTimeout,
        INTERNAL_COMMUNICATION = 0xFF03,
        ASSERT_ERROR = 0xFF04,
    };
}
