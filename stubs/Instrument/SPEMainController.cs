// Stand-in for the SPE main controller's user-level objects (the objects part 011,
// Quasavel.SPEMainController, reaches): SPE control with its plate state machine, the waste system
// with its vacuum, and the ethernet configuration. They sit at the addresses of 011's address table
// on module 1, node 1 (the module 011's error table is written for), under the stand-in's root, and
// keep plain state, so what they return and the events they send are computed from the calls.
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the main controller's SPE control (0x1000), waste system (0x300) and ethernet
    /// configuration (0x100) to the stand-in's root module.
    /// </summary>
    public class SPEMainObjects : IInstrumentObjects
    {
        public const ushort ModuleId = 1;
        public const ushort NodeId = 1;
        public const ushort SPEControlId = 0x1000;
        public const ushort WasteSystemId = 0x300;
        public const ushort EthernetConfigurationId = 0x100;

        public void AddObjects(RootObjectBase root)
        {
            root.Add(new SPEMainControl(new HarpAddress(ModuleId, NodeId, SPEControlId)));
            root.Add(new SPEMainWasteSystem(new HarpAddress(ModuleId, NodeId, WasteSystemId)));
            root.Add(new SPEMainEthernetConfiguration(new HarpAddress(ModuleId, NodeId, EthernetConfigurationId)));
        }
    }

    /// <summary>
    /// Base of the main controller objects: enumerations go out as anonymous enumeration wrappers,
    /// structures as the wrappers the methods build; the device errors carry the object's address,
    /// interface 1 and the method id; event registrations (HOI event configuration packets) are
    /// kept per client and events are sent to the registered clients.
    /// </summary>
    public abstract class SPEMainObject : GlobalObjectBase
    {
        public const byte InterfaceId = 1;

        /// <summary>
        /// The error codes of the objects' own interface (0xF01, 0xF02, ... in 011's error table).
        /// </summary>
        public const ushort FirstObjectError = 0x0F01;

        private List<KeyValuePair<HarpAddress, byte>> mRegistrations = new List<KeyValuePair<HarpAddress, byte>>();

        protected SPEMainObject(string name, HarpAddress address)
            : base(name, "1.0", address)
        {
        }

        public override object ConvertEnumerationWrapperToEnumeration(Type type, object obj)
        {
            EnumerationWrapper wrapper = (EnumerationWrapper)obj;
            return type.IsEnum ? Enum.ToObject(type, wrapper.CurrentValue.Value) : obj;
        }

        public override EnumerationWrapper ConvertEnumerationToEnumerationWrapper(Type type, object obj)
        {
            return EnumerationWrapper.CreateAnonymous(Convert.ToInt32(obj));
        }

        public override EnumerationWrapper[] ConvertEnumerationArrayToEnumerationWrapperArray(Type type, object obj)
        {
            Array values = (Array)obj;
            EnumerationWrapper[] wrappers = new EnumerationWrapper[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                wrappers[i] = EnumerationWrapper.CreateAnonymous(Convert.ToInt32(values.GetValue(i)));
            }
            return wrappers;
        }

        public override object ConvertStructureWrapperToInterfaceStructure(Type type, object obj)
        {
            return obj;
        }

        public override object ConvertStructureWrapperArrayToStructureWrapperArray(Type type, object obj)
        {
            return obj;
        }

        public override StructureWrapper ConvertStructureToStructureWrapper(Type type, object obj)
        {
            return (StructureWrapper)obj;
        }

        public override StructureWrapper[] ConvertStructureArrayToStructureWrapperArray(Type type, object obj)
        {
            return (StructureWrapper[])obj;
        }

        /// <summary>
        /// The error result of this object: its address, interface 1, the method and the code.
        /// </summary>
        protected HcResultEx Error(ushort actionId, ushort code)
        {
            return new HcResultEx(new HarpAddress(mLocalAddress), InterfaceId, actionId, (HcResult)code);
        }

        protected SimulatorException Fail(ushort actionId, ushort code)
        {
            return new SimulatorException(new HoiResult(Error(actionId, code)));
        }

        /// <summary>
        /// Event configuration from a client: registers or unregisters the client (the request's
        /// source) for one event of this object.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "register", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eventId", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(HcResult), "result", HoiParameterType.Direction.Out)]
        public void HandleEventRegistration(bool register, byte eventId, out HcResult result)
        {
            HarpAddress client = new HarpAddress(mSrcAddress);
            lock (mRegistrations)
            {
                mRegistrations.RemoveAll(r => r.Key.IsEqual(client) && r.Value == eventId);
                if (register)
                {
                    mRegistrations.Add(new KeyValuePair<HarpAddress, byte>(client, eventId));
                }
            }
            result = HcResult.Success;
        }

        /// <summary>
        /// Sends an event (with its data structure, or none) to every client registered for it.
        /// </summary>
        protected void RaiseEvent(byte eventId, StructureWrapper data)
        {
            List<HarpAddress> clients = new List<HarpAddress>();
            lock (mRegistrations)
            {
                foreach (KeyValuePair<HarpAddress, byte> registration in mRegistrations)
                {
                    if (registration.Value == eventId)
                    {
                        clients.Add(registration.Key);
                    }
                }
            }
            foreach (HarpAddress client in clients)
            {
                object[] fragments = (data == null) ? new object[] { eventId } : new object[] { eventId, data };
                HoiPacket2 packet = new HoiPacket2(InterfaceId, HoiPacket2Constants.Hoi2Action.Event, (ushort)HoiPacket2Constants.Hoi2ActionEventActionId.Event, fragments, null);
                EventDispatcher.SendEvent(mLocalAddress, client, packet, 1000);
            }
        }
    }

    #region SPE control

    /// <summary>
    /// The states of ISPEControl (011 ISPEControlNamespace.SPEControlStatesId) the stand-in goes
    /// through.
    /// </summary>
    public enum SPEMainControlState
    {
        Uninitialized = 0x00,
        Initializing = 0x01,
        Ready = 0x02,
        FilterPlatePlaced = 0x03,
        ClampingFilterPlate1 = 0x04,
        FilterPlateClamped = 0x05,
        ProcessFilterPlateToWaste = 0x06,
        RetrievingFilterPlate1 = 0x07,
        CollectionPlatePlaced = 0x08,
        RetrievingFilterPlate2 = 0x09,
        IntegrationAreaPlateStack = 0x0A,
        ProcessFilterPlateToCollection = 0x0B,
        ClampingFilterPlate2 = 0x0C,
    }

    /// <summary>
    /// ISPEControl (interface 1). The plate notifications (placed, removed) change the state at
    /// once; the motions (initialize, clamp, retrieve, process) are accepted and run on a worker:
    /// each state they pass is sent as StateChanged (event 1), processing sends the airflow of
    /// each control point as AirflowSensorUpdate (event 3) and holds it for the point's duration
    /// (seconds), and the end is sent as CommandProcessingComplete (event 2) with the errors of
    /// the command. A command the current state does not allow is refused with 0xF01; Abort stops
    /// a running process with 0xF05 and leaves the plate where the process started.
    /// </summary>
    public class SPEMainControl : SPEMainObject
    {
        /// <summary>
        /// How long the stand-in stays in each passing state of a motion.
        /// </summary>
        public const int MotionStepMilliseconds = 20;

        public const ushort NotInThisState = 0x0F01;
        public const ushort InvalidPlateHeight = 0x0F02;
        public const ushort Aborted = 0x0F05;

        private object mLock = new object();
        private SPEMainControlState mState = SPEMainControlState.Uninitialized;
        private bool mInitialized;
        private float mFilterPlateHeight;
        private float mNozzleHeight;
        private float mCollectionPlateHeight;
        private float mOffsetFromNozzles;
        private Thread mWorker;
        private ushort mWorkerActionId;
        private ManualResetEvent mAbort = new ManualResetEvent(false);
        private List<SPEMainControlState> mTraversedStates = new List<SPEMainControlState>();
        private HoiResult mLastErrors = new HoiResult();
        private bool mLastCompleted;

        public SPEMainControl(HarpAddress address)
            : base("SPEControl", address)
        {
            mTraversedStates.Add(mState);
        }

        [HoiParameterType(0, typeof(SPEMainControlState), "state", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void GetControlState(out SPEMainControlState state)
        {
            state = mState;
        }

        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void Initialize()
        {
            Initialize(6);
        }

        /// <summary>
        /// Initialize with its parameters (the smart flag, vacuum run time, waste container and
        /// limit check), which the stand-in's initialization does not use.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "smart", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(uint), "vacuumRunTime", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(EnumerationWrapper), "wasteContainer", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(bool), "disableUpperLimitCheck", HoiParameterType.Direction.In)]
        [HoiType(1, 22, HoiType.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumRunTime, EnumerationWrapper wasteContainer, bool disableUpperLimitCheck)
        {
            Initialize(22);
        }

        private void Initialize(ushort actionId)
        {
            Start(actionId, delegate
            {
                Pass(SPEMainControlState.Initializing);
                mFilterPlateHeight = mNozzleHeight = mCollectionPlateHeight = mOffsetFromNozzles = 0;
                mInitialized = true;
                Pass(SPEMainControlState.Ready);
                return true;
            }, SPEMainControlState.Uninitialized, SPEMainControlState.Ready, SPEMainControlState.FilterPlatePlaced,
               SPEMainControlState.FilterPlateClamped, SPEMainControlState.CollectionPlatePlaced, SPEMainControlState.IntegrationAreaPlateStack);
        }

        [HoiParameterType(0, typeof(float), "filterHeight", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(float), "nozzleHeight", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight)
        {
            lock (mLock)
            {
                Require(7, SPEMainControlState.Ready);
                if (filterHeight <= 0 || nozzleHeight < 0 || nozzleHeight >= filterHeight)
                {
                    throw Fail(7, InvalidPlateHeight);
                }
                mFilterPlateHeight = filterHeight;
                mNozzleHeight = nozzleHeight;
                Change(SPEMainControlState.FilterPlatePlaced);
            }
        }

        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public void FilterPlateRemoved()
        {
            lock (mLock)
            {
                Require(8, SPEMainControlState.FilterPlatePlaced);
                mFilterPlateHeight = mNozzleHeight = 0;
                Change(SPEMainControlState.Ready);
            }
        }

        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void ClampFilterPlate()
        {
            Start(9, delegate
            {
                Pass(SPEMainControlState.ClampingFilterPlate1);
                Pass(SPEMainControlState.FilterPlateClamped);
                return true;
            }, SPEMainControlState.FilterPlatePlaced);
        }

        /// <summary>
        /// The clamped filter plate goes back to the integration area: onto the collection plate
        /// when one is placed.
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void RetrieveFilterPlate()
        {
            bool onCollectionPlate = (mState == SPEMainControlState.CollectionPlatePlaced);
            Start(10, delegate
            {
                if (onCollectionPlate)
                {
                    Pass(SPEMainControlState.RetrievingFilterPlate2);
                    Pass(SPEMainControlState.IntegrationAreaPlateStack);
                }
                else
                {
                    Pass(SPEMainControlState.RetrievingFilterPlate1);
                    Pass(SPEMainControlState.FilterPlatePlaced);
                }
                return true;
            }, SPEMainControlState.FilterPlateClamped, SPEMainControlState.CollectionPlatePlaced);
        }

        /// <summary>
        /// The collection plate goes into the integration area under the clamped filter plate.
        /// </summary>
        [HoiParameterType(0, typeof(float), "collectionPlateHeight", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(float), "offsetFromNozzles", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles)
        {
            lock (mLock)
            {
                Require(11, SPEMainControlState.FilterPlateClamped);
                if (collectionPlateHeight <= 0 || offsetFromNozzles < 0)
                {
                    throw Fail(11, InvalidPlateHeight);
                }
                mCollectionPlateHeight = collectionPlateHeight;
                mOffsetFromNozzles = offsetFromNozzles;
                Change(SPEMainControlState.CollectionPlatePlaced);
            }
        }

        /// <summary>
        /// Taking the collection plate away leaves the filter plate clamped, or alone in the
        /// integration area when it stood on the collection plate.
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Command)]
        public void CollectionPlateRemoved()
        {
            lock (mLock)
            {
                Require(12, SPEMainControlState.CollectionPlatePlaced, SPEMainControlState.IntegrationAreaPlateStack);
                mCollectionPlateHeight = mOffsetFromNozzles = 0;
                Change(mState == SPEMainControlState.CollectionPlatePlaced ? SPEMainControlState.FilterPlateClamped : SPEMainControlState.FilterPlatePlaced);
            }
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "controlPoints", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "returnFilterPlateToIntegrationArea", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(EnumerationWrapper), "wasteContainer", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(bool), "disableUpperLimitCheck", HoiParameterType.Direction.In)]
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(StructureWrapper[] controlPoints, bool returnFilterPlateToIntegrationArea, EnumerationWrapper wasteContainer, bool disableUpperLimitCheck)
        {
            ProcessToWaste(23, controlPoints, returnFilterPlateToIntegrationArea);
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "controlPoints", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "returnFilterPlateToIntegrationArea", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(EnumerationWrapper), "wasteContainer", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(bool), "disableUpperLimitCheck", HoiParameterType.Direction.In)]
        [HoiParameterType(4, typeof(uint), "vacuumRunTime", HoiParameterType.Direction.In)]
        [HoiParameterType(5, typeof(bool), "leaveVacuumRunning", HoiParameterType.Direction.In)]
        [HoiType(1, 24, HoiType.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(StructureWrapper[] controlPoints, bool returnFilterPlateToIntegrationArea, EnumerationWrapper wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning)
        {
            ProcessToWaste(24, controlPoints, returnFilterPlateToIntegrationArea);
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "controlPoints", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "returnFilterPlateToIntegrationArea", HoiParameterType.Direction.In)]
        [HoiType(1, 14, HoiType.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(StructureWrapper[] controlPoints, bool returnFilterPlateToIntegrationArea)
        {
            Start(14, delegate
            {
                Pass(SPEMainControlState.ClampingFilterPlate2);
                Pass(SPEMainControlState.ProcessFilterPlateToCollection);
                if (!Process(controlPoints))
                {
                    Pass(SPEMainControlState.CollectionPlatePlaced);
                    return false;
                }
                if (returnFilterPlateToIntegrationArea)
                {
                    Pass(SPEMainControlState.RetrievingFilterPlate2);
                    Pass(SPEMainControlState.IntegrationAreaPlateStack);
                }
                else
                {
                    Pass(SPEMainControlState.CollectionPlatePlaced);
                }
                return true;
            }, SPEMainControlState.CollectionPlatePlaced);
        }

        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void Abort()
        {
            mAbort.Set();
        }

        [HoiParameterType(0, typeof(bool), "commandBeingProcessed", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(SPEMainControlState[]), "traversedStates", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(StructureWrapper), "errors", HoiParameterType.Direction.Out)]
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public void GetLastCommandResults(out bool commandBeingProcessed, out SPEMainControlState[] traversedStates, out StructureWrapper errors)
        {
            lock (mLock)
            {
                commandBeingProcessed = (mWorker != null);
                traversedStates = mTraversedStates.ToArray();
                errors = NetworkDefinedType.HoiResult.ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(mLastErrors);
            }
        }

        [HoiParameterType(0, typeof(bool), "initialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 17, HoiType.HoiMethodType.Status)]
        public void GetIsInitialized(out bool initialized)
        {
            initialized = mInitialized;
        }

        [HoiParameterType(0, typeof(bool), "completed", HoiParameterType.Direction.Out)]
        [HoiType(1, 19, HoiType.HoiMethodType.Status)]
        public void GetCompletionStatus(out bool completed)
        {
            completed = mLastCompleted;
        }

        private void ProcessToWaste(ushort actionId, StructureWrapper[] controlPoints, bool returnFilterPlateToIntegrationArea)
        {
            Start(actionId, delegate
            {
                Pass(SPEMainControlState.ProcessFilterPlateToWaste);
                if (!Process(controlPoints))
                {
                    Pass(SPEMainControlState.FilterPlateClamped);
                    return false;
                }
                if (returnFilterPlateToIntegrationArea)
                {
                    Pass(SPEMainControlState.RetrievingFilterPlate1);
                    Pass(SPEMainControlState.FilterPlatePlaced);
                }
                else
                {
                    Pass(SPEMainControlState.FilterPlateClamped);
                }
                return true;
            }, SPEMainControlState.FilterPlateClamped);
        }

        /// <summary>
        /// Holds each control point (duration in seconds, type, value) and reports its airflow:
        /// the flow set point, or for a pressure point the flow that pressure gives, one unit of
        /// flow per unit of pressure. False when aborted.
        /// </summary>
        private bool Process(StructureWrapper[] controlPoints)
        {
            foreach (StructureWrapper point in controlPoints)
            {
                object[] members = point.GetMembers();
                float duration = (float)members[0];
                float value = (float)members[2];
                StructureWrapper airflow = new StructureWrapper("AirflowSensorEventData");
                airflow.AddMember(value);
                RaiseEvent(3, airflow);
                if (mAbort.WaitOne((int)(duration * 1000)))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Accepts a motion when the state allows it and runs it on the worker; the motion returns
        /// false when it was aborted.
        /// </summary>
        private void Start(ushort actionId, Func<bool> motion, params SPEMainControlState[] allowed)
        {
            lock (mLock)
            {
                Require(actionId, allowed);
                mAbort.Reset();
                mTraversedStates.Clear();
                mTraversedStates.Add(mState);
                mLastErrors = new HoiResult();
                mLastCompleted = false;
                mWorkerActionId = actionId;
                mWorker = new Thread(delegate()
                {
                    bool completed = motion();
                    HoiResult errors = completed ? new HoiResult() : new HoiResult(Error(mWorkerActionId, Aborted));
                    lock (mLock)
                    {
                        mLastErrors = errors;
                        mLastCompleted = completed;
                        mWorker = null;
                    }
                    RaiseEvent(2, NetworkDefinedType.HoiResult.ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(errors));
                });
                mWorker.IsBackground = true;
                mWorker.Start();
            }
        }

        /// <summary>
        /// Refuses with 0xF01 while a motion runs or when the state is not one of those allowed.
        /// </summary>
        private void Require(ushort actionId, params SPEMainControlState[] allowed)
        {
            if (mWorker != null || Array.IndexOf(allowed, mState) < 0)
            {
                throw Fail(actionId, NotInThisState);
            }
        }

        /// <summary>
        /// A motion step: the state is entered, recorded and sent, and held for a moment.
        /// </summary>
        private void Pass(SPEMainControlState state)
        {
            lock (mLock)
            {
                Change(state);
                mTraversedStates.Add(state);
            }
            Thread.Sleep(MotionStepMilliseconds);
        }

        private void Change(SPEMainControlState state)
        {
            SPEMainControlState previous = mState;
            mState = state;
            StructureWrapper data = new StructureWrapper("SPEControlStateChangedEventData");
            data.AddMember(EnumerationWrapper.CreateAnonymous((int)previous));
            data.AddMember(EnumerationWrapper.CreateAnonymous((int)state));
            RaiseEvent(1, data);
        }
    }

    #endregion

    #region Waste system

    /// <summary>
    /// The waste containers the waste system selects from (011 GlobalObjects.WasteContainerSelect).
    /// </summary>
    public enum SPEMainWasteContainer
    {
        WasteContainer1 = 0,
        WasteContainer2 = 1,
        NoWasteContainer = 2,
    }

    /// <summary>
    /// IWasteSystem (interface 1): two connected containers, the selection and the vacuum pump.
    /// While the vacuum runs it draws liquid into the selected container, which is full after
    /// ContainerCapacityMilliseconds of vacuum; then the vacuum stops and WasteContainerStatus
    /// (event 1: present and full of both containers) is sent. A StartVacuum time other than 0
    /// stops the vacuum after that many milliseconds.
    /// </summary>
    public class SPEMainWasteSystem : SPEMainObject
    {
        public const int ContainerCapacityMilliseconds = 1000;
        private const int TickMilliseconds = 20;

        public const ushort NoContainerSelected = 0x0F01;
        public const ushort ContainerNotConnected = 0x0F04;
        public const ushort ContainerFull = 0x0F05;

        private object mLock = new object();
        private SPEMainWasteContainer mSelected = SPEMainWasteContainer.WasteContainer1;
        private bool[] mPresent = new bool[] { true, true };
        private int[] mFill = new int[2];
        private bool mVacuum;
        private int mVacuumLeft;
        private Timer mTimer;

        public SPEMainWasteSystem(HarpAddress address)
            : base("WasteSystem", address)
        {
            mTimer = new Timer(OnTick, null, TickMilliseconds, TickMilliseconds);
        }

        [HoiParameterType(0, typeof(uint), "time", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void StartVacuum(uint time)
        {
            Start(1, time);
        }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void StopVacuum()
        {
            lock (mLock)
            {
                mVacuum = false;
            }
        }

        [HoiParameterType(0, typeof(SPEMainWasteContainer), "container", HoiParameterType.Direction.In)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void SetSelectedWasteContainer(SPEMainWasteContainer container)
        {
            lock (mLock)
            {
                mSelected = container;
            }
        }

        [HoiParameterType(0, typeof(SPEMainWasteContainer), "container", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetSelectedWasteContainer(out SPEMainWasteContainer container)
        {
            container = mSelected;
        }

        [HoiParameterType(0, typeof(bool), "overCurrent", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetWasteMultiplexOverCurrent(out bool overCurrent)
        {
            overCurrent = false;
        }

        [HoiParameterType(0, typeof(StructureWrapper), "status", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetWaste1Status(out StructureWrapper status)
        {
            status = ContainerStatus(0);
        }

        [HoiParameterType(0, typeof(StructureWrapper), "status", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetWaste2Status(out StructureWrapper status)
        {
            status = ContainerStatus(1);
        }

        [HoiParameterType(0, typeof(bool), "on", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetVacuumState(out bool on)
        {
            on = mVacuum;
        }

        [HoiParameterType(0, typeof(uint), "time", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(bool), "disableUpperLimitCheck", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void StartVacuum(uint time, bool disableUpperLimitCheck)
        {
            Start(11, time);
        }

        [HoiParameterType(0, typeof(bool), "disableUpperLimitCheck", HoiParameterType.Direction.In)]
        [HoiType(1, 12, HoiType.HoiMethodType.Command)]
        public void StartVacuum(bool disableUpperLimitCheck)
        {
            Start(12, 0);
        }

        private void Start(ushort actionId, uint time)
        {
            lock (mLock)
            {
                if (mSelected == SPEMainWasteContainer.NoWasteContainer)
                {
                    throw Fail(actionId, NoContainerSelected);
                }
                int container = (int)mSelected;
                if (!mPresent[container])
                {
                    throw Fail(actionId, ContainerNotConnected);
                }
                if (mFill[container] >= ContainerCapacityMilliseconds)
                {
                    throw Fail(actionId, ContainerFull);
                }
                mVacuum = true;
                mVacuumLeft = (time == 0) ? int.MaxValue : (int)time;
            }
        }

        private StructureWrapper ContainerStatus(int container)
        {
            lock (mLock)
            {
                StructureWrapper status = new StructureWrapper("WasteStatus");
                status.AddMember(mPresent[container]);
                status.AddMember(mFill[container] >= ContainerCapacityMilliseconds);
                return status;
            }
        }

        private void OnTick(object state)
        {
            StructureWrapper status = null;
            lock (mLock)
            {
                if (!mVacuum)
                {
                    return;
                }
                int container = (int)mSelected;
                mFill[container] += TickMilliseconds;
                mVacuumLeft -= TickMilliseconds;
                if (mFill[container] >= ContainerCapacityMilliseconds)
                {
                    mVacuum = false;
                    status = new StructureWrapper("WasteStatusEventData");
                    status.AddMember(mPresent[0]);
                    status.AddMember(mFill[0] >= ContainerCapacityMilliseconds);
                    status.AddMember(mPresent[1]);
                    status.AddMember(mFill[1] >= ContainerCapacityMilliseconds);
                }
                else if (mVacuumLeft <= 0)
                {
                    mVacuum = false;
                }
            }
            if (status != null)
            {
                RaiseEvent(1, status);
            }
        }
    }

    #endregion

    #region Ethernet configuration

    /// <summary>
    /// IRemoting2 (interface 1): the network settings. The Set methods change the pending
    /// settings; SaveSettings stores them (valid) and applies them, RecallSettings brings the
    /// stored ones back (refused with GenericNotConfigured when none are valid),
    /// InvalidateSettings marks the stored ones invalid. The current host name and address are
    /// those applied: with DHCP on, the address the stand-in serves on.
    /// </summary>
    public class SPEMainEthernetConfiguration : SPEMainObject
    {
        public const string DefaultHostName = "SPE-STANDIN";
        public const string MacAddress = "00:00:5E:00:53:11";

        private class Settings
        {
            internal bool mDhcp = true;
            internal string mHostName = DefaultHostName;
            internal string mIpAddress = "192.0.2.10";
            internal string mSubnetMask = "255.255.255.0";
            internal int mDhcpTimeout = 30;
            internal string mLocation = string.Empty;
            internal string mComment = string.Empty;
            internal string mInstrumentID = string.Empty;
            internal ushort mTcpPort = 2000;
            internal ushort mUdpPort = 2000;

            internal Settings Copy()
            {
                return (Settings)MemberwiseClone();
            }
        }

        private Settings mPending = new Settings();
        private Settings mStored = new Settings();
        private Settings mApplied = new Settings();
        private bool mStoredValid = true;

        public SPEMainEthernetConfiguration(HarpAddress address)
            : base("EthernetConfiguration", address)
        {
        }

        [HoiParameterType(0, typeof(bool), "enableDHCP", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(bool enableDHCP) { mPending.mDhcp = enableDHCP; }

        [HoiParameterType(0, typeof(bool), "enableDHCP", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetDhcpEnable(out bool enableDHCP) { enableDHCP = mPending.mDhcp; }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.In)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void SetHostName(string hostName)
        {
            if (string.IsNullOrEmpty(hostName) || hostName.IndexOf(' ') >= 0)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mPending.mHostName = hostName;
        }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetHostName(out string hostName) { hostName = mPending.mHostName; }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetCurrentHostName(out string hostName) { hostName = mApplied.mHostName; }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetDefaultHostName(out string hostName) { hostName = DefaultHostName; }

        [HoiParameterType(0, typeof(string), "ipAddress", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(string), "subnetMask", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(string ipAddress, string subnetMask)
        {
            IPAddress parsed;
            if (!IPAddress.TryParse(ipAddress, out parsed) || !IPAddress.TryParse(subnetMask, out parsed))
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mPending.mIpAddress = ipAddress;
            mPending.mSubnetMask = subnetMask;
        }

        [HoiParameterType(0, typeof(string), "ipAddress", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "subnetMask", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(out string ipAddress, out string subnetMask)
        {
            ipAddress = mPending.mIpAddress;
            subnetMask = mPending.mSubnetMask;
        }

        [HoiParameterType(0, typeof(string), "ipAddress", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "subnetMask", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(out string ipAddress, out string subnetMask)
        {
            ipAddress = mApplied.mDhcp ? IPAddress.Loopback.ToString() : mApplied.mIpAddress;
            subnetMask = mApplied.mDhcp ? "255.0.0.0" : mApplied.mSubnetMask;
        }

        [HoiParameterType(0, typeof(string), "macAddress", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetMacAddress(out string macAddress) { macAddress = MacAddress; }

        [HoiParameterType(0, typeof(int), "dhcpTimeout", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(int dhcpTimeout)
        {
            if (dhcpTimeout <= 0)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mPending.mDhcpTimeout = dhcpTimeout;
        }

        [HoiParameterType(0, typeof(int), "dhcpTimeout", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetDhcpTimeout(out int dhcpTimeout) { dhcpTimeout = mPending.mDhcpTimeout; }

        [HoiParameterType(0, typeof(string), "location", HoiParameterType.Direction.In)]
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetLocation(string location) { mPending.mLocation = location; }

        [HoiParameterType(0, typeof(string), "location", HoiParameterType.Direction.Out)]
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public void GetLocation(out string location) { location = mPending.mLocation; }

        [HoiParameterType(0, typeof(string), "comment", HoiParameterType.Direction.In)]
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetComment(string comment) { mPending.mComment = comment; }

        [HoiParameterType(0, typeof(string), "comment", HoiParameterType.Direction.Out)]
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public void GetComment(out string comment) { comment = mPending.mComment; }

        [HoiParameterType(0, typeof(string), "instrumentID", HoiParameterType.Direction.In)]
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(string instrumentID) { mPending.mInstrumentID = instrumentID; }

        [HoiParameterType(0, typeof(string), "instrumentID", HoiParameterType.Direction.Out)]
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public void GetInstrumentID(out string instrumentID) { instrumentID = mPending.mInstrumentID; }

        [HoiParameterType(0, typeof(string), "instrumentType", HoiParameterType.Direction.Out)]
        [HoiType(1, 19, HoiType.HoiMethodType.Status)]
        public void GetInstrumentType(out string instrumentType) { instrumentType = "SPE"; }

        [HoiType(1, 20, HoiType.HoiMethodType.Command)]
        public void SaveSettings()
        {
            mStored = mPending.Copy();
            mApplied = mPending.Copy();
            mStoredValid = true;
        }

        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void RecallSettings()
        {
            if (!mStoredValid)
            {
                throw new SimulatorException(HcResult.GenericNotConfigured);
            }
            mPending = mStored.Copy();
        }

        [HoiType(1, 22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings() { mStoredValid = false; }

        [HoiParameterType(0, typeof(bool), "valid", HoiParameterType.Direction.Out)]
        [HoiType(1, 23, HoiType.HoiMethodType.Status)]
        public void AreStoredSettingsValid(out bool valid) { valid = mStoredValid; }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.Out)]
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public void GetTCPPort(out ushort port) { port = mPending.mTcpPort; }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.In)]
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(ushort port)
        {
            if (port == 0)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mPending.mTcpPort = port;
        }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.Out)]
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public void GetUDPPort(out ushort port) { port = mPending.mUdpPort; }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.In)]
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(ushort port)
        {
            if (port == 0)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mPending.mUdpPort = port;
        }
    }

    #endregion
}
