/*
 * Finds remote peers by sending a discover request and collecting their replies on short-lived TCP
 * listeners. A discovery run first opens one listener per local adapter, all on one port. It then
 * either broadcasts the request over UDP from every adapter or sends it over TCP to a named host,
 * and the request carries the address and port the reply should come back to. Each listener
 * accepts connections until the run time is up, decodes length-prefixed packets and passes XML
 * discover replies to DiscoveryEvent on a fresh thread. Listener failures go to DiscoveryError,
 * and network address changes rebuild the per-adapter UDP senders.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
    using Quasavel.Components.TransportLayer.Protocols;
    using System;
    using System.Collections.Generic;
    using System.Net;
    using System.Net.NetworkInformation;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Xml;

    internal class Discovery : IDisposable
    {
        internal const int DefaultDiscoveryServerPort = 0x7d0;
        /// <summary>
        /// When no acceptable ports are set, GetNextAvailablePort scans upward from this port,
        /// 2001.
        /// </summary>
        internal const int TcpServerPort = 0x7d1;
        private EventHandler<DiscoveryEventArgs> mDiscoveryEvent;
        private EventHandler<DiscoveryExceptionEventArgs> mDiscoveryError;
        /// <summary>
        /// Ports a run may listen on, tried in list order; an empty list means scanning upward from
        /// TcpServerPort.
        /// </summary>
        private List<int> mAcceptablePorts;
        /// <summary>
        /// Replaced on each LaunchDiscoveryServers call with one "address:port" entry per adapter
        /// listener.
        /// </summary>
        internal List<string> mInterfaces;
        /// <summary>
        /// One UDP sender per adapter, used only by broadcast discovery and rebuilt when adapters
        /// change.
        /// </summary>
        private List<UdpInterfaceContainer> mUdpContainer;
        /// <summary>
        /// Used only by host discovery and recreated on each such call, together with
        /// mXmlProtocolTcp.
        /// </summary>
        private TcpInterface mTcpInterface;
        private XmlProtocol mXmlProtocolTcp;

        // One lasting NetworkChange subscription hands address changes on to the live instances:
        // under Mono, removing the last NetworkChange handler closes its netlink socket twice, the
        // second time closing whatever handle has taken that number since.
        private static event NetworkAddressChangedEventHandler AdapterChanged;

        /// <summary>
        /// Runs once per process, so the NetworkChange subscription is never removed; instances
        /// join and leave through AdapterChanged instead.
        /// </summary>
        static Discovery()
        {
            NetworkChange.NetworkAddressChanged += delegate(object sender, EventArgs e)
            {
                // Copying the delegate first means an instance unsubscribing on another thread
                // between the null check and the call cannot leave a null to invoke.
                NetworkAddressChangedEventHandler adapterChanged = AdapterChanged;
                if (adapterChanged != null)
                {
                    adapterChanged(sender, e);
                }
            };
        }

        internal Discovery()
        {
            AdapterChanged += new NetworkAddressChangedEventHandler(this.OnAdapterChanged);
            this.mUdpContainer = new List<UdpInterfaceContainer>();
            // Builds one UDP sender per adapter, each aimed at that adapter's broadcast address.
            foreach (DiscoveryNicContainer container in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                this.mUdpContainer.Add(new UdpInterfaceContainer(container.mAddress, container.mBroadcastAddress));
            }
            this.mAcceptablePorts = new List<int>();
        }

        /// <summary>
        /// Stops change notifications, waits for each adapter's listener thread, reports an end
        /// event, then releases the UDP senders.
        /// </summary>
        public void Dispose()
        {
            AdapterChanged -= new NetworkAddressChangedEventHandler(this.OnAdapterChanged);
            foreach (DiscoveryNicContainer container in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                if (container.mDiscoveryServerThread != null)
                {
                    // Join can block for the rest of that listener's run time, since the thread
                    // only leaves its accept loop when the time is up.
                    container.mDiscoveryServerThread.Join();
                    container.mDiscoveryServerThread = null;
                }
            }
            // This end event comes on top of the one each listener sends when it stops.
            this.SendEvent(new DiscoveryEventArgs(null, false, true));
            foreach (UdpInterfaceContainer container in this.mUdpContainer)
            {
                container.mUdpInterface.Dispose();
            }
        }

        /// <summary>
        /// Builds the request: {0} becomes the address text and {1} the port, telling the peer
        /// where to open its TCP reply connection.
        /// </summary>
        private string DiscoverQueryMessage(IPAddress address, int port)
        {
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + "<cmd cmd=\"discover\" type=\"req\">" + "<version major=\"0\" minor=\"0\"></version>" + "<client address=\"{0}\" port=\"{1}\"></client></cmd>", address, port);
        }

        /// <summary>
        /// An empty host name selects UDP broadcast on every adapter; otherwise the request goes
        /// over TCP to that host. Both paths start the listeners before sending, so a reply cannot
        /// arrive before a listener is up.
        /// </summary>
        internal void Discover(ResourceBrowser.DiscoveryParms discoveryParms)
        {
            if (discoveryParms.mHostName.Length == 0)
            {
                this.Discover(discoveryParms.mPort, discoveryParms.mTime);
            }
            else
            {
                this.Discover(discoveryParms.mHostName, discoveryParms.mPort, discoveryParms.mTime);
            }
        }

        private void Discover(int port, int discoveryTime)
        {
            // Returns only after every adapter listener has started or failed, so replies to the
            // broadcast have somewhere to land.
            int nextAvailablePort = LaunchDiscoveryServers(discoveryTime);
            foreach (UdpInterfaceContainer container in this.mUdpContainer)
            {
                XmlPacket packet = new XmlPacket
                {
                    XmlData = this.DiscoverQueryMessage(container.mAddress, nextAvailablePort)
                };
                // The destination port is set on each adapter's UDP interface before its send, so
                // every call can aim at a different port.
                container.mUdpInterface.DiscoveryServerPort = port;
                container.mXmlProtocolUdp.Send(packet, 0);
            }
        }

        private void Discover(string hostName, int port, int discoveryTime)
        {
            int nextAvailablePort = LaunchDiscoveryServers(discoveryTime);
            // Only IPv4 results are considered below; the first one inside a local adapter's
            // subnet decides which local address goes into the request.
            IPAddress[] addressList = Dns.GetHostEntry(hostName).AddressList;
            IPAddress address = null;
            foreach (IPAddress hostAddress in addressList)
            {
                if (hostAddress.AddressFamily == AddressFamily.InterNetwork)
                {
                    foreach (DiscoveryNicContainer container in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
                    {
                        byte[] adapterBytes = container.mAddress.GetAddressBytes();
                        byte[] maskBytes = container.mNetMask.GetAddressBytes();
                        // BitConverter uses the machine's byte order, but adapter, mask and host
                        // are all converted the same way, so the masked comparison holds either
                        // way. Example: adapter bytes 10,1,2,3 with mask 255,255,255,0 match host
                        // bytes 10,1,2,99 because the first three bytes agree.
                        uint adapterBits = BitConverter.ToUInt32(adapterBytes, 0);
                        uint maskBits = BitConverter.ToUInt32(maskBytes, 0);
                        byte[] hostBytes = hostAddress.GetAddressBytes();
                        uint hostBits = BitConverter.ToUInt32(hostBytes, 0);
                        if ((adapterBits & maskBits) == (hostBits & maskBits))
                        {
                            address = container.mAddress;
                            // The first matching adapter wins, and the outer loop stops too once
                            // an address is set.
                            break;
                        }
                    }
                    if (address != null)
                    {
                        break;
                    }
                }
            }
            // A fresh protocol and interface pair for each call; Introduce links them both ways,
            // so the Send below goes out through this TCP client.
            this.mXmlProtocolTcp = new XmlProtocol();
            this.mTcpInterface = new TcpInterface();
            this.mTcpInterface.Introduce(this.mXmlProtocolTcp);
            // A host that cannot be reached is reported as a discovery error; the listeners still
            // run until their time is up.
            try
            {
                this.mTcpInterface.Connect(hostName, port);
            }
            catch (Exception exception)
            {
                // The listeners already started keep running, and the wrapped exception goes to
                // the caller of Discover.
                throw new DiscoveryException(string.Format("Unable to reach {0}:{1}.", hostName, port), exception);
            }
            XmlPacket packet = new XmlPacket
            {
                XmlData = this.DiscoverQueryMessage(address, nextAvailablePort)
            };
            // TcpInterface.Send closes the client after writing the packet.
            this.mXmlProtocolTcp.Send(packet, 0);
            try
            {
                // Closes the client once more after Send; any exception from this is ignored.
                this.mTcpInterface.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects the local ports of active TCP connections and TCP listeners; duplicates are
        /// kept and do not affect the Contains checks.
        /// </summary>
        private static List<int> GetUsedPorts()
        {
            List<int> list = new List<int>();
            IPGlobalProperties iPGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            TcpConnectionInformation[] activeTcpConnections = iPGlobalProperties.GetActiveTcpConnections();
            IPEndPoint[] activeTcpListeners = iPGlobalProperties.GetActiveTcpListeners();
            foreach (TcpConnectionInformation information in activeTcpConnections)
            {
                list.Add(information.LocalEndPoint.Port);
            }
            foreach (IPEndPoint point in activeTcpListeners)
            {
                list.Add(point.Port);
            }
            return list;
        }

        /// <summary>
        /// With acceptable ports set, returns the first one in list order that is not in use.
        /// Otherwise scans upward from TcpServerPort: if 2001 and 2002 are in use, 2003 is
        /// returned.
        /// </summary>
        private int GetNextAvailablePort()
        {
            List<int> usedPorts = GetUsedPorts();
            if (this.mAcceptablePorts.Count > 0)
            {
                foreach (int acceptablePort in this.mAcceptablePorts)
                {
                    if (!usedPorts.Contains(acceptablePort))
                    {
                        return acceptablePort;
                    }
                }
            }
            else
            {
                int port = TcpServerPort;
                while (true)
                {
                    if (!usedPorts.Contains(port))
                    {
                        return port;
                    }
                    port += 1;
                }
            }
            // Reached only when every acceptable port is in use. The message lists them: 5000 and
            // 5001 give "5000, 5001" once Remove trims the trailing comma and space.
            if (this.mAcceptablePorts.Count > 0)
            {
                StringBuilder builder = new StringBuilder();
                foreach (int acceptablePort in this.mAcceptablePorts)
                {
                    builder.AppendFormat("{0}, ", acceptablePort);
                }
                builder.Remove(builder.Length - 2, 2);
                throw new DiscoveryException($"Attempted to begin discovery on the following ports but none were available: {builder}.", null);
            }
            throw new DiscoveryException("No available TCP ports to use for discovery.", null);
        }

        /// <summary>
        /// Picks one port and starts a listener on it for every adapter, each bound to its own
        /// adapter address. Returns the port so the request can name it.
        /// </summary>
        private int LaunchDiscoveryServers(int discoveryTime)
        {
            this.mInterfaces = new List<string>();
            int nextAvailablePort = this.GetNextAvailablePort();
            int serverNumber = 0;
            foreach (DiscoveryNicContainer container in NetworkInterfaces.GetNetworkIntrfaces().mNicContainer)
            {
                this.mInterfaces.Add($"{container.mAddress}:{nextAvailablePort}");
                TcpDiscoveryServerThreadWrapper wrapper = new TcpDiscoveryServerThreadWrapper(this, container, nextAvailablePort, discoveryTime);
                container.mDiscoveryServerThread = new Thread(new ThreadStart(wrapper.Thread));
                // Threads are numbered from 0 in adapter order: DiscoveryServer 0, DiscoveryServer
                // 1 and so on.
                container.mDiscoveryServerThread.Name = "DiscoveryServer " + serverNumber;
                container.mDiscoveryServerThread.Start();
                // Waits for each listener in turn. A thread that fails also signals, so this wait
                // ends.
                wrapper.Wait();
                serverNumber++;
            }
            return nextAvailablePort;
        }

        /// <summary>
        /// Accepts only packets whose decoded protocol is XML and whose root element is cmd with
        /// cmd="discover". Anything that fails to decode or parse is dropped without an event, and
        /// the parsed document is handed to DiscoveryEvent handlers.
        /// </summary>
        private void HandleMessage(byte[] message)
        {
            byte[] buffer;
            try
            {
                IpPacket2 packet = IpDecoder2.Convert(message);
                if (packet.Protocol != TransportableProtocol.Xml)
                {
                    return;
                }
                buffer = packet.Payload;
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                // Payload bytes are read as ASCII, so bytes above 127 become question marks before
                // parsing.
                string xml = Encoding.ASCII.GetString(buffer, 0, buffer.Length);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xml);
                // SelectSingleNode("cmd") on the document matches only a root element of that
                // name.
                XmlNode node = xmlDocument.SelectSingleNode("cmd");
                if (node == null)
                {
                    return;
                }
                XmlAttribute attribute = node.Attributes["cmd"];
                if (attribute == null)
                {
                    return;
                }
                if ("discover" != attribute.Value)
                {
                    return;
                }
                // Runs on the listener thread, while the event itself is raised on another thread
                // by SendEvent.
                this.SendEvent(new DiscoveryEventArgs(xmlDocument, false, false));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copies the list, so later changes by the caller have no effect. Null keeps the current
        /// list, and an empty list brings back the upward scan.
        /// </summary>
        internal void SetAcceptableDiscoveryPorts(List<int> ports)
        {
            if (ports != null)
            {
                this.mAcceptablePorts = new List<int>();
                foreach (int port in ports)
                {
                    this.mAcceptablePorts.Add(port);
                }
            }
        }

        /// <summary>
        /// The synchronized accessors lock on this instance while changing the handler list.
        /// </summary>
        public event EventHandler<DiscoveryEventArgs> DiscoveryEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mDiscoveryEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mDiscoveryEvent -= value;
            }
        }

        /// <summary>
        /// Each event goes out on its own new thread with the handlers subscribed at this moment.
        /// Handlers can therefore run in parallel and see start, reply and end events out of order,
        /// and the sender they receive is the wrapper, not this Discovery.
        /// </summary>
        private void SendEvent(DiscoveryEventArgs args)
        {
            new EventSendingThreadWrapper(this.mDiscoveryEvent, args);
        }

        public event EventHandler<DiscoveryExceptionEventArgs> DiscoveryError
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mDiscoveryError += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mDiscoveryError -= value;
            }
        }

        /// <summary>
        /// Unlike discovery events, errors are raised on the calling thread, which for listener
        /// failures is the listener thread; exceptions thrown by handlers are swallowed.
        /// </summary>
        private void SendEvent(DiscoveryExceptionEventArgs args)
        {
            try
            {
                if (this.mDiscoveryError != null)
                {
                    this.mDiscoveryError(this, args);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resets the adapter list and replaces the UDP senders with new ones for the current
        /// adapters; runs on whichever thread NetworkChange raises its event on.
        /// </summary>
        private void OnAdapterChanged(object sender, EventArgs e)
        {
            NetworkInterfaces interfaces = NetworkInterfaces.GetNetworkIntrfaces();
            interfaces.Reset();
            this.mUdpContainer = new List<UdpInterfaceContainer>();
            foreach (DiscoveryNicContainer container in interfaces.mNicContainer)
            {
                this.mUdpContainer.Add(new UdpInterfaceContainer(container.mAddress, container.mBroadcastAddress));
            }
        }

        /// <summary>
        /// True when at least one adapter is known; with none, LaunchDiscoveryServers starts no
        /// listener and a broadcast sends nothing.
        /// </summary>
        public bool CanDiscover
        {
            get
            {
                return (NetworkInterfaces.GetNetworkIntrfaces().mNicContainer.Count > 0);
            }
        }

        /// <summary>
        /// Pairs an adapter address with a UDP interface aimed at that adapter's broadcast address
        /// and with the XML protocol that writes through it.
        /// </summary>
        internal class UdpInterfaceContainer : IDisposable
        {
            internal IPAddress mAddress;
            internal IPAddress mBroadcastAddress;
            internal XmlProtocol mXmlProtocolUdp;
            internal Quasavel.Components.TransportLayer.Discovery.UdpInterface mUdpInterface;

            internal UdpInterfaceContainer(IPAddress address, IPAddress broadcastAddress)
            {
                this.mAddress = address;
                this.mBroadcastAddress = broadcastAddress;
                this.mXmlProtocolUdp = new XmlProtocol();
                this.mUdpInterface = new Quasavel.Components.TransportLayer.Discovery.UdpInterface(this.mBroadcastAddress);
                this.mUdpInterface.Introduce(this.mXmlProtocolUdp);
            }

            public void Dispose()
            {
                this.mUdpInterface.Dispose();
            }
        }

        /// <summary>
        /// Runs one adapter's TCP listener for the run time and tells the launching thread once it
        /// is listening.
        /// </summary>
        private class TcpDiscoveryServerThreadWrapper
        {
            private Discovery mDiscovery;
            private DiscoveryNicContainer mDiscoveryParams;
            private int mPort;
            private int mDiscoveryTime;
            /// <summary>
            /// Manual reset, so once it is set by a start or a failure, every later Wait returns at
            /// once.
            /// </summary>
            private ManualResetEvent mServerStartedEvent;

            internal TcpDiscoveryServerThreadWrapper(Discovery discovery, DiscoveryNicContainer discoveryParams, int port, int discoveryTime)
            {
                this.mDiscovery = discovery;
                this.mDiscoveryParams = discoveryParams;
                this.mPort = port;
                this.mDiscoveryTime = discoveryTime;
                this.mServerStartedEvent = new ManualResetEvent(false);
            }

            internal void Thread()
            {
                int port = this.mPort;
                byte[] size = new byte[2];
                byte[] buffer2 = null;
                TcpListener listener = null;
                try
                {
                    listener = new TcpListener(this.mDiscoveryParams.mAddress, port);
                    listener.Start();
                    // The started event is raised before the launcher is released.
                    this.mDiscovery.SendEvent(new DiscoveryEventArgs(null, true, false));
                    this.mServerStartedEvent.Set();
                    DateTime now = DateTime.Now;
                    // Polls Pending instead of blocking in Accept, so the loop can end when the
                    // run time passes even if no peer connects.
                    while ((DateTime.Now - now).TotalMilliseconds <= this.mDiscoveryTime)
                    {
                        if (listener.Pending())
                        {
                            TcpClient client = listener.AcceptTcpClient();
                            // The read timeout is the time left in the run, at least 1 ms, so a
                            // silent peer cannot hold the listener much past its run.
                            client.ReceiveTimeout = Math.Max(1, (int)(this.mDiscoveryTime - (DateTime.Now - now).TotalMilliseconds));
                            NetworkStream stream = client.GetStream();
                            int num3 = 0;
                            try
                            {
                                // Reads the 2-byte length prefix; an error here leaves the count
                                // at 0, and the connection is closed without handling.
                                num3 = stream.Read(size, 0, size.Length);
                            }
                            catch (Exception)
                            {
                            }
                            if (num3 > 0)
                            {
                                // The length uses machine byte order. On a little-endian machine,
                                // bytes 16,0 give 16, so an 18-byte buffer holds prefix and
                                // payload.
                                ushort num2 = BitConverter.ToUInt16(size, 0);
                                buffer2 = new byte[size.Length + num2];
                                // The prefix stays at the front, so HandleMessage passes
                                // IpDecoder2 the whole frame, prefix included.
                                Array.Copy(size, buffer2, size.Length);
                                try
                                {
                                    // Reads until the whole payload is in or the peer closes early.
                                    int offset = size.Length;
                                    while (offset < buffer2.Length && (num3 = stream.Read(buffer2, offset, buffer2.Length - offset)) > 0)
                                    {
                                        offset += num3;
                                    }
                                }
                                catch (Exception)
                                {
                                    // A failed payload read drops the message.
                                    buffer2 = null;
                                }
                            }
                            // The connection is closed before the message is handled, so a peer
                            // never gets an answer on it.
                            client.Client.Shutdown(SocketShutdown.Both);
                            client.Client.Close();
                            client.Close();
                            if (buffer2 != null)
                            {
                                this.mDiscovery.HandleMessage(buffer2);
                            }
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any failure, such as the port already being taken on this address, ends this
                    // listener and is reported through DiscoveryError.
                    this.mDiscovery.SendEvent(new DiscoveryExceptionEventArgs(new DiscoveryException(exception.ToString(), exception)));
                }
                finally
                {
                    // If the TcpListener constructor throws, listener is null and is not stopped.
                    this.mServerStartedEvent.Set();
                    if (listener != null)
                    {
                        listener.Stop();
                    }
                    // Every listener sends an end event when it stops, whether it timed out or
                    // failed.
                    this.mDiscovery.SendEvent(new DiscoveryEventArgs(null, false, true));
                }
            }

            /// <summary>
            /// Blocks until the listener is listening or has failed.
            /// </summary>
            internal void Wait()
            {
                this.mServerStartedEvent.WaitOne();
            }
        }

        /// <summary>
        /// Delivers one discovery event on a new thread started by the constructor; handler
        /// exceptions are swallowed.
        /// </summary>
        private class EventSendingThreadWrapper
        {
            private DiscoveryEventArgs mEventArgs;
            private EventHandler<DiscoveryEventArgs> mDiscoveryHandler;

            internal EventSendingThreadWrapper(EventHandler<DiscoveryEventArgs> discoveryEvent, DiscoveryEventArgs args)
            {
                // Holds the handler list as it was when SendEvent ran, since delegates are
                // immutable.
                this.mDiscoveryHandler = discoveryEvent;
                this.mEventArgs = args;
                Thread thread = new Thread(new ThreadStart(this.Thread));
                thread.Start();
            }

            private void Thread()
            {
                try
                {
                    if (this.mDiscoveryHandler != null)
                    {
                        this.mDiscoveryHandler(this, this.mEventArgs);
                    }
                }
                catch (Exception)
                {
                }
            }

            private event EventHandler<DiscoveryEventArgs> mDiscoveryEvent
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    this.mDiscoveryHandler += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    this.mDiscoveryHandler -= value;
                }
            }
        }
    }
}
