namespace Quasavel.SPEMainController.Service.ISPEMainControllerRootNamespace
{
    /// <summary>
    /// Root of the main controller's object tree; written from the public members of
    /// CSPEMainControllerRoot, which implements it (the interface was not in the sources).
    /// </summary>
    public interface ISPEMainControllerRoot
    {
        CMotorController MotorControllerRoot { get; }
        CSPEMainControllerService SPEMainControllerService { get; }
        CSPEControl SPEControl { get; }
        CCpu Cpu { get; }
        CValvesAndSensors ValvesAndSensors { get; }
        CWasteSystem WasteSystem { get; }
        CHighPressureValveControl HighPressureValveControl { get; }
        CManifoldPressureControl ManifoldPressureControl { get; }
        CLowPressureValveControl LowPressureValveControl { get; }
        CSPEMainControllerCalibration SPEMainControllerCalibration { get; }
        CEthernetConfiguration EthernetConfiguration { get; }
    }
}
