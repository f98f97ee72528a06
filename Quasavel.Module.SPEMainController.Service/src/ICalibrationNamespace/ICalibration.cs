namespace Quasavel.SPEMainController.Service.ICalibrationNamespace
{
    /// <summary>
    /// Container of the motor controller's calibration objects; written from the public members
    /// of CCalibration, which implements it (the interface was not in the sources).
    /// </summary>
    public interface ICalibration
    {
        CPlateShuttleCalibration PlateShuttleCalibration { get; }
        CHighPressureSensorCalibration HighPressureSensorCalibration { get; }
        CLowPressureSensorCalibration LowPressureSensorCalibration { get; }
        CPressureCalibrationBlob PressureCalibrationBlob { get; }
    }
}
