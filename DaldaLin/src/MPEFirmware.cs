using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using DaldaLin.Utility;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using static DaldaLin.MPEExceptions;
using SPEMainControllerSystem = Quasavel.SPEMainController.SPEMainControllerSystem;
using SPEMainControllerErrorCodes = Quasavel.SPEMainController.ErrorCodes;
using CSPEControl = Quasavel.SPEMainController.CSPEControl;
using CWasteSystem = Quasavel.SPEMainController.CWasteSystem;
using SPEControlPoint = Quasavel.SPEMainController.ISPEControlNamespace.SPEControlPoint;
using SPEControlPointType = Quasavel.SPEMainController.ISPEControlNamespace.SPEControlPointType;
using SPEControlStatesId = Quasavel.SPEMainController.ISPEControlNamespace.SPEControlStatesId;
using WasteContainerSelect = Quasavel.SPEMainController.GlobalObjects.WasteContainerSelect;
using SPEMainControllerServiceSystem = Quasavel.SPEMainController.Service.SPEMainControllerSystem;
using CValvesAndSensors = Quasavel.SPEMainController.Service.CValvesAndSensors;
using SPEAccessoryDispenserSystem = Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem;
using CDispenser = Quasavel.SPEAccessoryController.Dispenser.CDispenser;
using SourceConfiguration = Quasavel.SPEAccessoryController.Service.GlobalObjects.SourceConfiguration;
using WasteContainer = Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace.WasteContainer;
using SPEAccessoryEvaporatorSystem = Quasavel.SPEAccessoryController.Evaporator.SPEAccessoryEvaporatorSystem;
using CEvaporator = Quasavel.SPEAccessoryController.Evaporator.CEvaporator;
using HeaterStatus = Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace.HeaterStatus;
using SPEAccessoryControllerSystem = Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem;
using CBottleSensorRoot = Quasavel.SPEAccessoryController.Service.CBottleSensorRoot;
using CSourceContainer1Calibration = Quasavel.SPEAccessoryController.Service.CSourceContainer1Calibration;
using SDateTime = Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime;

namespace DaldaLin
{
    /// <summary>
    /// The device layer of one instrument of an HSLMPE: it connects a ComLink to the instrument,
    /// creates the proxy libraries of its modules (main controller 011 and its service objects
    /// 012 on the root module, the accessory dispenser 008, evaporator 009 and accessory
    /// controller 010 where the instrument lists them) and hands each call to the proxy method
    /// that does the work. Errors come out as the proxies throw them (ComLinkException) or as
    /// MPEValidationException for parameters found wrong here. In simulation mode nothing is sent:
    /// a little state stands in for the instrument.
    /// </summary>
    internal class MPEFirmware
    {
        #region Simulation values
        private const float SimulatedRoomTemperature = 22.0f;
        private const float SimulatedMinimumTemperature = 25.0f;
        private const float SimulatedMaximumTemperature = 65.0f;
        private const float SimulatedInputPressure = 30.0f;
        private const int SimulatedEmptyReading = 1000;
        private const int SimulatedFullReading = 5000;
        #endregion

        /// <summary>
        /// Sources 1 to 9 each have a bottle sensor on the accessory controller.
        /// </summary>
        private const int BottleSensorCount = 9;

        /// <summary>
        /// How long WaitForStep waits for CommandProcessingComplete before it asks again.
        /// </summary>
        private const int StepPollMilliseconds = 1000;

        private HSLMPE mHSLMPE;
        private int mDeviceId;
        private bool mSimulation;
        private bool mConnected;
        private string mConfigurationName;

        private ComLink mComLink;
        private SPEMainControllerSystem mMainController;
        private SPEMainControllerServiceSystem mMainControllerService;
        private SPEMainControllerErrorCodes mErrorCodes;
        private SPEAccessoryDispenserSystem mDispenser;
        private SPEAccessoryEvaporatorSystem mEvaporator;
        private SPEAccessoryControllerSystem mAccessoryController;
        private AutoResetEvent mStepComplete = new AutoResetEvent(false);
        private ManualResetEvent mEvaporateEndComplete = new ManualResetEvent(false);

        #region Simulated instrument
        private class SimulatedCalibration
        {
            internal float mVolume;
            internal int mEmpty;
            internal int mFull;
            internal DateTime mDate;
        }

        private bool mSimulatedInitialized;
        private DateTime mSimulatedVacuumEnd = DateTime.MinValue;
        private bool mSimulatedHeating;
        private float mSimulatedTargetTemperature;
        private SourceConfiguration[] mSimulatedSources = new SourceConfiguration[0];
        private Dictionary<int, SimulatedCalibration> mSimulatedCalibrationRuns = new Dictionary<int, SimulatedCalibration>();
        private Dictionary<int, SimulatedCalibration> mSimulatedCalibrations = new Dictionary<int, SimulatedCalibration>();
        #endregion

        internal MPEFirmware(HSLMPE hslMPE, int deviceId)
        {
            mHSLMPE = hslMPE;
            mDeviceId = deviceId;
        }

        internal bool Simulation
        {
            get { return mSimulation; }
        }

        #region Connection

        internal void Connect(string instrumentName, int portNumber, bool simulationMode, MPEOptions mpeOptions)
        {
            mConfigurationName = string.Format(CultureInfo.InvariantCulture, "{0}_{1}", instrumentName, portNumber);
            Open(simulationMode, delegate { mComLink.Connect(Guid.NewGuid().ToString(), instrumentName, portNumber); });
        }

        internal void ConnectUsingCOM(string portName, int baudRate, bool simulationMode, MPEOptions mpeOptions)
        {
            mConfigurationName = portName;
            SerialPortSettings settings = new SerialPortSettings();
            settings.Name = portName;
            settings.BitRate = baudRate;
            Open(simulationMode, delegate { mComLink.Connect(Guid.NewGuid().ToString(), settings); });
        }

        /// <summary>
        /// Connects the link and creates the module libraries: the main controller on the root
        /// module, each accessory on the module the instrument lists under its root object's name.
        /// A failure closes what was opened and is passed on.
        /// </summary>
        private void Open(bool simulationMode, Action connect)
        {
            mSimulation = simulationMode;
            if (mSimulation)
            {
                mConnected = true;
                return;
            }

            mComLink = new ComLink();
            try
            {
                connect();
                ObjectInformation[] modules = mComLink.GetModuleByName("*");
                if (modules.Length == 0)
                {
                    throw new Exception(MPEErrorMessages.ConnectDevicesError);
                }

                HarpAddress root = new HarpAddress(FirmwareConstants2.RootObject);
                mMainController = new SPEMainControllerSystem(mComLink, root);
                mMainControllerService = new SPEMainControllerServiceSystem(mComLink, root);
                mMainController.SPEMainControllerRoot.SPEControl.CommandProcessingComplete += delegate { mStepComplete.Set(); };
                Log(string.Format(MPEMessages.ModuleConnected_1, mMainController.ModuleRootObjectName));

                foreach (ObjectInformation module in modules)
                {
                    if (module.Name == SPEAccessoryControllerSystem.ModuleRootObjectName2)
                    {
                        mAccessoryController = new SPEAccessoryControllerSystem(mComLink, module.Address);
                        Log(string.Format(MPEMessages.LogAccessoryConnected_2, MPEConstants.AccessoryController, mAccessoryController.Version));
                    }
                    else if (module.Name == SPEAccessoryDispenserSystem.ModuleRootObjectName2)
                    {
                        mDispenser = new SPEAccessoryDispenserSystem(mComLink, module.Address);
                        Log(string.Format(MPEMessages.LogAccessoryConnected_2, MPEConstants.AccessoryDispenser, mDispenser.Version));
                    }
                    else if (module.Name == SPEAccessoryEvaporatorSystem.ModuleRootObjectName2)
                    {
                        mEvaporator = new SPEAccessoryEvaporatorSystem(mComLink, module.Address);
                        CEvaporator evaporator = mEvaporator.SPEAccessoryEvaporatorRoot.Evaporator;
                        evaporator.EvaporateEndComplete += delegate { mEvaporateEndComplete.Set(); };
                        evaporator.HeaterError += delegate(object sender, NetworkDefinedType.HoiResultEventArgs e) { Log(string.Format(MPEMessages.InstrumentDeviceError_2, mDeviceId, StepErrors(e.Result))); };
                        Log(string.Format(MPEMessages.LogAccessoryConnected_2, MPEConstants.AccessoryEvaporator, mEvaporator.Version));
                    }
                }
            }
            catch
            {
                try
                {
                    Disconnect();
                }
                catch
                {
                    // the connect error is the one to report
                }
                throw;
            }
        }

        internal void Disconnect()
        {
            mConnected = false;
            if (mSimulation)
            {
                return;
            }
            if (mEvaporator != null)
            {
                mEvaporator.Destroy();
                mEvaporator = null;
            }
            if (mDispenser != null)
            {
                mDispenser.Destroy();
                mDispenser = null;
            }
            if (mAccessoryController != null)
            {
                mAccessoryController.Destroy();
                mAccessoryController = null;
            }
            if (mMainControllerService != null)
            {
                mMainControllerService.Destroy();
                mMainControllerService = null;
            }
            if (mMainController != null)
            {
                mMainController.Destroy();
                mMainController = null;
            }
            mErrorCodes = null;
            if (mComLink != null)
            {
                mComLink.Close();
                mComLink = null;
            }
        }

        internal void IsConnected(out int isConnected)
        {
            bool connected = mSimulation ? mConnected : (mMainController != null && mMainController.IsConnected);
            isConnected = connected ? MPEConstants.TRUE : MPEConstants.FALSE;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Initializes the accessories (the dispenser with the waste container the waste system
        /// has selected), then starts the main controller's initialization; WaitForStep waits for
        /// its end.
        /// </summary>
        internal void Initialize()
        {
            if (mSimulation)
            {
                mSimulatedInitialized = true;
                return;
            }
            InitializeAccessories(SelectWaste(0));
            SPEControl.Initialize();
        }

        /// <summary>
        /// As Initialize, with the smart flag, the waste container (0 for the one selected), the
        /// vacuum run time in seconds and whether the vacuum's upper limit check is left out.
        /// </summary>
        internal void Initialize(bool smart, int wasteContainerID, int vacuumRunTime, bool disableVacuumCheck)
        {
            WasteContainerSelect waste = SelectWaste(wasteContainerID);
            uint runTime = Milliseconds(vacuumRunTime);
            if (mSimulation)
            {
                mSimulatedInitialized = true;
                return;
            }
            InitializeAccessories(waste);
            SPEControl.Initialize(smart, runTime, waste, disableVacuumCheck);
        }

        private void InitializeAccessories(WasteContainerSelect waste)
        {
            if (mDispenser != null)
            {
                Dispenser.Initialize((WasteContainer)waste);
            }
            if (mEvaporator != null)
            {
                Evaporator.Initialize();
            }
        }

        internal void IsInitialized(out int isInitialized)
        {
            bool initialized = mSimulation ? mSimulatedInitialized : SPEControl.IsInitialized;
            isInitialized = initialized ? MPEConstants.TRUE : MPEConstants.FALSE;
        }

        #endregion

        #region Plate handling

        internal void ClampFilterPlate()
        {
            if (!mSimulation)
            {
                SPEControl.ClampFilterPlate();
            }
        }

        internal void FilterPlatePlaced(float filterHeight, float nozzleHeight)
        {
            if (!mSimulation)
            {
                SPEControl.FilterPlatePlaced(filterHeight, nozzleHeight);
            }
        }

        internal void FilterPlateRemoved()
        {
            if (!mSimulation)
            {
                SPEControl.FilterPlateRemoved();
            }
        }

        internal void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles)
        {
            if (!mSimulation)
            {
                SPEControl.CollectionPlatePlaced(collectionPlateHeight, offsetFromNozzles);
            }
        }

        internal void CollectionPlateRemoved()
        {
            if (!mSimulation)
            {
                SPEControl.CollectionPlateRemoved();
            }
        }

        internal void RetrieveFilterPlate()
        {
            if (!mSimulation)
            {
                SPEControl.RetrieveFilterPlate();
            }
        }

        internal void ProcessFilterToCollectionPlate(string controlPoints, bool returnPlateToIntegrationArea)
        {
            SPEControlPoint[] points = ParseControlPoints(controlPoints);
            if (!mSimulation)
            {
                SPEControl.ProcessFilterPlateToCollection(points, returnPlateToIntegrationArea);
            }
        }

        internal void ProcessFilterToWasteContainer(string controlPoints, bool returnPlateToIntegrationArea, int wasteContainerID, bool disableVacuumCheck)
        {
            SPEControlPoint[] points = ParseControlPoints(controlPoints);
            WasteContainerSelect waste = SelectWaste(wasteContainerID);
            if (!mSimulation)
            {
                SPEControl.ProcessFilterPlateToWaste(points, returnPlateToIntegrationArea, waste, disableVacuumCheck);
            }
        }

        /// <summary>
        /// Waits until the main controller has finished the command it runs (at once when it runs
        /// none) and returns true when it failed; result holds the command's errors.
        /// </summary>
        internal bool WaitForStep(out HoiResult result)
        {
            result = new HoiResult();
            if (mSimulation)
            {
                return false;
            }

            CSPEControl control = SPEControl;
            bool commandBeingProcessed;
            SPEControlStatesId[] traversedStates;
            control.GetLastCommandResults(out commandBeingProcessed, out traversedStates, out result);
            while (commandBeingProcessed)
            {
                mStepComplete.WaitOne(StepPollMilliseconds);
                control.GetLastCommandResults(out commandBeingProcessed, out traversedStates, out result);
            }
            if (result.Count == 0)
            {
                return false;
            }

            // The errors come as the device sent them: they get their object, interface and text
            // as the errors the proxies throw do.
            if (mErrorCodes == null)
            {
                mErrorCodes = new SPEMainControllerErrorCodes();
                mErrorCodes.Create(mComLink, new HarpAddress(FirmwareConstants2.RootObject));
            }
            mErrorCodes.Resolve(new ComLinkException(result));
            return true;
        }

        #endregion

        #region Vacuum and pressure

        /// <summary>
        /// Starts the waste vacuum on the waste container (0 for the one selected) for the seconds
        /// given; with no seconds, or as the MPE vacuum, it runs until StopVacuum.
        /// </summary>
        internal void StartVacuum(int wasteContainerID, float seconds, bool disableVacuumCheck, bool mpeVacuum)
        {
            WasteContainerSelect waste = SelectWaste(wasteContainerID);
            bool untilStopped = mpeVacuum || seconds <= MPEConstants.ZERO_FLOAT;
            uint time = untilStopped ? 0u : Milliseconds(seconds);
            if (mSimulation)
            {
                mSimulatedVacuumEnd = untilStopped ? DateTime.MaxValue : DateTime.Now.AddMilliseconds(time);
                return;
            }
            if (wasteContainerID != 0)
            {
                WasteSystem.SelectedWasteContainer = waste;
            }
            if (untilStopped)
            {
                WasteSystem.StartVacuum(disableVacuumCheck);
            }
            else
            {
                WasteSystem.StartVacuum(time, disableVacuumCheck);
            }
        }

        internal void StopVacuum()
        {
            if (mSimulation)
            {
                mSimulatedVacuumEnd = DateTime.MinValue;
                return;
            }
            WasteSystem.StopVacuum();
        }

        internal void GetVacuumStatus(out int vacuumActive)
        {
            bool active = mSimulation ? DateTime.Now < mSimulatedVacuumEnd : WasteSystem.VacuumState;
            vacuumActive = active ? MPEConstants.TRUE : MPEConstants.FALSE;
        }

        internal void GetPressureSensorReadings(out float inputPressureSensor, out float manifoldPressureSensor, out float highPressureSensor, out float lowPressureSensor)
        {
            if (mSimulation)
            {
                inputPressureSensor = SimulatedInputPressure;
                manifoldPressureSensor = MPEConstants.ZERO_FLOAT;
                highPressureSensor = MPEConstants.ZERO_FLOAT;
                lowPressureSensor = MPEConstants.ZERO_FLOAT;
                return;
            }
            CValvesAndSensors valvesAndSensors = mMainControllerService.SPEMainControllerRoot.ValvesAndSensors;
            inputPressureSensor = valvesAndSensors.InputPressureSensor;
            manifoldPressureSensor = valvesAndSensors.ManifoldPressure;
            highPressureSensor = valvesAndSensors.HighPressurePathPressureSensor;
            lowPressureSensor = valvesAndSensors.LowPressurePathPressureSensor;
        }

        #endregion

        #region Dispense

        internal void Dispense(int sourceId, float wellVolume, float flowRate, float needleOffset)
        {
            byte source = Source(sourceId);
            if (!mSimulation)
            {
                Dispenser.Dispense(source, wellVolume, flowRate, needleOffset);
            }
        }

        internal void Dispense(int sourceId, float wellVolume, float flowRate, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets)
        {
            byte source = Source(sourceId);
            if (!mSimulation)
            {
                Dispenser.Dispense(source, wellVolume, flowRate, needleOffset, edgeToWellOffset, wellToWellOffsets);
            }
        }

        /// <summary>
        /// The custom dispense; HSLMPE has already brought the delays (ms) into 0..65535.
        /// </summary>
        internal void Dispense(int sourceId, float wellVolume, float flowRateAspirate, float flowRateDispense, float needleOffset, float edgeToWellOffset, float[] wellToWellOffsets, int delayAfterAspirate, int delayBetweenDispenses)
        {
            byte source = Source(sourceId);
            if (!mSimulation)
            {
                Dispenser.Dispense(source, wellVolume, flowRateAspirate, flowRateDispense, needleOffset, edgeToWellOffset, wellToWellOffsets, (ushort)delayAfterAspirate, (ushort)delayBetweenDispenses);
            }
        }

        internal void Prime(int sourceId, float wellVolume, float flowRate, int wasteContainerID)
        {
            byte source = Source(sourceId);
            WasteContainerSelect waste = SelectWaste(wasteContainerID);
            if (!mSimulation)
            {
                Dispenser.Prime(source, wellVolume, flowRate, (WasteContainer)waste);
            }
        }

        internal void Flush(float wellVolume, float flowRate, int wasteContainerID)
        {
            WasteContainerSelect waste = SelectWaste(wasteContainerID);
            if (!mSimulation)
            {
                Dispenser.Flush(wellVolume, flowRate, (WasteContainer)waste);
            }
        }

        #endregion

        #region Evaporator

        internal void Evaporate(float plateHeight, float needleOffset, float wellDepth, int evaporateTime)
        {
            uint time = EvaporateTime(evaporateTime);
            if (!mSimulation)
            {
                Evaporator.Evaporate(plateHeight, needleOffset, wellDepth, time);
            }
        }

        internal void Evaporate(float plateHeight, float needleOffset, float evaporatorTravelDistance, int evaporateTime, float followRate)
        {
            uint time = EvaporateTime(evaporateTime);
            if (!mSimulation)
            {
                Evaporator.Evaporate(plateHeight, needleOffset, evaporatorTravelDistance, time, followRate);
            }
        }

        /// <summary>
        /// Heats to the temperature with the gas pressure given; a timeout (seconds) above 0 is how
        /// long the evaporator may take to answer.
        /// </summary>
        internal void EvaporatePrepare(float temperature, float pressure, int timeout)
        {
            if (mSimulation)
            {
                mSimulatedTargetTemperature = temperature;
                mSimulatedHeating = true;
                return;
            }
            if (timeout > 0)
            {
                Evaporator.EvaporatePrepare(temperature, pressure, TimeSpan.FromMilliseconds(Milliseconds(timeout)));
            }
            else
            {
                Evaporator.EvaporatePrepare(temperature, pressure);
            }
        }

        /// <summary>
        /// Ends the evaporation; with a timeout (seconds) above 0 it waits that long for the
        /// evaporator's EvaporateEndComplete.
        /// </summary>
        internal void EvaporateEnd(int timeout)
        {
            if (mSimulation)
            {
                mSimulatedHeating = false;
                return;
            }
            mEvaporateEndComplete.Reset();
            Evaporator.EvaporateEnd();
            if (timeout > 0 && !mEvaporateEndComplete.WaitOne((int)Milliseconds(timeout)))
            {
                if (!mComLink.Connected)
                {
                    throw new Exception(MPEErrorMessages.EvaporatorEndTimeout);
                }
                throw new ComLinkException(new HoiResult(HcResult.ComLinkTimeout));
            }
        }

        internal void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature)
        {
            if (mSimulation)
            {
                minimumTemperature = SimulatedMinimumTemperature;
                maximumTemperature = SimulatedMaximumTemperature;
                return;
            }
            Evaporator.GetTemperatureRange(out minimumTemperature, out maximumTemperature);
        }

        internal void GetCurrentHeaterStatus(bool reset, out float currentEvaporatorTemperature, out float currentGasTemperature, out int heating)
        {
            if (mSimulation)
            {
                currentEvaporatorTemperature = SimulatedTemperature();
                currentGasTemperature = SimulatedTemperature();
                heating = mSimulatedHeating ? MPEConstants.TRUE : MPEConstants.FALSE;
                return;
            }
            HeaterStatus status = Evaporator.GetHeaterStatus(reset);
            currentEvaporatorTemperature = status.CurrentEvaporatorTemperature;
            currentGasTemperature = status.CurrentGasTemperature;
            heating = status.Heating ? MPEConstants.TRUE : MPEConstants.FALSE;
        }

        internal void GetHeaterTemperatureRange(bool reset, out float minimumEvaporatorTemperature, out float maximumEvaporatorTemperature, out float minimumGasTemperature, out float maximumGasTemperature, out float targetTemperature, out int heating)
        {
            if (mSimulation)
            {
                minimumEvaporatorTemperature = maximumEvaporatorTemperature = SimulatedTemperature();
                minimumGasTemperature = maximumGasTemperature = SimulatedTemperature();
                targetTemperature = mSimulatedTargetTemperature;
                heating = mSimulatedHeating ? MPEConstants.TRUE : MPEConstants.FALSE;
                return;
            }
            HeaterStatus status = Evaporator.GetHeaterStatus(reset);
            minimumEvaporatorTemperature = status.MinimumEvaporatorTemperature;
            maximumEvaporatorTemperature = status.MaximumEvaporatorTemperature;
            minimumGasTemperature = status.MinimumGasTemperature;
            maximumGasTemperature = status.MaximumGasTemperature;
            targetTemperature = status.TargetTemperature;
            heating = status.Heating ? MPEConstants.TRUE : MPEConstants.FALSE;
        }

        private float SimulatedTemperature()
        {
            return mSimulatedHeating ? mSimulatedTargetTemperature : SimulatedRoomTemperature;
        }

        #endregion

        #region Source configuration

        /// <summary>
        /// Sends the sources of the configuration file (written by GetSourceConfiguration, maybe
        /// edited since) to the dispenser.
        /// </summary>
        internal void SetSourceConfiguration()
        {
            string file = SourceConfigurationFile;
            if (!File.Exists(file))
            {
                throw new Exception(string.Format(MPEErrorMessages.ConfigurationFileMissing_1, file));
            }
            XmlDocument document = new XmlDocument();
            document.Load(file);
            XmlNodeList nodes = document.SelectNodes(string.Format("/{0}/{1}/{2}", MPEConstants.ConfigRoot, MPEConstants.ConfigSrcRoot, MPEConstants.ConfigSrc));
            if (nodes.Count == 0)
            {
                throw new Exception(string.Format(MPEErrorMessages.ConfigurationNoSource_1, file));
            }

            List<SourceConfiguration> sources = new List<SourceConfiguration>();
            foreach (XmlNode node in nodes)
            {
                SourceConfiguration source = new SourceConfiguration();
                source.Source = XmlConvert.ToByte(Element(node, MPEConstants.ConfigId));
                source.ContainerVolume = XmlConvert.ToSingle(Element(node, MPEConstants.ConfigContainerVolume));
                source.ContainsDeionizedWater = XmlConvert.ToBoolean(Element(node, MPEConstants.ConfigDIWtr));
                source.VolumeLimit = XmlConvert.ToSingle(Element(node, MPEConstants.ConfigVolLimit));
                source.CurrentVolume = XmlConvert.ToSingle(Element(node, MPEConstants.ConfigCurrentVolume));
                source.VolumeSensing = XmlConvert.ToBoolean(Element(node, MPEConstants.ConfigVolSensing));
                source.IsWithinVolumeLimit = XmlConvert.ToBoolean(Element(node, MPEConstants.ConfigIsWithinVolumeLimit));
                source.VolumeSensorOperational = XmlConvert.ToBoolean(Element(node, MPEConstants.ConfigVolSensingOperational));
                sources.Add(source);
            }

            if (mSimulation)
            {
                mSimulatedSources = sources.ToArray();
            }
            else
            {
                Dispenser.ConfiguredSources = sources.ToArray();
            }
        }

        /// <summary>
        /// Writes the dispenser's sources to the configuration file.
        /// </summary>
        internal void GetSourceConfiguration()
        {
            SourceConfiguration[] sources = mSimulation ? mSimulatedSources : Dispenser.ConfiguredSources;
            if (sources == null || sources.Length == 0)
            {
                throw new Exception(MPEErrorMessages.GetConfigurationNoSource);
            }
            WriteSourceConfiguration(sources);
        }

        /// <summary>
        /// Starts the configuration file afresh with no sources; reset also clears the sources of
        /// the dispenser.
        /// </summary>
        internal void ClearSourceConfiguration(bool reset)
        {
            WriteSourceConfiguration(new SourceConfiguration[0]);
            if (reset)
            {
                if (mSimulation)
                {
                    mSimulatedSources = new SourceConfiguration[0];
                }
                else
                {
                    Dispenser.ConfiguredSources = new SourceConfiguration[0];
                }
            }
        }

        /// <summary>
        /// The source configuration file of this instrument, in the working directory.
        /// </summary>
        private string SourceConfigurationFile
        {
            get { return string.Format(MPEConstants.SOURCE_CONFIG_FILENAME_1, mConfigurationName); }
        }

        private void WriteSourceConfiguration(SourceConfiguration[] sources)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement(MPEConstants.ConfigRoot);
            document.AppendChild(root);
            XmlElement sourceRoot = document.CreateElement(MPEConstants.ConfigSrcRoot);
            root.AppendChild(sourceRoot);
            foreach (SourceConfiguration source in sources)
            {
                XmlElement element = document.CreateElement(MPEConstants.ConfigSrc);
                AddElement(element, MPEConstants.ConfigId, XmlConvert.ToString(source.Source));
                AddElement(element, MPEConstants.ConfigContainerVolume, XmlConvert.ToString(source.ContainerVolume));
                AddElement(element, MPEConstants.ConfigDIWtr, XmlConvert.ToString(source.ContainsDeionizedWater));
                AddElement(element, MPEConstants.ConfigVolLimit, XmlConvert.ToString(source.VolumeLimit));
                AddElement(element, MPEConstants.ConfigCurrentVolume, XmlConvert.ToString(source.CurrentVolume));
                AddElement(element, MPEConstants.ConfigVolSensing, XmlConvert.ToString(source.VolumeSensing));
                AddElement(element, MPEConstants.ConfigIsWithinVolumeLimit, XmlConvert.ToString(source.IsWithinVolumeLimit));
                AddElement(element, MPEConstants.ConfigVolSensingOperational, XmlConvert.ToString(source.VolumeSensorOperational));
                sourceRoot.AppendChild(element);
            }
            try
            {
                document.Save(SourceConfigurationFile);
            }
            catch (Exception ex)
            {
                throw new Exception(MPEErrorMessages.SourceConfigSaveError, ex);
            }
        }

        private static void AddElement(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            element.InnerText = value;
            parent.AppendChild(element);
        }

        private static string Element(XmlNode source, string name)
        {
            XmlNode node = source.SelectSingleNode(name);
            if (node == null)
            {
                throw new Exception(string.Format(MPEErrorMessages.ConfigurationElementMissing_1, name));
            }
            return node.InnerText;
        }

        #endregion

        #region Container calibration

        internal void StartContainerCalibration(int sourceId, float volume)
        {
            if (mSimulation)
            {
                CheckBottleSensor(sourceId);
                SimulatedCalibration run = new SimulatedCalibration();
                run.mVolume = volume;
                mSimulatedCalibrationRuns[sourceId] = run;
                return;
            }
            Calibration(sourceId).StartCalibration(volume);
        }

        internal void CancelContainerCalibration(int sourceId)
        {
            if (mSimulation)
            {
                CheckBottleSensor(sourceId);
                mSimulatedCalibrationRuns.Remove(sourceId);
                return;
            }
            Calibration(sourceId).CancelCalibration();
        }

        internal void MeasureEmptyContainer(int sourceId, out int emptyReading)
        {
            if (mSimulation)
            {
                emptyReading = SimulatedRun(sourceId).mEmpty = SimulatedEmptyReading;
                return;
            }
            emptyReading = Reading(Calibration(sourceId).MeasureEmpty());
        }

        internal void MeasureFullContainer(int sourceId, out int fullReading)
        {
            if (mSimulation)
            {
                fullReading = SimulatedRun(sourceId).mFull = SimulatedFullReading;
                return;
            }
            fullReading = Reading(Calibration(sourceId).MeasureFull());
        }

        internal void SaveContainerCalibration(int sourceId)
        {
            if (mSimulation)
            {
                SimulatedCalibration run = SimulatedRun(sourceId);
                run.mDate = DateTime.Now;
                mSimulatedCalibrations[sourceId] = run;
                mSimulatedCalibrationRuns.Remove(sourceId);
                return;
            }
            DateTime now = DateTime.Now;
            Calibration(sourceId).SaveCalibration(new SDateTime((ushort)now.Year, (byte)now.Month, (byte)now.Day, (byte)now.Hour, (byte)now.Minute, (byte)now.Second, (ushort)now.Millisecond));
        }

        /// <summary>
        /// The saved calibration of the source's container; the date as MM/dd/yyyy HH:mm:ss.fff.
        /// </summary>
        internal void GetContainerCalibration(int sourceId, out float capacityVolume, out int emptyReading, out int fullReading, out string calibrationDate)
        {
            if (mSimulation)
            {
                CheckBottleSensor(sourceId);
                SimulatedCalibration saved;
                if (!mSimulatedCalibrations.TryGetValue(sourceId, out saved))
                {
                    saved = new SimulatedCalibration();
                }
                capacityVolume = saved.mVolume;
                emptyReading = saved.mEmpty;
                fullReading = saved.mFull;
                calibrationDate = (saved.mDate == DateTime.MinValue) ? string.Empty : saved.mDate.ToString(MPEConstants.DATE_TIME_FORMAT, CultureInfo.InvariantCulture);
                return;
            }
            uint empty;
            uint full;
            SDateTime date;
            Calibration(sourceId).GetCalibration(out capacityVolume, out empty, out full, out date);
            emptyReading = Reading(empty);
            fullReading = Reading(full);
            calibrationDate = string.Format(CultureInfo.InvariantCulture, MPEConstants.HAM_DATETIME_FORMAT_7, date.Month, date.Day, date.Year, date.Hour, date.Minute, date.Second, date.Millisecond);
        }

        /// <summary>
        /// The calibration of source n is that of the first source container of bottle sensor n.
        /// </summary>
        private CSourceContainer1Calibration Calibration(int sourceId)
        {
            CheckBottleSensor(sourceId);
            if (mAccessoryController == null)
            {
                throw new MPEValidationException(MPEErrorMessages.AccessoryControllerNotConnected, Constants.MPE_SOURCE_CONTAINER_CALIBRATION_NOT_INSTALLED);
            }
            Quasavel.SPEAccessoryController.Service.CDispenser dispenser = mAccessoryController.SPEAccessoryControllerRoot.Dispenser;
            CBottleSensorRoot[] bottleSensors = new CBottleSensorRoot[]
            {
                dispenser.BottleSensorRoot1, dispenser.BottleSensorRoot2, dispenser.BottleSensorRoot3,
                dispenser.BottleSensorRoot4, dispenser.BottleSensorRoot5, dispenser.BottleSensorRoot6,
                dispenser.BottleSensorRoot7, dispenser.BottleSensorRoot8, dispenser.BottleSensorRoot9
            };
            return bottleSensors[sourceId - 1].SourceContainer1.SourceContainer1Calibration;
        }

        private void CheckBottleSensor(int sourceId)
        {
            if (sourceId < 1 || sourceId > BottleSensorCount)
            {
                throw new MPEValidationException(string.Format(MPEErrorMessages.SourceContainerNotFound_1, sourceId), Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
        }

        private SimulatedCalibration SimulatedRun(int sourceId)
        {
            CheckBottleSensor(sourceId);
            SimulatedCalibration run;
            if (!mSimulatedCalibrationRuns.TryGetValue(sourceId, out run))
            {
                run = new SimulatedCalibration();
                mSimulatedCalibrationRuns[sourceId] = run;
            }
            return run;
        }

        private static int Reading(uint reading)
        {
            if (reading > int.MaxValue)
            {
                throw new Exception(string.Format(MPEErrorMessages.ContainerReadingMaximumValue_1, reading));
            }
            return (int)reading;
        }

        #endregion

        #region Objects and parameters

        private CSPEControl SPEControl
        {
            get { return mMainController.SPEMainControllerRoot.SPEControl; }
        }

        private CWasteSystem WasteSystem
        {
            get { return mMainController.SPEMainControllerRoot.WasteSystem; }
        }

        private CDispenser Dispenser
        {
            get
            {
                if (mDispenser == null)
                {
                    throw new Exception(MPEErrorMessages.DispenserNotConnected);
                }
                return mDispenser.SPEAccessoryDispenserRoot.Dispenser;
            }
        }

        private CEvaporator Evaporator
        {
            get
            {
                if (mEvaporator == null)
                {
                    throw new MPEValidationException(MPEErrorMessages.EvaporatorNotConnected, Constants.MPE_EVAPORATOR_NOT_FOUND);
                }
                return mEvaporator.SPEAccessoryEvaporatorRoot.Evaporator;
            }
        }

        /// <summary>
        /// Waste container 1 or 2, or 0 for the one the waste system has selected.
        /// </summary>
        private WasteContainerSelect SelectWaste(int wasteContainerID)
        {
            if (wasteContainerID < 0 || wasteContainerID > 2)
            {
                throw new MPEValidationException(MPEErrorMessages.VacuumWasteContainerRange, Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
            if (wasteContainerID > 0)
            {
                return (WasteContainerSelect)(wasteContainerID - 1);
            }
            return mSimulation ? WasteContainerSelect.WasteContainer1 : WasteSystem.SelectedWasteContainer;
        }

        private static byte Source(int sourceId)
        {
            if (sourceId < byte.MinValue || sourceId > byte.MaxValue)
            {
                throw new MPEValidationException(string.Format(MPEErrorMessages.SourceIdConfigurationError_1, sourceId), Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
            return (byte)sourceId;
        }

        private static uint Milliseconds(float seconds)
        {
            double milliseconds = Math.Round((double)seconds * MPEConstants.CONVERT_TO_MS);
            if (milliseconds < 0 || milliseconds > uint.MaxValue)
            {
                throw new MPEValidationException(string.Format(MPEErrorMessages.MillisecondsOverflowException_1, seconds), Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
            return (uint)milliseconds;
        }

        private static uint EvaporateTime(int milliseconds)
        {
            if (milliseconds < 0)
            {
                throw new MPEValidationException(string.Format(MPEErrorMessages.UInt32OverflowException_1, milliseconds), Constants.MPE_EVAPORATOR_BAD_PARAM);
            }
            return (uint)milliseconds;
        }

        /// <summary>
        /// Control points as "duration,type,value" separated by ';': the duration in seconds, the
        /// type 0 (flow) or 1 (pressure), the flow or pressure; numbers with a '.' decimal point.
        /// </summary>
        private static SPEControlPoint[] ParseControlPoints(string controlPoints)
        {
            if (string.IsNullOrEmpty(controlPoints))
            {
                throw new MPEValidationException(MPEErrorMessages.ControlPointsError, Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
            string[] entries = controlPoints.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            SPEControlPoint[] points = new SPEControlPoint[entries.Length];
            for (int i = 0; i < entries.Length; i++)
            {
                string[] fields = entries[i].Split(',');
                float duration;
                int type;
                float value;
                if (fields.Length != 3
                    || !float.TryParse(fields[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out duration)
                    || !int.TryParse(fields[1].Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out type)
                    || !float.TryParse(fields[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    throw new MPEValidationException(MPEErrorMessages.ControlPointsError, Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
                }
                if (type != (int)SPEControlPointType.Flow && type != (int)SPEControlPointType.Pressure)
                {
                    throw new MPEValidationException(string.Format(MPEErrorMessages.TypeOutOfRange_2, type, i + 1), Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
                }
                points[i] = new SPEControlPoint(duration, (SPEControlPointType)type, value);
            }
            if (points.Length == 0)
            {
                throw new MPEValidationException(MPEErrorMessages.ControlPointsError, Constants.MPE_INSTRUMENT_BAD_USER_INPUT);
            }
            return points;
        }

        #endregion

        #region Logging

        private void Log(string message)
        {
            mHSLMPE.ManualPushLogToHSL(message);
        }

        private static string StepErrors(HoiResult result)
        {
            string message = string.Empty;
            for (int i = 0; i < result.Count; i++)
            {
                message += string.Format(MPEErrorMessages.StepError_2, i + 1, result[i].ToString());
            }
            return message;
        }

        #endregion
    }
}
