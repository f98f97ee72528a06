namespace Quasavel.SPEMainController.IManifoldCalibrationNamespace
{
   using System;
   using System.Runtime.InteropServices;
   using Quasavel.Components.TransportLayer.Protocols;
   using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
   /// <summary>
   /// This interface is used for programmatic control of ISys Manifold Calibration. These methods can be used to calibrate the manifold (whole or partial) in various 
   /// occasions, suppose something has gone wrong with your sipper based device.
   /// </summary>
   [System.Runtime.InteropServices.GuidAttribute("4B61AE42-B54A-41AB-9366-CACC74381ABD")]
   [System.Runtime.InteropServices.ComVisibleAttribute(true)]
   [System.Runtime.InteropServices.InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
   public interface IManifoldCalibration
   {
      /// <summary>
      /// Sets or gets the High Pressure Valve PID parameters. This will affect next set of commands.
      /// </summary>
      [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
      [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PIDParameters HighPressureValvePIDParams
      {
         // The setter is the command tagged HoiMethodType.Command with id 1 on this property, and
         // the getter is the read tagged HoiMethodType.Status with id 2. The two accessors share one
         // property but map to two different ids, so both tags must stay on the property. Accessor
         // order in C# has no effect on which id each one uses.
         set;
         // Reading returns the PIDParameters for the high pressure valve as one whole value. There
         // is no way here to change a single field alone, so a caller that wants to change one
         // field must read the value, change it and set the whole value back.
         // ClearHighPressureValvePIDParams (id 3) is the separate command that resets these
         // parameters.
         get;
      }

      /// <summary>
      /// The PID loop for the high pressure valve uses a time constant to determine when the output of the loop is near enough the demand value to be considered 
      /// settled. This method sets the settling time constant in seconds of the PID loop for high pressure valve. If the PID loop has settled, or is near 
      /// enough settled for the settling time constant, the PID will terminate.
      /// </summary>
      [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearHighPressureValvePIDParams();

      /// <summary>
      /// See ClearHighPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearHighPressureValvePIDParams(TimeSpan timeout);

      /// <summary>
      /// See ClearHighPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearHighPressureValvePIDParams(out HoiResult warnings);

      /// <summary>
      /// See ClearHighPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearHighPressureValvePIDParams(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Sets or gets the Low Pressure Valve PID parameters. This will affect next set of commands.
      /// </summary>
      [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
      [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PIDParameters LowPressureValvePIDParams
      {
         // The getter is tied to HoiMethodType.Status with id 5. The Read tag is listed before the
         // Method tag here, which is the reverse of the high pressure property, but the ids depend
         // on the method type, not on the order of the attributes.
         get;
         // The setter is tied to HoiMethodType.Command with id 4. It takes the whole PIDParameters
         // value for the low pressure valve, so to change one field a caller must read the value,
         // change it and write all of it back. ClearLowPressureValvePIDParams (id 6) resets these
         // parameters. All four overloads of that method carry id 6, so a timeout or warnings
         // parameter does not change which command is sent.
         set;
      }

      /// <summary>
      /// The PID loop for the low pressure valve uses a time constant to determine when the output of the loop is near enough the demand value to be considered 
      /// settled. This method sets the settling time constant in seconds of the PID loop for the low pressure valve. If the PID loop has settled, or is near 
      /// enough settled for the settling time constant, the PID will terminate.
      /// </summary>
      [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearLowPressureValvePIDParams();

      /// <summary>
      /// See ClearLowPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearLowPressureValvePIDParams(TimeSpan timeout);

      /// <summary>
      /// See ClearLowPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearLowPressureValvePIDParams(out HoiResult warnings);

      /// <summary>
      /// See ClearLowPressureValvePIDParams().
      /// </summary>
      [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Int", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearLowPressureValvePIDParams(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Gets Predictive Gain Table.
      /// </summary>
      [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId);

      /// <summary>
      /// See GetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout);

      /// <summary>
      /// See GetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, out HoiResult warnings);

      /// <summary>
      /// See GetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] GetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Sets the predictive gain table. Gain values exist per pressure, so the length of "gains" will be determined by the selected valve only. Suppose a valve has N pressures, there would be N 
      /// gain values to set, one per pressure.
      /// </summary>
      [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] gains);

      /// <summary>
      /// See SetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] gains, TimeSpan timeout);

      /// <summary>
      /// See SetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] gains, out HoiResult warnings);

      /// <summary>
      /// See SetValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, Quasavel.SPEMainController.IManifoldCalibrationNamespace.PredictiveGain[] gains, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Clears the predictive gain table. Sets all values to 0.0.
      /// </summary>
      [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
      void ClearValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId);

      /// <summary>
      /// See ClearValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
      void ClearValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout);

      /// <summary>
      /// See ClearValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
      void ClearValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, out HoiResult warnings);

      /// <summary>
      /// See ClearValvePredictiveGainTable().
      /// </summary>
      [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
      void ClearValvePredictiveGainTable(Quasavel.SPEMainController.IManifoldCalibrationNamespace.ValveGainTableId gainTableId, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Gets the calibration info.
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts);

      /// <summary>
      /// See GetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, TimeSpan timeout);

      /// <summary>
      /// See GetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, out HoiResult warnings);

      /// <summary>
      /// See GetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void GetManifoldCalibrationInfo(out string serialNumber, out string calibrationDate, out uint numberOfPorts, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Sets the calibration info.
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts);

      /// <summary>
      /// See SetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, TimeSpan timeout);

      /// <summary>
      /// See SetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, out HoiResult warnings);

      /// <summary>
      /// See SetManifoldCalibrationInfo().
      /// </summary>
      [System.Obsolete("Use the overloaded version that takes rows and columns.")]
      [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationInfo(string serialNumber, string calibrationDate, uint numberOfPorts, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Clears the calibration info.
      /// </summary>
      [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationInfo();

      /// <summary>
      /// See ClearManifoldCalibrationInfo().
      /// </summary>
      [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationInfo(TimeSpan timeout);

      /// <summary>
      /// See ClearManifoldCalibrationInfo().
      /// </summary>
      [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationInfo(out HoiResult warnings);

      /// <summary>
      /// See ClearManifoldCalibrationInfo().
      /// </summary>
      [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationInfo(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This method gets the manifold calibration points which are refered to here as the pressure/flow list
      /// </summary>
      [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints();

      /// <summary>
      /// See GetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(TimeSpan timeout);

      /// <summary>
      /// See GetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(out HoiResult warnings);

      /// <summary>
      /// See GetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetManifoldCalibrationPoints(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This method sets or resets the manifold calibration pressure/flow. The calibration points determines the pressure/flow that can be processed through the manifold.
      /// </summary>
      [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationPoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points);

      /// <summary>
      /// See SetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationPoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout);

      /// <summary>
      /// See SetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationPoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, out HoiResult warnings);

      /// <summary>
      /// See SetManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetManifoldCalibrationPoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This method clears the calibration points, the manifold table.
      /// </summary>
      [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationPoints();

      /// <summary>
      /// See ClearManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationPoints(TimeSpan timeout);

      /// <summary>
      /// See ClearManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationPoints(out HoiResult warnings);

      /// <summary>
      /// See ClearManifoldCalibrationPoints().
      /// </summary>
      [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearManifoldCalibrationPoints(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// The standard curve points are a factory default pressure/flow curve for reverting to the "factory state." Use this call to grab the standard curve points to populate the 
      /// "Set Manifold Calibration Points" call.
      /// </summary>
      [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints();

      /// <summary>
      /// See GetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(TimeSpan timeout);

      /// <summary>
      /// See GetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(out HoiResult warnings);

      /// <summary>
      /// See GetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
      Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] GetStandardCurvePoints(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This method sets the standard curve (the standard pressure/flow).
      /// </summary>
      [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetStandardCurvePoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points);

      /// <summary>
      /// See SetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetStandardCurvePoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout);

      /// <summary>
      /// See SetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetStandardCurvePoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, out HoiResult warnings);

      /// <summary>
      /// See SetStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void SetStandardCurvePoints(Quasavel.SPEMainController.IManifoldCalibrationNamespace.FlowCalibrationPoint[] points, TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This method clears the standard curve table.
      /// </summary>
      [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearStandardCurvePoints();

      /// <summary>
      /// See ClearStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearStandardCurvePoints(TimeSpan timeout);

      /// <summary>
      /// See ClearStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearStandardCurvePoints(out HoiResult warnings);

      /// <summary>
      /// See ClearStandardCurvePoints().
      /// </summary>
      [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void ClearStandardCurvePoints(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// Gets the manifold calibration storage information. This is used for writing to file. The two string parameters to the constructor are partial paths for specifying "safe" location 
      /// to write to. The Quasavel API limits where files can be written to for Application Programming Interface (API) calls. One of the string parameters in the constructor is a protected 
      /// path for the application (calibration path). The other is for files copied to the device (device path), not used in this telnet API, because there is no file copy commands for the 
      /// device.
      /// </summary>
      [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      ManifoldCalibrationDataInfo ManifoldCalibrationStorageInformation
      {
         // This property is read-only, with one Read id (19), and no Set or Clear command exists
         // for it in this interface. The returned ManifoldCalibrationDataInfo holds the partial
         // paths that files may be written under. Only the calibration path applies over this API,
         // because the interface offers no command to copy files to the device.
         get;
      }

      /// <summary>
      /// This method gets the high pressure valve maximum value. This value affects how the manifold operates.
      /// </summary>
      [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      float HighPressureValveMaximum
      {
         // The high pressure valve maximum has only a getter (Read id 20). In this interface the
         // only way to change it is RestoreDefaultHighPressureValveMaximum (id 21), which puts
         // back the default and cannot set an arbitrary value. This differs from
         // LowPressureValveMaximum, which also has a setter, so the two maximum properties must
         // not be treated as symmetric.
         [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
         get;
      }

      /// <summary>
      /// This method restores the default value for high pressure valve maximum value. 
      /// </summary>
      [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultHighPressureValveMaximum();

      /// <summary>
      /// See RestoreDefaultHighPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultHighPressureValveMaximum(TimeSpan timeout);

      /// <summary>
      /// See RestoreDefaultHighPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultHighPressureValveMaximum(out HoiResult warnings);

      /// <summary>
      /// See RestoreDefaultHighPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultHighPressureValveMaximum(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This property sets low pressure valve maximum value. This value affects how the manifold operates.
      /// </summary>
      [HoiTypeAttribute(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
      [HoiTypeAttribute(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      float LowPressureValveMaximum
      {
         // The getter is tied to HoiMethodType.Status with id 23. Ids 20 to 24 run without a gap
         // across the high and low pressure maximum members, so a new member needs an id that is
         // not already in use.
         [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
         get;
         // The setter is tied to HoiMethodType.Command with id 22, and it writes a float with no
         // range check in this interface. RestoreDefaultLowPressureValveMaximum (id 24) returns
         // the value to its default when a value set here has to be undone.
         [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
         set;
      }

      /// <summary>
      /// This method restores the default value for low pressure valve maximum value. 
      /// </summary>
      [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureValveMaximum();

      /// <summary>
      /// See RestoreDefaultLowPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureValveMaximum(TimeSpan timeout);

      /// <summary>
      /// See RestoreDefaultLowPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureValveMaximum(out HoiResult warnings);

      /// <summary>
      /// See RestoreDefaultLowPressureValveMaximum().
      /// </summary>
      [HoiTypeAttribute(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureValveMaximum(TimeSpan timeout, out HoiResult warnings);

      /// <summary>
      /// This property sets low pressure input from manifold to low pressure valve maximum input voltage previously set in low pressure maximum input voltage property. The default value for input 
      /// voltage is 10.8V. This value affects how the manifold operates.
      /// </summary>
      [HoiTypeAttribute(0, 25, HoiTypeAttribute.HoiMethodType.Command)]
      [HoiTypeAttribute(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
      [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
      float LowPressureInput
      {
         // The setter is tied to HoiMethodType.Command with id 25. The summary gives the default
         // input as 10.8 V, and RestoreDefaultLowPressureInput (id 27) puts that default back. The
         // setter is declared before the getter here, but this has no effect on the ids.
         [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
         set;
         // The getter is tied to HoiMethodType.Status with id 26. It returns the low pressure input
         // as a float, in volts according to the summary.
         [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Other.", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId="Float", Justification="This is a duplicate name for compatibility with earlier versions.")]
         get;
      }

      /// <summary>
      /// This method restores default value for low pressure input. 
      /// </summary>
      [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureInput();

      /// <summary>
      /// See RestoreDefaultLowPressureInput().
      /// </summary>
      [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureInput(TimeSpan timeout);

      /// <summary>
      /// See RestoreDefaultLowPressureInput().
      /// </summary>
      [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureInput(out HoiResult warnings);

      /// <summary>
      /// See RestoreDefaultLowPressureInput().
      /// </summary>
      [HoiTypeAttribute(0, 27, HoiTypeAttribute.HoiMethodType.Command)]
      [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("ObjectInteractivity", "HAM005:HOIParameterHasCorrectAttributes", Justification="Base Class does not support this type.")]
      void RestoreDefaultLowPressureInput(TimeSpan timeout, out HoiResult warnings);
   }
}
