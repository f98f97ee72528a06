// Stand-in for the ML600's pumps (see ML600.cs): both pumps together (CPumps), each pump (CPump)
// with its syringe (CSyringe), its valve (CValve) and their axes. Volumes are in nanolitres; the
// syringe's position is the volume it holds.
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Both pumps at object 80 (CPumps).
    /// </summary>
    public class ML600Pumps : ML600Object
    {
        private ML600Pump mLeft;
        private ML600Pump mRight;

        public ML600Pumps(ushort moduleId, ML600Pump left, ML600Pump right)
            : base("Pumps", moduleId, 80)
        {
            mLeft = left;
            mRight = right;
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            mLeft.Initialize();
            mRight.Initialize();
        }

        [HoiParameterType(0, typeof(bool), "initialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void AreInitialized(out bool initialized)
        {
            initialized = mLeft.Initialized && mRight.Initialized;
        }

        [HoiParameterType(0, typeof(int), "VolumeNlLeft", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(int), "VolumeNlRight", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(byte), "eNamedPositionLeft", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(byte), "eNamedPositionRight", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void AspirateFromPorts(int volumeNlLeft, int volumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            mLeft.Move(eNamedPositionLeft, mLeft.Syringe.Volume + volumeNlLeft);
            mRight.Move(eNamedPositionRight, mRight.Syringe.Volume + volumeNlRight);
        }

        [HoiParameterType(0, typeof(int), "VolumeNlLeft", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(int), "VolumeNlRight", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(byte), "eNamedPositionLeft", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(byte), "eNamedPositionRight", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(int volumeNlLeft, int volumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight)
        {
            mLeft.Move(eNamedPositionLeft, volumeNlLeft);
            mRight.Move(eNamedPositionRight, volumeNlRight);
        }
    }

    /// <summary>
    /// One pump (CPump at 256 or 272): its valve turns to the port, then its syringe moves.
    /// </summary>
    public class ML600Pump : ML600Object
    {
        private ML600Syringe mSyringe;
        private ML600Valve mValve;
        private ushort mModuleId;

        public ML600Pump(string name, ushort moduleId, ushort objectId)
            : base(name, moduleId, objectId)
        {
            mModuleId = moduleId;
            mSyringe = new ML600Syringe(moduleId, (ushort)(objectId + 1));
            mValve = new ML600Valve(moduleId, (ushort)(objectId + 3));
        }

        internal ML600Syringe Syringe
        {
            get { return mSyringe; }
        }

        internal bool Initialized
        {
            get { return mSyringe.Initialized && mValve.Initialized; }
        }

        /// <summary>
        /// Syringe and valve with their axes (object + 1 .. + 4) under this pump.
        /// </summary>
        internal void AddParts(List<ML600Object> all)
        {
            Add(mSyringe, all);
            mSyringe.Add(new ML600PlainObject("Axis", mModuleId, (ushort)(Address.ObjectID + 2)), all);
            Add(mValve, all);
            mValve.Add(new ML600PlainObject("Axis", mModuleId, (ushort)(Address.ObjectID + 4)), all);
        }

        internal void Initialize()
        {
            mValve.Initialize();
            mSyringe.Initialize();
        }

        /// <summary>
        /// Turns the valve to the named port and moves the syringe to the volume.
        /// </summary>
        internal void Move(byte eNamedPosition, long volume)
        {
            mSyringe.CheckVolume(10, volume);
            mValve.MoveToNamed(6, eNamedPosition);
            mSyringe.MoveTo(10, volume);
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            Initialize();
        }

        [HoiParameterType(0, typeof(bool), "initialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool initialized)
        {
            initialized = Initialized;
        }

        [HoiParameterType(0, typeof(uint), "Volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eNamedPosition", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void AspirateFromPort(uint volume, byte eNamedPosition)
        {
            Move(eNamedPosition, mSyringe.Volume + volume);
        }

        [HoiParameterType(0, typeof(uint), "Volume", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(byte), "eNamedPosition", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void DispenseToPort(uint volume, byte eNamedPosition)
        {
            Move(eNamedPosition, mSyringe.Volume - volume);
        }

        internal override void Reset()
        {
            mSyringe.Reset();
            mValve.Reset();
        }

        internal override void RestoreFactoryDefaults()
        {
            mSyringe.RestoreFactoryDefaults();
            mValve.RestoreFactoryDefaults();
        }
    }

    /// <summary>
    /// A syringe (CSyringe at 257 or 273). A move that would leave the stroke (below empty or
    /// above the syringe's size) is refused with the syringe's error 0x0F01 ("Operation produces
    /// no motor movement"); parameters outside the valid ranges give GenericInvalidParameter.
    /// </summary>
    public class ML600Syringe : ML600Object
    {
        public const uint DefaultSize = 1000000;
        public const uint MinSize = 10000;
        public const uint MaxSize = 25000000;
        public const uint DefaultFlowRate = 100000;
        public const uint MinFlowRate = 1000;
        public const uint MaxFlowRate = 5000000;

        private bool mInitialized;
        private long mVolume;
        private uint mSize = DefaultSize;
        private uint mFlowRate = DefaultFlowRate;

        public ML600Syringe(ushort moduleId, ushort objectId)
            : base("Syringe", moduleId, objectId)
        {
        }

        internal bool Initialized
        {
            get { return mInitialized; }
        }

        internal long Volume
        {
            get { return mVolume; }
        }

        internal void Initialize()
        {
            mVolume = 0;
            mInitialized = true;
        }

        internal void CheckVolume(ushort methodId, long volume)
        {
            if (volume < 0 || volume > mSize)
            {
                throw DeviceError(methodId, 0x0F01);
            }
        }

        internal void MoveTo(ushort methodId, long volume)
        {
            CheckVolume(methodId, volume);
            mVolume = volume;
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            Initialize();
        }

        [HoiParameterType(0, typeof(bool), "initialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool initialized)
        {
            initialized = mInitialized;
        }

        [HoiParameterType(0, typeof(uint), "Volume", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DispenseVolume(uint volume)
        {
            MoveTo(4, mVolume - volume);
        }

        [HoiParameterType(0, typeof(uint), "Volume", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void AspirateVolume(uint volume)
        {
            MoveTo(5, mVolume + volume);
        }

        [HoiParameterType(0, typeof(int), "Volume", HoiParameterType.Direction.In)]
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void MoveToVolume(int volume)
        {
            MoveTo(10, volume);
        }

        [HoiParameterType(0, typeof(uint), "volume", HoiParameterType.Direction.Out)]
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public void GetRemainingVolume(out uint volume)
        {
            volume = (uint)mVolume;
        }

        [HoiParameterType(0, typeof(uint), "FlowRate", HoiParameterType.Direction.In)]
        [HoiType(1, 32, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint flowRate)
        {
            if (flowRate < MinFlowRate || flowRate > MaxFlowRate)
            {
                throw InvalidParameter(32);
            }
            mFlowRate = flowRate;
        }

        [HoiParameterType(0, typeof(uint), "flowRate", HoiParameterType.Direction.Out)]
        [HoiType(1, 33, HoiType.HoiMethodType.Status)]
        public void GetFlowRate(out uint flowRate)
        {
            flowRate = mFlowRate;
        }

        [HoiParameterType(0, typeof(uint), "VolumeNl", HoiParameterType.Direction.In)]
        [HoiType(1, 41, HoiType.HoiMethodType.Command)]
        public void SetSize(uint volumeNl)
        {
            if (volumeNl < MinSize || volumeNl > MaxSize)
            {
                throw InvalidParameter(41);
            }
            mSize = volumeNl;
            if (mVolume > mSize)
            {
                mVolume = mSize;
            }
        }

        [HoiParameterType(0, typeof(uint), "size", HoiParameterType.Direction.Out)]
        [HoiType(1, 42, HoiType.HoiMethodType.Status)]
        public void GetSize(out uint size)
        {
            size = mSize;
        }

        [HoiParameterType(0, typeof(int), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(int), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 49, HoiType.HoiMethodType.Status)]
        public void GetValidAbsoluteVolumeRange(out int min, out int max)
        {
            min = 0;
            max = (int)mSize;
        }

        [HoiParameterType(0, typeof(uint), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(uint), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 52, HoiType.HoiMethodType.Status)]
        public void GetValidAspirateVolumeRange(out uint min, out uint max)
        {
            min = 0;
            max = mSize - (uint)mVolume;
        }

        [HoiParameterType(0, typeof(uint), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(uint), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 58, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseVolumeRange(out uint min, out uint max)
        {
            min = 0;
            max = (uint)mVolume;
        }

        [HoiParameterType(0, typeof(uint), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(uint), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 59, HoiType.HoiMethodType.Status)]
        public void GetValidFlowRateRange(out uint min, out uint max)
        {
            min = MinFlowRate;
            max = MaxFlowRate;
        }

        [HoiParameterType(0, typeof(uint), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(uint), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 61, HoiType.HoiMethodType.Status)]
        public void GetValidSizeRange(out uint min, out uint max)
        {
            min = MinSize;
            max = MaxSize;
        }

        internal override void Reset()
        {
            mInitialized = false;
        }

        internal override void RestoreFactoryDefaults()
        {
            mSize = DefaultSize;
            mFlowRate = DefaultFlowRate;
            mVolume = 0;
        }
    }

    /// <summary>
    /// A valve (CValve at 259 or 275). The named positions VPOS_ONE..VPOS_EIGHT (1..8) are the
    /// ports; VPOS_IN, VPOS_OUT and VPOS_EXTRA (9..11) are ports 1, 2 and 3. The ports sit evenly
    /// round the circle, port 1 at 0 degrees.
    /// </summary>
    public class ML600Valve : ML600Object
    {
        private const byte VposOne = 1;
        private const byte VposIn = 9;
        private const byte VposExtra = 11;
        private const byte DefaultType = 1;     // VTYPE_8_5

        // Ports of each VALVE_TYPE (VTYPE_NONE ... VTYPE_UNIVERSAL_DUAL_DILUTER).
        private static readonly int[] mPorts = { 0, 8, 6, 4, 3, 3, 3, 3, 6, 6, 8 };

        private bool mInitialized;
        private byte mType = DefaultType;
        private byte mNamedPosition;
        private int mPort;

        public ML600Valve(ushort moduleId, ushort objectId)
            : base("Valve", moduleId, objectId)
        {
        }

        internal bool Initialized
        {
            get { return mInitialized; }
        }

        internal void Initialize()
        {
            mInitialized = true;
            mNamedPosition = VposOne;
            mPort = 1;
        }

        private int Ports
        {
            get { return mType < mPorts.Length ? mPorts[mType] : 0; }
        }

        internal void MoveToNamed(ushort methodId, byte eNamedPosition)
        {
            int port = (eNamedPosition >= VposIn && eNamedPosition <= VposExtra) ? eNamedPosition - VposIn + 1 : eNamedPosition;
            if (port < 1 || port > Ports)
            {
                throw InvalidParameter(methodId);
            }
            mNamedPosition = eNamedPosition;
            mPort = port;
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            Initialize();
        }

        [HoiParameterType(0, typeof(bool), "initialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool initialized)
        {
            initialized = mInitialized;
        }

        [HoiParameterType(0, typeof(ushort), "Degrees", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void MoveAbs(ushort degrees)
        {
            if (degrees >= 360 || Ports == 0 || degrees % (360 / Ports) != 0)
            {
                throw InvalidParameter(5);
            }
            mPort = degrees / (360 / Ports) + 1;
            mNamedPosition = (byte)mPort;
        }

        [HoiParameterType(0, typeof(byte), "eNamedPosition", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void MoveNamed(byte eNamedPosition)
        {
            MoveToNamed(6, eNamedPosition);
        }

        [HoiParameterType(0, typeof(ushort), "degrees", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetDegreePos(out ushort degrees)
        {
            degrees = (ushort)(Ports == 0 ? 0 : (mPort - 1) * (360 / Ports));
        }

        [HoiParameterType(0, typeof(byte), "port", HoiParameterType.Direction.Out)]
        [HoiType(1, 13, HoiType.HoiMethodType.Status)]
        public void GetNumberedPos(out byte port)
        {
            port = (byte)mPort;
        }

        [HoiParameterType(0, typeof(byte), "eNamedPosition", HoiParameterType.Direction.Out)]
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public void GetMappedPos(out byte eNamedPosition)
        {
            eNamedPosition = mNamedPosition;
        }

        [HoiParameterType(0, typeof(byte), "eValveType", HoiParameterType.Direction.In)]
        [HoiType(1, 34, HoiType.HoiMethodType.Command)]
        public void SetValveType(byte eValveType)
        {
            if (eValveType == 0 || eValveType >= mPorts.Length)
            {
                throw InvalidParameter(34);
            }
            mType = eValveType;
            Initialize();
        }

        [HoiParameterType(0, typeof(byte), "eValveType", HoiParameterType.Direction.Out)]
        [HoiType(1, 35, HoiType.HoiMethodType.Status)]
        public void GetValveType(out byte eValveType)
        {
            eValveType = mType;
        }

        [HoiParameterType(0, typeof(ushort), "Min", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(ushort), "Max", HoiParameterType.Direction.Out)]
        [HoiType(1, 36, HoiType.HoiMethodType.Status)]
        public void GetValidAbsoluteMoveRange(out ushort min, out ushort max)
        {
            min = 0;
            max = 359;
        }

        internal override void Reset()
        {
            mInitialized = false;
        }

        internal override void RestoreFactoryDefaults()
        {
            mType = DefaultType;
        }
    }
}
