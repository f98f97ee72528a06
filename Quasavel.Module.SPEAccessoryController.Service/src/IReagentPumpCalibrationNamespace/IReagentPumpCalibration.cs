/*
 * Declares the COM contract that starts a reagent pump calibration. It has one Error code,
 * NotCalibrated, and four CalibrationInitialize overloads that add an optional timeout and an
 * optional HoiResult of warnings.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.IReagentPumpCalibrationNamespace
{
[ComVisible(true), Guid("00884242-603F-4217-973D-F8CE7AF1FC21")]
public enum Error : ushort
{
    /// <summary>
    /// The value 0x0f01 also appears in the axis and pump Error enums with other meanings, so a
    /// code must be read together with the enum it came from.
    /// </summary>
    NotCalibrated = 0x0f01,
};
[ComVisible(true), Guid("91CBA2D4-3DB4-4192-96B6-62ACB5ABB9D7"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IReagentPumpCalibration
{
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrationInitialize();
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrationInitialize(System.TimeSpan timeout);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrationInitialize(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrationInitialize(System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
}

}
