using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using DaldaLin;
using Quasavel.Stubs.Instrument;
using Xunit;

namespace Quasavel.Tests
{
    /// <summary>
    /// What the DaldaLin tests share: a fresh HSLMPE connected to one instrument, and the source
    /// configuration file of that instrument.
    /// </summary>
    public abstract class DaldaLinTestBase : IDisposable
    {
        protected readonly HSLMPE mMPE = new HSLMPE();
        protected int mDeviceId;
        protected string mInstrumentName;
        protected int mPort;

        protected void Connect(string instrumentName, int port, bool simulation)
        {
            mInstrumentName = instrumentName;
            mPort = port;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ConnectUsingIP(instrumentName, port, simulation, out mDeviceId, new MPEOptions()));
            Assert.NotEqual(Constants.UNSET_DEVICE_ID, mDeviceId);
        }

        protected string ConfigurationFile
        {
            get { return Path.Combine(Environment.CurrentDirectory, string.Format("DaldaLin.Configuration.{0}_{1}.xml", mInstrumentName, mPort)); }
        }

        protected string LastError()
        {
            string message;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetLastError(mDeviceId, 0, out message));
            return message;
        }

        /// <summary>
        /// A source configuration file as a user writes it: source id, container volume, current
        /// volume and volume limit per source.
        /// </summary>
        protected void WriteConfiguration(params float[][] sources)
        {
            string xml = "<Configuration><SourceConfiguration>";
            foreach (float[] source in sources)
            {
                xml += string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "<Source><SourceId>{0}</SourceId><ContainerVolume>{1}</ContainerVolume><ContainsDeionizedWater>false</ContainsDeionizedWater>"
                    + "<VolumeLimit>{3}</VolumeLimit><CurrentVolume>{2}</CurrentVolume><VolumeSensing>true</VolumeSensing>"
                    + "<IsWithinVolumeLimit>true</IsWithinVolumeLimit><VolumeSensorOperational>true</VolumeSensorOperational></Source>",
                    source[0], source[1], source[2], source[3]);
            }
            File.WriteAllText(ConfigurationFile, xml + "</SourceConfiguration></Configuration>");
        }

        protected XmlNodeList ConfiguredSources()
        {
            XmlDocument document = new XmlDocument();
            document.Load(ConfigurationFile);
            return document.SelectNodes("/Configuration/SourceConfiguration/Source");
        }

        public virtual void Dispose()
        {
            mMPE.Disconnect(mDeviceId);
            if (mInstrumentName != null)
            {
                File.Delete(ConfigurationFile);
            }
        }
    }

    /// <summary>
    /// HSLMPE in simulation mode: no instrument, no traffic.
    /// </summary>
    public class DaldaLinSimulationTests : DaldaLinTestBase
    {
        public DaldaLinSimulationTests()
        {
            Connect("mpe-" + Guid.NewGuid().ToString("N"), 2000, true);
        }

        // Connect, is connected, disconnect.
        [Fact]
        public void ConnectsAndDisconnects()
        {
            int connected;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsConnected(mDeviceId, out connected));
            Assert.Equal(1, connected);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Disconnect(mDeviceId));
            Assert.Equal(Constants.MPE_GENERIC_ERROR, mMPE.IsConnected(mDeviceId, out connected));

            int serialId;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ConnectUsingCOM(9, 115200, true, out serialId, null));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Disconnect(serialId));
        }

        // An HSLMPE that is dropped and finalized frees only its own ids: the next connect of a
        // live one gets an id its device does not hold.
        [Fact]
        public void AFinalizedLibraryLeavesTheIdsOfOthers()
        {
            new Action(() => new HSLMPE())();
            GC.Collect();
            GC.WaitForPendingFinalizers();

            int serialId;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ConnectUsingCOM(9, 115200, true, out serialId, null));
            Assert.NotEqual(mDeviceId, serialId);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Disconnect(serialId));
        }

        // Initialize.
        [Fact]
        public void Initializes()
        {
            int initialized;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsInitialized(mDeviceId, out initialized));
            Assert.Equal(0, initialized);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.InitializeWithParameters(mDeviceId, true, 2, 10, false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsInitialized(mDeviceId, out initialized));
            Assert.Equal(1, initialized);
        }

        // The plate notifications and motions succeed; control points are checked here.
        [Fact]
        public void HandlesPlates()
        {
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.FilterPlatePlaced(mDeviceId, 50.0f, 10.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ClampFilterPlate(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ProcessFilterToWasteContainer(mDeviceId, "2.5,0,10", false, 1, false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CollectionPlatePlaced(mDeviceId, 40.0f, 5.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ProcessFilterToCollectionPlate(mDeviceId, "1,1,3; 2,0,8", true));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CollectionPlateRemoved(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.RetrieveFilterPlate(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.FilterPlateRemoved(mDeviceId));

            Assert.Equal(Constants.MPE_INSTRUMENT_BAD_USER_INPUT, mMPE.ProcessFilterToCollectionPlate(mDeviceId, "1,2,3", true));
            Assert.Equal("Simulated error message : Device: " + mDeviceId + " Error: The type 2 in control point #1 of the control points list is invalid!", LastError());
            Assert.Equal(Constants.MPE_INSTRUMENT_BAD_USER_INPUT, mMPE.ProcessFilterToCollectionPlate(mDeviceId, "1;2", true));
        }

        // The vacuum runs until stopped, a timed one until its time is up.
        [Fact]
        public void RunsTheVacuumAndReadsPressures()
        {
            int active;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartMPEVacuum(mDeviceId, 0, false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            Assert.Equal(1, active);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StopVacuum(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            Assert.Equal(0, active);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartVacuum(mDeviceId, 2, 0.1f, false));
            Thread.Sleep(300);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            Assert.Equal(0, active);
            Assert.Equal(Constants.MPE_INSTRUMENT_BAD_USER_INPUT, mMPE.StartVacuum(mDeviceId, 3, 10.0f, false));

            float input, manifold, high, low;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetPressureSensorReadings(mDeviceId, out input, out manifold, out high, out low));
            Assert.Equal(30.0f, input);
        }

        // Dispense, prime and flush.
        [Fact]
        public void DispensesPrimesAndFlushes()
        {
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Prime(mDeviceId, 1, 20.0f, 5.0f, 2));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Flush(mDeviceId, 10.0f, 5.0f, 1));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Dispense(mDeviceId, 1, 30.0f, 5.0f, 1.5f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.DispenseNonStandard(mDeviceId, 1, 30.0f, 5.0f, 1.5f, 2.0f, new float[] { 9.0f, 9.0f }));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CustomDispense(mDeviceId, 1, 30.0f, 8.0f, 5.0f, 1.5f, 2.0f, new float[] { 9.0f }, 70000, -200));
        }

        // The simulated heater follows prepare and end.
        [Fact]
        public void Evaporates()
        {
            float minimum, maximum;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetTemperatureRange(mDeviceId, out minimum, out maximum));
            Assert.True(minimum < maximum);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporatePrepare(mDeviceId, 45.0f, 20.0f, 10));
            float evaporator, gas;
            int heating;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetCurrentHeaterStatus(mDeviceId, false, out evaporator, out gas, out heating));
            Assert.Equal(1, heating);
            Assert.Equal(45.0f, evaporator);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Evaporate(mDeviceId, 30.0f, 2.0f, 10.0f, 5000));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporateWithRate(mDeviceId, 30.0f, 2.0f, 10.0f, 5000, 0.5f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporateEnd(mDeviceId, 10));

            float minimumGas, maximumGas, target;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetHeaterTemperatureRange(mDeviceId, true, out minimum, out maximum, out minimumGas, out maximumGas, out target, out heating));
            Assert.Equal(0, heating);
            Assert.Equal(45.0f, target);
        }

        // The source configuration goes from the file to the simulated dispenser and back.
        [Fact]
        public void SetsGetsAndClearsTheSourceConfiguration()
        {
            Assert.Equal(Constants.MPE_GENERIC_ERROR, mMPE.SetSourceConfiguration(mDeviceId));
            Assert.Contains("GetSourceConfiguration() must be executed", LastError());

            WriteConfiguration(new float[] { 1, 1000, 500, 50 }, new float[] { 2, 800, 300, 40 });
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.SetSourceConfiguration(mDeviceId));
            File.Delete(ConfigurationFile);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetSourceConfiguration(mDeviceId));
            Assert.Equal(2, ConfiguredSources().Count);
            Assert.Equal("300", ConfiguredSources()[1]["CurrentVolume"].InnerText);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ClearSourceConfiguration(mDeviceId, true));
            Assert.Equal(0, ConfiguredSources().Count);
            Assert.Equal(Constants.MPE_GENERIC_ERROR, mMPE.GetSourceConfiguration(mDeviceId));
        }

        // A simulated container calibration is saved and read back; a cancelled one is not.
        [Fact]
        public void CalibratesAContainer()
        {
            int empty, full;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartContainerCalibration(mDeviceId, 3, 1000.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.MeasureEmptyContainer(mDeviceId, 3, out empty));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.MeasureFullContainer(mDeviceId, 3, out full));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.SaveContainerCalibration(mDeviceId, 3));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartContainerCalibration(mDeviceId, 3, 200.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CancelContainerCalibration(mDeviceId, 3));

            float volume;
            int savedEmpty, savedFull;
            string date;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetContainerCalibration(mDeviceId, 3, out volume, out savedEmpty, out savedFull, out date));
            Assert.Equal(1000.0f, volume);
            Assert.Equal(empty, savedEmpty);
            Assert.Equal(full, savedFull);
            Assert.StartsWith(DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), date);

            Assert.Equal(Constants.MPE_INSTRUMENT_BAD_USER_INPUT, mMPE.StartContainerCalibration(mDeviceId, 10, 1000.0f));
        }
    }

    /// <summary>
    /// HSLMPE against the instrument stand-in on 127.0.0.1: the SPE main controller on the root
    /// module and the accessory modules.
    /// </summary>
    [Collection("SystemController")]
    public class DaldaLinTests : DaldaLinTestBase
    {
        private readonly StandIn mStandIn;

        public DaldaLinTests()
        {
            int port = FreePort();
            mStandIn = StandIn.Start(port);
            Connect("127.0.0.1", port, false);
        }

        public override void Dispose()
        {
            try
            {
                base.Dispose();
            }
            finally
            {
                mStandIn.Stop();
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

        private T Served<T>(ushort moduleId, ushort nodeId, ushort objectId) where T : Components.TransportLayer.SysCon.HoiObject
        {
            return SPEAccessoryInstrument.Find<T>(mStandIn.Root, moduleId, nodeId, objectId);
        }

        private SPEAccessoryDispenser ServedDispenser
        {
            get { return Served<SPEAccessoryDispenser>(SPEAccessoryDispenser.ModuleId, 1, SPEAccessoryDispenser.ObjectId); }
        }

        private SPEAccessoryEvaporator ServedEvaporator
        {
            get { return Served<SPEAccessoryEvaporator>(SPEAccessoryEvaporator.ModuleId, 1, SPEAccessoryEvaporator.ObjectId); }
        }

        // Connect over TCP, is connected, disconnect.
        [Fact]
        public void ConnectsAndDisconnects()
        {
            int connected;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsConnected(mDeviceId, out connected));
            Assert.Equal(1, connected);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Disconnect(mDeviceId));
            Assert.Equal(Constants.MPE_GENERIC_ERROR, mMPE.IsConnected(mDeviceId, out connected));
        }

        // A connect to a port nothing listens on fails with a link code and its text; the same
        // HSLMPE connects afterwards.
        [Fact]
        public void ConnectToNothingReturnsALinkErrorWithItsText()
        {
            HSLMPE mpe = new HSLMPE();
            int deviceId;
            int error = mpe.ConnectUsingIP("127.0.0.1", FreePort(), false, out deviceId, null);
            Assert.Equal(Constants.MPE_COMLINK_ERROR, error);
            Assert.Equal(Constants.UNSET_DEVICE_ID, deviceId);
            string message;
            Assert.Equal(Constants.MPE_SUCCESS, mpe.GetLastError(Constants.UNSET_DEVICE_ID, 1, out message));
            Assert.Contains("ComLinkTcpConnectionFailedConnectionRefused", message);
            Assert.StartsWith("Device: 0 Error: ", message);

            // The stand-in is free for this HSLMPE once the fixture's connection is gone.
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Disconnect(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mpe.ConnectUsingIP("127.0.0.1", mPort, false, out deviceId, null));
            Assert.Equal(Constants.MPE_SUCCESS, mpe.Disconnect(deviceId));
        }

        // A serial port that is not there fails with the link's serial code and its text.
        [Fact]
        public void ConnectToAMissingSerialPortReturnsALinkError()
        {
            int deviceId;
            Assert.Equal(Constants.MPE_COMLINK_RS232_CONNECTION_FAILED, mMPE.ConnectUsingCOM(97, 115200, false, out deviceId, null));
            Assert.Equal(Constants.UNSET_DEVICE_ID, deviceId);
            string message;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetLastError(Constants.UNSET_DEVICE_ID, 1, out message));
            Assert.Contains("ComLinkRs232ConnectionFailed", message);
            Assert.StartsWith("Device: 0 Error: ", message);
        }

        // Initialize the instrument and its accessories.
        [Fact]
        public void Initializes()
        {
            int initialized;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsInitialized(mDeviceId, out initialized));
            Assert.Equal(0, initialized);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Initialize(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.IsInitialized(mDeviceId, out initialized));
            Assert.Equal(1, initialized);
            Assert.True(ServedDispenser.mInitialized);
            Assert.Equal(SPEAccessoryEvaporator.EvaporateState.EvaporateReady, ServedEvaporator.mState);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.InitializeWithParameters(mDeviceId, true, 2, 10, false));
            Assert.Equal(1, ServedDispenser.mWaste);
        }

        // A filter plate is placed, clamped, processed to waste and to the collection plate,
        // retrieved and removed; a motion the plate's state does not allow is refused.
        [Fact]
        public void HandlesPlates()
        {
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Initialize(mDeviceId));
            Assert.Equal(Constants.MPE_INSTRUMENT_INCORRECT_STATE, mMPE.ClampFilterPlate(mDeviceId));
            Assert.Contains("ClampFilterPlate", LastError());

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.FilterPlatePlaced(mDeviceId, 50.0f, 10.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ClampFilterPlate(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ProcessFilterToWasteContainer(mDeviceId, "0.05,0,10", false, 1, false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CollectionPlatePlaced(mDeviceId, 40.0f, 5.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ProcessFilterToCollectionPlate(mDeviceId, "0.05,1,3", false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.RetrieveFilterPlate(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CollectionPlateRemoved(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.FilterPlateRemoved(mDeviceId));
            Assert.Equal(SPEMainControlState.Ready, ServedControlState());
        }

        // A motion that fails ends with the instrument's error: a process the controller aborts.
        [Fact]
        public void AFailedMotionReturnsItsError()
        {
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Initialize(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.FilterPlatePlaced(mDeviceId, 50.0f, 10.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ClampFilterPlate(mDeviceId));
            int result = -1;
            Thread process = new Thread(() => result = mMPE.ProcessFilterToWasteContainer(mDeviceId, "30,0,10", false, 1, false));
            process.Start();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (ServedControlState() != SPEMainControlState.ProcessFilterPlateToWaste && DateTime.Now < end)
            {
                Thread.Sleep(20);
            }
            Served<SPEMainControl>(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, SPEMainObjects.SPEControlId).Abort();
            Assert.True(process.Join(10000));
            Assert.Equal(Constants.MPE_GENERIC_ERROR, result);
            Assert.Contains("ISPEControl,ProcessFilterPlateToWaste,The SPE process was aborted.", LastError());
            Assert.Equal(SPEMainControlState.FilterPlateClamped, ServedControlState());
        }

        private SPEMainControlState ServedControlState()
        {
            SPEMainControl control = Served<SPEMainControl>(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, SPEMainObjects.SPEControlId);
            SPEMainControlState state;
            control.GetControlState(out state);
            return state;
        }

        // The vacuum runs until stopped, a timed one until its time is up; the four
        // pressure sensors are read.
        [Fact]
        public void RunsTheVacuumAndReadsPressures()
        {
            int active;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartMPEVacuum(mDeviceId, 2, false));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            Assert.Equal(1, active);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StopVacuum(mDeviceId));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            Assert.Equal(0, active);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartVacuum(mDeviceId, 1, 0.1f, false));
            DateTime end = DateTime.Now.AddSeconds(5);
            do
            {
                Thread.Sleep(50);
                Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetVacuumStatus(mDeviceId, out active));
            }
            while (active == 1 && DateTime.Now < end);
            Assert.Equal(0, active);

            float input, manifold, high, low;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetPressureSensorReadings(mDeviceId, out input, out manifold, out high, out low));
            Assert.Equal(new float[] { 30.0f, 0.5f, 12.0f, 2.0f }, new float[] { input, manifold, high, low });
        }

        // Prime, flush and the three dispenses take their volume from the source; a source
        // that is not configured comes back as the dispenser's code.
        [Fact]
        public void DispensesPrimesAndFlushes()
        {
            SPEAccessoryDispenser dispenser = ServedDispenser;
            SPEAccessoryDispenser.Source source = new SPEAccessoryDispenser.Source();
            source.Id = 1;
            source.ContainerVolume = 1000.0f;
            source.CurrentVolume = 500.0f;
            source.VolumeLimit = 50.0f;
            dispenser.mSources.Add(source);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Initialize(mDeviceId));

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Prime(mDeviceId, 1, 20.0f, 5.0f, 2));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Flush(mDeviceId, 10.0f, 5.0f, 1));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Dispense(mDeviceId, 1, 30.0f, 5.0f, 1.5f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.DispenseNonStandard(mDeviceId, 1, 40.0f, 5.0f, 1.5f, 2.0f, new float[] { 9.0f, 9.0f }));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CustomDispense(mDeviceId, 1, 50.0f, 8.0f, 5.0f, 1.5f, 2.0f, new float[] { 9.0f }, 70000, -200));
            Assert.Equal(500.0f - 20.0f - 30.0f - 40.0f - 50.0f, source.CurrentVolume);
            Assert.Equal(10.0, dispenser.mFlushed);
            Assert.Equal(0, dispenser.mWaste);

            Assert.Equal(Constants.MPE_DISPENSER_SOURCE_INEXISTENT, mMPE.Dispense(mDeviceId, 7, 10.0f, 5.0f, 0.0f));
            Assert.Contains("An invalid source was selected.", LastError());
            Assert.Equal(Constants.MPE_DISPENSER_WELL_POSITION_NOT_CALCULABLE, mMPE.DispenseNonStandard(mDeviceId, 1, 10.0f, 5.0f, 0.0f, 2.0f, new float[0]));
        }

        // The evaporator heats, evaporates with and without a follow rate, and ends; the
        // heater's status and ranges are read.
        [Fact]
        public void Evaporates()
        {
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Initialize(mDeviceId));
            float minimum, maximum;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetTemperatureRange(mDeviceId, out minimum, out maximum));
            Assert.Equal(SPEAccessoryEvaporator.MinimumTemperature, minimum);
            Assert.Equal(SPEAccessoryEvaporator.MaximumTemperature, maximum);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporatePrepare(mDeviceId, 45.0f, 20.0f, 10));
            float evaporator, gas;
            int heating;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetCurrentHeaterStatus(mDeviceId, false, out evaporator, out gas, out heating));
            Assert.Equal(1, heating);
            Assert.Equal(45.0f, evaporator);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.Evaporate(mDeviceId, 30.0f, 2.0f, 10.0f, 5000));
            Assert.Equal(5000u, ServedEvaporator.mEvaporationTime);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporateEnd(mDeviceId, 5));

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporatePrepare(mDeviceId, 50.0f, 20.0f, 0));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporateWithRate(mDeviceId, 30.0f, 2.0f, 10.0f, 6000, 0.5f));
            Assert.Equal(0.5f, ServedEvaporator.mFollowRate);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.EvaporateEnd(mDeviceId, 5));
            float minimumGas, maximumGas, target;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetHeaterTemperatureRange(mDeviceId, true, out minimum, out maximum, out minimumGas, out maximumGas, out target, out heating));
            Assert.Equal(0, heating);
            Assert.Equal(50.0f, target);

            Assert.Equal(Constants.MPE_EVAPORATOR_TEMPERATURE_VALUE_TO_HIGH, mMPE.EvaporatePrepare(mDeviceId, 80.0f, 20.0f, 0));
        }

        // The sources of the configuration file go to the dispenser; the dispenser's
        // sources are written back to the file; clearing empties both.
        [Fact]
        public void SetsGetsAndClearsTheSourceConfiguration()
        {
            WriteConfiguration(new float[] { 1, 1000, 500, 50 }, new float[] { 2, 800, 300, 40 });
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.SetSourceConfiguration(mDeviceId));
            Assert.Equal(2, ServedDispenser.mSources.Count);
            Assert.Equal(800.0f, ServedDispenser.mSources[1].ContainerVolume);

            ServedDispenser.mSources[0].CurrentVolume = 420.0f;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetSourceConfiguration(mDeviceId));
            Assert.Equal("420", ConfiguredSources()[0]["CurrentVolume"].InnerText);
            Assert.Equal("2", ConfiguredSources()[1]["SourceId"].InnerText);

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.ClearSourceConfiguration(mDeviceId, true));
            Assert.Equal(0, ConfiguredSources().Count);
            Assert.Empty(ServedDispenser.mSources);
            Assert.Equal(Constants.MPE_GENERIC_ERROR, mMPE.GetSourceConfiguration(mDeviceId));
            Assert.Contains("No sources returned", LastError());
        }

        // Source 1's container is calibrated on its bottle sensor and read back; a cancelled
        // calibration keeps the saved one; a measurement outside a calibration is refused.
        [Fact]
        public void CalibratesAContainer()
        {
            SPEAccessorySourceContainer bottle = Served<SPEAccessorySourceContainer>(SPEAccessoryInstrument.ModuleId, SPEAccessorySourceContainer.NodeId, 0x1000);
            int empty, full;
            Assert.Equal(Constants.MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INITIALIZED, mMPE.MeasureEmptyContainer(mDeviceId, 1, out empty));

            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartContainerCalibration(mDeviceId, 1, 1000.0f));
            bottle.SetFrequency(2000);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.MeasureEmptyContainer(mDeviceId, 1, out empty));
            bottle.SetFrequency(6000);
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.MeasureFullContainer(mDeviceId, 1, out full));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.SaveContainerCalibration(mDeviceId, 1));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.StartContainerCalibration(mDeviceId, 1, 500.0f));
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.CancelContainerCalibration(mDeviceId, 1));

            float volume;
            int savedEmpty, savedFull;
            string date;
            Assert.Equal(Constants.MPE_SUCCESS, mMPE.GetContainerCalibration(mDeviceId, 1, out volume, out savedEmpty, out savedFull, out date));
            Assert.Equal(new object[] { 1000.0f, 2000, 6000 }, new object[] { volume, savedEmpty, savedFull });
            Assert.StartsWith(DateTime.Now.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture), date);
        }
    }
}
