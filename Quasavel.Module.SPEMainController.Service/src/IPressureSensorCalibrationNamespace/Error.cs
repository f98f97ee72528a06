/*
 * Error codes for pressure sensor calibration, stored as ushort values.
 */
#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureSensorCalibrationNamespace
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7F3EA37D-B9BD-43CD-AA8D-33D06F38AA75")]
    public enum Error : ushort
    {
        /// <summary>
        /// Values are explicit, so renumbering changes the codes that callers receive.
        /// </summary>
        PressureOffsetTooLow = 3841,
        
        PressureOffsetTooHigh = 3842,
    }
}

#pragma warning restore 1591
