namespace Quasavel.SPEMainController.ILifterAxisNamespace {
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    /// <summary>
    /// Values start at 3841, the same number as the first IL6470Stepper error, so a code alone does
    /// not tell which module raised it; read it together with the module that reported it.
    /// </summary>
    [GuidAttribute("544198E4-DAED-46C9-B786-99DC7C131AC4")]
    [ComVisible(true)]
    public enum Error : ushort {
        /// <summary>
        /// Travel limits are returned in millimetres and already include any offset, so a caller
        /// must not add the offset again. The two out values come back as a pair from one call,
        /// which keeps them consistent with each other.
        /// </summary>
        HomeFlagNotActive = 3841,
        /// <summary>
        /// The method ids in this interface are the identifiers sent over the messaging protocol,
        /// so renumbering any HoiType attribute breaks the link to the device even when the C#
        /// still compiles.
        /// </summary>
        MotorStallDetected = 3842,

        // The names DaldaLin (HSLMPE) maps to its codes. No error above is the same condition as any of
        // them, so each takes a value from 0xFF01 up, which the device does not send: their case in the
        // mapping is never taken.
        RESERVED_TO_NOT_IMPLEMENTED = 0xFF01,
        RESERVED_TO_NOT_USED = 0xFF02,
    }
}
