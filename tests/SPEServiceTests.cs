using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using DirectionalValveSettings = Quasavel.SPEMainController.GlobalObjects.DirectionalValveSettings;
using Quasavel.SPEMainController.Service;
using Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace;
using Quasavel.SPEMainController.Service.IPressureCalibrationNamespace;
using Quasavel.SPEMainController.Service.IPressureSensorNamespace;
using Quasavel.SPEMainController.Service.ISPEMainControllerServiceNamespace;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// The stand-in instrument in a process of its own on a free port of 127.0.0.1, a ComLink
    /// connected to it, and 012's system created on the stand-in's SPE main controller module.
    /// </summary>
    public sealed class SPEServiceStandIn : IDisposable
    {
        private Process mProcess;

        public SPEServiceStandIn()
        {
            int port = FreePort();
            string folder = Path.GetDirectoryName(new Uri(typeof(SPEServiceObjects).Assembly.CodeBase).LocalPath);
            string exe = Path.Combine(folder, "Quasavel.Stubs.Instrument.exe");
            ProcessStartInfo info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
                : new ProcessStartInfo(exe, port.ToString());
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.CreateNoWindow = true;
            mProcess = Process.Start(info);
            // The stand-in says so once it listens; what it prints later is read and dropped so
            // that it never waits on a full pipe.
            string line;
            do
            {
                line = mProcess.StandardOutput.ReadLine();
            }
            while (line != null && !line.Contains("listening"));
            Process standIn = mProcess;
            Thread drain = new Thread(delegate() { while (standIn.StandardOutput.ReadLine() != null) { } });
            drain.IsBackground = true;
            drain.Start();

            try
            {
                ComLink = new ComLink();
                ComLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port);
                System = new SPEMainControllerSystem();
                System.Create(ComLink, new HarpAddress(SPEServiceObjects.ModuleId, SPEServiceObjects.MainNode, 0xBF00));
            }
            catch
            {
                // A fixture whose constructor throws is not disposed.
                StopStandIn();
                throw;
            }
        }

        public ComLink ComLink { get; private set; }

        public SPEMainControllerSystem System { get; private set; }

        public CSPEMainControllerRoot Root
        {
            get { return System.SPEMainControllerRoot; }
        }

        public void Dispose()
        {
            try
            {
                System.Destroy();
                ComLink.Close();
            }
            finally
            {
                StopStandIn();
            }
        }

        private void StopStandIn()
        {
            if (!mProcess.HasExited)
            {
                mProcess.Kill();
            }
            mProcess.WaitForExit();
            mProcess.Dispose();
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

    public class SPEServiceTests : IClassFixture<SPEServiceStandIn>
    {
        private readonly SPEServiceStandIn mStandIn;

        public SPEServiceTests(SPEServiceStandIn standIn)
        {
            mStandIn = standIn;
        }

        [Fact]
        public void PressureControl_AxisSettingsAndSetPointReachTheSensor()
        {
            CHighPressureValveControl valve = mStandIn.Root.HighPressureValveControl;

            valve.AxisConfig.SetTravelLim(-500, 1500);
            int negative, positive;
            valve.AxisConfig.GetTravelLim(out negative, out positive);
            valve.AxisFilter.SetKp(42);
            valve.AxisTuning.NumberOfDataPoints = 250;
            valve.DesiredPressure = 2.5f;
            PressureSensorReading reading = mStandIn.Root.MotorControllerRoot.PressureController.HighPressureSensor.Pressure;

            Assert.Equal(-500, negative);
            Assert.Equal(1500, positive);
            Assert.Equal(42u, valve.AxisFilter.GetKp());
            Assert.Equal(250u, valve.AxisTuning.NumberOfDataPoints);
            Assert.Equal(2.5f, valve.ActualPressure);
            Assert.Equal(2.5f, reading.Pressure);
            Assert.Equal((ushort)250, reading.RawSensorReading);
        }

        [Fact]
        public void MotorController_InitializeAndMovePlateShuttleAndLifter()
        {
            CSPEMotorControl motorControl = mStandIn.Root.MotorControllerRoot.SPEMotorControl;
            CPlateShuttleAxis shuttle = motorControl.PlateShuttleAxis;
            CUpperLifterAxis lifter = motorControl.UpperLifterAxis;

            shuttle.Initialize();
            bool homeAfterInitialize = shuttle.FlagInSensor;
            shuttle.MoveToProcessArea();
            lifter.Initialize();
            lifter.MoveAbsolute(12.5);

            Assert.True(shuttle.IsInitialized);
            Assert.True(homeAfterInitialize);
            Assert.Equal(SPEServicePlateShuttleAxis.ProcessAreaPosition, shuttle.Position);
            Assert.True(shuttle.FlagInProcessSensor);
            Assert.False(shuttle.FlagInSensor);
            Assert.Equal(12.5, lifter.Position);
            Assert.False(lifter.FlagInSensor);
        }

        [Fact]
        public void Calibration_PressureSensorPointAndManifoldTableReadBack()
        {
            CHighPressureSensorCalibration calibration = mStandIn.Root.MotorControllerRoot.Calibration.HighPressureSensorCalibration;
            CManifoldCalibrationAndConfiguration manifold = mStandIn.Root.SPEMainControllerCalibration.ManifoldCalibrationAndConfiguration;
            FlowCalibrationPoint[] table = new FlowCalibrationPoint[] { new FlowCalibrationPoint(0.5f, 10.0f), new FlowCalibrationPoint(1.0f, 22.5f) };

            calibration.CalibrationData = new PressureSensorCalibrationPoint[] { new PressureSensorCalibrationPoint(0, 0.0f) };
            mStandIn.Root.HighPressureValveControl.DesiredPressure = 4.0f;
            calibration.AddCalibrationPoint(4.0f);
            manifold.SetManifoldCalibrationPoints(table);

            Assert.Equal(new PressureSensorCalibrationPoint[] { new PressureSensorCalibrationPoint(0, 0.0f), new PressureSensorCalibrationPoint(400, 4.0f) }, calibration.CalibrationData);
            Assert.Equal((ushort)2, calibration.CurrentNumberOfCalibrationPoints);
            Assert.Equal(table, manifold.GetManifoldCalibrationPoints());
        }

        [Fact]
        public void ValvesVacuumService_SwitchValvesReadVacuumAndVersions()
        {
            CValvesAndSensors valves = mStandIn.Root.ValvesAndSensors;
            CVacuum vacuum = mStandIn.Root.WasteSystem.Vacuum;

            valves.ManifoldBleedValveOpened = true;
            valves.DirectionalValveOpened = DirectionalValveSettings.LowPressurePath;
            vacuum.Start(30);
            bool active = vacuum.IsVacuumActive();
            float[] samples;
            float lowest;
            vacuum.GetLastSamples(out samples, out lowest);
            vacuum.Stop();
            ushort raw;
            float actual, minimum, maximum;
            bool inTolerance;
            mStandIn.Root.SPEMainControllerService.GetVoltage(Voltages.Voltage36V, out raw, out actual, out minimum, out maximum, out inTolerance);
            string cpuVersion;
            mStandIn.Root.Cpu.Version(out cpuVersion);
            DownloadInfo[] cpus = mStandIn.System.GetCpuVersions();

            Assert.True(valves.ManifoldBleedValveOpened);
            Assert.Equal(DirectionalValveSettings.LowPressurePath, valves.DirectionalValveOpened);
            Assert.True(active);
            Assert.Equal(3, samples.Length);
            Assert.Equal(SPEServiceVacuum.VacuumLevel, lowest);
            Assert.False(vacuum.IsVacuumActive());
            Assert.Equal(36.0f, actual);
            Assert.True(inTolerance);
            Assert.Equal("1.0.0", cpuVersion);
            Assert.Contains(cpus, cpu => cpu.Version == "1.0.0");
        }

        /// <summary>
        /// A device error comes back as a ComLinkException whose result the system names after the
        /// object of its address table that reported it.
        /// </summary>
        [Fact]
        public void DeviceError_IsNamedAfterTheObject()
        {
            CVacuum vacuum = mStandIn.Root.WasteSystem.Vacuum;

            ComLinkException error = Assert.Throws<ComLinkException>(() => vacuum.Start(0));

            Assert.Equal(HcResult.GenericInvalidParameter, error.HoiResult[0].Result);
            Assert.Equal("Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot.WasteSystem.Vacuum", error.HoiResult[0].ObjectName);
        }
    }

    /// <summary>
    /// 012's error translator on the test instrument serving the service objects and no
    /// accessory controller, so no accessory controller's translator is loaded beside it.
    /// </summary>
    [Collection("SystemController")]
    public class SPEServiceTestsWithoutAccessory
    {
        // ErrorCodes reports an error that came back on the link without names as resolved once
        // it has named it from its tables.
        [Fact]
        public void ErrorCodesReportsAnErrorItNamedAsResolved()
        {
            using (ServedInstrument instrument = new ServedInstrument())
            {
                new SPEServiceObjects().AddObjects(instrument.mRoot);
                instrument.StartTcp();
                ComLink comLink = instrument.ConnectTcp();
                try
                {
                    object[] input = { 0u };
                    object[] output;
                    ComLinkException exception = Assert.Throws<ComLinkException>(() => comLink.SendAndReceive(
                        new HarpAddress(SPEServiceObjects.ModuleId, SPEServiceObjects.MainNode, 0x310),
                        1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref input, out output, 5000));

                    ErrorCodes errorCodes = new ErrorCodes();
                    errorCodes.Create(comLink, new HarpAddress(SPEServiceObjects.ModuleId, SPEServiceObjects.MainNode, 0xBF00));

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
