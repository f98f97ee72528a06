/*
 * Declares the COM-visible contract for a main controller system: creation over a link and
 * address, teardown, address and CPU version queries, connection state, timeout and root object
 * access.
 */
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController
{
    #region Interface ISPEMainControllerSystem
    /// <summary>
    /// As an IUnknown-based COM interface, member order fixes the vtable layout, so reordering
    /// members or changing the GUID breaks existing COM clients.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.GuidAttribute("4D4C372A-43DD-458B-AF20-E0AD46BE1AFA")]
    public interface ISPEMainControllerSystem
    {

        void Create(IComLink comLink, IHarpAddress address);
        void Create(ComLink comLink, HarpAddress address);
        void Destroy();

        IObjectHarpAddress[] ObjectAddresses();
        DownloadInfo[] GetCpuVersions();

        bool IsConnected { get; }

        string Version { get; }
        string ModuleRootObjectName { get; }

        int SystemTimeout { get; set; }

        CSPEMainControllerRoot SPEMainControllerRoot { get; }

    }
    #endregion Interface ISPEMainControllerSystem
}
