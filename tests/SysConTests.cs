using System;
using System.Net;
using System.Reflection;
using System.Threading;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The system controller keeps its root object, registration server and HOI protocol in
    /// static fields, so tests that start one in this process run one at a time in this collection.
    /// </summary>
    [CollectionDefinition("SystemController")]
    public class SystemControllerCollection
    {
    }

    /// <summary>
    /// 006 (SysCon) beyond serving: a ComLink connected on 127.0.0.1 is the module that registers.
    /// </summary>
    [Collection("SystemController")]
    public class SysConTests
    {
        /// <summary>
        /// The module that registers is in the registration server's list,
        /// SystemController.SendAndReceive calls a method on it, and Stop resets it.
        /// </summary>
        [Fact]
        public void RegisteredModuleIsCalledAndResetOnStop()
        {
            int port = ServedInstrument.FreePort();
            DiscoverySettings settings = new DiscoverySettings();
            settings.TcpPort = (ushort)port;
            settings.UdpPort = (ushort)ServedInstrument.FreeUdpPort();

            SystemController controller = new SystemController();
            controller.SetRoot(new RootObjectBase("SysCon test", "1.0"));
            HarpAddress registered = null;
            ManualResetEvent registeredEvent = new ManualResetEvent(false);
            controller.RegistrationProtocolEvents.Registration += delegate(object sender, Quasavel.Components.TransportLayer.SysCon.RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                registered = e.Address;
                registeredEvent.Set();
            };

            ComLink module = new ComLink();
            ManualResetEvent resetEvent = new ManualResetEvent(false);
            module.ComLinkEvent += delegate(object sender, ComLinkEventArgs e)
            {
                if (e.EventType == ComLinkEventType.SystemControllerResetting)
                {
                    resetEvent.Set();
                }
            };

            controller.Start(IPAddress.Loopback, port, settings);
            try
            {
                module.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
                Assert.True(registeredEvent.WaitOne(5000));
                Assert.Equal(FirmwareConstants2.PcBridge.ModuleID, registered.ModuleID);

                // The module's root answers the object information request with its name.
                object[] inParameters = null;
                object[] outParameters;
                Quasavel.Components.TransportLayer.Protocols.HoiResult warnings;
                controller.SendAndReceive(registered, 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1,
                    ref inParameters, out outParameters, out warnings, 5000);
                Assert.Equal("ComLinkModuleControllerRoot", outParameters[0]);

                // Stop sends a node reset indication to every registered module.
                controller.Stop();
                Assert.True(resetEvent.WaitOne(5000));
            }
            finally
            {
                if (controller.IsRunning)
                {
                    controller.Stop();
                }
                module.Close();
            }
        }

        /// <summary>
        /// A TCP Start on a port that is taken throws and stops its discovery responder, so a
        /// broadcast finds no instrument there.
        /// </summary>
        [Fact]
        public void FailedStartLeavesNoDiscoveryResponder()
        {
            System.Net.Sockets.TcpListener busy = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            busy.Start();
            DiscoverySettings settings = new DiscoverySettings();
            settings.UdpPort = (ushort)ServedInstrument.FreeUdpPort();

            SystemController controller = new SystemController();
            controller.SetRoot(new RootObjectBase("SysCon test", "1.0"));
            try
            {
                Assert.ThrowsAny<System.Net.Sockets.SocketException>(() => controller.Start(IPAddress.Loopback, ((IPEndPoint)busy.LocalEndpoint).Port, settings));
                Assert.False(controller.IsRunning);
                int found = 0;
                using (Quasavel.Components.TransportLayer.Discovery.ResourceBrowser browser = new Quasavel.Components.TransportLayer.Discovery.ResourceBrowser())
                {
                    browser.DiscoveryEvent += delegate(object sender, Quasavel.Components.TransportLayer.Discovery.DiscoveryEventArgs e)
                    {
                        if (!e.Started && !e.Ended)
                            Interlocked.Increment(ref found);
                    };
                    browser.Discover(settings.UdpPort, 1);
                    Thread.Sleep(2000);
                }
                Assert.Equal(0, found);
            }
            finally
            {
                busy.Stop();
            }
        }

        /// <summary>
        /// SendAndReceive needs a running controller: before Start it throws
        /// SystemControllerException.
        /// </summary>
        [Fact]
        public void SendAndReceiveBeforeStartThrows()
        {
            SystemController controller = new SystemController();
            object[] inParameters = null;
            object[] outParameters;
            Quasavel.Components.TransportLayer.Protocols.HoiResult warnings;

            Assert.Throws<SystemControllerException>(() => controller.SendAndReceive(
                new HarpAddress(FirmwareConstants2.PcBridge), 0, HoiPacket2Constants.Hoi2Action.StatusRequest, 1,
                ref inParameters, out outParameters, out warnings, 1000));
        }

        /// <summary>
        /// A CAN start of the system controller and a ComLink CAN connect configure the adapter at
        /// the bit rate asked for.
        /// </summary>
        [Fact]
        public void CanStartAndConnectConfigureTheRequestedBitRate()
        {
            int busPort = CanIo.BusPort;
            CanIo.BusPort = ServedInstrument.FreeUdpPort();
            SystemController controller = new SystemController();
            controller.SetRoot(new RootObjectBase("SysCon test", "1.0"));
            ComLink comLink = new ComLink();
            try
            {
                controller.Start(new SDevice(), 500000, 1);
                Assert.Equal(500000u, ConfiguredBitRate(typeof(SystemController)));

                CanPortSettings settings = new CanPortSettings();
                settings.Device = new SDevice();
                settings.BitRate = 125000;
                settings.NodeID = (byte)FirmwareConstants2.CanClientNodeId;
                comLink.Connect(Guid.NewGuid().ToString(), settings);
                Assert.Equal(125000u, ConfiguredBitRate(typeof(ComLink)));
            }
            finally
            {
                comLink.Close();
                if (controller.IsRunning)
                {
                    controller.Stop();
                }
                CanIo.BusPort = busPort;
            }
        }

        /// <summary>
        /// The bit rate the CanProtocol0InterfaceEx of the assembly holding the given type last
        /// passed to the adapter.
        /// </summary>
        private static uint ConfiguredBitRate(Type inAssembly)
        {
            Type configuration = inAssembly.Assembly.GetType(inAssembly.Namespace + ".CanProtocol0InterfaceEx+CanalyzerConfiguration");
            object value = configuration.GetField("mConfiguration", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return ((Quasavel.Components.TransportLayer.Canalyzer.Net.CanalyzerConfiguration)value).BitRate;
        }

        /// <summary>
        /// An object with an enumeration and a structure of its own, whose methods return an
        /// enumeration or a scalar or take the firmware-defined HoiResult.
        /// </summary>
        private class DescribedObject : HoiObject
        {
            public enum Mode { Off, On }

            public class Setting
            {
                public int mValue;
            }

            public DescribedObject()
                : base("Described", "1.0", new HarpAddress(1, 1, 0xBF10))
            {
                Enumeration mode = new Enumeration("Mode", false);
                mode.Add(new EnumerationValue("Off", 0));
                mode.Add(new EnumerationValue("On", 1));
                mEnumerations.Add(mode);
                mStructures.Add(new Setting());
            }

            [HoiType(1, 1, HoiType.HoiMethodType.Status)]
            public Mode GetMode()
            {
                return Mode.On;
            }

            [HoiParameterType(0, typeof(uint), "timeOut", HoiParameterType.Direction.In)]
            [HoiType(1, 2, HoiType.HoiMethodType.Status)]
            public byte GetNext(uint timeOut)
            {
                return 0;
            }

            [HoiParameterType(0, typeof(NetworkDefinedType.HoiResult), "result", HoiParameterType.Direction.In)]
            [HoiType(1, 3, HoiType.HoiMethodType.Command)]
            public void Report(NetworkDefinedType.HoiResult result)
            {
            }
        }

        /// <summary>
        /// The type codes and names GetMethodInformation gives the host for the named method.
        /// </summary>
        private static void Describe(HoiObject obj, string name, out string types, out string names)
        {
            for (uint i = 0; ; i++)
            {
                byte interfaceID, action;
                ushort actionID;
                string methodName;
                obj.GetMethodInformation(i, out interfaceID, out action, out actionID, out methodName, out types, out names);
                if (methodName == name)
                    return;
            }
        }

        /// <summary>
        /// Each name the host is given lines up with a type code: an enumeration return value is
        /// one name for its type code, object scope and index; a scalar return value after
        /// described parameters gets its return type code; a HoiResult parameter is the
        /// firmware-defined type 2 though the object has structures of its own.
        /// </summary>
        [Theory]
        [InlineData("GetMode", "Q\x02\x01", "returnValue")]
        [InlineData("GetNext", "\x06\x1a", "timeOut,returnValue")]
        [InlineData("Report", "9\x03\x02", "result")]
        [InlineData("GetStructs", "\x02L7\x18L", "interfaceID,structureNames,numberOfMembers,types,names")]
        public void MethodNamesLineUpWithTheirTypeCodes(string method, string expectedTypes, string expectedNames)
        {
            string types, names;
            Describe(new DescribedObject(), method, out types, out names);
            Assert.Equal(expectedTypes, types);
            Assert.Equal(expectedNames, names);
        }
    }
}
