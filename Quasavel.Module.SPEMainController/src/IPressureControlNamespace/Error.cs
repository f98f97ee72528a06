namespace Quasavel.SPEMainController.IPressureControlNamespace;

using System.Runtime.InteropServices;

/// <summary>
/// Pressure-control error codes, reusing 0x0F01 upward like the other Error enums. The summaries
/// are user-facing, and PIDControlLost persists until PID control is disabled.
/// </summary>
[ComVisible(true)]
[Guid("7C02F39E-4427-4E3F-805C-137E5533FBF4")]
public enum Error : ushort
{
    /// <summary>
    /// PID control has not been initialized.
    /// </summary>
    PIDControlNotEnabled = 0x0F01, // 3841 = PIDControlNotInitialized

    /// <summary>
    /// PID controller has been lost because of time-out. This exception will cease to exist if PIDControlEnable is set to "false".
    /// </summary>
    PIDControlLost = 0x0F02, // 3842 = PIDControlLost

    /// <summary>
    /// The current has exceeded 1.0A for 1.0 seconds.
    /// </summary>
    OverCurrent = 0x0F03, // 3843 = StacheOverCurrent

    /// <summary>
    /// Calibration data is not loaded for the current pressure input range. Adjust the pressure input or calibrate the required pressure sensor%#0$%.
    /// </summary>
    CalibrationDataNotLoaded = 0x0F04, // 3844 = PcsSensorRangeRequestedIsNonCalibrated

    /// <summary>
    /// Pressure input could not be read. Check that pressure input has been plumbed.
    /// </summary>
    SensorReadFailure = 0x0F05, // 3845 = PressureSensorFailure

    /// <summary>
    /// Pressure input has exceeded the maximum expected pressure. Verify that input pressure is equal to or less than expected pressure.
    /// </summary>
    MaximumInputPressureExceeded = 0x0F06, // 3846 = PcsPressureInputOutOfRange

    /// <summary>
    /// Pressure input has not been supplied. Verify that the input pressure is within the operational range supplied by the pump.
    /// </summary>
    MinimumInputPressureNotProvided = 0x0F07, // 3847 = PcsPressureInputBelowMinimumThreshold

    // The names DaldaLin (HSLMPE) maps to its codes. A name takes the value of the error above only
    // where that error is the same condition; every other name takes a value from 0xFF01 up, which
    // the device does not send, so its case in the mapping is never taken.
    NOT_INITIALIZED = PIDControlNotEnabled,
    INCORRECT_STATE = 0xFF02,
    INSTRUMENT_BUSY = 0xFF01,
    PRESSURE_TOO_HIGH = MaximumInputPressureExceeded,
    PRESSURE_TOO_LOW = MinimumInputPressureNotProvided,
    NO_TEST_RESULTS = 0xFF03,
}
