/*
 * Sends one framed packet to a host over a fresh TCP connection. Connect opens the client, and an
 * introduced protocol hands its data to Send. Send wraps the data in an IpPacket2 for that
 * protocol, writes it and closes the connection. Receiving does nothing.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
    using Quasavel.Components.TransportLayer.Protocols;
    using System.Net.Sockets;

    internal class TcpInterface : ITransport
    {
        private TcpClient mClient;
        private const int SizeOfSizeField = 2;
        private ITransportable[] mTransportable;
        private const int SizeOfHeader = 4;

        internal TcpInterface()
        {
            // Ten slots, indexed by the protocol's numeric value in Introduce.
            this.mTransportable = new ITransportable[10];
        }

        public void Introduce(ITransportable transportable)
        {
            if (transportable != null)
            {
                // Registers both ways: the protocol is stored here under its Protocol value and
                // told to send through this interface. A second protocol with the same value
                // replaces the first.
                this.mTransportable[(int) transportable.Protocol] = transportable;
                transportable.Introduce(this);
            }
        }

        public void Send(ITransportable sender, byte[] data, int timeout)
        {
            IpPacket2 packet = new IpPacket2(data, sender.Protocol);
            byte[] bytes = IpDecoder2.GetBytes(packet);
            TcpClient client = this.mClient;
            // Needs Connect to have run first; the client is closed right after, so each
            // connection carries one packet.
            client.Client.Send(bytes);
            this.mClient.Close();
        }

        public void OnReceive(byte[] data)
        {
        }

        internal void Connect(string hostName, int port)
        {
            this.mClient = new TcpClient();
            this.mClient.Connect(hostName, port);
        }

        internal void Close()
        {
            // Requires a prior Connect, and Connect must run again before another Send.
            this.mClient.Close();
            this.mClient = null;
        }
    }
}
