/*
 * Names four valve gain tables by the fixed values 0 to 3. COM visibility and the fixed GUID make
 * those numbers part of the exposed contract.
 */
namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("A5ED01A9-76AF-4011-8844-4B584B513610")]
    public enum ValveGainTableId
    {
        HighPressureValveHighPath = 0,
        HighPressureValveLowPath = 1,
        LowPressureValve = 2,
        ManifoldPressure = 3,
    }
}
