namespace Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// ISourceContainer interface event listener.
    /// </summary>
    [Guid("4F6B8D03-5A7C-4E9F-B2D4-7C9E1A3B5D68")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISourceContainerCom
    {
        void OnSourceVolumeLimitCrossed(object sender, SourceVolumeLimitCrossedEventDataEventArgs e);
    }
}
