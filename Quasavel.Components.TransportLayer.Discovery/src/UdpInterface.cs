/*
 * Sends protocol payloads as UDP broadcasts to one network's broadcast address, and keeps
 * per-interface discovery data. UdpInterface stores each protocol handler in a slot indexed by its
 * Protocol value and introduces itself back to that handler. Send wraps the payload in an
 * IpPacket2 for the sender's protocol, encodes it with IpDecoder2.GetBytes, and broadcasts it to
 * the discovery server port, which is 2000 unless changed.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.Discovery
{
  internal class UdpInterface : ITransport, IDisposable
  {
    private const int SizeOfSizeField = 2;
    private const int SizeOfHeader = 4;

    public void Dispose()
    {
      mUdpClient.Close();
    }

    private UdpClient mUdpClient;
    private int mDiscoveryServerPort;
    private ITransportable[] mTransportable;
    private IPAddress mBroadcastAddress;

    #region Construction

    internal UdpInterface(IPAddress broadcastAddress)
    {
      mUdpClient = new UdpClient();
      mUdpClient.EnableBroadcast = true;

      mDiscoveryServerPort = DefaultDiscoveryServerPort;

      mBroadcastAddress = broadcastAddress;

      // Ten slots: a transportable whose Protocol value is 10 or more makes Introduce throw
      // IndexOutOfRangeException, and a second one with the same Protocol replaces the first.
      mTransportable = new ITransportable[10];
    }

    #endregion

    #region Public Methods

    public void Introduce(ITransportable transportable)
    {
      if (transportable != null)
      {
        mTransportable[(int)transportable.Protocol] = transportable;
        transportable.Introduce(this);
      }
    }

    public void Send(ITransportable sender, byte[] data, int timeout)
    {
      IpPacket2 p = new IpPacket2(data, sender.Protocol);

      byte[] b = IpDecoder2.GetBytes(p);

      IPEndPoint endPoint = new IPEndPoint(mBroadcastAddress, DiscoveryServerPort);

      // Send failures are swallowed, so callers get no error for a packet that was not sent.
      try
      {
        mUdpClient.Send(b, b.Length, endPoint);
      }
      catch (Exception) {}
    }

    public void OnReceive(byte[] data) {}

    #endregion

    #region Properties

    public int DiscoveryServerPort
    {
      get { return mDiscoveryServerPort; }
      set { mDiscoveryServerPort = value; }
    }

    #endregion

    public int DefaultDiscoveryServerPort { get { return 2000; } }
  }

  internal class DiscoveryNicContainer
  {
    internal Thread mDiscoveryServerThread;
    internal IPAddress mAddress;
    internal IPAddress mNetMask;
    internal IPAddress mBroadcastAddress;

    internal DiscoveryNicContainer(IPAddress address)
    {
      mAddress = address;
    }
  }
}
