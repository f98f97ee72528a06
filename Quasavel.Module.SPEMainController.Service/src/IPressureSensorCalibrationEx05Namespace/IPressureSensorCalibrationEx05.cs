#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureSensorCalibrationEx05Namespace
{
    /// <summary>
    /// This interface is IUnknown-only, so member order is the binary contract.
    /// CalibratePressureSensor uses code 0x1 and SetPressureSensorCalibration uses code 0x2, and
    /// each has four overloads covering timeout and warnings. Per the timeout documentation on some
    /// overloads, a timeout of 0 means waiting until the subsystem has finished rather than
    /// returning at once. The offset is the barometric pressure in millibar, within 0 to 2000, with
    /// at most 300 millibar of offset allowed. Out-of-range offsets are reported with the codes in
    /// IPressureSensorCalibrationNamespace.Error. Both operations take an SDateTime passed as a COM
    /// interface to record when calibration took place.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("01655F70-1CAD-4F74-887C-6CB981E12366")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureSensorCalibrationEx05
    {
        /// <param name="dateTime">
        /// SDateTime global object to hold date and time.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void CalibratePressureSensor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime);

        /// <param name="dateTime">
        /// SDateTime global object to hold date and time.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value. If you specify 0, the method waits until the subsystem has finished execution.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void CalibratePressureSensor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, System.TimeSpan timeout);
        
        /// <param name="dateTime">
        /// SDateTime global object to hold date and time.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void CalibratePressureSensor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <param name="dateTime">
        /// SDateTime global object to hold date and time.
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void CalibratePressureSensor([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <param name="offset">
        /// barometric pressure on day of calibration, 0-2000mb, maximum offset is allowed 300mb
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetPressureSensorCalibration(float offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime);
        
        /// <param name="offset">
        /// barometric pressure on day of calibration, 0-2000mb, maximum offset is allowed 300mb
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value. If you specify 0, the method waits until the subsystem has finished execution.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetPressureSensorCalibration(float offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, System.TimeSpan timeout);
        
        /// <param name="offset">
        /// barometric pressure on day of calibration, 0-2000mb, maximum offset is allowed 300mb
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetPressureSensorCalibration(float offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <param name="offset">
        /// barometric pressure on day of calibration, 0-2000mb, maximum offset is allowed 300mb
        /// </param>
        /// <param name="timeout">
        /// Instead of the default time-out, you can specify a time-out value. If you specify 0, the method waits until the subsystem has finished execution.
        /// </param>
        /// <param name="warnings">
        /// Object which encapsulates execution warnings and the response parameters of the method.
        /// </param>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 0x2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetPressureSensorCalibration(float offset, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}

#pragma warning restore 1591
