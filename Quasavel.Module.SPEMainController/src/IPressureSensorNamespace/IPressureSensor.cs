/*
 * Exposes a COM-visible interface for a pressure sensor: a current reading, a log of readings, and
 * a log length. Each member is tagged for the transport layer with an id pair and a Status or
 * Command kind. LengthOfLog is the only writable member and the only one with two tags.
 */
namespace Quasavel.SPEMainController.IPressureSensorNamespace {
     
     
    /// <summary>
    /// IPressureSensor object
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.Guid("A16B6123-A081-4F29-8CD0-19247EA3071D")]
    public interface IPressureSensor {
        
        /// <summary>
        /// This property and PressureLog are hidden from debugger variable views, so inspecting an
        /// instance does not run these getters.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status), System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PressureSensorReading Pressure {
            get;
        }
        
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status), System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        PressureSensorReading[] PressureLog {
            get;
        }
        
        /// <summary>
        /// Carries two tags: id 3 as a Command and id 4 as a Status, so this single property maps
        /// to two transport entries.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status), System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        System.UInt16 LengthOfLog {
            get;
            set;
        }
    }
}
