using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Stubs.Instrument;
using Xunit;
using CEthernetConfiguration = Quasavel.SPEMainController.CEthernetConfiguration;
using CSPEControl = Quasavel.SPEMainController.CSPEControl;
using CWasteSystem = Quasavel.SPEMainController.CWasteSystem;
using WasteContainerSelect = Quasavel.SPEMainController.GlobalObjects.WasteContainerSelect;
using SPEMainControllerSystem = Quasavel.SPEMainController.SPEMainControllerSystem;
using Quasavel.SPEMainController.ISPEControlNamespace;
using Quasavel.SPEMainController.IWasteSystemNamespace;
using HoiResultEventArgs = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs;

namespace Quasavel.Tests
{
    /// <summary>
    /// The stand-in instrument in a process of its own on a free port of 127.0.0.1, a ComLink
    /// connected to it, and 011's system created on the main controller's module (module 1).
    /// </summary>
    public sealed class SPEMainStandIn : IDisposable
    {
        private Process mProcess;

        public SPEMainStandIn()
        {
            int port = FreePort();
            string folder = Path.GetDirectoryName(new Uri(typeof(SPEMainObjects).Assembly.CodeBase).LocalPath);
            string exe = Path.Combine(folder, "Quasavel.Stubs.Instrument.exe");
            ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
                : new ProcessStartInfo(exe, port.ToString());
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            mProcess = Process.Start(info);
            // The stand-in prints its first line once it listens.
            mProcess.StandardOutput.ReadLine();

            ComLink = new ComLink();
            ComLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
            System = new SPEMainControllerSystem();
            System.Create(ComLink, new HarpAddress(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, 0xBF00));
        }

        public ComLink ComLink { get; private set; }

        public SPEMainControllerSystem System { get; private set; }

        public void Dispose()
        {
            try
            {
                System.Destroy();
                ComLink.Close();
            }
            finally
            {
                mProcess.Kill();
                mProcess.WaitForExit();
                mProcess.Dispose();
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }

    public class SPEMainControllerTests : IClassFixture<SPEMainStandIn>
    {
        private const int EventWait = 10000;

        private readonly SPEMainStandIn mStandIn;

        public SPEMainControllerTests(SPEMainStandIn standIn)
        {
            mStandIn = standIn;
        }

        private CSPEControl SPEControl
        {
            get { return mStandIn.System.SPEMainControllerRoot.SPEControl; }
        }

        /// <summary>
        /// Runs a motion and waits for its CommandProcessingComplete; returns the event's result.
        /// </summary>
        private static HoiResult Run(CSPEControl control, Action command)
        {
            HoiResult result = null;
            ManualResetEvent done = new ManualResetEvent(false);
            CSPEControl.CommandProcessingCompleteEventHandler handler = delegate(object sender, HoiResultEventArgs e)
            {
                result = e.Result;
                done.Set();
            };
            control.CommandProcessingComplete += handler;
            try
            {
                command();
                Assert.True(done.WaitOne(EventWait), "CommandProcessingComplete did not arrive");
            }
            finally
            {
                control.CommandProcessingComplete -= handler;
            }
            return result;
        }

        private static SPEControlPoint[] Points(float seconds)
        {
            return new SPEControlPoint[]
            {
                new SPEControlPoint(seconds, SPEControlPointType.Flow, 1.5f),
                new SPEControlPoint(seconds, SPEControlPointType.Pressure, 4.0f),
            };
        }

        // Plate handling through the plate state machine, the command results and the
        // device's error text when processing is asked for with no plate.
        [Fact]
        public void PlateHandling_ProcessesToCollectionAndWasteAndRefusesWithoutPlate()
        {
            CSPEControl control = SPEControl;

            Run(control, control.Initialize);
            Assert.True(control.IsInitialized);
            control.FilterPlatePlaced(30.0f, 10.0f);
            Run(control, control.ClampFilterPlate);
            control.CollectionPlatePlaced(40.0f, 2.0f);
            Assert.Equal(SPEControlStatesId.CollectionPlatePlacedStateId, control.ControlState);

            HoiResult toCollection = Run(control, () => control.ProcessFilterPlateToCollection(Points(0.05f), false));
            bool busy;
            SPEControlStatesId[] traversed;
            HoiResult errors;
            control.GetLastCommandResults(out busy, out traversed, out errors);
            Assert.Equal(0, toCollection.Count);
            Assert.False(busy);
            Assert.Equal(new[] { SPEControlStatesId.CollectionPlatePlacedStateId, SPEControlStatesId.ClampingFilterPlate2StateId,
                SPEControlStatesId.ProcessFilterPlateToCollectionStateId, SPEControlStatesId.CollectionPlatePlacedStateId }, traversed);
            Assert.Equal(0, errors.Count);

            control.CollectionPlateRemoved();
            Assert.Equal(SPEControlStatesId.FilterPlateClampedStateId, control.ControlState);
            Run(control, () => control.ProcessFilterPlateToWaste(Points(0.05f), false, WasteContainerSelect.WasteContainer1, false));
            Assert.True(control.CompletionStatus);
            Run(control, control.RetrieveFilterPlate);
            Assert.Equal(SPEControlStatesId.FilterPlatePlacedStateId, control.ControlState);
            control.FilterPlateRemoved();
            Assert.Equal(SPEControlStatesId.ReadyStateId, control.ControlState);

            ComLinkException refused = Assert.Throws<ComLinkException>(() => control.ProcessFilterPlateToWaste(Points(0.05f), false, WasteContainerSelect.WasteContainer1, false));
            HcResultEx error = (HcResultEx)refused.HoiResult[0];
            Assert.Equal("The command issued may not be executed in the current state of the SPE unit.", error.Error);
            Assert.Equal("Quasavel.SPEMainController.SPEMainControllerSystem.SPEMainControllerRoot.SPEControl", error.ObjectName);
            Assert.Equal("ProcessFilterPlateToWaste", error.MethodName);
        }

        // Vacuum and waste: start and stop the vacuum, the container status, and the
        // status event when the running vacuum has filled the selected container.
        [Fact]
        public void Waste_VacuumStartsStopsAndFillsTheContainer()
        {
            CWasteSystem waste = mStandIn.System.SPEMainControllerRoot.WasteSystem;
            waste.SelectedWasteContainer = WasteContainerSelect.WasteContainer1;

            waste.StartVacuum(0u);
            Assert.True(waste.VacuumState);
            waste.StopVacuum();
            Assert.False(waste.VacuumState);
            WasteStatus before = waste.Waste1Status;
            Assert.True(before.Present);
            Assert.False(before.Full);

            WasteStatusEventData status = default(WasteStatusEventData);
            ManualResetEvent changed = new ManualResetEvent(false);
            CWasteSystem.WasteContainerStatusEventHandler handler = delegate(object sender, WasteStatusEventDataEventArgs e)
            {
                status = e;
                changed.Set();
            };
            waste.WasteContainerStatus += handler;
            try
            {
                waste.StartVacuum(0u);
                Assert.True(changed.WaitOne(EventWait), "WasteContainerStatus did not arrive");
            }
            finally
            {
                waste.WasteContainerStatus -= handler;
            }
            Assert.True(status.Waste1Present);
            Assert.True(status.Waste1Full);
            Assert.False(status.Waste2Full);
            Assert.False(waste.VacuumState);
            Assert.True(waste.Waste1Status.Full);
            Assert.Equal(WasteContainerSelect.WasteContainer1, waste.SelectedWasteContainer);
            ComLinkException full = Assert.Throws<ComLinkException>(() => waste.StartVacuum(0u));
            Assert.Equal("The Waste Container is full.", ((HcResultEx)full.HoiResult[0]).Error);
        }

        // Network settings: DHCP, host name, address and ports; save, recall, invalidate.
        [Fact]
        public void Network_SettingsAreSavedRecalledAndInvalidated()
        {
            CEthernetConfiguration ethernet = mStandIn.System.SPEMainControllerRoot.EthernetConfiguration;

            ethernet.SetDhcpEnable(false);
            ethernet.SetHostName("spe-bench");
            ethernet.SetStaticIpAddress("192.0.2.20", "255.255.255.0");
            ethernet.SetTCPPort(2100);
            ethernet.SetUDPPort(2101);
            ethernet.SaveSettings();
            string ipAddress, subnetMask;
            ethernet.GetCurrentIpAddress(out ipAddress, out subnetMask);
            Assert.Equal("192.0.2.20", ipAddress);
            Assert.Equal("255.255.255.0", subnetMask);
            Assert.Equal("spe-bench", ethernet.GetCurrentHostName());
            Assert.True(ethernet.AreStoredSettingsValid());

            ethernet.SetHostName("changed");
            ethernet.SetTCPPort(3000);
            ethernet.RecallSettings();
            Assert.Equal("spe-bench", ethernet.GetHostName());
            Assert.Equal((ushort)2100, ethernet.GetTCPPort());
            Assert.Equal((ushort)2101, ethernet.GetUDPPort());
            Assert.False(ethernet.GetDhcpEnable());

            ethernet.InvalidateSettings();
            Assert.False(ethernet.AreStoredSettingsValid());
            Assert.Throws<ComLinkException>(() => ethernet.RecallSettings());
        }

        // A handler keeps getting CommandProcessingComplete after a listener was added and
        // removed again.
        [Fact]
        public void CommandProcessingCompleteReachesAHandlerAfterAListenerIsRemoved()
        {
            CSPEControl control = SPEControl;
            StateListener listener = new StateListener();
            Run(control, delegate
            {
                control.AddListener(listener);
                control.RemoveListener(listener);
                control.Initialize();
            });
        }

        // A listener keeps getting CommandProcessingComplete after a handler of the event was
        // attached and removed again.
        [Fact]
        public void CommandProcessingCompleteReachesAListenerAfterAHandlerIsRemoved()
        {
            CSPEControl control = SPEControl;
            StateListener listener = new StateListener();
            control.AddListener(listener);
            try
            {
                Run(control, control.Initialize);
                Assert.True(listener.mCompleted.WaitOne(EventWait), "CommandProcessingComplete did not reach the listener");
                listener.mCompleted.Reset();
                control.Initialize();
                Assert.True(listener.mCompleted.WaitOne(EventWait), "CommandProcessingComplete did not reach the listener");
            }
            finally
            {
                control.RemoveListener(listener);
            }
        }

        private class StateListener : ISPEControlCom
        {
            internal ManualResetEvent mProcessing = new ManualResetEvent(false);
            internal ManualResetEvent mCompleted = new ManualResetEvent(false);

            public void OnSPEControlStateChanged(object sender, SPEControlStateChangedEventDataEventArgs e)
            {
                SPEControlStateChangedEventData data = e;
                if (data.CurrentState == SPEControlStatesId.ProcessFilterPlateToWasteStateId)
                {
                    mProcessing.Set();
                }
            }

            public void OnCommandProcessingComplete(object sender, HoiResultEventArgs e)
            {
                mCompleted.Set();
            }

            public void OnAirflowSensorUpdate(object sender, AirflowSensorEventDataEventArgs e)
            {
            }
        }

        // Abort during processing; StateChanged reaches a listener.
        [Fact]
        public void Abort_StopsProcessingAndStateChangesReachAListener()
        {
            CSPEControl control = SPEControl;
            StateListener listener = new StateListener();
            control.AddListener(listener);
            try
            {
                Run(control, control.Initialize);
                control.FilterPlatePlaced(30.0f, 10.0f);
                Run(control, control.ClampFilterPlate);

                HoiResult result = Run(control, delegate
                {
                    control.ProcessFilterPlateToWaste(Points(5.0f), true, WasteContainerSelect.WasteContainer2, false);
                    Assert.True(listener.mProcessing.WaitOne(EventWait), "the listener did not see processing start");
                    control.Abort();
                });

                Assert.Equal(1, result.Count);
                Assert.Equal("The SPE process was aborted.", ((HcResultEx)result[0]).Error);
                Assert.False(control.CompletionStatus);
                Assert.Equal(SPEControlStatesId.FilterPlateClampedStateId, control.ControlState);
            }
            finally
            {
                control.RemoveListener(listener);
            }
        }
    }

    /// <summary>
    /// 011's error translator on the test instrument serving the main controller's objects and
    /// no accessory controller, so no accessory controller's translator is loaded beside it.
    /// </summary>
    [Collection("SystemController")]
    public class SPEMainControllerTestsWithoutAccessory
    {
        // ErrorCodes reports an error that came back on the link without names as resolved once
        // it has named it from its tables.
        [Fact]
        public void ErrorCodesReportsAnErrorItNamedAsResolved()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                new SPEMainObjects().AddObjects(instrument.mRoot);
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    object[] input = { "bad name" };
                    object[] output;
                    ComLinkException exception = Assert.Throws<ComLinkException>(() => comLink.SendAndReceive(
                        new HarpAddress(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, SPEMainObjects.EthernetConfigurationId),
                        1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref input, out output, 5000));

                    Quasavel.SPEMainController.ErrorCodes errorCodes = new Quasavel.SPEMainController.ErrorCodes();
                    errorCodes.Create(comLink, new HarpAddress(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, 0xBF00));

                    Assert.True(errorCodes.Resolve(exception));
                    Assert.NotEqual("", exception.HoiResult[0].ObjectName);
                }
                finally
                {
                    comLink.Close();
                }
            }
        }
    }
}
