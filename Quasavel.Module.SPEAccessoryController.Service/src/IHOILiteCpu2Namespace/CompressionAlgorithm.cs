namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpu2Namespace
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Represents the compression algorithm enum
    /// </summary>
    [Guid("79A301D8-E328-481A-A837-59B52530DEA5")]
    [ComVisible(true)]
    public enum CompressionAlgorithm
    {
        
        /// <summary>
        /// Non compressed image
        /// </summary>
        NoCompression = 0,
        
        /// <summary>
        /// HEX image
        /// </summary>
        HexCompression = 1,
        
        /// <summary>
        /// FastLZ image
        /// </summary>
        FastLZ = 2,
    }
}
