namespace Quasavel.SPEAccessoryController.Service.ISPEAccessoryControllerRootNamespace
{
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    /// <summary>
    /// Root object for the S.P.E Accessory Controller Module.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C3F253B0-94BB-450F-BE21-BC8C1FF1D828")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public interface ISPEAccessoryControllerRoot
    {
        /// <summary>
        /// GetCpuVersions
        /// </summary>
        DownloadInfo[] GetCpuVersions();
    }
}
