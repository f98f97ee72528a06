/*
 * Declares the COM-visible contract for a pressure sensor exposed over the Hoi transport layer as
 * properties rather than methods. It exposes the current PressureSensorReading, a log of readings
 * returned as an array, and a readable and writable log length, together with the service's error
 * enum. Each read-only property carries one Status id, while the writable length carries both a
 * Command id and a Status id.
 */
namespace Quasavel.SPEMainController.Service.IPressureSensorNamespace  
{
    /// <summary>
    /// As with the calibration interface, the fixed GUID and the IUnknown layout mean that property
    /// order fixes the vtable slots of the getters and the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("12C7C762-26B7-42EF-A687-4CCB9ABBD60B")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureSensor
    { 
#pragma warning disable 1591 // Suppress warning about not using XML comments for properties
        /// <summary>
        /// DebuggerBrowsable Never hides this property from debugger variable windows, so the
        /// debugger never evaluates the getter on its own while paused. The same attribute is
        /// applied to all three properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading Pressure { get; }

        /// <summary>
        /// Each read returns a whole PressureSensorReading array under Status id 2. LengthOfLog
        /// below holds the log's length.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading[] PressureLog { get; }

        /// <summary>
        /// gets or sets the length of the log
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        ushort LengthOfLog { get; set; }
        #pragma warning restore 1591  // Stop the suppression of warning about not using XML comments for properties
    }
    /// <summary> Enumerates the errors that can be returned by this Service.</summary>
    [global::System.Runtime.InteropServices.GuidAttribute("0E0DC141-3B87-4D87-8229-CF385AE3A0AA")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// The only error listed. Its value is given explicitly and must fit the enum's ushort base
        /// type, 0 to 65535.
        /// </summary>
        UnableToReadSensor = 3841,
    }
}
