using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;
using Quasavel.Stubs.Instrument;
using Xunit;
using Dispenser = Quasavel.SPEAccessoryController.Dispenser;
using Evaporator = Quasavel.SPEAccessoryController.Evaporator;
using Service = Quasavel.SPEAccessoryController.Service;

namespace Quasavel.Tests
{
    /// <summary>
    /// The SPE accessory controller libraries (008 dispenser, 009 evaporator, 010 service tree and
    /// its error translator) on a ComLink connected to the instrument stand-in on 127.0.0.1.
    /// </summary>
    [Collection("SystemController")]
    public class SPEAccessoryTests : IDisposable
    {
        private readonly StandIn mStandIn;
        private readonly ComLink mComLink;

        public SPEAccessoryTests()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            mStandIn = StandIn.Start(port);
            mComLink = new ComLink();
            mComLink.Connect(Guid.NewGuid().ToString(), "127.0.0.1", port, ConnectionIntent.ExecuteAdmin, 300);
        }

        public void Dispose()
        {
            mComLink.Close();
            mStandIn.Stop();
        }

        private T Served<T>(ushort moduleId, ushort nodeId, ushort objectId) where T : Components.TransportLayer.SysCon.HoiObject
        {
            return SPEAccessoryInstrument.Find<T>(mStandIn.Root, moduleId, nodeId, objectId);
        }

        private static Service.GlobalObjects.SourceConfiguration Source(byte source, float volume, bool deionizedWater)
        {
            Service.GlobalObjects.SourceConfiguration configuration = new Service.GlobalObjects.SourceConfiguration();
            configuration.Source = source;
            configuration.VolumeSensorOperational = true;
            configuration.VolumeSensing = true;
            configuration.ContainerVolume = 1000.0f;
            configuration.CurrentVolume = volume;
            configuration.VolumeLimit = 50.0f;
            configuration.ContainsDeionizedWater = deionizedWater;
            return configuration;
        }

        // The dispenser initializes with a waste container, primes, flushes and dispenses
        // from its configured sources.
        [Fact]
        public void DispenserInitializesPrimesFlushesAndDispenses()
        {
            Dispenser.SPEAccessoryDispenserSystem system = new Dispenser.SPEAccessoryDispenserSystem(mComLink, new HarpAddress(0x201, 1, 0xBF00));
            Dispenser.CDispenser dispenser = system.SPEAccessoryDispenserRoot.Dispenser;

            dispenser.ConfiguredSources = new[] { Source(1, 500.0f, false), Source(2, 800.0f, true) };
            dispenser.Initialize(Dispenser.IDispenserNamespace.WasteContainer.Container2);
            Assert.True(dispenser.IsInitialized);
            Assert.Equal(Dispenser.IDispenserNamespace.PrimeState.PrimeReady, dispenser.PrimeState);

            dispenser.Prime(1, 20.0, 5.0, Dispenser.IDispenserNamespace.WasteContainer.Container2);
            dispenser.Flush(10.0, 5.0, Dispenser.IDispenserNamespace.WasteContainer.Container2);
            dispenser.Dispense(1, 30.0, 5.0, 1.5f);

            Service.GlobalObjects.SourceConfiguration[] sources = dispenser.ConfiguredSources;
            Assert.Equal(2, sources.Length);
            Assert.Equal(450.0f, sources[0].CurrentVolume);
            Assert.True(sources[1].ContainsDeionizedWater);
            Assert.Equal(10.0, Served<SPEAccessoryDispenser>(0x201, 1, 0x5000).mFlushed);
            Assert.Equal(1, Served<SPEAccessoryDispenser>(0x201, 1, 0x5000).mWaste);
        }

        // A source that is not configured comes back from the instrument as its error text.
        [Fact]
        public void DispenserInvalidSourceComesBackAsItsErrorText()
        {
            Dispenser.SPEAccessoryDispenserSystem system = new Dispenser.SPEAccessoryDispenserSystem(mComLink, new HarpAddress(0x201, 1, 0xBF00));
            Dispenser.CDispenser dispenser = system.SPEAccessoryDispenserRoot.Dispenser;
            dispenser.ConfiguredSources = new[] { Source(1, 500.0f, false) };
            dispenser.Initialize(Dispenser.IDispenserNamespace.WasteContainer.Container1);

            ComLinkException exception = Assert.Throws<ComLinkException>(() => dispenser.Dispense(7, 10.0, 5.0, 0.0f));
            Assert.Equal("An invalid source was selected.", exception.HoiResult[0].Error);
            Assert.Equal("Dispense", exception.HoiResult[0].MethodName);
        }

        private class EvaporatorListener : Evaporator.IEvaporatorNamespace.IEvaporatorCom
        {
            internal readonly ManualResetEvent mHeaterError = new ManualResetEvent(false);
            internal readonly ManualResetEvent mEndComplete = new ManualResetEvent(false);
            internal HoiResult mError;

            public void OnHeaterError(object sender, NetworkDefinedType.HoiResultEventArgs e)
            {
                mError = e.Result;
                mHeaterError.Set();
            }

            public void OnEvaporateEndComplete(object sender, EventArgs e)
            {
                mEndComplete.Set();
            }
        }

        // The evaporator initializes, reports its temperature range, prepares, evaporates
        // and ends; HeaterError and EvaporateEndComplete reach a listener; heater status.
        [Fact]
        public void EvaporatorRunsAnEvaporationAndSendsItsEvents()
        {
            Evaporator.SPEAccessoryEvaporatorSystem system = new Evaporator.SPEAccessoryEvaporatorSystem(mComLink, new HarpAddress(0x202, 1, 0xBF00));
            Evaporator.CEvaporator evaporator = system.SPEAccessoryEvaporatorRoot.Evaporator;
            EvaporatorListener listener = new EvaporatorListener();
            evaporator.AddListener(listener);

            evaporator.Initialize();
            Assert.Equal(Evaporator.IEvaporatorNamespace.EvaporateState.EvaporateReady, evaporator.EvaporateState);
            float minimum, maximum;
            evaporator.GetTemperatureRange(out minimum, out maximum);
            Assert.Equal(25.0f, minimum);
            Assert.Equal(65.0f, maximum);

            // Without gas pressure the heating aborts with a heater error.
            evaporator.EvaporatePrepare(40.0f, 0.0f);
            Assert.True(listener.mHeaterError.WaitOne(5000), "HeaterError");
            Assert.Equal((HcResult)0xF17, listener.mError[0].Result);
            Evaporator.IEvaporatorNamespace.HeaterStatus status = evaporator.GetHeaterStatus(true);
            Assert.False(status.Heating);
            Assert.Equal(1, status.Errors.Count);

            evaporator.EvaporatePrepare(45.0f, 2.0f);
            status = evaporator.GetHeaterStatus(false);
            Assert.True(status.Heating);
            Assert.Equal(45.0f, status.TargetTemperature);
            Assert.Equal(0, status.Errors.Count);

            evaporator.Evaporate(14.0f, 2.0f, 10.0f, 600);
            Assert.Equal(Evaporator.IEvaporatorNamespace.EvaporateState.Evaporating, evaporator.EvaporateState);
            evaporator.EvaporateEnd();
            Assert.True(listener.mEndComplete.WaitOne(5000), "EvaporateEndComplete");
            Assert.Equal(Evaporator.IEvaporatorNamespace.EvaporateState.EvaporatingComplete, evaporator.EvaporateState);
        }

        // A listener keeps getting HeaterError after a handler of the event was attached and
        // removed again.
        [Fact]
        public void EvaporatorListenerKeepsHeaterErrorAfterAHandlerIsRemoved()
        {
            Evaporator.SPEAccessoryEvaporatorSystem system = new Evaporator.SPEAccessoryEvaporatorSystem(mComLink, new HarpAddress(0x202, 1, 0xBF00));
            Evaporator.CEvaporator evaporator = system.SPEAccessoryEvaporatorRoot.Evaporator;
            EvaporatorListener listener = new EvaporatorListener();
            evaporator.AddListener(listener);
            Evaporator.CEvaporator.HeaterErrorEventHandler handler = delegate { };
            evaporator.HeaterError += handler;
            evaporator.HeaterError -= handler;

            evaporator.Initialize();
            evaporator.EvaporatePrepare(40.0f, 0.0f);
            Assert.True(listener.mHeaterError.WaitOne(5000), "HeaterError");
        }

        private Service.CSPEAccessoryControllerRoot ServiceRoot()
        {
            Service.SPEAccessoryControllerSystem system = new Service.SPEAccessoryControllerSystem(mComLink, new HarpAddress(0x200, 1, 0xBF00));
            return system.SPEAccessoryControllerRoot;
        }

        // The service tree: heater set points and status, valve controls and the CPU
        // versions of the module.
        [Fact]
        public void ServiceTreeHeatersValvesAndCpuVersions()
        {
            Service.CSPEAccessoryControllerRoot root = ServiceRoot();

            root.EvaporatorHeater.Enable(55.0f);
            root.GasHeater.Disable();
            Service.IHeaterNamespace.HeatingStatus status = root.EvaporatorHeater.Status(false);
            Assert.True(status.Heating);
            Assert.Equal(55.0f, status.TargetTemperature);
            Assert.Equal(3, status.Sensors.Length);
            Assert.Equal(55.0f, status.Sensors[0].CurrentTemperature);
            Assert.False(root.GasHeater.Status(false).Heating);

            Service.CValveControl valves = root.Dispenser.ValveControlRoot1.ValveControl;
            valves.Valve1Opened = true;
            Assert.True(valves.Valve1Opened);
            Assert.False(valves.Valve2Opened);

            DownloadInfo[] versions = root.GetCpuVersions();
            Assert.Contains(versions, v => v.Address.IsEqual(new HarpAddress(0x200, 1, 0xC100)) && v.Version == "1.0.0");
        }

        // The reagent pump initializes, draws the selected source (a plunger move) and
        // dispenses; its flow-rate calibration is written and read back.
        [Fact]
        public void ServiceTreeReagentPumpMovesAndCalibrates()
        {
            Service.CReagentPumpRoot pumpRoot = ServiceRoot().Dispenser.ReagentPumpRoot;
            Service.CReagentPump pump = pumpRoot.ReagentPump;

            pump.Initialize(true);
            Assert.True(pump.IsInitialized);
            pump.SelectedSource = 2;
            pump.FillToVolume(5.0, 1.0);
            Assert.Equal(5.0, pump.CurrentVolume);
            pump.Dispense(2.0, 1.0, 1.0);
            Assert.Equal(3.0, pump.CurrentVolume);
            Assert.Equal(2, pump.SelectedSource);

            Service.GlobalObjects.SDateTime date = new Service.GlobalObjects.SDateTime();
            date.Year = 2024; date.Month = 5; date.Day = 17; date.Hour = 9; date.Minute = 30;
            pumpRoot.ReagentPumpCalibration.SetFlowRateCalibration(1.25f, date);
            float ratio;
            Service.GlobalObjects.SDateTime readDate;
            pumpRoot.ReagentPumpCalibration.GetFlowRateCalibration(out ratio, out readDate);
            Assert.Equal(1.25f, ratio);
            Assert.Equal(date, readDate);
        }

        /// <summary>
        /// IReagentPumpService (node 0x240) answering GetADCSpecs with the resolution as the
        /// firmware's 16-bit field.
        /// </summary>
        private class ReagentPumpServiceBoard : SPEAccessoryObject
        {
            internal ReagentPumpServiceBoard()
                : base("ReagentPumpService", 0x200, 0x240, 0x2000)
            {
            }

            [HoiParameterType(0, typeof(float), "referenceVoltage", HoiParameterType.Direction.Out)]
            [HoiParameterType(1, typeof(ushort), "resolution", HoiParameterType.Direction.Out)]
            [HoiType(1, 5, HoiType.HoiMethodType.Status)]
            public void GetADCSpecs(out float referenceVoltage, out ushort resolution)
            {
                referenceVoltage = 3.3f;
                resolution = 4096;
            }
        }

        // The reagent pump board's A2D reference voltage and 16-bit resolution read back.
        [Fact]
        public void ServiceTreeReagentPumpServiceReadsTheADCSpecs()
        {
            Served<HoiObject>(0x200, 1, 0xBF40).Add(new ReagentPumpServiceBoard());
            float referenceVoltage;
            ushort resolution;
            ServiceRoot().Dispenser.ReagentPumpRoot.ReagentPumpService.GetADCSpecs(out referenceVoltage, out resolution);
            Assert.Equal(3.3f, referenceVoltage);
            Assert.Equal(4096, resolution);
        }

        private class SourceContainerListener : Service.ISourceContainerNamespace.ISourceContainerCom
        {
            internal readonly ManualResetEvent mCrossed = new ManualResetEvent(false);
            internal bool mWithinLimit = true;

            public void OnSourceVolumeLimitCrossed(object sender, Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventDataEventArgs e)
            {
                mWithinLimit = e.WithinLimit;
                mCrossed.Set();
            }
        }

        // A bottle sensor's source container is calibrated (start, measure empty, measure
        // full, save, read), a cancelled calibration keeps the saved one, and the volume-limit
        // event reaches a listener when the bottle drains below its limit.
        [Fact]
        public void ServiceTreeSourceContainerCalibratesAndSignalsItsVolumeLimit()
        {
            Service.CSourceContainer1 container = ServiceRoot().Dispenser.BottleSensorRoot1.SourceContainer1;
            Service.CSourceContainer1Calibration calibration = container.SourceContainer1Calibration;
            SPEAccessorySourceContainer bottle = Served<SPEAccessorySourceContainer>(0x200, 0x220, 0x1000);

            Assert.False(calibration.IsCalibrated);
            calibration.StartCalibration(1000.0f);
            bottle.SetFrequency(2000);
            Assert.Equal(2000u, calibration.MeasureEmpty());
            bottle.SetFrequency(6000);
            Assert.Equal(6000u, calibration.MeasureFull());
            Service.GlobalObjects.SDateTime date = new Service.GlobalObjects.SDateTime();
            date.Year = 2024; date.Month = 6; date.Day = 1;
            calibration.SaveCalibration(date);
            Assert.True(calibration.IsCalibrated);

            calibration.StartCalibration(500.0f);
            calibration.CancelCalibration();
            float volume;
            uint empty, full;
            Service.GlobalObjects.SDateTime saved;
            calibration.GetCalibration(out volume, out empty, out full, out saved);
            Assert.Equal(1000.0f, volume);
            Assert.Equal(2000u, empty);
            Assert.Equal(6000u, full);
            Assert.Equal(date, saved);

            bottle.SetFrequency(4000);
            Assert.Equal(500.0f, container.CurrentVolume);
            SourceContainerListener listener = new SourceContainerListener();
            container.AddListener(listener);
            container.VolumeLimit = 100.0f;
            Assert.True(container.WithinLimit);
            bottle.SetFrequency(2200);
            Assert.True(listener.mCrossed.WaitOne(5000), "SourceVolumeLimitCrossed");
            Assert.False(listener.mWithinLimit);
            Assert.False(container.WithinLimit);
        }

        // A handler keeps getting SourceVolumeLimitCrossed after a listener was added and removed
        // again.
        [Fact]
        public void SourceContainerHandlerKeepsItsEventAfterAListenerIsRemoved()
        {
            Service.CSourceContainer1 container = ServiceRoot().Dispenser.BottleSensorRoot1.SourceContainer1;
            SPEAccessorySourceContainer bottle = Served<SPEAccessorySourceContainer>(0x200, 0x220, 0x1000);
            bottle.mCalibratedVolume = 1000.0f;
            bottle.mEmpty = 2000;
            bottle.mFull = 6000;
            bottle.SetFrequency(4000);
            ManualResetEvent crossed = new ManualResetEvent(false);
            container.SourceVolumeLimitCrossed += delegate { crossed.Set(); };
            SourceContainerListener listener = new SourceContainerListener();
            container.AddListener(listener);
            container.RemoveListener(listener);

            container.VolumeLimit = 100.0f;
            bottle.SetFrequency(2200);
            Assert.True(crossed.WaitOne(5000), "SourceVolumeLimitCrossed");
        }

        // A measurement outside a started calibration comes back as the calibration's error text.
        [Fact]
        public void SourceContainerMeasureWithoutStartIsRejected()
        {
            Service.CSourceContainer1Calibration calibration = ServiceRoot().Dispenser.BottleSensorRoot1.SourceContainer1.SourceContainer1Calibration;
            ComLinkException exception = Assert.Throws<ComLinkException>(() => calibration.MeasureEmpty());
            Assert.Equal("The calibration process has not been started.", exception.HoiResult[0].Error);
        }

        // ErrorCodes, loaded as 011 and 012 load it, turns an accessory-controller error that
        // came back on the link into its text, and reports it resolved.
        [Fact]
        public void ErrorCodesTranslatesAnAccessoryControllerError()
        {
            object[] input = { (byte)7 };
            object[] output;
            ComLinkException exception = Assert.Throws<ComLinkException>(() =>
                mComLink.SendAndReceive(new HarpAddress(0x200, 0x240, 0x1000), 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref input, out output, 5000));
            Assert.Equal("", exception.HoiResult[0].Error);

            ErrorResolution errorCodes = (ErrorResolution)Activator.CreateInstance(
                System.Reflection.Assembly.Load("Quasavel.Module.SPEAccessoryController.Service").GetType("Quasavel.SPEAccessoryController.Service.ErrorCodes"));
            errorCodes.Create(mComLink, new HarpAddress(0x200, 1, 0xBF00));
            Assert.True(errorCodes.Resolve(exception));

            Assert.Equal("The indicated source is not available.", exception.HoiResult[0].Error);
            Assert.Equal("SelectedSource", exception.HoiResult[0].MethodName);
        }
    }
}
