/*
 * Declares a COM-visible, IUnknown-based interface whose one operation,
 * SetSelectedPressurePathGains, takes a GlobalObjects.DirectionalValveSettings value named path.
 * It comes in four overloads: bare, with a TimeSpan timeout, with an out HoiResult warnings, and
 * with both in that order. All four carry the same HoiTypeAttribute arguments, marked Command
 * rather than Status.
 */
namespace Quasavel.SPEMainController.IHighPressureValvePressureControlNamespace
{
    using System;
    using System.Runtime.InteropServices;

    // Disable missing XML comment warnings for this file;
#pragma warning disable 1591

    /// <summary>
    /// C# interface for IHighPressureValvePressureControl accessor object.
    /// </summary>
    [Guid("96DD9332-D3C4-4E40-B6F8-73B7733603AF")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IHighPressureValvePressureControl
    {
        /// <summary>
        /// Path is the only input and the return is void, so nothing comes back here.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSelectedPressurePathGains(
        GlobalObjects.DirectionalValveSettings path);

        /// <summary>
        /// Timeout follows path, as in every timeout overload.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSelectedPressurePathGains(
        GlobalObjects.DirectionalValveSettings path, TimeSpan timeout);

        /// <summary>
        /// The out warnings result is the only way any result comes back from this command.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSelectedPressurePathGains(
        GlobalObjects.DirectionalValveSettings path, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Combined form with timeout before warnings; as the last member, it fills the final slot
        /// of the interface.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        void SetSelectedPressurePathGains(
        GlobalObjects.DirectionalValveSettings path, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
