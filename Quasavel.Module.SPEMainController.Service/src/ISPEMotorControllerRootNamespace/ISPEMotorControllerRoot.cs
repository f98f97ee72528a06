namespace Quasavel.SPEMainController.Service.ISPEMotorControllerRootNamespace
{
    /// <summary>
    /// Container of the motor controller's objects; written from the public members of
    /// CMotorController, which implements it (the interface was not in the sources).
    /// </summary>
    public interface ISPEMotorControllerRoot
    {
        CSPEMotorControl SPEMotorControl { get; }
        CSPEMotorControllerService SPEMotorControllerService { get; }
        CCpu Cpu { get; }
        CCalibration Calibration { get; }
        CPld Pld { get; }
        CPressureController PressureController { get; }
    }
}
