using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// This interface defines all methods required for a container protocol, allowing for packet analysis and
    /// interchangable wire protocols.
    /// </summary>

    [ComVisibleAttribute(false)]
    public interface IWireProtocol
    {
        ////====================================================================================\\
        ////====================================================================================\\
        /// <summary>
        /// This property returns the wire protocol enumeration.
        /// </summary>
        WireProtocol Protocol { get;}

        ////====================================================================================\\
        ////====================================================================================\\
        /// <summary>
        /// This method is called by the transport component after the transport component has parsed the received
        /// data as a wire protocol.  The wire protocol component then packages that data as its protocol, and
        /// passes it up the chain as a <see cref="Quasavel.Components.TransportLayer.Protocols.ITransportable">ITransportable</see> to the
        /// next layer.  If that next layer is a container protocol, it will pass it into the container protocol
        /// via this method.
        /// </summary>
        /// <param name="data">byte[] containing the received data</param>
        void OnReceive(byte[] data);
    }
}
