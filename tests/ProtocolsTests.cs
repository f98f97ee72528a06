using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;
using Xunit;
using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;
using ActionCode = Quasavel.Components.TransportLayer.Protocols.RegistrationPacket2Constants.RegistrationActionCode2;

namespace Quasavel.Tests
{
    /// <summary>
    /// The 005 protocol stack, client against device side, joined in memory,
    /// over the RS-232 framing and over the CAN stand-in bus.
    /// </summary>
    public class ProtocolsTests
    {
        static readonly HarpAddress ClientAddress = new HarpAddress(2, 1, 0);
        static readonly HarpAddress DeviceAddress = new HarpAddress(1, 1, 0xBF00);

        // ---------------------------------------------------------------- IP framing

        [Fact]
        public void IpFrameRoundTripsAndOldMajorVersionIsThrownAway()
        {
            byte[] payload = { 1, 2, 3, 4, 5 };
            byte[] frame = IpDecoder2.GetBytes(new IpPacket2(payload, TransportableProtocol.Harp2));

            Assert.Equal(frame.Length - IpDecoder2.SizeLength, BitConverter.ToUInt16(frame, 0));
            IpPacket2 back = IpDecoder2.Convert(frame);
            Assert.Equal(TransportableProtocol.Harp2, back.Protocol);
            Assert.Equal(payload, back.Payload);

            // A logged frame of IP major version 2 is not decoded.
            frame[3] = 0x20;
            DecodePacketContainer logged = new DecodePacketContainer(frame, DateTime.Now, null, LoggingEntryType.TcpSend, 1, 0, LoggingTransport.Tcp);
            Assert.Null(logged.Packet2);
            Assert.Equal(LoggingEntryType.V2PacketDecoded, logged.EntryType);
        }

        [Fact]
        public void IpFrameWhoseOptionRunsPastTheDataIsRejected()
        {
            byte[] frame = IpDecoder2.GetBytes(new IpPacket2(new byte[0], TransportableProtocol.Xml));
            frame[4] = 4;       // options length 4 ...
            byte[] cut = frame.Concat(new byte[] { 1, 9 }).ToArray();   // ... an option claiming 9 data bytes
            Assert.Throws<ArgumentException>(() => IpDecoder2.Convert(cut));
        }

        // ---------------------------------------------------------------- connection protocol

        [Fact]
        public void ConnectionProtocolExchangesNodeIdIntentAndKeepAlive()
        {
            ConnectionProtocol2 client = new ConnectionProtocol2(false);
            DeviceConnection device = new DeviceConnection();
            Join(client, device);

            ConnectionPacket2 request = new ConnectionPacket2();
            request.AddConnectionPacketFragment(ConnectionProtocol2.CreateNodeIdRequestPacket());
            request.AddConnectionPacketFragment(ConnectionProtocol2.CreateConnectionIntentPacket(ConnectionIntent.Monitor));
            request.AddConnectionPacketFragment(ConnectionProtocol2.CreateKeepAliveTimeoutPacket(5));
            ConnectionPacket2 response = client.SendRecv(request, 2000);

            Assert.NotNull(response);
            Assert.Equal(request.SequenceNumber, response.SequenceNumber);
            Assert.All(response.Fragments, f => Assert.Equal(ConnectionType.Response, f.Type));
            Assert.Equal(new ushort[] { DeviceConnection.NodeId, (ushort)ConnectionIntent.Monitor, 5 }, response.Fragments.Select(f => f.DataValue));
        }

        /// <summary>The device end: answers every fragment, keeping the request's sequence number.</summary>
        class DeviceConnection : ConnectionProtocol2
        {
            internal const ushort NodeId = 7;

            public DeviceConnection() : base(true) { }

            public override void OnReceive(byte[] data)
            {
                ConnectionPacket2 rx = ConnectionProtocol2Decoder.Convert(data, 0);
                ConnectionPacket2 resp = new ConnectionPacket2 { SequenceNumber = rx.SequenceNumber };
                foreach (ConnectionPacketFragment f in rx.Fragments)
                {
                    resp.AddConnectionPacketFragment(new ConnectionPacketFragment
                    {
                        Command = f.Command,
                        Type = ConnectionType.Response,
                        ResponseCode = ResponseCode.NoError,
                        DataValue = f.Command == ConnectionCommand.NodeId ? NodeId : f.DataValue,
                    });
                }
                Send(resp, 1000);
            }
        }

        // ---------------------------------------------------------------- HARP v2 + HOI v2

        [Fact]
        public void HoiCallCarriesTypedParametersBothWays()
        {
            HoiProtocol2 client = new HoiProtocol2(null);
            Join(client, new DeviceHoi());

            StructureWrapper structure = new StructureWrapper("Point");
            structure.AddMember(3);
            structure.AddMember("p");
            HoiPacket2 request = new HoiPacket2(1, Hoi2Action.CommandRequest, DeviceHoi.Compute,
                new object[] { 21, 1.25, "abc", new ushort[] { 1, 2, 3 }, structure, EnumerationWrapper.CreateAnonymous(4) }, null);

            HoiPacket2 response = client.SendRecv(ClientAddress, DeviceAddress, HcResult.Success, request, false, 2000);

            object[] values = response.Fragments.Select(f => f.FragmentData).ToArray();
            Assert.Equal(Hoi2Action.CommandResponse, response.Action);
            Assert.Equal(42, values[0]);
            Assert.Equal(2.5, values[1]);
            Assert.Equal("ABC", values[2]);
            Assert.Equal(new ushort[] { 3, 2, 1 }, values[3]);
            Assert.Equal(new object[] { 4, "pp" }, ((StructureWrapper)values[4]).GetMembers());
            Assert.Equal(5, ((EnumerationWrapper)values[5]).CurrentValue.Value);
        }

        [Fact]
        public void HoiExceptionResponseComesBackAsItsHcResult()
        {
            HoiProtocol2 client = new HoiProtocol2(null);
            Join(client, new DeviceHoi());

            HoiPacket2 request = new HoiPacket2(1, Hoi2Action.CommandRequest, 9, null, null);
            HoiException e = Assert.Throws<HoiException>(() => client.SendRecv(ClientAddress, DeviceAddress, HcResult.Success, request, false, 2000));

            Assert.Equal(HcResult.GenericNotSupported, e.Result[0].Result);
            Assert.True(DeviceAddress.IsEqual(e.Result[0].Address));
        }

        [Fact]
        public void HoiResultKeepsEveryResultAfterALoopThatStoppedEarly()
        {
            HoiResult result = new HoiResult(new HcResultEx(DeviceAddress, 3, 9, HcResult.GenericInvalidParameter));
            result.Add(new HcResultEx(HcResult.GenericError));
            foreach (HcResultEx item in result)
            {
                if (item.Result == HcResult.GenericInvalidParameter)
                    break;
            }

            Assert.Equal(2, new HoiResult(result).Count);
        }

        [Fact]
        public void HoiResultTextParsesBack()
        {
            HoiResult written = new HoiResult(new HcResultEx(DeviceAddress, 3, 9, HcResult.GenericInvalidParameter));
            written.Add(new HcResultEx(HcResult.GenericError));

            HoiResult read = new HoiResult();
            Assert.True(read.TryParse(written.ToString()));
            Assert.True(read.CompareTo(written));
        }

        [Fact]
        public void HarpPacketOfNewerVersionIsNotDelivered()
        {
            DeviceHoi device = new DeviceHoi();
            HarpProtocol2 harp = new HarpProtocol2();
            HarpProtocol2.Introduce(harp, device);

            HarpPacket2 packet = new HarpPacket2();
            packet.SrcAddress = ClientAddress;
            packet.DstAddress = DeviceAddress;
            packet.Protocol = HarpTransportableProtocol.Hoi2;
            packet.ActionField = new HarpPacket2.Action(0);
            packet.Version = new Quasavel.Components.TransportLayer.Protocols.Version((byte)(HarpDecoder2.LatestVersion + 1));
            byte[] hoi = HoiDecoder2.GetBytes(new HoiPacket2(1, Hoi2Action.CommandRequest, DeviceHoi.Compute, null, null));
            packet.Length = (ushort)(HarpDecoder2.PacketLength + hoi.Length);

            harp.OnReceive(HarpDecoder2.GetBytes(packet, hoi));
            Assert.Equal(0, device.Requests);
        }

        [Fact]
        public void HarpSequenceNumbersOfOneDestinationRunOutWithAnError()
        {
            // 255 requests to one device that never answered keep every number from 1 to 255.
            HarpProtocol2 harp = new HarpProtocol2();
            for (int i = 0; i < 255; i++)
                harp.GetNextSequenceNumber(DeviceAddress);

            Exception error = null;
            Thread next = new Thread(() => { try { harp.GetNextSequenceNumber(DeviceAddress); } catch (Exception e) { error = e; } }) { IsBackground = true };
            next.Start();
            Assert.True(next.Join(5000));
            Assert.IsType<InvalidOperationException>(error);
        }

        /// <summary>
        /// The device end of HOI: action 1 computes its answer from the parameters, any other
        /// action is answered with a GenericNotSupported exception.
        /// </summary>
        class DeviceHoi : HoiProtocol2
        {
            internal const ushort Compute = 1;
            internal int Requests;

            public DeviceHoi() : base(null) { }

            public override void OnReceive(HarpAddress src, HarpAddress dst, ushort key, byte[] data, object context)
            {
                HoiPacket2 rx = HoiDecoder2.Convert(data, 0, context);
                Requests++;
                HoiPacket2 reply;
                if (rx.ActionID == Compute)
                {
                    object[] v = rx.Fragments.Select(f => f.FragmentData).ToArray();
                    object[] members = ((StructureWrapper)v[4]).GetMembers();
                    StructureWrapper structure = new StructureWrapper("Point");
                    structure.AddMember((int)members[0] + 1);
                    structure.AddMember((string)members[1] + members[1]);
                    reply = new HoiPacket2(rx.InterfaceID, Hoi2Action.CommandResponse, rx.ActionID, new object[]
                    {
                        (int)v[0] * 2, (double)v[1] * 2, ((string)v[2]).ToUpperInvariant(), ((ushort[])v[3]).Reverse().ToArray(),
                        structure, EnumerationWrapper.CreateAnonymous(((EnumerationWrapper)v[5]).CurrentValue.Value + 1),
                    }, context);
                }
                else
                {
                    string error = string.Format("{0}:0x{1:X2},0x{2:X4},0x{3:X4}", dst, rx.InterfaceID, rx.ActionID, (ushort)HcResult.GenericNotSupported);
                    reply = new HoiPacket2(rx.InterfaceID, Hoi2Action.CommandException, rx.ActionID,
                        new object[] { HcResult.GenericNotSupported, error }, context);
                }
                Send(dst, src, HcResult.Success, reply, true, 1000);
            }
        }

        // ---------------------------------------------------------------- registration

        [Fact]
        public void RegistrationRegistersListsModulesAndIdentifies()
        {
            RegistrationProtocol2 client = new RegistrationProtocol2();
            Join(client, new DeviceRegistration());
            HarpAddress server = new HarpAddress(FirmwareConstants2.RegistrationServer);

            RegistrationPacket2 registered = client.SendRecv(ClientAddress, server, RegistrationProtocol2.CreateRegistrationPacket(5), false, 2000);
            Assert.Equal(ActionCode.RegistrationResponse, registered.ActionCode);
            Assert.Equal(HcResult.Success, registered.ResponseCode);
            Assert.Equal(5, registered.ResponseAddress.NodeID);
            Assert.Equal(FirmwareConstants2.PcBridge.ModuleID, registered.ResponseAddress.ModuleID);

            RegistrationPacket2 modules = client.SendRecv(ClientAddress, server, RegistrationProtocol2.CreateRegisteredModuleListRequest(), false, 2000);
            Assert.Equal(ActionCode.ListOfRegisteredModulesResponse, modules.ActionCode);
            HarpAddress module = RegistrationDecoder2.GetNetworkAddress(modules.Options[0]);
            Assert.Equal(DeviceAddress.ModuleID, module.ModuleID);
            Assert.Equal(DeviceAddress.NodeID, module.NodeID);

            RegistrationPacket2 identify = client.SendRecv(ClientAddress, server, RegistrationProtocol2.CreateIdentificationStartRequest(30), false, 2000);
            Assert.Equal(ActionCode.StartNodeIdentificationResponse, identify.ActionCode);
            Assert.Equal(30, DeviceRegistration.IdentifySeconds);
        }

        /// <summary>The device's registration server.</summary>
        class DeviceRegistration : RegistrationProtocol2
        {
            internal static int IdentifySeconds;

            public override void OnReceive(HarpAddress src, HarpAddress dst, ushort key, byte[] data, object context)
            {
                RegistrationPacket2 rx = RegistrationDecoder2.Convert(data, 0, context);
                RegistrationPacket2 reply;
                switch (rx.ActionCode)
                {
                    case ActionCode.RegistrationRequest:
                        reply = new RegistrationPacket2(context);
                        reply.ActionCode = ActionCode.RegistrationResponse;
                        reply.RequestedAddress = rx.RequestedAddress;
                        reply.ResponseAddress = new HarpAddress(rx.RequestedAddress);
                        break;
                    case ActionCode.ListOfRegisteredModulesRequest:
                        reply = new RegistrationPacket2(context) { ActionCode = ActionCode.ListOfRegisteredModulesResponse };
                        reply.AddOption(CreateNetworkAddressOption(DeviceAddress));
                        break;
                    case ActionCode.StartNodeIdentification:
                        IdentifySeconds = BitConverter.ToUInt16(rx.Options[0].Data, 0);
                        reply = new RegistrationPacket2(context) { ActionCode = ActionCode.StartNodeIdentificationResponse };
                        break;
                    default:
                        return;
                }
                reply.ResponseCode = HcResult.Success;
                Send(dst, src, reply, true, 1000);
            }
        }

        // ---------------------------------------------------------------- XML protocol

        [Fact]
        public void XmlDiscoveryRequestGetsItsResponse()
        {
            XmlProtocol client = new XmlProtocol();
            Join(client, new DeviceXml());

            XmlPacket response = client.SendRecv(new XmlPacket { XmlData = DiscoverRequest }, 2000);

            Assert.NotNull(response);
            Assert.Contains("type=\"rsp\"", response.XmlData);
            Assert.Contains("port=\"2000\"", response.XmlData);
        }

        const string DiscoverRequest = "<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"discover\" type=\"req\"><version major=\"0\" minor=\"0\"></version><client address=\"127.0.0.1\" port=\"4000\"></client></cmd>";

        /// <summary>The device end: answers a discover request with its server description.</summary>
        class DeviceXml : XmlProtocol
        {
            public override void OnReceive(byte[] data)
            {
                XmlPacket rx = XmlProtocolDecoder.Convert(data, 0);
                if (rx.XmlData.Contains("cmd=\"discover\" type=\"req\""))
                {
                    Send(new XmlPacket { XmlData = "<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"discover\" type=\"rsp\"><version major=\"0\" minor=\"0\"></version><server type=\"Test\" host=\"h\" address=\"127.0.0.1\" port=\"2000\"><location /><comment /><instrumentID>1</instrumentID></server></cmd>" }, 1000);
                }
            }
        }

        // ---------------------------------------------------------------- RS-232

        [Fact]
        public void SerialLinkNegotiatesAndCarriesAcknowledgedFrames()
        {
            PipeSerial a = new PipeSerial(), b = new PipeSerial();
            a.Peer = b;
            b.Peer = a;
            Sink sender = new Sink(), receiver = new Sink();
            a.Introduce(sender);
            b.Introduce(receiver);
            a.Start();
            b.Start();
            try
            {
                // PPP discovery: both ends time out waiting for a frame, discover and agree on a session.
                Assert.True(a.ConnectedEvent.WaitOne(10000) && b.ConnectedEvent.WaitOne(10000));

                // Every byte value, the PPP start/stuff/end bytes among them. Send returns only
                // after the SerialProtocol0 Ack of the frame has come back, and throws otherwise.
                sender.Send(AllBytes);

                byte[] got;
                Assert.True(receiver.Received.TryTake(out got, 3000));
                Assert.Equal(AllBytes, got);
            }
            finally
            {
                a.Stop();
                b.Stop();
            }
        }

        [Fact]
        public void SerialFrameAcknowledgedAfterItsLastRetransmissionIsSent()
        {
            PipeSerial a = new PipeSerial(), b = new PipeSerial();
            a.Peer = b;
            b.Peer = a;
            Sink sender = new Sink(), receiver = new Sink();
            a.Introduce(sender);
            b.Introduce(receiver);
            a.Start();
            b.Start();
            try
            {
                Assert.True(a.ConnectedEvent.WaitOne(10000) && b.ConnectedEvent.WaitOne(10000));

                // The first send and four retransmissions are lost; the fifth retransmission gets
                // through and is acknowledged.
                a.LoseLongFrames = 5;
                sender.Send(AllBytes);

                byte[] got;
                Assert.True(receiver.Received.TryTake(out got, 3000));
                Assert.Equal(AllBytes, got);
            }
            finally
            {
                a.Stop();
                b.Stop();
            }
        }

        /// <summary>
        /// A serial port whose line is joined in memory to another one: bytes written by one end
        /// are read by the other.
        /// </summary>
        class PipeSerial : SerialProtocol0Interface
        {
            readonly BlockingCollection<byte> mLine = new BlockingCollection<byte>();
            volatile bool mStop;
            internal PipeSerial Peer;
            internal readonly ManualResetEvent ConnectedEvent = new ManualResetEvent(false);
            /// <summary>Frames longer than the PPP control frames that are dropped instead of sent.</summary>
            internal int LoseLongFrames;

            public PipeSerial()
            {
                Introduce((IWireProtocol)this);
            }

            internal void Start()
            {
                new Thread(RecvThread) { IsBackground = true }.Start();
            }

            internal void Stop()
            {
                mStop = true;
            }

            protected override void Send(byte[] buffer) { Send2(buffer, 0); }

            protected override void Send2(byte[] buffer, int timeout)
            {
                if (buffer.Length > 100 && LoseLongFrames > 0)
                {
                    LoseLongFrames--;
                    return;
                }
                foreach (byte b in buffer)
                    Peer.mLine.Add(b);
            }

            protected override int Read(byte[] buffer, int offset, uint count, int timeOut)
            {
                DateTime end = DateTime.Now.AddMilliseconds(timeOut);
                for (int i = 0; i < count; i++)
                {
                    int left = (int)(end - DateTime.Now).TotalMilliseconds;
                    if (left < 0 || !mLine.TryTake(out buffer[offset + i], left))
                        throw new TimeoutException();
                }
                return (int)count;
            }

            public override bool Connected { get { return true; } }
            protected override bool TernimateRecvThread { get { return mStop; } }
            protected override void OnConnected() { ConnectedEvent.Set(); }
            protected override void OnClosed() { }
            protected override void OnConnectionLost() { }
            protected override void OnReceiveError(Exception ex) { }
            protected override void FlushRxBuffer(byte[] data) { }
            protected override void AddStringToLog(LoggingEntryType entryType, string data) { }
            protected override void AddStringToLog(LoggingEntryType entryType, string data, int timeout) { }
            protected override void AddDataToLog(LoggingEntryType entryType, byte[] data) { }
            protected override void AddDataToLog(LoggingEntryType entryType, byte[] data, int timeout) { }
        }

        // ---------------------------------------------------------------- CAN protocol 0

        [Fact]
        public void CanMessageIsSplitIntoFramesAndPutBackTogether()
        {
            BusCan device = new BusCan(0x31, 0xFF), client = new BusCan(0x32, 0x31);
            Sink sender = new Sink(), receiver = new Sink();
            client.Introduce(sender);
            device.Introduce(receiver);
            try
            {
                sender.Send(AllBytes);

                byte[] got;
                Assert.True(receiver.Received.TryTake(out got, 3000));
                Assert.Equal(AllBytes, got);
                // A start frame, 8-byte data frames and an end frame, each answered by the device
                // (a frame whose answer comes late is sent again, and answered again).
                int frames = 2 + (AllBytes.Length + 2 + 7) / 8;
                Assert.True(client.SentFrames >= frames && device.SentFrames >= frames);
            }
            finally
            {
                client.Stop();
                device.Stop();
            }
        }

        [Fact]
        public void CanMessageAfterOneCutOffIsPutBackTogetherFromItsOwnFrames()
        {
            BusCan device = new BusCan(0x31, 0xFF), client = new BusCan(0x32, 0x31);
            Sink sender = new Sink(), receiver = new Sink();
            client.Introduce(sender);
            device.Introduce(receiver);
            try
            {
                // The line goes dead after the start frame and the first data frame of a
                // 30-byte message; the next message starts over with its own start frame.
                client.FramesBeforeCut = 2;
                sender.Send(AllBytes.Take(30).ToArray());
                client.FramesBeforeCut = -1;
                sender.Send(AllBytes);

                byte[] got;
                Assert.True(receiver.Received.TryTake(out got, 3000));
                Assert.Equal(AllBytes, got);
            }
            finally
            {
                client.Stop();
                device.Stop();
            }
        }

        /// <summary>A CAN node on the Canalyzer stand-in bus.</summary>
        class BusCan : CanProtocol0Interface
        {
            readonly CanIo mCanIo = CanIo.GetCanIo();
            readonly CanReceiveCallback mCallback;
            internal int SentFrames;
            /// <summary>Frames still sent before the rest are dropped; -1 drops none.</summary>
            internal int FramesBeforeCut = -1;

            public BusCan(byte local, byte remote)
            {
                mLocalAddress = local;
                mRemoteAddress = remote;
                mCallback = OnReceive;
                mCanIo.RegisterReceiveCallback(mCallback);
                SDevice device = new SDevice();
                CanalyzerConfiguration configuration = new CanalyzerConfiguration();
                MaskPattern mask = new MaskPattern();
                Assert.Equal(0u, mCanIo.Configure(ref device, ref configuration, ref mask, true));
                Assert.Equal(0u, mCanIo.StartCommunicate());
            }

            internal void Stop() { mCanIo.Stop(); }

            protected override void OnSend(CanPacket packet, int timeout)
            {
                if (FramesBeforeCut == 0)
                    return;
                if (FramesBeforeCut > 0)
                    FramesBeforeCut--;
                packet.mIdentifier = CanWireProtocol0IdInterpreter.SetSrcAddress(packet.mIdentifier, mLocalAddress);
                Interlocked.Increment(ref SentFrames);
                mCanIo.Send(ref packet);
            }

            protected override void OnReceiveError(Exception ex) { }
            protected override bool OnDecodedPacket(CanProtocol0Packet packet) { return false; }
            protected override void WriteDataToLogFile(CanPacket packet, LoggingEntryType entryType, int timeout) { }
            protected override void WriteDataToLogFile(string message, LoggingEntryType entryType, int timeout) { }
        }

        static readonly byte[] AllBytes = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();

        /// <summary>A protocol above a link that sends raw bytes and collects what arrives.</summary>
        class Sink : ITransportable
        {
            ITransport mTransport;
            internal readonly BlockingCollection<byte[]> Received = new BlockingCollection<byte[]>();

            public TransportableProtocol Protocol { get { return TransportableProtocol.Serial; } }
            public void Introduce(ITransport transport) { mTransport = transport; }
            public void OnReceive(byte[] data) { Received.Add(data); }
            internal void Send(byte[] data) { mTransport.Send(this, data, 1000); }
        }

        // ---------------------------------------------------------------- decoding a logged packet

        [Fact]
        public void LoggedHoiFrameDecodesToSummaryAndDetails()
        {
            HoiProtocol2 client = new HoiProtocol2(null);
            MemoryTransport link = Join(client, new DeviceHoi());
            Assert.Throws<HoiException>(() => client.SendRecv(ClientAddress, DeviceAddress, HcResult.Success,
                new HoiPacket2(3, Hoi2Action.CommandRequest, 9, new object[] { 1 }, null), false, 2000));

            byte[] frame = link.Sent.First();
            DecodePacketContainer logged = new DecodePacketContainer(frame, DateTime.Now, null, LoggingEntryType.TcpSend, 1, 0, LoggingTransport.Tcp);
            DecodeSummary summary = PicoPacketDecoder.PicoDecoder.DecodeToSummary(logged);
            List<SummaryDecodeItem> details = PicoPacketDecoder.PicoDecoder.DecodeToDetails(logged);

            Assert.Equal(PacketDirection.Send, logged.PacketDirection);
            Assert.Equal("000001", summary.mFID);
            Assert.Equal(ClientAddress.ToString(), summary.mCol1a);
            Assert.Equal(DeviceAddress.ToString(), summary.mCol2a);
            Assert.Equal("3", summary.mCol3);
            Assert.Equal("9", summary.mCol4);
            Assert.True(details.Count >= 3, "frame, IP and HARP/HOI sections");
            Assert.Contains(details, d => d.Text.Contains("Frame ID 000001"));
        }

        [Fact]
        public void LoggedEntryTimeKeepsItsMicrosecondsUnderACommaDecimalCulture()
        {
            DecodePacketContainer logged = new DecodePacketContainer(System.Text.Encoding.ASCII.GetBytes("note"),
                new DateTime(2024, 5, 17, 9, 30, 15, 250).AddTicks(4000), null, LoggingEntryType.Information, -1, 0, LoggingTransport.Tcp);
            System.Globalization.CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                Assert.Equal("09:30:15.250_400", PicoPacketDecoder.PicoDecoder.DecodeToSummary(logged).mAbsTime);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void LoggedSerialXmlFrameDecodesItsXml()
        {
            byte[] frame = SerialProtocol0Decoder.GetBytes(new SerialProtocol0Frame(System.Text.Encoding.ASCII.GetBytes(DiscoverRequest), TransportableProtocol.Xml));
            Rs232PppPacket link = new Rs232PppPacket(frame, WireProtocol.WireProtocol0);
            link.CalculateCrc();

            DecodePacketContainer logged = new DecodePacketContainer(Rs232PppDecoder.GetBytes(link), DateTime.Now, null, LoggingEntryType.TcpSend, 1, 0, LoggingTransport.DataLink);

            Assert.Equal(DiscoverRequest, logged.XmlPacket.XmlData);
        }

        /// <summary>
        /// A frame that its caller no longer keeps is not held by the frames that came after it.
        /// </summary>
        [Fact]
        public void ArcnetFramesThatNoOneKeepsAreCollected()
        {
            byte[] frame = SerialProtocol0Decoder.GetBytes(new SerialProtocol0Frame(System.Text.Encoding.ASCII.GetBytes(DiscoverRequest), TransportableProtocol.Xml));
            WeakReference first = null;
            Thread capture = new Thread(() =>
            {
                first = new WeakReference(new ArcnetFrameWrapper(frame, 1, 2, 1, DateTime.Now));
                new ArcnetFrameWrapper(0x0102, frame, 2, DateTime.Now);
            });
            capture.Start();
            capture.Join();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.False(first.IsAlive);
        }

        // ---------------------------------------------------------------- the in-memory link

        /// <summary>
        /// Joins a client protocol and a device protocol by two in-memory transports; a HARP
        /// protocol is put under each when they are HARP protocols. Returns the client's transport.
        /// </summary>
        static MemoryTransport Join(object client, object device)
        {
            MemoryTransport a = new MemoryTransport(), b = new MemoryTransport();
            a.Peer = b;
            b.Peer = a;
            a.Introduce(Stack(client));
            b.Introduce(Stack(device));
            return a;
        }

        static ITransportable Stack(object protocol)
        {
            IHarpable harpable = protocol as IHarpable;
            if (harpable == null)
                return (ITransportable)protocol;
            HarpProtocol2 harp = new HarpProtocol2();
            HarpProtocol2.Introduce(harp, harpable);
            return harp;
        }

        /// <summary>
        /// One end of an in-memory link: frames each payload with the IP framing and hands it to
        /// the peer, which delivers it on its own thread to the protocol it names.
        /// </summary>
        class MemoryTransport : ITransport
        {
            readonly ITransportable[] mTransportables = new ITransportable[16];
            readonly BlockingCollection<byte[]> mInbox = new BlockingCollection<byte[]>();
            internal MemoryTransport Peer;
            internal readonly List<byte[]> Sent = new List<byte[]>();

            public MemoryTransport()
            {
                new Thread(() => { foreach (byte[] frame in mInbox.GetConsumingEnumerable()) OnReceive(frame); }) { IsBackground = true }.Start();
            }

            public void Introduce(ITransportable transportable)
            {
                mTransportables[(int)transportable.Protocol] = transportable;
                transportable.Introduce(this);
            }

            public void Send(ITransportable sender, byte[] data, int timeout)
            {
                byte[] frame = IpDecoder2.GetBytes(new IpPacket2(data, sender.Protocol));
                lock (Sent)
                    Sent.Add(frame);
                Peer.mInbox.Add(frame);
            }

            public void OnReceive(byte[] frame)
            {
                IpPacket2 packet = IpDecoder2.Convert(frame);
                mTransportables[(int)packet.Protocol].OnReceive(packet.Payload);
            }
        }
    }
}
