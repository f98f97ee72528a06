using System.Net;
using System.Net.Sockets;
using Quasavel.Components.TransportLayer.DorvaZa;
using Xunit;

namespace Quasavel.Tests
{
    public class DorvaZaTests
    {
        [Fact]
        public void ConnectSendReceiveClose()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            var conn = new TcpConnection(null);
            conn.Connect("127.0.0.1", port);
            using (var peer = listener.AcceptSocket())
            {
                conn.Send(new byte[] { 1, 2, 3 });
                var got = new byte[3];
                Assert.Equal(3, peer.Receive(got));
                Assert.Equal(new byte[] { 1, 2, 3 }, got);
                peer.Send(new byte[] { 9, 8 });
                var back = new byte[2];
                conn.Recv(back);
                Assert.Equal(new byte[] { 9, 8 }, back);
            }
            conn.Close();
            listener.Stop();
        }

        [Fact]
        public void RefusedConnectionThrows()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.Throws<ConnectionException>(() => new TcpConnection(null).Connect("127.0.0.1", port));
        }
    }
}
