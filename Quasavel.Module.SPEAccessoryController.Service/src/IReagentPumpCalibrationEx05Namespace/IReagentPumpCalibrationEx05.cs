/*
 * Declares a flow-rate calibration contract for a reagent pump in three operations. One takes an
 * SDateTime and returns a float, one writes a float ratio together with an SDateTime, and one
 * reads a ratio and an SDateTime back through out parameters. The two writing operations are
 * tagged as Command and the reader as Status. Each operation has four overloads that share HoiType
 * arguments and add an optional timeout and an optional HoiResult of warnings.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.IReagentPumpCalibrationEx05Namespace
{
/// <summary>
/// The Guid differs from that of IReagentPumpCalibration, so COM treats this as a separate
/// interface and a client must query for each one on its own.
/// </summary>
[ComVisible(true), Guid("A08F88E0-DA27-41B4-B83A-9AE630FF6FE2"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IReagentPumpCalibrationEx05
{
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        float CalibrateFlowRate(GlobalObjects.SDateTime dateTime);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        float CalibrateFlowRate(GlobalObjects.SDateTime dateTime,System.TimeSpan timeout);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        float CalibrateFlowRate(GlobalObjects.SDateTime dateTime,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        float CalibrateFlowRate(GlobalObjects.SDateTime dateTime,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetFlowRateCalibration(float ratio,GlobalObjects.SDateTime dateTime);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetFlowRateCalibration(float ratio,GlobalObjects.SDateTime dateTime,System.TimeSpan timeout);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetFlowRateCalibration(float ratio,GlobalObjects.SDateTime dateTime,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetFlowRateCalibration(float ratio,GlobalObjects.SDateTime dateTime,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    /// <summary>
    /// Both values arrive as out parameters, so the timeout, when present, follows them, and the
    /// warnings out parameter always comes last.
    /// </summary>
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetFlowRateCalibration(out float ratio,out GlobalObjects.SDateTime dateTime);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetFlowRateCalibration(out float ratio,out GlobalObjects.SDateTime dateTime,System.TimeSpan timeout);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetFlowRateCalibration(out float ratio,out GlobalObjects.SDateTime dateTime,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetFlowRateCalibration(out float ratio,out GlobalObjects.SDateTime dateTime,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
}

}
