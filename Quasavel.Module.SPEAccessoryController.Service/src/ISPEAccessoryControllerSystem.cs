/*
 * Declares the COM-visible contract for the accessory controller module, plus a read-only pairing
 * of an object's address with its name, which the module's address listing returns.
 */
namespace Quasavel.SPEAccessoryController.Service
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    /// <summary>
    /// Interface for the S.P.E Accessory Controller Module.
    /// </summary>
    [Guid("0BD39D62-37EE-41A6-A93A-254B5EFB1747")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISPEAccessoryControllerSystem
    {
        /// <summary>
        /// Takes the link and address as interfaces; the overload below takes the concrete ComLink
        /// and HarpAddress types instead.
        /// </summary>
        void Create(IComLink comLink, IHarpAddress address);
        
        void Create(ComLink comLink, HarpAddress address);
        
        void Destroy();
        
        /// <summary>
        /// Each entry pairs a HarpAddress with a Name, as IObjectHarpAddress below declares.
        /// </summary>
        IObjectHarpAddress[] ObjectAddresses();

        DownloadInfo[] GetCpuVersions();
        
        bool IsConnected
        {
            get ;
        }
        
        String Version
        {
            get ;
        }
        
        String ModuleRootObjectName
        {
            get ;
        }
        
        /// <summary>
        /// The only settable property here; the int type does not state the unit.
        /// </summary>
        int SystemTimeout
        {
            get ;
            set ;
        }
        
        /// <summary>
        /// Exposed as the concrete CSPEAccessoryControllerRoot class rather than as an interface.
        /// </summary>
        CSPEAccessoryControllerRoot SPEAccessoryControllerRoot
        {
            get;
        }
    }
    
    [Guid("4CD03F11-DFFC-43DE-8681-F9878EDC5955")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IObjectHarpAddress
    {
        HarpAddress Address
        {
            get;
        }

        String Name
        {
            get;
        }
    }
}
