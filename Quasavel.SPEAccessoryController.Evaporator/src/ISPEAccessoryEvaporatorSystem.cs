namespace Quasavel.SPEAccessoryController.Evaporator
{
    using System;
    using System.Runtime.InteropServices;

    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Method definitions for the system. This interface must be implemented by the system.
    /// </summary>
    [ComVisible(true), Guid("6CD30FC1-E5FA-42B6-9F7B-A7D34225C888")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEAccessoryEvaporatorSystem
    {
        /// <summary>
        /// Alias for a new call.
        /// </summary>
        /// <param name="comLink">Pointer to the communication link that should be used to communicate with the host.</param>
        /// <param name="address">The address this system is to use.</param>
        void Create(IComLink comLink, IHarpAddress address);

        /// <summary>
        /// C# specific call (native .NET type to get around COM type sharing restriction of interface to abstract class).
        /// </summary>
        /// <param name="comLink">Pointer to the communication link that should be used to communicate with the host.</param>
        /// <param name="address">The address this system is to use.</param>
        void Create(ComLink comLink, HarpAddress address);

        /// <summary>
        /// Call destroy before letting your object be disposed.
        /// </summary>
        void Destroy();

        /// <summary>
        /// Returns an array of IObjectHarpAddress giving the addresses of the locally created objects for this module.
        /// Index zero is to be the address of the Module Root.
        /// </summary>
        IObjectHarpAddress[] ObjectAddresses();

        /// <summary>
        /// Returns an array of DownloadInfo for the cpus in the system.
        /// </summary>
        DownloadInfo[] GetCpuVersions();

        /// <summary>
        /// True once Create has been called.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Returns the version string.
        /// </summary>
        string Version { get; }

        /// <summary>
        /// Supplies the module root object name.
        /// </summary>
        string ModuleRootObjectName { get; }

        /// <summary>
        /// Returns or sets the system timeout.
        /// </summary>
        Int32 SystemTimeout { get; set; }

        /// <summary>
        /// The SPE accessory evaporator root.
        /// </summary>
        CSPEAccessoryEvaporatorRoot SPEAccessoryEvaporatorRoot
        {
            // Create has two overloads. One takes the interface types for callers outside .NET,
            // and the other takes the concrete ComLink and HarpAddress for managed callers.
            // IsConnected turns true only after one of them has run. Destroy is to be called
            // before the object is released. ObjectAddresses must place the module root at index
            // zero, so callers can read the root address without searching the array.
            // SystemTimeout is read and written as a plain 32-bit value. This property exposes the
            // root object that the module definition lists under SPEAccessoryEvaporatorRoot.
            get;
        }
    }
}
