// Stand-in for the ML600's settings (see ML600.cs): the network settings (CML600Remoting), the
// non-volatile configuration (CNVConfiguration and the pump, syringe, valve, calibration, PoE and
// button-mapping objects under it) and the external managed block (CNVExtManagedBlock). Each keeps
// its working values and a stored copy: Save stores, Load or Recall brings the stored copy back,
// Invalidate drops it.
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Working values, defaults and a stored copy of an object's settings.
    /// </summary>
    public abstract class ML600SettingsObject : ML600Object
    {
        private Dictionary<string, object> mDefaults = new Dictionary<string, object>();
        private Dictionary<string, object> mValues = new Dictionary<string, object>();
        private Dictionary<string, object> mStored;

        protected ML600SettingsObject(string name, ushort moduleId, ushort objectId)
            : base(name, moduleId, objectId)
        {
        }

        protected void Default(string key, object value)
        {
            mDefaults[key] = value;
            mValues[key] = value;
        }

        protected T Get<T>(string key)
        {
            return (T)mValues[key];
        }

        protected void Set(string key, object value)
        {
            mValues[key] = value;
        }

        protected void Store()
        {
            mStored = new Dictionary<string, object>(mValues);
        }

        /// <summary>
        /// Brings back the stored copy, or the defaults when none is stored.
        /// </summary>
        protected void Recall()
        {
            mValues = new Dictionary<string, object>(mStored != null ? mStored : mDefaults);
        }

        protected void Invalidate()
        {
            mStored = null;
        }

        protected bool StoredValid
        {
            get { return mStored != null; }
        }

        /// <summary>
        /// After a reset the working values are the stored ones, as after power-up.
        /// </summary>
        internal override void Reset()
        {
            Recall();
        }

        internal override void RestoreFactoryDefaults()
        {
            mStored = null;
            mValues = new Dictionary<string, object>(mDefaults);
        }

        protected void CheckPassword(ushort methodId, uint password, ushort errorCode)
        {
            if (password != ML600Objects.ServicePassword)
            {
                throw DeviceError(methodId, errorCode);
            }
        }
    }

    /// <summary>
    /// The network settings at object 5 (CML600Remoting, IRemoting and IRemoting2).
    /// </summary>
    public class ML600Remoting : ML600SettingsObject
    {
        public const string DefaultHostName = "ML600-0001";

        public ML600Remoting(ushort moduleId)
            : base("Communications", moduleId, 5)
        {
            Default("Dhcp", true);
            Default("HostName", "");
            Default("IpAddress", "192.168.0.100");
            Default("SubnetMask", "255.255.255.0");
            Default("DhcpTimeout", 30);
            Default("Location", "");
            Default("Comment", "");
            Default("InstrumentID", "");
            Default("TcpPort", (ushort)2000);
            Default("UdpPort", (ushort)2000);
        }

        [HoiParameterType(0, typeof(bool), "EnableDHCP", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SetDhcpEnable(bool enableDhcp) { Set("Dhcp", enableDhcp); }

        [HoiParameterType(0, typeof(bool), "enabled", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetDhcpEnable(out bool enabled) { enabled = Get<bool>("Dhcp"); }

        [HoiParameterType(0, typeof(string), "HostName", HoiParameterType.Direction.In)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void SetHostName(string hostName) { Set("HostName", hostName); }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetHostName(out string hostName) { hostName = Get<string>("HostName"); }

        /// <summary>
        /// The name in use: the one set, else the default name.
        /// </summary>
        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetCurrentHostName(out string hostName)
        {
            hostName = Get<string>("HostName");
            if (hostName.Length == 0)
            {
                hostName = DefaultHostName;
            }
        }

        [HoiParameterType(0, typeof(string), "hostName", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetDefaultHostName(out string hostName) { hostName = DefaultHostName; }

        [HoiParameterType(0, typeof(string), "IpAddress", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(string), "SubnetMask", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetStaticIpAddress(string ipAddress, string subnetMask)
        {
            System.Net.IPAddress parsed;
            if (!System.Net.IPAddress.TryParse(ipAddress, out parsed) || !System.Net.IPAddress.TryParse(subnetMask, out parsed))
            {
                throw InvalidParameter(7);
            }
            Set("IpAddress", ipAddress);
            Set("SubnetMask", subnetMask);
        }

        [HoiParameterType(0, typeof(string), "IpAddress", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "SubnetMask", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetStaticIpAddress(out string ipAddress, out string subnetMask)
        {
            ipAddress = Get<string>("IpAddress");
            subnetMask = Get<string>("SubnetMask");
        }

        /// <summary>
        /// The address in use: the stand-in serves on the loopback address.
        /// </summary>
        [HoiParameterType(0, typeof(string), "IpAddress", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(string), "SubnetMask", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void GetCurrentIpAddress(out string ipAddress, out string subnetMask)
        {
            ipAddress = "127.0.0.1";
            subnetMask = "255.0.0.0";
        }

        [HoiParameterType(0, typeof(string), "macAddress", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetMacAddress(out string macAddress) { macAddress = "00:00:00:00:06:00"; }

        [HoiParameterType(0, typeof(int), "DhcpTimeout", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetDhcpTimeout(int dhcpTimeout) { Set("DhcpTimeout", dhcpTimeout); }

        [HoiParameterType(0, typeof(int), "dhcpTimeout", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetDhcpTimeout(out int dhcpTimeout) { dhcpTimeout = Get<int>("DhcpTimeout"); }

        [HoiParameterType(0, typeof(string), "Location", HoiParameterType.Direction.In)]
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetLocation(string location) { Set("Location", location); }

        [HoiParameterType(0, typeof(string), "location", HoiParameterType.Direction.Out)]
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public void GetLocation(out string location) { location = Get<string>("Location"); }

        [HoiParameterType(0, typeof(string), "Comment", HoiParameterType.Direction.In)]
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetComment(string comment) { Set("Comment", comment); }

        [HoiParameterType(0, typeof(string), "comment", HoiParameterType.Direction.Out)]
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public void GetComment(out string comment) { comment = Get<string>("Comment"); }

        [HoiParameterType(0, typeof(string), "InstrumentID", HoiParameterType.Direction.In)]
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetInstrumentID(string instrumentId) { Set("InstrumentID", instrumentId); }

        [HoiParameterType(0, typeof(string), "instrumentId", HoiParameterType.Direction.Out)]
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public void GetInstrumentID(out string instrumentId) { instrumentId = Get<string>("InstrumentID"); }

        [HoiParameterType(0, typeof(string), "instrumentType", HoiParameterType.Direction.Out)]
        [HoiType(1, 19, HoiType.HoiMethodType.Status)]
        public void GetInstrumentType(out string instrumentType) { instrumentType = "ML600"; }

        [HoiType(1, 20, HoiType.HoiMethodType.Command)]
        public void SaveSettings() { Store(); }

        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void RecallSettings() { Recall(); }

        [HoiType(1, 22, HoiType.HoiMethodType.Command)]
        public void InvalidateSettings() { Invalidate(); }

        [HoiParameterType(0, typeof(bool), "valid", HoiParameterType.Direction.Out)]
        [HoiType(1, 23, HoiType.HoiMethodType.Status)]
        public void AreStoredSettingsValid(out bool valid) { valid = StoredValid; }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.Out)]
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public void GetTCPPort(out ushort port) { port = Get<ushort>("TcpPort"); }

        [HoiParameterType(0, typeof(ushort), "Port", HoiParameterType.Direction.In)]
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetTCPPort(ushort port) { Set("TcpPort", port); }

        [HoiParameterType(0, typeof(ushort), "port", HoiParameterType.Direction.Out)]
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public void GetUDPPort(out ushort port) { port = Get<ushort>("UdpPort"); }

        [HoiParameterType(0, typeof(ushort), "Port", HoiParameterType.Direction.In)]
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetUDPPort(ushort port) { Set("UdpPort", port); }
    }

    /// <summary>
    /// Save (1), Load (2), Invalidate (3) and IsConfigurationValid (4), which every NV
    /// configuration object below has.
    /// </summary>
    public abstract class ML600NVObject : ML600SettingsObject
    {
        protected ML600NVObject(string name, ushort moduleId, ushort objectId)
            : base(name, moduleId, objectId)
        {
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public virtual void SaveConfiguration() { Store(); }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public virtual void LoadConfiguration() { Recall(); }

        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public virtual void InvalidateConfiguration() { Invalidate(); }

        [HoiParameterType(0, typeof(bool), "valid", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public virtual void IsConfigurationValid(out bool valid) { valid = StoredValid; }
    }

    /// <summary>
    /// The NV configuration at 304 (CNVConfiguration): the instrument type and the pumps'
    /// configurations, which methods 1..4 save, load, invalidate and check together.
    /// </summary>
    public class ML600NVConfiguration : ML600NVObject
    {
        private List<ML600NVObject> mPumpConfigurations = new List<ML600NVObject>();
        private ushort mModuleId;

        public ML600NVConfiguration(ushort moduleId)
            : base("NVConfiguration", moduleId, 304)
        {
            mModuleId = moduleId;
            Default("InstrumentType", (byte)0);     // INSTRUMENT_TYPE_BOTH
        }

        internal void AddParts(List<ML600Object> all)
        {
            Add(new ML600PlainObject("NVButtonMappingConfiguration", mModuleId, 305), all);
            foreach (ushort id in new ushort[] { 320, 336 })
            {
                ML600NVPumpConfiguration pump = new ML600NVPumpConfiguration(id == 320 ? "NVLeftPumpConfiguration" : "NVRightPumpConfiguration", mModuleId, id);
                Add(pump, all);
                mPumpConfigurations.Add(pump);
                ML600NVSyringeConfiguration syringe = new ML600NVSyringeConfiguration(mModuleId, (ushort)(id + 1));
                pump.Add(syringe, all);
                mPumpConfigurations.Add(syringe);
                ML600NVValveConfiguration valve = new ML600NVValveConfiguration(mModuleId, (ushort)(id + 2));
                pump.Add(valve, all);
                mPumpConfigurations.Add(valve);
                ML600NVValveCalibration calibration = new ML600NVValveCalibration(mModuleId, (ushort)(id + 3));
                valve.Add(calibration, all);
                mPumpConfigurations.Add(calibration);
            }
            Add(new ML600PlainObject("NVPoeConfiguration", mModuleId, 352), all);
        }

        public override void SaveConfiguration()
        {
            foreach (ML600NVObject o in mPumpConfigurations) o.SaveConfiguration();
        }

        public override void LoadConfiguration()
        {
            foreach (ML600NVObject o in mPumpConfigurations) o.LoadConfiguration();
        }

        public override void InvalidateConfiguration()
        {
            foreach (ML600NVObject o in mPumpConfigurations) o.InvalidateConfiguration();
        }

        public override void IsConfigurationValid(out bool valid)
        {
            valid = true;
            foreach (ML600NVObject o in mPumpConfigurations)
            {
                bool v;
                o.IsConfigurationValid(out v);
                valid &= v;
            }
        }

        [HoiParameterType(0, typeof(byte), "eInstrumentType", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetInstrumentType(out byte eInstrumentType) { eInstrumentType = Get<byte>("InstrumentType"); }

        /// <summary>
        /// The instrument type is written to NV memory at once; it needs the service password
        /// ("Invalid password", 0x0F01).
        /// </summary>
        [HoiParameterType(0, typeof(byte), "eInstrumentType", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(ushort), "Password", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void SetInstrumentType(byte eInstrumentType, ushort password)
        {
            CheckPassword(6, password, 0x0F01);
            if (eInstrumentType > 2)
            {
                throw InvalidParameter(6);
            }
            Set("InstrumentType", eInstrumentType);
        }

        internal override void Reset()
        {
        }
    }

    /// <summary>
    /// A pump's NV configuration (CNVPumpConfiguration at 320 or 336).
    /// </summary>
    public class ML600NVPumpConfiguration : ML600NVObject
    {
        public ML600NVPumpConfiguration(string name, ushort moduleId, ushort objectId)
            : base(name, moduleId, objectId)
        {
        }
    }

    /// <summary>
    /// A syringe's NV configuration (CNVSyringeConfiguration at 321 or 337).
    /// </summary>
    public class ML600NVSyringeConfiguration : ML600NVObject
    {
        public ML600NVSyringeConfiguration(ushort moduleId, ushort objectId)
            : base("NVSyringeConfiguration", moduleId, objectId)
        {
            Default("DriveCurrent", (byte)80);
            Default("FlowRate", ML600Syringe.DefaultFlowRate);
            Default("Size", ML600Syringe.DefaultSize);
            Default("StallDetection", true);
        }

        [HoiParameterType(0, typeof(byte), "Percent", HoiParameterType.Direction.In)]
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(byte percent)
        {
            if (percent > 100)
            {
                throw InvalidParameter(9);
            }
            Set("DriveCurrent", percent);
        }

        [HoiParameterType(0, typeof(byte), "percent", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetDriveCurrent(out byte percent) { percent = Get<byte>("DriveCurrent"); }

        [HoiParameterType(0, typeof(uint), "FlowRate", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint flowRate)
        {
            if (flowRate < ML600Syringe.MinFlowRate || flowRate > ML600Syringe.MaxFlowRate)
            {
                throw InvalidParameter(11);
            }
            Set("FlowRate", flowRate);
        }

        [HoiParameterType(0, typeof(uint), "flowRate", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetFlowRate(out uint flowRate) { flowRate = Get<uint>("FlowRate"); }

        [HoiParameterType(0, typeof(uint), "VolumeNl", HoiParameterType.Direction.In)]
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetSize(uint volumeNl)
        {
            if (volumeNl < ML600Syringe.MinSize || volumeNl > ML600Syringe.MaxSize)
            {
                throw InvalidParameter(19);
            }
            Set("Size", volumeNl);
        }

        [HoiParameterType(0, typeof(uint), "size", HoiParameterType.Direction.Out)]
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public void GetSize(out uint size) { size = Get<uint>("Size"); }

        [HoiParameterType(0, typeof(bool), "Enable", HoiParameterType.Direction.In)]
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(bool enable) { Set("StallDetection", enable); }

        [HoiParameterType(0, typeof(bool), "enabled", HoiParameterType.Direction.Out)]
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public void GetStallDetectionEnable(out bool enabled) { enabled = Get<bool>("StallDetection"); }
    }

    /// <summary>
    /// A valve's NV configuration (CNVValveConfiguration at 322 or 338).
    /// </summary>
    public class ML600NVValveConfiguration : ML600NVObject
    {
        public ML600NVValveConfiguration(ushort moduleId, ushort objectId)
            : base("NVValveConfiguration", moduleId, objectId)
        {
            Default("InitDegreePosition", (short)0);
            Default("MoveMode", (byte)2);           // VMODE_SHORTEST_PATH
            Default("Speed", (ushort)500);
            Default("Type", (byte)1);               // VTYPE_8_5
        }

        [HoiParameterType(0, typeof(short), "Degrees", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(short degrees)
        {
            if (degrees < 0 || degrees >= 360)
            {
                throw InvalidParameter(7);
            }
            Set("InitDegreePosition", degrees);
        }

        [HoiParameterType(0, typeof(short), "degrees", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetInitDegreePosition(out short degrees) { degrees = Get<short>("InitDegreePosition"); }

        [HoiParameterType(0, typeof(byte), "eMoveMode", HoiParameterType.Direction.In)]
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetMoveMode(byte eMoveMode)
        {
            if (eMoveMode > 2)
            {
                throw InvalidParameter(9);
            }
            Set("MoveMode", eMoveMode);
        }

        [HoiParameterType(0, typeof(byte), "eMoveMode", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetMoveMode(out byte eMoveMode) { eMoveMode = Get<byte>("MoveMode"); }

        [HoiParameterType(0, typeof(ushort), "Speed", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetSpeed(ushort speed) { Set("Speed", speed); }

        [HoiParameterType(0, typeof(ushort), "speed", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetSpeed(out ushort speed) { speed = Get<ushort>("Speed"); }

        [HoiParameterType(0, typeof(byte), "eValveType", HoiParameterType.Direction.In)]
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetValveType(byte eValveType)
        {
            if (eValveType == 0 || eValveType > 10)
            {
                throw InvalidParameter(15);
            }
            Set("Type", eValveType);
        }

        [HoiParameterType(0, typeof(byte), "eValveType", HoiParameterType.Direction.Out)]
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public void GetValveType(out byte eValveType) { eValveType = Get<byte>("Type"); }
    }

    /// <summary>
    /// A valve's calibration (CNVValveCalibration at 323 or 339). Setting the offset needs the
    /// service password; a wrong one gives GenericInvalidParameter (the calibration has no error
    /// table of its own).
    /// </summary>
    public class ML600NVValveCalibration : ML600NVObject
    {
        public ML600NVValveCalibration(ushort moduleId, ushort objectId)
            : base("NVValveCalibration", moduleId, objectId)
        {
            Default("Offset", (short)0);
        }

        [HoiParameterType(0, typeof(short), "Offset", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(uint), "Password", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetCalibrationOffset(short offset, uint password)
        {
            if (password != ML600Objects.ServicePassword)
            {
                throw InvalidParameter(5);
            }
            Set("Offset", offset);
        }

        [HoiParameterType(0, typeof(short), "offset", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void GetCalibrationOffset(out short offset) { offset = Get<short>("Offset"); }
    }

    /// <summary>
    /// The external managed block at 368 (CNVExtManagedBlock): a block of bytes that is valid
    /// once written. Errors: 0x0F01 index, 0x0F02 length, 0x0F03 password, 0x0F04 invalid archive.
    /// </summary>
    public class ML600NVExtManagedBlock : ML600Object
    {
        public const uint Size = 1024;

        private byte[] mBlock = new byte[Size];
        private bool mValid;

        public ML600NVExtManagedBlock(ushort moduleId)
            : base("NVExtManagedBlock", moduleId, 368)
        {
        }

        [HoiParameterType(0, typeof(bool), "valid", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void IsValid(out bool valid) { valid = mValid; }

        [HoiParameterType(0, typeof(uint), "size", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetSize(out uint size) { size = Size; }

        [HoiParameterType(0, typeof(uint), "dataIndex", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(uint), "dataLength", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(byte[]), "data", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void Read(uint dataIndex, uint dataLength, out byte[] data)
        {
            data = null;
            if (!mValid)
            {
                throw DeviceError(3, 0x0F04);
            }
            CheckRange(3, dataIndex, dataLength);
            data = new byte[dataLength];
            Array.Copy(mBlock, dataIndex, data, 0, dataLength);
        }

        [HoiParameterType(0, typeof(byte[]), "data", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(uint), "dataIndex", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(uint), "dataLength", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(ushort), "password", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void Write(byte[] data, uint dataIndex, uint dataLength, ushort password)
        {
            if (password != ML600Objects.ServicePassword)
            {
                throw DeviceError(4, 0x0F03);
            }
            CheckRange(4, dataIndex, dataLength);
            if (data == null || data.Length < dataLength)
            {
                throw DeviceError(4, 0x0F02);
            }
            Array.Copy(data, 0, mBlock, dataIndex, dataLength);
            mValid = true;
        }

        [HoiParameterType(0, typeof(ushort), "password", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void Invalidate(ushort password)
        {
            if (password != ML600Objects.ServicePassword)
            {
                throw DeviceError(5, 0x0F03);
            }
            mValid = false;
        }

        private void CheckRange(ushort methodId, uint dataIndex, uint dataLength)
        {
            if (dataIndex >= Size)
            {
                throw DeviceError(methodId, 0x0F01);
            }
            if (dataLength > Size - dataIndex)
            {
                throw DeviceError(methodId, 0x0F02);
            }
        }

        internal override void RestoreFactoryDefaults()
        {
            mBlock = new byte[Size];
            mValid = false;
        }
    }
}
