using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationNamespace
{
    /// <summary>
    /// The error codes of interface ISourceContainerCalibration (level 1 of the calibration objects
    /// in the error table), under the names DaldaLin (HSLMPE) maps to its codes.
    /// </summary>
    [Guid("CB8BE072-8593-43C6-B685-3CFCD7489999")]
    [ComVisible(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// Value 0x0F01. The calibration process has already been started.
        /// </summary>
        INCORRECT_STATE = 0x0F01,

        /// <summary>
        /// Value 0x0F02. The calibration process has not been started.
        /// </summary>
        NOT_INITIALIZED = 0x0F02,
    }
}
