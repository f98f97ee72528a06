namespace Quasavel.SPEAccessoryController.Service.IRootNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Root object of a node of the accessory controller; it holds the node's objects.
    /// </summary>
    [Guid("3B4D2E61-8C5A-4F0B-9D1E-6A7C2B9E4F31")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IRoot
    {
    }
}
