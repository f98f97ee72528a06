namespace Quasavel.SPEAccessoryController.Service.IReagentPumpRootNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Root object of the reagent pump node; it holds the pump's objects.
    /// </summary>
    [Guid("5C1E7A92-3D4B-4E8F-A2C6-9B0D1F3E5A72")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IReagentPumpRoot
    {
    }
}
