/*
 * Declares a COM interface whose four SaveCalibrationDataToNVRAM overloads take an SDateTime and
 * share command code 0x0001. They differ only in an optional timeout and an out warnings
 * parameter. The dateless overloads of this name in IPressureCalibration are marked Obsolete in
 * favour of a version that takes a date.
 */
namespace Quasavel.SPEMainController.IPressureCalibrationEx05Namespace;

using global::System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;

[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("3C58F96F-986D-42E4-A59F-F290439D1C12")]
public interface IPressureCalibrationEx05
{
    #region Methods

    /// <summary>
    /// Code 0x0001 is numbered within this interface: in IPressureCalibration the save command uses
    /// 0x0006, and 0x0001 there is AddCalibrationPoint.
    /// </summary>
    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(SDateTime dateTime);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(SDateTime dateTime, TimeSpan timeout);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(SDateTime dateTime, out HoiResult warnings);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

    #endregion
}
