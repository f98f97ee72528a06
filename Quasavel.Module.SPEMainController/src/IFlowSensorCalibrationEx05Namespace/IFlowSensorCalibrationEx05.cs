/*
 * Declares the COM-visible commands for flow sensor calibration, each of which takes a
 * GlobalObjects.SDateTime. Each command comes as four overloads: the bare call, one adding a
 * TimeSpan timeout, one adding an out HoiResult for warnings, and one with both. All four
 * overloads carry the same HoiType numbers, so they are variants of one command rather than
 * separate operations.
 */
namespace Quasavel.SPEMainController.IFlowSensorCalibrationEx05Namespace;
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;


/// <summary>
/// InterfaceIsIUnknown exposes this to COM as a vtable-only interface with no IDispatch, so COM
/// clients bind by member order, and reordering members changes that layout.
/// </summary>
[ComVisible(true)]
[Guid("7CBE8854-54A6-4569-BB05-AA5187F59712"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IFlowSensorCalibrationEx05 {
  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, out HoiResult warnings);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

  /// <summary>
  /// The second HoiType number is assigned per interface: here 2 is the setter, while in the older
  /// IFlowSensorCalibration 2 is a status read and the setter is 3.
  /// </summary>
  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
  void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
  void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
  void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, out HoiResult warnings);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
  void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);
}
