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

        // The names DaldaLin (HSLMPE) maps to its codes. No error above is the same condition as any of
        // them, so each takes a value from 0xFF01 up, which the device does not send: their case in the
        // mapping is never taken.
        NOT_INITIALIZE = 0xFF01,
        NOT_INITIALIZE_AND_VOID = 0xFF02,
        INSTRUMENT_STATE = 0xFF05,
        CONTAINER_NOT_INSTALLED = 0xFF06,
        RUNTIME_NOT_FOUND = 0xFF07,
        INTERNAL_COMMUNICATION = 0xFF03,
        ASSERT_ERROR = 0xFF04,
    };
}
