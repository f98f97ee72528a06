/*
 * Answers UDP discovery queries for a simulated device and runs the per-connection receive loop
 * for simulated clients. Discovery.Start runs UdpDiscoveryServer on its own thread. Each valid
 * query names a client address and TCP port, and the server connects back there to send an XML
 * response describing the device. The local address in that response is the one on the same subnet
 * as the peer, taken from the process-wide NetworkInterfaces snapshot of IPv4 interfaces held in
 * DiscoveryNicContainer records. ClientSimulator takes an already connected socket, wires a
 * protocol stack onto it, reads length-prefixed packets on its own thread, passes each one to the
 * transport and reports closing through ServedClientEventHandler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.SysCon {
    #region Discovery

    /// <summary>
    /// Class to provide discovery of devices
    /// </summary>
    public class Discovery {
        #region Fields

        /// <summary>
        /// Device details inserted into the XML discovery response; the instrument type becomes the
        /// server element's type attribute.
        /// </summary>
        private string mInstrumentType;
        private string mLocation;
        private string mComment;
        private string mInstrumentID;
        // Server TCP port reported in the discovery response
        private int mTcpPort;
        // Port for broadcast discovery query
        private int mUdpPort;
        /// <summary>
        /// Non-null while the UDP server thread exists; Start and Stop check it so the server is
        /// not started twice and Stop does nothing when nothing runs.
        /// </summary>
        private Thread mSimulationDiscoveryServerThread = null;
        /// <summary>
        /// Signalled by Stop. The server loop waits on it for 100 ms in each iteration, so it
        /// serves as both the polling interval and the shutdown request. Start creates a new one
        /// each time it starts the thread.
        /// </summary>
        private AutoResetEvent mSimulationEvent = null;

        #endregion

        #region Constructors
        /// <summary>
        /// Discovery constructor
        /// </summary>
        /// <param name="location">Device location</param>
        /// <param name="comment">Device comment</param>
        public Discovery(string instrumentType, string instrumentID, string location, string comment, int tcpPort, int udpPort) {
            // Only stores the values; no socket is bound until Start, so a bind failure happens on
            // the server thread rather than here.
            this.mInstrumentType = instrumentType;
            this.mInstrumentID = instrumentID;
            this.mLocation = location;
            this.mComment = comment;
            this.mTcpPort = tcpPort;
            this.mUdpPort = udpPort;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Start the discovery server
        /// </summary>
        public void Start() {
            // Calls made while a server thread exists do nothing.
            if (mSimulationDiscoveryServerThread == null) {
                mSimulationEvent = new AutoResetEvent(false);

                mSimulationDiscoveryServerThread = new Thread(new ThreadStart(UdpDiscoveryServer));
                mSimulationDiscoveryServerThread.Name = "SimulationDiscoveryServerThread";
                mSimulationDiscoveryServerThread.Start();
                // Start returns only after this fixed one-second pause; it waits on no signal from
                // the thread, so whether the listener is bound by then is not checked.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Stop the discovery server
        /// </summary>
        public void Stop() {
            if (mSimulationDiscoveryServerThread != null) {
                // Setting the event makes the loop's next WaitOne return true. Join then blocks
                // for the rest of the current iteration, which can include a connect-back waiting
                // up to one second. Clearing the reference lets Start run again.
                mSimulationEvent.Set();
                mSimulationDiscoveryServerThread.Join();
                mSimulationDiscoveryServerThread = null;
            }
        }

        /// <summary>
        /// Gets the discover response packet
        /// </summary>
        private string GetDiscoverResponseMessage(string remoteAddress) {
            string address = string.Empty;

            // The caller passes the text of the connected TCP peer's IPAddress, which parses back
            // to the same address.
            IPAddress remoteIpAddress = IPAddress.Parse(remoteAddress);

            NetworkInterfaces nics = NetworkInterfaces.GetNetworkIntrfaces();

            foreach (DiscoveryNicContainer nicInformation in nics.mNicContainer) {
                // Mask, local address and peer address are all turned into integers with the same
                // byte order, so AND-ing with the mask compares the network parts byte by byte.
                int netMask = BitConverter.ToInt32(nicInformation.mNetMask.GetAddressBytes(), 0);
                int localHostAddress = BitConverter.ToInt32(nicInformation.mAddress.GetAddressBytes(), 0);
                int localPeerAddress = BitConverter.ToInt32(remoteIpAddress.GetAddressBytes(), 0);

                if ((netMask & localHostAddress) == (netMask & localPeerAddress)) {
                    address = nicInformation.mAddress.ToString();
                    break;
                }
            }

            // string.Format places the values into the markup as they are: host is the local
            // machine name from SystemInformation, port is the configured TCP port, and the inner
            // elements carry location, comment and instrument ID.
            string xmlPacket = string.Format(
              "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
              "<cmd cmd=\"discover\" type=\"rsp\">" +
              "<version major=\"0\" minor=\"0\"></version>" +
              "<server type=\"{0}\" host=\"{1}\" address=\"{2}\" port=\"{3}\">" + // host: Server Name, address: Server Address, port: Server TCP Port No
              "<location>{4}</location>" +
              "<comment>{5}</comment>" +
              "<instrumentID>{6}</instrumentID>" +
              "</server>" +
              "</cmd>"
              , mInstrumentType, SystemInformation.ComputerName, address, mTcpPort, mLocation, mComment, mInstrumentID);

            return xmlPacket;
        }

        /// <summary>
        /// Thread function for UDP discovery server
        /// </summary>
        private void UdpDiscoveryServer() {
            // Each ReceiveFrom reads one datagram into this fixed buffer. A valid packet needs its
            // length value plus two bytes, so the largest accepted length value is 1022.
            byte[] udpReceiveData = new byte[1024];

            IPEndPoint listenEndPoint = new IPEndPoint(IPAddress.Any, mUdpPort);
            Socket udpListeningSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);

            // Binding to IPAddress.Any receives datagrams sent to the port on every IPv4
            // interface.
            udpListeningSocket.Bind(listenEndPoint);

            // ReceiveFrom fills this with the sender's endpoint, but the reply does not use it and
            // goes to the address named inside the query.
            EndPoint remoteEp = new IPEndPoint(IPAddress.Any, 0);

            try {
                while (true) {
                    // Terminate the thread, if the event service is signaled
                    bool signaled = mSimulationEvent.WaitOne(100);
                    if (signaled == true) {
                        break;
                    }

                    // Checking Available keeps ReceiveFrom from blocking, so the loop gets back to
                    // the stop check about every 100 ms.
                    if (udpListeningSocket.Available > 0) {
                        udpListeningSocket.ReceiveFrom(udpReceiveData, ref remoteEp);

                        // The first two bytes are a length read with BitConverter in the machine's
                        // byte order, and the packet copied out is that length plus the two prefix
                        // bytes. For example, a prefix of 200 gives a 202-byte packet. A zero
                        // length, or one whose packet would exceed the 1024-byte buffer, drops the
                        // datagram.
                        UInt16 packetLength = BitConverter.ToUInt16(udpReceiveData, 0);
                        if (packetLength == 0 || packetLength + 2 > udpReceiveData.Length)
                            continue;

                        byte[] udpPacket = new byte[packetLength + 2];
                        Array.Copy(udpReceiveData, 0, udpPacket, 0, udpPacket.Length);

                        IpPacket2 ipPacket;
                        // With XmlResolver set to null the parser resolves no external resources
                        // referenced by the query.
                        XmlDocument xmlDoc = new XmlDocument();
                        xmlDoc.XmlResolver = null;
                        string xmlPacket;
                        try {
                            // IpDecoder2 turns the framed bytes into an IpPacket2, and its payload
                            // is read as ASCII XML; any decoding failure drops the datagram.
                            ipPacket = IpDecoder2.Convert(udpPacket);
                            xmlPacket = Encoding.ASCII.GetString(ipPacket.Payload, 0, ipPacket.Payload.Length);
                        }
                        catch (Exception) {
                            continue;
                        }

                        string remoteAddress = string.Empty;
                        try {
                            xmlDoc.LoadXml(xmlPacket);
                            // The expected query is a root cmd element with a cmd attribute, whose
                            // value is not checked, containing a client element with address and
                            // port attributes. Any other shape falls through to the buffer clear
                            // without a reply.
                            XmlNode xmlRootNode = xmlDoc.SelectSingleNode("cmd");
                            if (xmlRootNode != null && xmlRootNode.Attributes["cmd"] != null) {
                                xmlRootNode = xmlRootNode.SelectSingleNode("client");
                                if (xmlRootNode != null) {
                                    XmlAttribute xmlAttribute = xmlRootNode.Attributes["address"];
                                    XmlAttribute portAttribute = xmlRootNode.Attributes["port"];
                                    int remotePort;
                                    // A missing attribute or a port that is not an integer goes
                                    // straight to the next iteration, which also skips the buffer
                                    // clear below.
                                    if (xmlAttribute == null || portAttribute == null || !Int32.TryParse(portAttribute.Value, out remotePort)) {
                                        continue;
                                    }
                                    remoteAddress = xmlAttribute.Value;

                                    // The reply is not sent over UDP. The server opens a TCP
                                    // connection to the address and port from the query and writes
                                    // one framed packet there.
                                    using (TcpClient tcpClient = new TcpClient()) {
                                        IAsyncResult result = tcpClient.BeginConnect(remoteAddress, remotePort, null, null);
                                        WaitHandle waitHandle = result.AsyncWaitHandle;

                                        try {
                                            // Waits at most one second for the connect; on timeout
                                            // the client is closed and no response is sent. A
                                            // refused connection comes out of EndConnect as a
                                            // SocketException, caught below.
                                            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(1), false)) {
                                                tcpClient.Close();
                                            }
                                            else {
                                                tcpClient.EndConnect(result);

                                                // The address actually connected to selects the
                                                // local interface reported in the response, so a
                                                // client gets the address of the interface on its
                                                // own subnet when one matches.
                                                string discoveryResponse = GetDiscoverResponseMessage(
                                                      ((IPEndPoint)tcpClient.Client.RemoteEndPoint).Address.ToString());

                                                // The response is wrapped as an Xml-protocol
                                                // IpPacket2 and serialized by IpDecoder2, the same
                                                // framing the query was decoded from.
                                                IpPacket2 packet = new IpPacket2(
                                                      Encoding.ASCII.GetBytes(discoveryResponse), TransportableProtocol.Xml);
                                                tcpClient.Client.Send(IpDecoder2.GetBytes(packet));
                                                tcpClient.Close();
                                            }
                                        }
                                        finally {
                                            // The async wait handle is closed explicitly whether
                                            // or not the connect completed.
                                            waitHandle.Close();
                                        }
                                    }
                                }
                            }

                            // Clear the receive buffer
                            Array.Clear(udpReceiveData, 0, udpReceiveData.Length);
                            continue;
                        }
                        catch (SocketException) {
                            continue;
                        }
                        catch (XmlException) {
                            continue;
                        }
                    }

                    // A short yield after each iteration; most of the idle pacing comes from the
                    // 100 ms wait above.
                    Thread.Sleep(1);
                }
            }
            catch (ThreadAbortException) {
            }

            // Reached after Stop signals the event or the thread is aborted; closing the socket
            // frees the UDP port for a later Start.
            udpListeningSocket.Close();
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// Class to collect all network interfaces and its IP parameters
    /// </summary>
    internal class NetworkInterfaces {
        #region Fields
        /// <summary>
        /// The static initializer builds the instance when the class is first used, so the
        /// interface list is a snapshot taken once per process. A DiscoveryException thrown by the
        /// constructor reaches callers wrapped in a TypeInitializationException.
        /// </summary>
        static private NetworkInterfaces mNetworkInterfaces = new NetworkInterfaces();

        /// <summary>
        /// Not changed after construction: IPv4 interfaces with a known mask and a computed
        /// broadcast address, followed by the loopback entry.
        /// </summary>
        internal List<DiscoveryNicContainer> mNicContainer = null;
        #endregion

        /// <summary>
        /// NetworkInterfaces constructor
        /// </summary>
        private NetworkInterfaces() {
            mNicContainer = new List<DiscoveryNicContainer>();

            IPAddress[] addresses;
            try {
                // Addresses come from resolving the host's own name through DNS, not from listing
                // adapters; a failure to resolve aborts construction.
                addresses = Dns.GetHostEntry(Dns.GetHostName()).AddressList;
            }
            catch (Exception ex) {
                throw new DiscoveryException("Unable to get local host IP addresses.", ex);
            }

            List<IPAddress> ifaceAddresses = new List<IPAddress>();

            foreach (IPAddress ipaddr in addresses) {
                // we only care about IPv4 addresses
                if (ipaddr.AddressFamily == AddressFamily.InterNetwork)
                    ifaceAddresses.Add(ipaddr);
            }

            DiscoveryNicContainer nicContainer;
            // An address is kept only when an adapter reports a mask for it; an exception for one
            // address drops only that address.
            foreach (IPAddress ipaddr in ifaceAddresses) {
                try {
                    nicContainer = new DiscoveryNicContainer(ipaddr);

                    // first get the subnet mask
                    bool result = GetNetMask(nicContainer);
                    if (result) {

                        // then calculate the broadcast address
                        GetBroadcastAddress(nicContainer);

                        this.mNicContainer.Add(nicContainer);
                    }
                }
                catch (Exception) {
                }
            }

            // Loopback is always appended last with a host mask, so in the subnet search it
            // matches only 127.0.0.1.
            DiscoveryNicContainer unicastContainer = new DiscoveryNicContainer(IPAddress.Loopback);
            unicastContainer.mBroadcastAddress = IPAddress.Parse("127.255.255.255");
            unicastContainer.mNetMask = IPAddress.Broadcast;

            this.mNicContainer.Add(unicastContainer);
        }

        /// <summary>
        /// Returns the nework interfaces
        /// </summary>
        internal static NetworkInterfaces GetNetworkIntrfaces() {
            // Returns the same instance to every caller.
            return mNetworkInterfaces;
        }

        /// <summary>
        /// Gets the broadcast address
        /// </summary>
        private static void GetBroadcastAddress(DiscoveryNicContainer nicContainer) {
            // A null container is ignored. The constructor calls this only after GetNetMask
            // succeeded, so the mask is set when it gets here.
            if (nicContainer == null)
                return;

            uint address = BitConverter.ToUInt32(nicContainer.mAddress.GetAddressBytes(), 0);
            uint netMask = BitConverter.ToUInt32(nicContainer.mNetMask.GetAddressBytes(), 0);

            address &= netMask;
            address |= ~netMask;

            nicContainer.mBroadcastAddress = new IPAddress(address);
        }

        /// <summary>
        /// Finds the net mask
        /// </summary>
        private static bool GetNetMask(DiscoveryNicContainer nicContainer) {
            // Scans every adapter's unicast addresses for one equal to this container's address
            // that carries an IPv4 mask; the first match stores mNetMask and ends both loops.
            bool found = false;
            // The adapters' own masks (the Windows registry keys read before are absent elsewhere)
            foreach (System.Net.NetworkInformation.NetworkInterface iface in
                     System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()) {
                foreach (System.Net.NetworkInformation.UnicastIPAddressInformation unicast in
                         iface.GetIPProperties().UnicastAddresses) {
                    if (!unicast.Address.Equals(nicContainer.mAddress) || unicast.IPv4Mask == null) {
                        // not my interface, skip
                        continue;
                    }

                    nicContainer.mNetMask = unicast.IPv4Mask;
                    found = true;
                    break;
                }
                // The inner break leaves only the address loop; this check stops the adapter scan
                // once a mask has been stored.
                if (nicContainer.mNetMask != null) {
                    break;
                }
            }

            return found;
        }
    }

    /// <summary>
    /// Per-interface record filled in stages: the address at construction, then mNetMask from
    /// GetNetMask and mBroadcastAddress from GetBroadcastAddress. The loopback entry sets both
    /// directly.
    /// </summary>
    internal class DiscoveryNicContainer {
        #region Fields
        internal IPAddress mAddress;
        internal IPAddress mNetMask;
        internal IPAddress mBroadcastAddress;
        #endregion

        internal DiscoveryNicContainer(IPAddress address) {
            this.mAddress = address;
        }
    }

    public class ClientSimulator {
        #region Constants
        /// <summary>
        /// A packet starts with a two-byte length field; the header read before the body is four
        /// bytes, the length field plus the two bytes after it.
        /// </summary>
        const int SizeOfSizeField = 2;
        const int SizeOfHeader = 4;
        #endregion

        #region Events
        /// <summary>
        /// Backing delegate for ServedClientEventHandler; raised from the receive thread, from Recv
        /// and from Close.
        /// </summary>
        private EventHandler<TcpClientEventArgs> mServedClientEvent;
        #endregion

        #region Fields
        private Socket mSocket;
        private Thread mServerThread;
        private ITransport mTransport;
        /// <summary>
        /// Protocol stack built by CreateCommunicationObjects; mTransport and mIpInterface2 refer
        /// to the same IpInterfaceEx object.
        /// </summary>
        private IpInterfaceEx mIpInterface2 = null;
        private XmlProtocolEx mXmlProtocol = null;
        private ConnectionProtocol2Ex mConnection2 = null;
        private HarpProtocol2Ex mHarp2 = null;
        protected internal HoiProtocol2Ex mHoi2 = null;
        protected internal RegistrationProtocol2Ex mRegistration2 = null;
        private ILogging mLogger = null;
        /// <summary>
        /// Set by Suspend; while it is true the receive thread sleeps in one-second steps and reads
        /// nothing.
        /// </summary>
        private bool mSuspend = false;
        #endregion

        internal ClientSimulator(Socket socket, ILogging logger) {
            mSocket = socket;
            // The receive timeout set here also becomes the Poll wait in ServerThread.
            mSocket.SendBufferSize = 1500;
            mSocket.SendTimeout = 10000; // 10 seconds
            mSocket.ReceiveBufferSize = 1500;
            mSocket.ReceiveTimeout = 10000; // 10 seconds
            mLogger = logger;

            // Create the communication objects
            CreateCommunicationObjects();

            // Create server thread
            mServerThread = new Thread(new ThreadStart(ServerThread));
            mServerThread.Name = "ServerThread";
            // The receive thread starts inside the constructor, so it may already be running, and
            // raising events, before the caller subscribes to ServedClientEventHandler.
            mServerThread.Start();
        }

        /// <summary>
        /// Creates the protocol objects and introduces them to each other
        /// </summary>
        internal void CreateCommunicationObjects() {
            // Create the Iphost protocol object
            mTransport = mIpInterface2 = new IpInterfaceEx(mSocket, mLogger);
            // Create the xml protocol object
            mXmlProtocol = new XmlProtocolEx();
            // Create the connection protocol object
            mConnection2 = new ConnectionProtocol2Ex();
            // Create the harp protocol object
            mHarp2 = new HarpProtocol2Ex();
            // Create the hoi protocol object
            mHoi2 = new HoiProtocol2Ex();
            // Create registration protocol object
            mRegistration2 = new RegistrationProtocol2Ex();

            // Introduce potocols to the iphost
            try {
                // Each introduction step rethrows its exception unchanged, so a failure here fails
                // the constructor before the receive thread is created.
                mIpInterface2.Introduce(mXmlProtocol);
            }
            catch (Exception) {
                throw;
            }
            // HoiObjectBase.mHoiProtocol is static, so every simulator constructed overwrites it
            // and the most recent one's Hoi protocol is the one in effect.
            HoiObjectBase.mHoiProtocol = mHoi2;

            // Introduce potocols to the iphost
            try {
                mIpInterface2.Introduce(mHarp2);
            }
            catch (Exception) {
                throw;
            }

            // Introduce potocols to the iphost
            try {
                mIpInterface2.Introduce(mConnection2);
            }
            catch (Exception) {
                throw;
            }

            try {
                // Hoi and registration are attached through the Harp protocol, not directly to the
                // IP interface.
                HarpProtocol2.Introduce(mHarp2, mHoi2);
            }
            catch (Exception) {
                throw;
            }

            try {
                HarpProtocol2.Introduce(mHarp2, mRegistration2);
            }
            catch (Exception) {
                throw;
            }
        }

        /// <summary>
        /// Close the client simulator
        /// </summary>
        public void Close() {
            // Subscribers first get ConnectionClosing; the same args object is later reused with
            // its type changed to ConnectionClosed.
            TcpClientEventArgs tcpClientEventArgs = new TcpClientEventArgs();
            tcpClientEventArgs.EventType = TcpClientEventType.ConnectionClosing;
            SendEvent(tcpClientEventArgs);

            // The abort lands in the receive thread's ThreadAbortException handler. Since
            // socketError is still false there, the thread raises no event of its own and socket
            // cleanup is left to the code below.
            mServerThread.Abort();
            mServerThread.Join();

            // If the receive thread already closed the socket after an error, mSocket is null and
            // Close raises no second ConnectionClosed. Otherwise ConnectionClosed is raised
            // whether the shutdown succeeded or threw.
            if (mSocket != null) {
                try {
                    IPEndPoint remoteIpEndPoint = (IPEndPoint)mSocket.RemoteEndPoint;
                    mSocket.Shutdown(SocketShutdown.Both);
                    mSocket.Close();
                    mSocket = null;
                    tcpClientEventArgs.EventType = TcpClientEventType.ConnectionClosed;
                    SendEvent(tcpClientEventArgs);
                }
                catch (Exception) {
                    tcpClientEventArgs.EventType = TcpClientEventType.ConnectionClosed;
                    SendEvent(tcpClientEventArgs);
                }
            }
        }

        /// <summary>
        /// Thread function receiving and processing the client data
        /// </summary>
        internal void ServerThread() {
            byte[] packet = null;
            int lengthOfData;
            bool isDataAvailable;
            bool socketError = false;

            try {
                // The loop ends when mSocket is cleared, when a Poll or receive fails, or when
                // Close aborts the thread.
                while (mSocket != null) {
                    while (mSuspend) {
                        Thread.Sleep(1000);
                    }

                    lengthOfData = 0;
                    try {
                        // Poll takes microseconds, so the receive timeout of 10000 makes each wait
                        // last up to 10 ms. Poll also reports readable when the peer has closed,
                        // which then shows up as an empty receive.
                        isDataAvailable = mSocket.Poll(mSocket.ReceiveTimeout, SelectMode.SelectRead);
                    }
                    catch (Exception) {
                        socketError = true;
                        break;
                    }

                    if (isDataAvailable == true) {
                        try {
                            packet = Recv();
                            if (packet != null)
                                lengthOfData = packet.Length;
                        }
                        catch (SocketException ex) {
                            // A TimedOut error does not break here, but lengthOfData is still
                            // zero, so the check below ends the loop anyway. Any receive that
                            // yields no bytes is treated as a socket error.
                            if (lengthOfData == 0 && ex.SocketErrorCode != SocketError.TimedOut) {
                                socketError = true;
                                break;
                            }
                        }

                        if (lengthOfData == 0) {
                            socketError = true;
                            break;
                        }

                        // Each complete packet, header included, is processed on this thread, so
                        // the time processing takes delays the next read.
                        ProcessData(packet);
                    }

                    Thread.Sleep(0);
                }
            }
            catch (ThreadAbortException) {
            }

            // An exit without error, from an abort or a null mSocket, returns quietly; only error
            // exits close the socket and report ConnectionClosed. If Recv already saw the peer
            // close, it raised ConnectionClosed once, so subscribers get it a second time here.
            if (!socketError) {
                return;
            }

            try {
                mSocket.Shutdown(SocketShutdown.Both);
                mSocket.Close();
                mSocket = null;
            }
            catch (Exception) {
            }

            TcpClientEventArgs tcpClientEventArgs = new TcpClientEventArgs();
            tcpClientEventArgs.EventType = TcpClientEventType.ConnectionClosed;
            SendEvent(tcpClientEventArgs);
        }

        internal event EventHandler<TcpClientEventArgs> ServedClientEventHandler {
            // The synchronized accessors lock on this instance, so concurrent subscribe and
            // unsubscribe calls do not lose handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                mServedClientEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                mServedClientEvent -= value;
            }
        }

        internal void SendEvent(TcpClientEventArgs e) {
            try {
                if (mServedClientEvent != null) {
                    // Handlers run in subscription order through DynamicInvoke with (this, e). A
                    // single try wraps the whole loop, so an exception in one handler is swallowed
                    // and the handlers after it are not called.
                    Delegate[] cblist = mServedClientEvent.GetInvocationList();
                    object[] parms = new object[] { this, e };

                    for (int i = 0; i < cblist.Length; i++) {
                        cblist[i].DynamicInvoke(parms);
                    }
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Suspends and resumes the client simulator
        /// </summary>
        /// <param name="suspend"></param>
        internal void Suspend(bool suspend) {
            // Takes effect before the next Poll. Resuming can take up to a second because the
            // suspended loop sleeps in one-second steps.
            mSuspend = suspend;
        }

        /// <summary>
        /// Receives one packet from the client
        /// </summary>
        internal byte[] Recv() {
            // Holds the four header bytes: the two-byte length field and the two bytes after it.
            byte[] packet = new byte[4];
            byte[] data = null;

            bool connected = false;

            try {
                connected = mSocket.Connected;
            }
            catch (Exception) {
                return null;
            }
            if (connected == true) {
                int bytesReceived = 0;
                // Reads happen under a lock on the socket object, so they are serialized with any
                // other code that locks the same socket.
                lock (mSocket) {
                    try {
                        // A failed receive leaves bytesReceived at zero, so an error is handled
                        // the same way as an orderly close.
                        bytesReceived = mSocket.Receive(packet, SizeOfSizeField, SocketFlags.None);
                    }
                    catch (Exception) {
                    }

                    if (bytesReceived == 0) {
                        try {
                            mSocket.Close();
                        }
                        catch (Exception) {
                        }

                        TcpClientEventArgs tcpClientEventArgs = new TcpClientEventArgs();
                        tcpClientEventArgs.EventType = TcpClientEventType.ConnectionClosed;
                        SendEvent(tcpClientEventArgs);

                        return null;
                    }

                    if (bytesReceived > 0) {
                        try {
                            // Reads the two remaining header bytes; their count is subtracted from
                            // the length below.
                            bytesReceived = mSocket.Receive(packet, SizeOfSizeField, SizeOfSizeField, SocketFlags.None);
                        }
                        catch (Exception) {
                        }
                    }

                    if (bytesReceived > 0) {
                        UInt16 length = 0;
                        ProtocolBitConverter.BytesToUInt16(out length, packet, 0);

                        // The length field counts every byte after itself. For example, a field of
                        // 10 with two header bytes just read leaves 8 body bytes, so data is 4 + 8
                        // = 12 bytes, the full packet including the length field.
                        length = (UInt16)(length - (UInt16)bytesReceived);
                        data = new byte[SizeOfHeader + length];

                        Array.Copy(packet, data, packet.Length);
                        try {
                            int received = 0;
                            // Loops because one Receive can return fewer bytes than asked. If the
                            // peer closes or a receive throws partway, the array is returned with
                            // its unfilled tail still zero.
                            while (received < length) {
                                bytesReceived = mSocket.Receive(data, SizeOfHeader + received, (int)(length) - received, SocketFlags.None);
                                if (bytesReceived == 0) {
                                    break;
                                }
                                received += bytesReceived;
                            }
                        }
                        catch (Exception) {
                        }
                    }
                }
            }

            // Null when the socket is not connected or the peer closed before sending a length;
            // otherwise the whole framed packet.
            return data;
        }

        internal void ProcessData(byte[] data) {
            if (mLogger != null) {
                // The packet is logged as a TCP receive before the transport sees it.
                mLogger.SendLogFileEntry(LoggingEntryType.Receive, data, LoggingTransport.Tcp, 0);
            }

            // Send the received data to the host protocol
            mTransport.OnReceive(data);
        }

        /// <summary>
        /// Returns the remote end point of the client simulator
        /// </summary>
        public EndPoint RemoteEndPoint {
            // Reads the socket directly, so it is usable only while mSocket is still set.
            get { return mSocket.RemoteEndPoint; }
        }
    }
}
