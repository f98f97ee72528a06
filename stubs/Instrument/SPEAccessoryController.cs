// Stand-in for the SPE accessory controller module (0x0200, part 010): module root and CPU, the
// evaporator and gas heaters, the reagent pump with its calibration (node 0x240), the first valve
// controller (node 0x241) and the first bottle sensor (node 0x220) with its source container and
// calibration. Plain state: heater set points, pump volume and source, valve states, the bottle's
// load-cell reading and calibration; the source container sends its volume-limit event.
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the three accessory modules to the stand-in.
    /// </summary>
    public class SPEAccessoryInstrument : IInstrumentObjects
    {
        public const ushort ModuleId = 0x200;
        public const ushort RootObjectId = 0xBF40;

        public void AddObjects(RootObjectBase root)
        {
            AddModule(root, ModuleId, "SPEAccessoryControllerRoot",
                new CpuObject(new HarpAddress(ModuleId, 1, 0xC100)),
                new SPEAccessoryHeater("EvaporatorHeater", 0x6200),
                new SPEAccessoryHeater("GasHeater", 0x6100),
                new SPEAccessoryReagentPump(),
                new SPEAccessoryReagentPumpCalibration(),
                new SPEAccessoryValveControl(),
                new SPEAccessorySourceContainer());
            AddModule(root, SPEAccessoryDispenser.ModuleId, "SPEAccessoryDispenserRoot", new SPEAccessoryDispenser());
            AddModule(root, SPEAccessoryEvaporator.ModuleId, "SPEAccessoryEvaporatorRoot", new SPEAccessoryEvaporator());
        }

        /// <summary>
        /// A module is its root object (node 1, 0xBF40, the address ComLink lists for a module)
        /// holding the module's objects; the controller looks modules up for their CPU objects.
        /// </summary>
        private static void AddModule(RootObjectBase root, ushort moduleId, string name, params HoiObject[] objects)
        {
            ModuleRoot module = new ModuleRoot(name, new HarpAddress(moduleId, 1, RootObjectId));
            foreach (HoiObject obj in objects)
            {
                module.Add(obj);
            }
            root.Add(module);
            root.mModules.Add(module);
        }

        /// <summary>
        /// Finds a served object of the running stand-in by its address.
        /// </summary>
        public static T Find<T>(RootObjectBase root, ushort moduleId, ushort nodeId, ushort objectId) where T : HoiObject
        {
            return (T)Find(root, new HarpAddress(moduleId, nodeId, objectId));
        }

        private static HoiObjectBase Find(HoiObjectBase parent, HarpAddress address)
        {
            if (parent.Address.IsEqual(address))
            {
                return parent;
            }
            foreach (HoiObjectBase child in parent.mChildren)
            {
                HoiObjectBase found = Find(child, address);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private class ModuleRoot : HoiObject
        {
            internal ModuleRoot(string name, HarpAddress address)
                : base(name, "1.0", address)
            {
            }
        }
    }

    /// <summary>
    /// IHeater: Enable sets the set point and heats, Status reports it with the three sensors.
    /// </summary>
    public class SPEAccessoryHeater : SPEAccessoryObject
    {
        public bool mHeating;
        public float mTargetTemperature;
        private float mMinimum = float.MaxValue;
        private float mMaximum = float.MinValue;

        public SPEAccessoryHeater(string name, ushort objectId)
            : base(name, SPEAccessoryInstrument.ModuleId, 1, objectId)
        {
        }

        [HoiParameterType(0, typeof(float), "targetTemperature", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Enable(float targetTemperature)
        {
            mTargetTemperature = targetTemperature;
            mHeating = true;
        }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Disable()
        {
            mHeating = false;
        }

        /// <summary>
        /// A heating heater is at its set point, an idle one at room temperature; clearOnRead
        /// starts the minimum and maximum afresh after this reading.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "clearOnRead", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(StructureWrapper), "status", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void Status(bool clearOnRead, out StructureWrapper status)
        {
            float current = mHeating ? mTargetTemperature : 22.0f;
            mMinimum = Math.Min(mMinimum, current);
            mMaximum = Math.Max(mMaximum, current);
            StructureWrapper[] sensors = new StructureWrapper[3];
            for (int i = 0; i < sensors.Length; i++)
            {
                sensors[i] = new StructureWrapper("TemperatureSensor");
                sensors[i].AddMember(current);
                sensors[i].AddMember(mMinimum);
                sensors[i].AddMember(mMaximum);
            }
            status = new StructureWrapper("HeatingStatus");
            status.AddMember(mHeating);
            status.AddMember(mTargetTemperature);
            status.AddMember(current);
            status.AddMember(sensors);
            if (clearOnRead)
            {
                mMinimum = float.MaxValue;
                mMaximum = float.MinValue;
            }
        }
    }

    /// <summary>
    /// IReagentPump (node 0x240): initialize, select a source, fill the syringe and dispense.
    /// </summary>
    public class SPEAccessoryReagentPump : SPEAccessoryObject
    {
        public const ushort NodeId = 0x240;
        public const double Capacity = 10.0;

        /// <summary>
        /// Sources 1 to 4 are available (one bit per source).
        /// </summary>
        public byte mAvailableSources = 0x0F;
        public byte mSelectedSource;
        public bool mInitialized;
        public double mVolume;
        public double mDispensed;

        public SPEAccessoryReagentPump()
            : base("ReagentPump", SPEAccessoryInstrument.ModuleId, NodeId, 0x1000)
        {
        }

        [HoiParameterType(0, typeof(bool), "smart", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Initialize(bool smart)
        {
            mVolume = 0;
            mInitialized = true;
        }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool value)
        {
            value = mInitialized;
        }

        [HoiParameterType(0, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "dispenseFlowRate", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(double), "aspirateFlowRate", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate)
        {
            if (volume <= 0 || volume > mVolume)
            {
                throw Error(1, 4, 0xF03);
            }
            mVolume -= volume;
            mDispensed += volume;
        }

        /// <summary>
        /// Moves the plunger to draw the selected source up to the volume.
        /// </summary>
        [HoiParameterType(0, typeof(double), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(double), "flowRate", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void FillToVolume(double volume, double flowRate)
        {
            if (mSelectedSource == 0)
            {
                throw Error(1, 5, 0xF01);
            }
            if (volume < 0 || volume > Capacity)
            {
                throw Error(1, 5, 0xF03);
            }
            mVolume = volume;
        }

        [HoiParameterType(0, typeof(double), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 7, HoiType.HoiMethodType.Status)]
        public void GetCurrentVolume(out double value)
        {
            value = mVolume;
        }

        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetSelectedSource(byte source)
        {
            if (source < 1 || source > 8 || (mAvailableSources & (1 << (source - 1))) == 0)
            {
                throw Error(1, 11, 0xF06);
            }
            mSelectedSource = source;
        }

        [HoiParameterType(0, typeof(byte), "source", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetSelectedSource(out byte source)
        {
            source = mSelectedSource;
        }
    }

    /// <summary>
    /// IReagentPumpCalibrationEx05 (node 0x240): the flow-rate calibration ratio and its date.
    /// </summary>
    public class SPEAccessoryReagentPumpCalibration : SPEAccessoryObject
    {
        public float mRatio = 1.0f;
        private StructureWrapper mDateTime = Now();

        public SPEAccessoryReagentPumpCalibration()
            : base("ReagentPumpCalibration", SPEAccessoryInstrument.ModuleId, SPEAccessoryReagentPump.NodeId, 0x3000)
        {
        }

        [HoiParameterType(0, typeof(float), "ratio", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(StructureWrapper), "dateTime", HoiParameterType.Direction.In)]
        [HoiType(2, 2, HoiType.HoiMethodType.Command)]
        public void SetFlowRateCalibration(float ratio, StructureWrapper dateTime)
        {
            mRatio = ratio;
            mDateTime = dateTime;
        }

        [HoiParameterType(0, typeof(float), "ratio", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(StructureWrapper), "dateTime", HoiParameterType.Direction.Out)]
        [HoiType(2, 3, HoiType.HoiMethodType.Status)]
        public void GetFlowRateCalibration(out float ratio, out StructureWrapper dateTime)
        {
            ratio = mRatio;
            dateTime = mDateTime;
        }
    }

    /// <summary>
    /// IValveControl (node 0x241): four valves, each opened and closed by a property.
    /// </summary>
    public class SPEAccessoryValveControl : SPEAccessoryObject
    {
        public readonly bool[] mOpened = new bool[4];

        public SPEAccessoryValveControl()
            : base("ValveControl", SPEAccessoryInstrument.ModuleId, 0x241, 0x1000)
        {
        }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SetValve1Opened(bool value) { mOpened[0] = value; }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetValve1Opened(out bool value) { value = mOpened[0]; }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.In)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void SetValve2Opened(bool value) { mOpened[1] = value; }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetValve2Opened(out bool value) { value = mOpened[1]; }
    }

    /// <summary>
    /// ISourceContainer of bottle sensor 1 (node 0x220): the volume comes from the load-cell
    /// frequency through the calibration (empty and full frequency, volume); crossing the volume
    /// limit sends SourceVolumeLimitCrossed.
    /// </summary>
    public class SPEAccessorySourceContainer : SPEAccessoryObject
    {
        public const ushort NodeId = 0x220;

        public uint mFrequency = 1000;
        public float mCalibratedVolume;
        public uint mEmpty;
        public uint mFull;
        public StructureWrapper mCalibrationDate = Now();
        public float mVolumeLimit;
        private bool mWithinLimit = true;

        public SPEAccessorySourceContainer()
            : base("SourceContainer1", SPEAccessoryInstrument.ModuleId, NodeId, 0x1000)
        {
            Add(new SPEAccessorySourceContainerCalibration(this));
        }

        public bool IsCalibrated
        {
            get { return mFull > mEmpty; }
        }

        public float Volume
        {
            get { return IsCalibrated ? mCalibratedVolume * ((float)mFrequency - mEmpty) / (mFull - mEmpty) : 0.0f; }
        }

        /// <summary>
        /// A new load-cell reading (the bottle filled or drained).
        /// </summary>
        public void SetFrequency(uint frequency)
        {
            mFrequency = frequency;
            CheckLimit();
        }

        [HoiParameterType(0, typeof(uint), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void GetSensorFrequency(out uint value) { value = mFrequency; }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetMaxVolume(out float value) { value = mCalibratedVolume; }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetCurrentVolume(out float value)
        {
            value = Volume;
            if (!IsCalibrated)
            {
                // A warning still succeeds, so it carries the out value.
                SimulatorException warning = Error(1, 3, 0x8F01);
                warning.AddParameter(value);
                throw warning;
            }
        }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetVolumeLimit(float value)
        {
            if (value < 0 || value > mCalibratedVolume)
            {
                throw Error(1, 5, 0xF03);
            }
            mVolumeLimit = value;
            CheckLimit();
        }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetVolumeLimit(out float value) { value = mVolumeLimit; }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetWithinLimit(out bool value) { value = mWithinLimit; }

        private void CheckLimit()
        {
            bool within = Volume > mVolumeLimit;
            if (within != mWithinLimit)
            {
                mWithinLimit = within;
                StructureWrapper data = new StructureWrapper("SourceVolumeLimitCrossedEventData");
                data.AddMember(within);
                SendEvent(1, 1, data);
            }
        }
    }

    /// <summary>
    /// ISourceContainerCalibration and ...Ex05: start, measure empty and full (the load-cell
    /// frequency), cancel; save, read and write the calibration.
    /// </summary>
    public class SPEAccessorySourceContainerCalibration : SPEAccessoryObject
    {
        private readonly SPEAccessorySourceContainer mContainer;
        private bool mStarted;
        private float mLiquidVolume;
        private uint mEmpty;
        private uint mFull;

        public SPEAccessorySourceContainerCalibration(SPEAccessorySourceContainer container)
            : base("SourceContainer1Calibration", SPEAccessoryInstrument.ModuleId, SPEAccessorySourceContainer.NodeId, 0x1100)
        {
            mContainer = container;
        }

        [HoiParameterType(0, typeof(bool), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void IsCalibrated(out bool value) { value = mContainer.IsCalibrated; }

        [HoiParameterType(0, typeof(float), "liquidVolume", HoiParameterType.Direction.In)]
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void StartCalibration(float liquidVolume)
        {
            if (mStarted)
            {
                throw Error(1, 2, 0xF01);
            }
            mStarted = true;
            mLiquidVolume = liquidVolume;
            mEmpty = 0;
            mFull = 0;
        }

        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void CancelCalibration()
        {
            mStarted = false;
        }

        [HoiParameterType(0, typeof(uint), "empty", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void MeasureEmpty(out uint empty)
        {
            if (!mStarted)
            {
                throw Error(1, 4, 0xF02);
            }
            empty = mEmpty = mContainer.mFrequency;
        }

        [HoiParameterType(0, typeof(uint), "full", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void MeasureFull(out uint full)
        {
            if (!mStarted)
            {
                throw Error(1, 5, 0xF02);
            }
            full = mFull = mContainer.mFrequency;
        }

        [HoiParameterType(0, typeof(StructureWrapper), "dateTime", HoiParameterType.Direction.In)]
        [HoiType(2, 1, HoiType.HoiMethodType.Command)]
        public void SaveCalibration(StructureWrapper dateTime)
        {
            if (mEmpty == 0)
            {
                throw Error(2, 1, 0xF01);
            }
            if (mFull == 0)
            {
                throw Error(2, 1, 0xF02);
            }
            if (mFull <= mEmpty)
            {
                throw Error(2, 1, 0xF03);
            }
            SetCalibration(mLiquidVolume, mEmpty, mFull, dateTime);
            mStarted = false;
        }

        [HoiParameterType(0, typeof(float), "volume", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(uint), "empty", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(uint), "full", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(StructureWrapper), "dateTime", HoiParameterType.Direction.Out)]
        [HoiType(2, 2, HoiType.HoiMethodType.Status)]
        public void GetCalibration(out float volume, out uint empty, out uint full, out StructureWrapper dateTime)
        {
            volume = mContainer.mCalibratedVolume;
            empty = mContainer.mEmpty;
            full = mContainer.mFull;
            dateTime = mContainer.mCalibrationDate;
        }

        [HoiParameterType(0, typeof(float), "volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(uint), "empty", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(uint), "full", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(StructureWrapper), "dateTime", HoiParameterType.Direction.In)]
        [HoiType(2, 3, HoiType.HoiMethodType.Command)]
        public void SetCalibration(float volume, uint empty, uint full, StructureWrapper dateTime)
        {
            mContainer.mCalibratedVolume = volume;
            mContainer.mEmpty = empty;
            mContainer.mFull = full;
            mContainer.mCalibrationDate = dateTime;
        }
    }
}
