/*
 * Declares an older, obsolete flow sensor contract and the error codes it can report. It mixes
 * commands that calibrate the sensor or set an offset with status reads of the stored calibration,
 * the flow and the raw flow. Each operation comes as four overloads that share one HoiType id: the
 * bare call, one adding a timeout, one adding an out HoiResult for warnings, and one with both.
 * The whole interface is marked Obsolete, and the calibrate and set overloads are also marked one
 * by one. Their messages point to versions that take a DateTime, which this interface does not
 * declare.
 */
namespace Quasavel.SPEMainController.IFlowSensorCalibrationNamespace;
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using HoiTypeAttribute = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;



/// <summary>
/// The enum is backed by UInt16, so each code fits in 16 bits; both values share the high byte 0x0f
/// and differ only in the low byte.
/// </summary>
[ComVisible(true)]
[Guid("4B310B75-9E5E-4B54-BDD6-DB3DB6ECBC50")]
public enum Error : UInt16 {
  FlowOffsetTooLow = 0x0f01,
  FlowOffsetTooHigh = 0x0f02,
}


/// <summary>
/// Obsolete without a true second argument makes each use a compiler warning, not an error, so
/// existing callers still build.
/// </summary>
[ComVisible(true)]
[Guid("0541155A-8291-48A1-B7B9-81E71826E5ED"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Obsolete("Calibration of the flow sensor is no longer needed.")]
public interface IFlowSensorCalibration {
  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void CalibrateFlowSensor();

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void CalibrateFlowSensor(TimeSpan timeout);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void CalibrateFlowSensor(out HoiResult warnings);

  [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void CalibrateFlowSensor(TimeSpan timeout, out HoiResult warnings);

  /// <summary>
  /// This returns a float, the same type as the offset taken by SetFlowSensorCalibration, and
  /// unlike the calibrate and set overloads it is not marked Obsolete on its own.
  /// </summary>
  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlowSensorCalibration();

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlowSensorCalibration(TimeSpan timeout);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlowSensorCalibration(out HoiResult warnings);

  [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlowSensorCalibration(TimeSpan timeout, out HoiResult warnings);

  [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void SetFlowSensorCalibration(float offset);

  [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void SetFlowSensorCalibration(float offset, TimeSpan timeout);

  [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void SetFlowSensorCalibration(float offset, out HoiResult warnings);

  [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
  [Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
  void SetFlowSensorCalibration(float offset, TimeSpan timeout, out HoiResult warnings);

  /// <summary>
  /// GetFlow (id 4) and GetRawFlow (id 5) have identical float signatures and overload sets, so
  /// only their HoiType id tells them apart.
  /// </summary>
  [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlow();

  [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlow(TimeSpan timeout);

  [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlow(out HoiResult warnings);

  [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
  float GetFlow(TimeSpan timeout, out HoiResult warnings);

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  float GetRawFlow();

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  float GetRawFlow(TimeSpan timeout);

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  float GetRawFlow(out HoiResult warnings);

  [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
  float GetRawFlow(TimeSpan timeout, out HoiResult warnings);
}
