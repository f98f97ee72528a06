using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// A served object: a syringe with a volume. Its methods compute what comes back from what
    /// goes in; a volume beyond the capacity is rejected with a result code.
    /// </summary>
    public class TestSyringe : GlobalObjectBase, TestSyringe.IDefault, TestSyringe.ISyringe
    {
        /// <summary>
        /// The object's HOI interfaces get their ids in this order: 0 (the default methods) and
        /// 1 (the syringe's own methods, types and values).
        /// </summary>
        [HoiInterface]
        public interface IDefault
        {
        }

        [HoiInterface]
        public interface ISyringe
        {
        }

        public const ushort ObjectId = 0x0020;
        public const int Capacity = 1000;

        public enum Valve { Input = 1, Output = 2, Bypass = 3 }

        public struct Status
        {
            public int Volume;
            public string Name;
        }

        public int mVolume;
        public Valve mValve = Valve.Input;

        public TestSyringe(HarpAddress root)
            : base("Syringe", "2.1", new HarpAddress(root.ModuleID, root.NodeID, ObjectId))
        {
            // The object's own types, described to a client that walks it.
            mStructures.Add(new Status());
            Enumeration valve = new Enumeration("Valve", false);
            foreach (Valve value in Enum.GetValues(typeof(Valve)))
            {
                valve.Add(new EnumerationValue(value.ToString(), (int)value));
            }
            mEnumerations.Add(valve);
        }

        /// <summary>
        /// Draws an amount: the new volume and a text come back. Too much is rejected.
        /// </summary>
        [HoiParameterType(0, typeof(int), "amount", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(int), "volume", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(string), "text", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Aspirate(int amount, out int volume, out string text)
        {
            if (mVolume + amount > Capacity)
            {
                throw new SimulatorException(new HoiResult(HcResult.GenericInvalidParameter));
            }
            mVolume += amount;
            volume = mVolume;
            text = string.Format("{0} of {1}", mVolume, Capacity);
        }

        [HoiParameterType(0, typeof(Status), "status", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(Valve), "valve", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetStatus(out Status status, out Valve valve)
        {
            status.Volume = mVolume;
            status.Name = mName;
            valve = mValve;
        }

        /// <summary>
        /// The subscriber of the syringe's "empty" event (event id 1 on interface 1).
        /// </summary>
        public HarpAddress mSubscriber;
        public const byte EmptyEventId = 1;

        /// <summary>
        /// Answers an event registration (action Event): the sender becomes the subscriber.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "register", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eventId", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(HcResult), "result", HoiParameterType.Direction.Out)]
        [HoiType(1, 0x100, HoiType.HoiMethodType.Command)]
        public void HandleEventRegistration(bool register, byte eventId, out HcResult result)
        {
            mSubscriber = register && eventId == EmptyEventId ? new HarpAddress(mSrcAddress) : null;
            result = eventId == EmptyEventId ? HcResult.Success : HcResult.GenericInvalidParameter;
        }

        /// <summary>
        /// Empties the syringe and tells the subscriber, with the volume that was dispensed.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void Dispense()
        {
            StructureWrapper data = new StructureWrapper("Dispensed");
            data.AddMember(mVolume, "Volume");
            mVolume = 0;
            if (mSubscriber != null)
            {
                HoiPacket2 packet = new HoiPacket2(1, HoiPacket2Constants.Hoi2Action.Event, (ushort)HoiPacket2Constants.Hoi2ActionEventActionId.Event, new object[] { EmptyEventId, data }, null);
                EventDispatcher.SendEvent(mLocalAddress, mSubscriber, packet, 1000);
            }
        }

        public override StructureWrapper ConvertStructureToStructureWrapper(Type type, object obj)
        {
            Status status = (Status)obj;
            StructureWrapper wrapper = new StructureWrapper("Status");
            wrapper.AddMember(status.Volume, "Volume");
            wrapper.AddMember(status.Name, "Name");
            return wrapper;
        }

        public override EnumerationWrapper ConvertEnumerationToEnumerationWrapper(Type type, object obj)
        {
            EnumerationWrapper wrapper = new EnumerationWrapper(type.Name);
            wrapper.CurrentValue = new EnumerationWrapper.EnumerationValue(type.Name, obj.ToString(), (int)obj);
            return wrapper;
        }
    }

    /// <summary>
    /// The client side of an instrument library: a generated system that registers for the
    /// syringe's event and collects what arrives.
    /// </summary>
    public class TestSystem : GeneratedAssemblyBaseClass
    {
        internal List<InstrumentEventArgs> mEvents = new List<InstrumentEventArgs>();
        internal ManualResetEvent mEventArrived = new ManualResetEvent(false);

        public TestSystem(ComLink comLink)
        {
            mComLink = comLink;
            RegisterForInstrumentEvents(true, OnEvent);
        }

        public void RegisterForEvent(bool register, HarpAddress producer, byte interfaceId, byte eventId)
        {
            RegisterInstrumentEvent(register, Address, producer, interfaceId, eventId);
        }

        private void OnEvent(object sender, InstrumentEventArgs e)
        {
            lock (mEvents)
            {
                mEvents.Add(e);
            }
            mEventArrived.Set();
        }
    }

    /// <summary>
    /// A SystemController serving a root object, a syringe and the stand-in's CPU object on
    /// 127.0.0.1 at a free port.
    /// </summary>
    internal class ServedInstrument : IDisposable
    {
        internal SystemController mController;
        internal RootObjectBase mRoot;
        internal TestSyringe mSyringe;
        internal CpuObject mCpu;
        internal int mPort;

        internal ServedInstrument()
        {
            mRoot = new RootObjectBase("TestInstrument", "1.0");
            mSyringe = new TestSyringe(mRoot.Address);
            mRoot.Add(mSyringe);
            mCpu = new CpuObject(new HarpAddress(mRoot.Address.ModuleID, mRoot.Address.NodeID, CpuObject.ObjectId));
            mRoot.Add(mCpu);
            mController = new SystemController();
            mController.SetRoot(mRoot);
        }

        internal void StartTcp()
        {
            mPort = FreePort();
            DiscoverySettings settings = new DiscoverySettings();
            settings.TcpPort = (ushort)mPort;
            settings.UdpPort = (ushort)FreeUdpPort();
            settings.InstrumentType = "Test";
            settings.InstrumentID = "TEST-1";
            settings.Location = "Bench";
            settings.Comment = "ComLink tests";
            mController.Start(IPAddress.Loopback, mPort, settings);
        }

        internal static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        internal static int FreeUdpPort()
        {
            using (UdpClient client = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)client.Client.LocalEndPoint).Port;
            }
        }

        internal ComLink ConnectTcp(ushort keepAliveRate = 300)
        {
            ComLink comLink = new ComLink();
            comLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", mPort, ConnectionIntent.ExecuteAdmin, keepAliveRate);
            return comLink;
        }

        /// <summary>
        /// Joins two ptys with socat; their names come back as the links a and b in a temp folder.
        /// </summary>
        internal static System.Diagnostics.Process StartPtyPair(out string portA, out string portB)
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "comlink-pty-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            portA = System.IO.Path.Combine(folder, "a");
            portB = System.IO.Path.Combine(folder, "b");
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("socat",
                string.Format("pty,raw,echo=0,link={0} pty,raw,echo=0,link={1}", portA, portB));
            psi.UseShellExecute = false;
            System.Diagnostics.Process socat = System.Diagnostics.Process.Start(psi);
            for (int i = 0; i < 50 && !(System.IO.File.Exists(portA) && System.IO.File.Exists(portB)); i++)
            {
                Thread.Sleep(100);
            }
            return socat;
        }

        public void Dispose()
        {
            if (mController.IsRunning)
            {
                mController.Stop();
            }
        }
    }

    [Collection("SystemController")]
    public class ComLinkTests
    {
        // Connect over TCP, the keep-alive is answered, close.
        [Fact]
        public void ConnectTcpKeepsAliveAndCloses()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                int keepAlives = 0;
                ManualResetEvent twoKeepAlives = new ManualResetEvent(false);
                instrument.mController.ConnectionProtocolEvents.KeepAlive += delegate
                {
                    if (Interlocked.Increment(ref keepAlives) == 2)
                    {
                        twoKeepAlives.Set();
                    }
                };

                // A keep-alive rate of 2 s makes the client probe every second when idle.
                ComLink comLink = instrument.ConnectTcp(2);
                Assert.True(comLink.Connected);

                Assert.True(twoKeepAlives.WaitOne(5000), "keep-alives answered: " + keepAlives);
                Assert.True(comLink.Connected);

                comLink.Close();
                Assert.False(comLink.Connected);
            }
        }

        // In values go out, out values computed by the object come back; a rejected call
        // throws ComLinkException with the object's code.
        [Fact]
        public void SendAndReceiveReturnsComputedValuesAndRejections()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    HarpAddress syringe = instrument.mSyringe.Address;
                    object[] input = { 250 };
                    object[] output;
                    comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                    Assert.Equal(2, output.Length);
                    Assert.Equal(250, output[0]);
                    Assert.Equal("250 of 1000", output[1]);

                    input = new object[0];
                    comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref input, out output, 5000);
                    StructureWrapper status = Assert.IsType<StructureWrapper>(output[0]);
                    object[] members = status.GetMembers();
                    Assert.Equal(250, members[0]);
                    Assert.Equal("Syringe", members[1]);
                    EnumerationWrapper valve = Assert.IsType<EnumerationWrapper>(output[1]);
                    Assert.Equal((int)TestSyringe.Valve.Input, valve.CurrentValue.Value);

                    input = new object[] { 800 };
                    ComLinkException rejected = Assert.Throws<ComLinkException>(() =>
                        comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000));
                    Assert.Equal(HcResult.GenericInvalidParameter, rejected.HoiResult.Result);
                    Assert.Equal(250, instrument.mSyringe.mVolume);
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
        // Walk the instrument: modules, object, method and sub-object information, with
        // the object's own structure and enumeration types named.
        [Fact]
        public void WalkTheInstrument()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    ObjectInformation[] modules = comLink.GetModuleByName("*");
                    ObjectInformation root = Assert.Single(modules);
                    Assert.Equal("TestInstrument", root.Name);
                    Assert.True(root.Address.IsEqual(instrument.mRoot.Address));
                    Assert.Equal(2, root.NumberOfSubobjects);
                    ObjectInformation module = Assert.Single(comLink.GetModules());
                    Assert.Equal(ObjectType.ModuleController, module.Type);
                    // A single-node instrument: the registration server lists no further nodes.
                    Assert.Empty(comLink.GetNodes(root.Address));

                    HarpAddress subobject = comLink.GetSubobjectInformation(root.Address, 0);
                    Assert.True(subobject.IsEqual(instrument.mSyringe.Address));

                    ObjectInformation tree = comLink.GetObjectInformation(root.Address, true, true, true);
                    Assert.Equal(2, tree.Subobjects.Length);
                    ObjectInformation syringe = (ObjectInformation)tree.Subobjects[0];
                    Assert.Equal("CPU", tree.Subobjects[1].Name);
                    Assert.True(syringe.IsValid);
                    Assert.Equal("Syringe", syringe.Name);
                    Assert.Equal("2.1", syringe.Version);

                    Dictionary<string, MethodInformation> methods = new Dictionary<string, MethodInformation>();
                    foreach (MethodInformation method in syringe.Methods)
                    {
                        methods[method.Name] = method;
                    }
                    MethodInformation aspirate = methods["Aspirate"];
                    Assert.Equal(1, aspirate.InterfaceID);
                    Assert.Equal(1, aspirate.MethodID);
                    Assert.Equal(HoiPacket2Constants.Hoi2Action.CommandRequest, aspirate.Action);
                    Assert.Equal(new[] { "amount", "volume", "text" }, Array.ConvertAll(aspirate.Parameters, p => p.Name));
                    Assert.Equal(Direction.In, aspirate.Parameters[0].Direction);
                    Assert.Equal(Parameter.ParameterTypes.String, aspirate.Parameters[2].Type);

                    MethodInformation getStatus = methods["GetStatus"];
                    Assert.Equal(HoiPacket2Constants.Hoi2Action.StatusRequest, getStatus.Action);
                    Assert.Equal("Status", getStatus.Parameters[0].StructureType);
                    Assert.Equal("Valve", getStatus.Parameters[1].EnumerationType);
                    Assert.Equal(Direction.Out, getStatus.Parameters[1].Direction);
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
        // A client registers for an object's event, the object raises it, the client's
        // handler gets it with its data.
        [Fact]
        public void InstrumentEventReachesTheRegisteredHandler()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    TestSystem system = new TestSystem(comLink);
                    HarpAddress syringe = instrument.mSyringe.Address;
                    system.RegisterForEvent(true, syringe, 1, TestSyringe.EmptyEventId);
                    Assert.True(system.Address.IsEqual(instrument.mSyringe.mSubscriber));

                    instrument.mSyringe.mVolume = 420;
                    object[] input = new object[0];
                    object[] output;
                    comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref input, out output, 5000);

                    Assert.True(system.mEventArrived.WaitOne(5000));
                    InstrumentEventArgs e = Assert.Single(system.mEvents);
                    Assert.Equal(TestSyringe.EmptyEventId, e.Id);
                    Assert.True(e.Address.IsEqual(syringe));
                    Assert.Equal(420, e.Data.GetMembers()[0]);

                    // An event the object does not have is refused with the object's code.
                    ComLinkException refused = Assert.Throws<ComLinkException>(() => system.RegisterForEvent(true, syringe, 1, 7));
                    Assert.Equal(HcResult.GenericInvalidParameter, refused.HoiResult.Result);
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
        // Enumerate the downloadable objects, download a file to the CPU object with
        // progress and completion events; the CPU object holds the bytes.
        [Fact]
        public void FirmwareDownloadReachesTheCpuObject()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                string file = System.IO.Path.GetTempFileName();
                try
                {
                    byte[] image = new byte[2560];
                    new Random(7).NextBytes(image);
                    System.IO.File.WriteAllBytes(file, image);

                    List<DownloadState> states = new List<DownloadState>();
                    List<int> percentages = new List<int>();
                    ManualResetEvent finished = new ManualResetEvent(false);
                    comLink.ComLinkEvent += delegate(object sender, ComLinkEventArgs e)
                    {
                        if (e.EventType != ComLinkEventType.Download || e.Data == null || !(e.Data[0] is DownloadState))
                        {
                            return;
                        }
                        DownloadState state = (DownloadState)e.Data[0];
                        lock (states)
                        {
                            states.Add(state);
                            if (state == DownloadState.Update)
                            {
                                percentages.Add((int)e.Data[1]);
                            }
                        }
                        if (state == DownloadState.Completed || state == DownloadState.Failed)
                        {
                            finished.Set();
                        }
                    };

                    List<DownloadInfo> downloadable = comLink.EnumerateDownloadableObjects2();
                    DownloadInfo cpu = Assert.Single(downloadable);
                    Assert.True(cpu.Address.IsEqual(instrument.mCpu.Address));
                    Assert.Equal("1.0.0", cpu.Version);
                    Assert.Equal(CpuObject.BufferSize, cpu.BufferSize);
                    Assert.False(cpu.InBoot);

                    // Another client comes and goes (an identify opens and closes its own
                    // connection): the session's download events still arrive.
                    Assert.Throws<ComLinkException>(() => ComLink.IdentifyStop("127.0.0.1", instrument.mPort));
                    cpu.FileName = file;
                    comLink.InitiateDownload(cpu);
                    Assert.True(finished.WaitOne(30000), "download states: " + string.Join(",", states));

                    Assert.Equal(DownloadState.Completed, states[states.Count - 1]);
                    Assert.Contains(DownloadState.Clear, states);
                    Assert.Equal(new[] { 40, 80, 100 }, percentages);
                    Assert.Equal(image, instrument.mCpu.Image);
                    Assert.False(instrument.mCpu.InBoot);
                }
                finally
                {
                    comLink.Close();
                    System.IO.File.Delete(file);
                }
            }
        }
        // A target whose download information could not be read (buffer size 0) is refused
        // before its memory is cleared, instead of a download that sends empty chunks for ever.
        [Fact]
        public void DownloadToATargetWithoutABufferSizeIsRefused()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                CpuWithoutDownloadInfo cpu = new CpuWithoutDownloadInfo(new HarpAddress(instrument.mRoot.Address.ModuleID, instrument.mRoot.Address.NodeID, CpuObject.ObjectId + 1));
                instrument.mRoot.Add(cpu);
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                string file = System.IO.Path.GetTempFileName();
                try
                {
                    System.IO.File.WriteAllBytes(file, new byte[100]);
                    DownloadInfo info = comLink.GetDownloadInfo(cpu.Address);
                    Assert.Equal(0, info.BufferSize);
                    info.FileName = file;

                    ComLinkException refused = Assert.Throws<ComLinkException>(() => comLink.InitiateDownload(info));
                    Assert.Equal(HcResult.GenericInvalidParameter, refused.HoiResult.Result);
                    Assert.False(cpu.mCleared);
                }
                finally
                {
                    comLink.Close();
                    System.IO.File.Delete(file);
                }
            }
        }

        /// <summary>
        /// A CPU object that takes a clear but does not answer the download info query.
        /// </summary>
        public class CpuWithoutDownloadInfo : HoiObject
        {
            public bool mCleared;

            public CpuWithoutDownloadInfo(HarpAddress address)
                : base("OldCpu", "1.0", address)
            {
            }

            [HoiType(FirmwareConstants2.ObjectInterfaceIds.ObjectImplementation, FirmwareConstants2.ObjectImplementation.ClearMemoryRange.ActionCode, HoiType.HoiMethodType.Command)]
            public void ClearMemoryRange()
            {
                mCleared = true;
            }
        }

        // Identify start and stop reach the registration server.
        [Fact]
        public void IdentifyStartAndStopReachTheRegistrationServer()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                int started = -1;
                int stopped = 0;
                bool refuse = true;
                instrument.mController.RegistrationProtocolEvents.StartNodeIdentification += delegate(object sender, Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
                {
                    started = e.IdentificationTime;
                    e.IdentificationResult = refuse ? Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.IdentificationResult.NotSupported : Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.IdentificationResult.Handled;
                };
                instrument.mController.RegistrationProtocolEvents.StopNodeIdentification += delegate(object sender, Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
                {
                    stopped++;
                    e.IdentificationResult = Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.IdentificationResult.Handled;
                };
                instrument.StartTcp();

                // An instrument that doesn't identify itself refuses with the code the discovery
                // dialog explains.
                ComLinkException refused = Assert.Throws<ComLinkException>(() => ComLink.IdentifyStart("127.0.0.1", instrument.mPort, 30));
                Assert.Equal(HcResult.ComLinkIdentificationNotSupported, refused.HoiResult[0].Result);
                refuse = false;

                ComLink.IdentifyStart("127.0.0.1", instrument.mPort, 30);
                Assert.Equal(30, started);
                ComLink.IdentifyStop("127.0.0.1", instrument.mPort);
                Assert.Equal(1, stopped);
            }
        }
        // Connect over RS-232 to the SystemController's serial server through a pty pair
        // and make one call.
        [Fact]
        public void ConnectOverRs232AndCall()
        {
            string portA, portB;
            System.Diagnostics.Process socat = ServedInstrument.StartPtyPair(out portA, out portB);
            try
            {
                using (ServedInstrument instrument = new ServedInstrument())
                {
                    instrument.mController.Start(portA, 115200);

                    ComLink comLink = new ComLink();
                    SerialPortSettings settings = new SerialPortSettings();
                    settings.Name = portB;
                    settings.BitRate = 115200;
                    comLink.Connect(Guid.NewGuid().ToString(), settings);
                    try
                    {
                        Assert.True(comLink.Connected);
                        object[] input = { 125 };
                        object[] output;
                        comLink.SendAndReceive(instrument.mSyringe.Address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                        Assert.Equal(125, output[0]);
                        Assert.Equal(125, instrument.mSyringe.mVolume);
                    }
                    finally
                    {
                        comLink.Close();
                    }
                }
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }
        // Stop resets each registered module; one whose serial link is gone cannot take its reset,
        // and the controller still stops and closes its port.
        [Fact]
        public void StopGoesOnPastAModuleWhoseLinkIsGone()
        {
            string portA, portB;
            System.Diagnostics.Process socat = ServedInstrument.StartPtyPair(out portA, out portB);
            ComLink comLink = new ComLink();
            try
            {
                using (ServedInstrument instrument = new ServedInstrument())
                {
                    instrument.mController.Start(portA, 115200);
                    SerialPortSettings settings = new SerialPortSettings();
                    settings.Name = portB;
                    settings.BitRate = 115200;
                    comLink.Connect(Guid.NewGuid().ToString(), settings);
                    socat.Kill();
                    socat.WaitForExit();

                    instrument.mController.Stop();
                    Assert.False(instrument.mController.IsRunning);
                }
            }
            finally
            {
                comLink.Close();
                if (!socat.HasExited)
                {
                    socat.Kill();
                    socat.WaitForExit();
                }
            }
        }
        // Serves the test instrument over CAN and runs the job with a ComLink and the settings
        // that reach it; the job connects, and the link is closed after it.
        private static void OverCan(Action<ServedInstrument, ComLink, CanPortSettings> job)
        {
            // A bus of its own, so nodes of other tests are not on it.
            int busPort = CanIo.BusPort;
            CanIo.BusPort = ServedInstrument.FreeUdpPort();
            try
            {
                using (ServedInstrument instrument = new ServedInstrument())
                {
                    // The system controller is node 1 of the bus; the client takes node 2.
                    instrument.mController.Start(new SDevice(), 500000, 1);

                    ComLink comLink = new ComLink();
                    CanPortSettings settings = new CanPortSettings();
                    settings.Device = new SDevice();
                    settings.BitRate = 500000;
                    settings.NodeID = (byte)FirmwareConstants2.CanClientNodeId;
                    try
                    {
                        job(instrument, comLink, settings);
                    }
                    finally
                    {
                        comLink.Close();
                    }
                }
            }
            finally
            {
                CanIo.BusPort = busPort;
            }
        }

        // Connect over CAN through the Canalyzer stand-in bus to the SystemController's
        // CAN server and make one call.
        [Fact]
        public void ConnectOverCanAndCall()
        {
            OverCan((instrument, comLink, settings) =>
            {
                comLink.Connect(Guid.NewGuid().ToString(), settings);
                Assert.True(comLink.Connected);
                object[] input = { 75 };
                object[] output;
                comLink.SendAndReceive(instrument.mSyringe.Address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                Assert.Equal(75, output[0]);
                Assert.Equal("75 of 1000", output[1]);
            });
        }

        // A subscriber of the CAN connection events finds the link up when Connected arrives.
        [Fact]
        public void CanConnectedEventFindsTheLinkUp()
        {
            OverCan((instrument, comLink, settings) =>
            {
                string status = null;
                comLink.CanConnectionEvent += delegate(object sender, ConnectionEventArgs e)
                {
                    if (e.EventType == ConnectionEventType.Connected)
                    {
                        status = sender.ToString();
                    }
                };
                comLink.Connect(Guid.NewGuid().ToString(), settings);
                Assert.NotNull(status);
                Assert.NotEqual("Not Connected!", status);
            });
        }

        // A transport that fails to close makes Close throw; a later Close still closes it.
        [Fact]
        public void CloseAfterAFailedCloseClosesTheLink()
        {
            OverCan((instrument, comLink, settings) =>
            {
                comLink.Connect(Guid.NewGuid().ToString(), settings);

                bool failClose = true;
                List<ConnectionEventType> events = new List<ConnectionEventType>();
                comLink.CanConnectionEvent += delegate(object sender, ConnectionEventArgs e)
                {
                    events.Add(e.EventType);
                    if (failClose && e.EventType == ConnectionEventType.ConnectionClosing)
                    {
                        failClose = false;
                        throw new Quasavel.Components.TransportLayer.DorvaZa.ConnectionException("The adapter did not close.");
                    }
                };
                ComLinkException failed = Assert.Throws<ComLinkException>(() => comLink.Close());
                Assert.Equal(HcResult.ComLinkFailedToCloseConnectionProperly, failed.HoiResult.Result);

                comLink.Close();
                Assert.Contains(ConnectionEventType.ConnectionClosed, events);
            });
        }

        // After a suspend and resume of the system, a CAN link is opened again over CAN. The
        // system's power events can't be raised here, so the handler ComLink subscribes is called.
        [Fact]
        public void ResumeReopensACanLink()
        {
            OverCan((instrument, comLink, settings) =>
            {
                comLink.Connect(Guid.NewGuid().ToString(), settings);
                MethodInfo powerModeChanged = typeof(ComLink).GetMethod("OnSystemEventsPowerModeChanged", BindingFlags.NonPublic | BindingFlags.Instance);
                powerModeChanged.Invoke(comLink, new object[] { null, new Microsoft.Win32.PowerModeChangedEventArgs(Microsoft.Win32.PowerModes.Suspend) });
                Assert.False(comLink.Connected);
                powerModeChanged.Invoke(comLink, new object[] { null, new Microsoft.Win32.PowerModeChangedEventArgs(Microsoft.Win32.PowerModes.Resume) });
                Assert.True(comLink.Connected);

                object[] input = { 60 };
                object[] output;
                comLink.SendAndReceive(instrument.mSyringe.Address, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                Assert.Equal(60, output[0]);
            });
        }

        // Connecting to a port where nothing listens fails with the refused code.
        [Fact]
        public void ConnectToAClosedPortIsRefused()
        {
            ComLink comLink = new ComLink();
            ComLinkException refused = Assert.Throws<ComLinkException>(() =>
                comLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", ServedInstrument.FreePort()));
            Assert.Equal(HcResult.ComLinkTcpConnectionFailedConnectionRefused, refused.HoiResult.Result);
            Assert.False(comLink.Connected);
        }

        // An instrument whose global object has only the default interface is walked like any
        // other.
        [Fact]
        public void WalkAnInstrumentWithAPlainGlobalObject()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                PlainGlobal global = new PlainGlobal(instrument.mRoot.Address);
                instrument.mRoot.Add(global);
                instrument.mController.SetGlobalObject(global);
                try
                {
                    instrument.StartTcp();
                    ComLink comLink = instrument.ConnectTcp();
                    try
                    {
                        // The global object comes first.
                        ObjectInformation[] modules = comLink.GetModules();
                        Assert.Equal("Globals", modules[0].Name);
                    }
                    finally
                    {
                        comLink.Close();
                    }
                }
                finally
                {
                    instrument.mController.SetGlobalObject(null);
                }
            }
        }

        public class PlainGlobal : GlobalObjectBase, PlainGlobal.IDefault
        {
            [HoiInterface]
            public interface IDefault
            {
            }

            public PlainGlobal(HarpAddress root)
                : base("Globals", "1.0", new HarpAddress(root.ModuleID, root.NodeID, 0xBEC1))
            {
            }
        }

        // Each COM listener gets a log entry once, however many listeners there are; a ComLink
        // that never connected disposes cleanly.
        [Fact]
        public void EachListenerGetsALogEntryOnce()
        {
            CountingListener first = new CountingListener();
            CountingListener second = new CountingListener();
            using (ComLink comLink = new ComLink())
            {
                comLink.LoggingMode = Quasavel.Components.TransportLayer.ComLib.LogMode.Internal;
                comLink.AddListener(first);
                comLink.AddListener(second);
                comLink.InsertLogEntry("one entry");
                comLink.RemoveListener(first);
                comLink.InsertLogEntry("another entry");
            }
            Assert.Equal(1, first.mDataLogs);
            Assert.Equal(2, second.mDataLogs);
        }

        // The IP 2 layer hands a packet's payload to the protocol it names; a peer's reply that
        // rejects the version or options goes no further and leaves its error for the sender.
        [Fact]
        public void IpLayerDispatchesPayloadsAndKeepsRejections()
        {
            RecordingIp ip = new RecordingIp();
            RecordingProtocol harp = new RecordingProtocol();
            ip.Introduce(harp);
            IpProtocolException.Purge();

            harp.mTransport.Send(harp, new byte[] { 1, 2, 3 }, 100);
            IpPacket2 sent = IpDecoder2.Convert(ip.mSent[0]);
            Assert.Equal(TransportableProtocol.Harp2, sent.Protocol);

            ip.OnReceive(ip.mSent[0]);
            Assert.Equal(new byte[] { 1, 2, 3 }, Assert.Single(harp.mReceived));

            // The bytes of a reply that carries an incompatible-version option (code 1).
            byte[] rejection = { 8, 0, (byte)TransportableProtocol.Harp2, 0x30, 4, 0, 1, 2, 0x30, 0 };
            ip.OnReceive(rejection);
            Assert.Single(harp.mReceived);
            IpProtocolException kept = IpProtocolException.GetException(0);
            Assert.Equal(HcResult.ComLinkInvalidProtocolVersion, Assert.Single(kept.Errors));
        }

        private class RecordingIp : IpInterface
        {
            internal List<byte[]> mSent = new List<byte[]>();

            [Obsolete("Use the overload that takes an int parameter indicating a timeout value", true)]
            protected override void OnSend(byte[] data)
            {
            }

            protected override void OnSend(byte[] data, int timeout)
            {
                mSent.Add(data);
            }

            protected override bool OnDecodedPacket(IpPacket2 packet)
            {
                return false;
            }

            protected override void OnReceiveError(Exception ex)
            {
            }
        }

        private class CountingListener : IComLinkEvents
        {
            internal int mDataLogs;

            public void ComLinkEvent(object sender, IComLinkEventArgs e)
            {
            }

            public void TcpConnectionEvent(object sender, Quasavel.Components.TransportLayer.DorvaZa.ITcpConnectionEventArgs e)
            {
            }

            public void ConnectionInterfaceEvent(object sender, IConnectionEventArgs e)
            {
            }

            public void DataLogEvent(object sender, Quasavel.Components.TransportLayer.ComLib.IDataLogEventArgs e)
            {
                mDataLogs++;
            }
        }

        private class RecordingProtocol : ITransportable
        {
            internal ITransport mTransport;
            internal List<byte[]> mReceived = new List<byte[]>();
            internal List<Thread> mThreads = new List<Thread>();
            internal AutoResetEvent mDelivered = new AutoResetEvent(false);

            public TransportableProtocol Protocol
            {
                get { return TransportableProtocol.Harp2; }
            }

            public void Introduce(ITransport transport)
            {
                mTransport = transport;
            }

            public void OnReceive(byte[] data)
            {
                mReceived.Add(data);
                mThreads.Add(Thread.CurrentThread);
                mDelivered.Set();
            }
        }

        // A peer that resets the link after the header of a packet and one body byte: the failed
        // body read delivers no packet, and the link closes.
        [Fact]
        public void BodyReadThatFailsDeliversNoPacket()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            object tcp = TcpTransport(new ComLink());
            RecordingProtocol harp = new RecordingProtocol();
            ((IpInterface)tcp).Introduce(harp);
            try
            {
                Invoke(tcp, "Connect", "127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
                using (Socket peer = listener.AcceptSocket())
                {
                    byte[] packet = IpPacketOf(new byte[] { 1, 2, 3 });
                    peer.Send(packet, 0, IpDecoder2.OldHeaderLength + 1, SocketFlags.None);
                    Thread.Sleep(300);
                    peer.LingerState = new LingerOption(true, 0);
                    peer.Close();
                }
                for (int i = 0; i < 100 && (bool)tcp.GetType().GetProperty("Connected").GetValue(tcp); i++)
                {
                    Thread.Sleep(50);
                }
                Assert.False((bool)tcp.GetType().GetProperty("Connected").GetValue(tcp));
                Assert.Empty(harp.mReceived);
            }
            finally
            {
                Invoke(tcp, "Close");
                listener.Stop();
            }
        }

        // Close with a Connect at once after it: the receive loop of the closed link ends, and the
        // new link's loop delivers its packets and ends at the next Close. Many rounds, as Close
        // may come anywhere in a loop's pass.
        [Fact]
        public void ConnectRightAfterCloseKeepsOnlyTheNewReceiveLoop()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            object tcp = TcpTransport(new ComLink());
            RecordingProtocol harp = new RecordingProtocol();
            ((IpInterface)tcp).Introduce(harp);
            byte[] packet = IpPacketOf(new byte[] { 1, 2, 3 });
            Invoke(tcp, "Connect", "127.0.0.1", port);
            Socket peer = listener.AcceptSocket();
            try
            {
                for (int round = 0; round < 100; round++)
                {
                    peer.Send(packet);
                    Assert.True(harp.mDelivered.WaitOne(5000), "delivered in round " + round);
                    Thread loop = harp.mThreads[harp.mThreads.Count - 1];

                    Invoke(tcp, "Close");
                    Invoke(tcp, "Connect", "127.0.0.1", port);
                    peer.Close();
                    peer = listener.AcceptSocket();
                    Assert.True(loop.Join(2000), "the closed link's receive loop ends in round " + round);
                }
            }
            finally
            {
                Invoke(tcp, "Close");
                peer.Close();
                listener.Stop();
            }
        }

        // The TCP transport a ComLink builds, taken from its private field.
        private static object TcpTransport(ComLink comLink)
        {
            comLink.Transport = Transport.IpProtocol2;
            return typeof(ComLink).GetField("mIpInterface", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(comLink);
        }

        private static void Invoke(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        // The bytes of one IP 2 packet carrying a Harp 2 payload.
        private static byte[] IpPacketOf(byte[] payload)
        {
            RecordingIp ip = new RecordingIp();
            RecordingProtocol harp = new RecordingProtocol();
            ip.Introduce(harp);
            harp.mTransport.Send(harp, payload, 100);
            return ip.mSent[0];
        }
    }
}
