using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// A served object: a syringe with a volume. Its methods compute what comes back from what
    /// goes in; a volume beyond the capacity is rejected with a result code.
    /// </summary>
    public class TestSyringe : GlobalObjectBase
    {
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
    /// A SystemController serving a root object and a syringe on 127.0.0.1 at a free port.
    /// </summary>
    internal class ServedInstrument : IDisposable
    {
        internal SystemController mController;
        internal RootObjectBase mRoot;
        internal TestSyringe mSyringe;
        internal int mPort;

        internal ServedInstrument()
        {
            mRoot = new RootObjectBase("TestInstrument", "1.0");
            mSyringe = new TestSyringe(mRoot.Address);
            mRoot.Add(mSyringe);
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
        // Job 1: connect over TCP, the keep-alive is answered, close.
        [Fact]
        public void ConnectTcpKeepsAliveAndCloses()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                int keepAlives = 0;
                instrument.mController.ConnectionProtocolEvents.KeepAlive += delegate { Interlocked.Increment(ref keepAlives); };

                // A keep-alive rate of 2 s makes the client probe every second when idle.
                ComLink comLink = instrument.ConnectTcp(2);
                Assert.True(comLink.Connected);

                Thread.Sleep(3500);
                Assert.True(keepAlives >= 2, "keep-alives answered: " + keepAlives);
                Assert.True(comLink.Connected);

                comLink.Close();
                Assert.False(comLink.Connected);
            }
        }

        // Job 2: in values go out, out values computed by the object come back; a rejected call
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

                    input = new object[] { 300 };
                    comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000);
                    Assert.Equal(550, output[0]);

                    input = new object[0];
                    comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref input, out output, 5000);
                    StructureWrapper status = Assert.IsType<StructureWrapper>(output[0]);
                    object[] members = status.GetMembers();
                    Assert.Equal(550, members[0]);
                    Assert.Equal("Syringe", members[1]);
                    EnumerationWrapper valve = Assert.IsType<EnumerationWrapper>(output[1]);
                    Assert.Equal((int)TestSyringe.Valve.Input, valve.CurrentValue.Value);

                    input = new object[] { 600 };
                    ComLinkException rejected = Assert.Throws<ComLinkException>(() =>
                        comLink.SendAndReceive(syringe, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000));
                    Assert.Equal(HcResult.GenericInvalidParameter, rejected.HoiResult.Result);
                    Assert.Equal(550, instrument.mSyringe.mVolume);
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
        // Job 3: walk the instrument: modules, nodes, object, method and sub-object information.
        [Fact]
        public void WalkTheInstrument()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    Console.SetOut(new System.IO.StreamWriter("/tmp/h001/walk.txt") { AutoFlush = true });
                    Action<string, ObjectInformation[]> dump = (what, infos) =>
                    {
                        Console.WriteLine(what + ": " + infos.Length);
                        foreach (ObjectInformation oi in infos) Console.WriteLine("   {0} {1} {2} valid={3} m={4} s={5}", oi.Name, oi.Version, oi.Address, oi.IsValid, oi.NumberOfMethods, oi.NumberOfSubobjects);
                    };
                    dump("byname", comLink.GetModuleByName("*"));
                    dump("modules", comLink.GetModules());
                    dump("nodes", comLink.GetNodes(instrument.mRoot.Address));
                    dump("cpus", comLink.GetCpuObjects(instrument.mRoot.Address));
                    for (uint i = 0; i < 8; i++) { try { byte a, b; ushort c; string d, e, g; instrument.mSyringe.GetMethodInformation(i, out a, out b, out c, out d, out e, out g); Console.WriteLine("dev {0} {1} {2} {3} {4} [{5}] {6}", i, a, b, c, d, e, g); } catch (Exception ex) { Console.WriteLine("dev {0} {1}", i, ex); } }
                    ObjectInformation root = comLink.GetObjectInformation(instrument.mRoot.Address, true, true, true);
                    dump("root", new[] { root });
                    dump("rootsubs", Array.ConvertAll(root.Subobjects, x => (ObjectInformation)x));
                    ObjectInformation syr = comLink.GetObjectInformation(instrument.mSyringe.Address, true, true, true);
                    dump("syr", new[] { syr });
                    foreach (MethodInformation mi in syr.Methods) Console.WriteLine("   method {0} {1}.{2} {3} params={4}", mi.Name, mi.InterfaceID, mi.MethodID, mi.Action, mi.NumberOfParameters);
                    MethodInformation m0 = comLink.GetMethodInformation(instrument.mSyringe.Address, 0, true);
                    Console.WriteLine("m0 {0}", m0.Name);
                    foreach (ParameterInformation p in m0.Parameters) Console.WriteLine("   p {0} {1} {2} {3} {4}", p.Name, p.Type, p.Direction, p.EnumerationType, p.StructureType);
                    Console.WriteLine("sub0 {0}", comLink.GetSubobjectInformation(instrument.mRoot.Address, 0));
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
    }
}
