// Stand-in for the SPE main controller's service objects (the objects part 012,
// Quasavel.SPEMainController.Service, reaches on module 1): pressure control, motor controller,
// calibration, valves and sensors, vacuum and the service object. Each object sits at the address
// of 012's address table and keeps plain state, so what it returns is computed from the calls.
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the main controller as a module of its own: the module object (0xBF40, the address
    /// ComLink lists for a module) with the CPU, the root (0xBF00) with the node 1 objects, and the
    /// motor controller's node (0x200) with its objects. The proxies take the module from the
    /// address given to Create, so a client reaches them at ModuleId.
    /// </summary>
    public class SPEServiceObjects : IInstrumentObjects
    {
        public const ushort ModuleId = 12;
        public const ushort MainNode = 1;
        public const ushort MotorNode = 0x200;

        public void AddObjects(RootObjectBase root)
        {
            SPEServiceNode module = new SPEServiceNode("SPEMainController", At(MainNode, 0xBF40));
            module.Add(new CpuObject(At(MainNode, 0xC000)));

            SPEServiceNode mainController = new SPEServiceNode("SPEMainControllerRoot", At(MainNode, 0xBF00));
            SPEServicePressureControl highPressure = new SPEServicePressureControl(At(MainNode, 0x2000));
            mainController.Add(highPressure);
            mainController.Add(new SPEServiceAxisConfig(At(MainNode, 0x2110)));
            mainController.Add(new SPEServiceAxisFilter(At(MainNode, 0x2120)));
            mainController.Add(new SPEServiceAxisTuning(At(MainNode, 0x2140)));
            mainController.Add(new SPEServiceValvesAndSensors(At(MainNode, 0x200)));
            mainController.Add(new SPEServiceVacuum(At(MainNode, 0x310)));
            mainController.Add(new SPEServiceManifoldCalibration(At(MainNode, 0x5100)));
            mainController.Add(new SPEServiceMainControllerService(At(MainNode, 0xBEF0)));
            module.Add(mainController);

            SPEServiceNode motorController = new SPEServiceNode("MotorControllerRoot", At(MotorNode, 0xBF00));
            SPEServicePressureSensor highPressureSensor = new SPEServicePressureSensor(At(MotorNode, 0x6001), highPressure);
            motorController.Add(highPressureSensor);
            motorController.Add(new SPEServicePressureCalibration(At(MotorNode, 0x2002), highPressureSensor));
            motorController.Add(new SPEServicePlateShuttleAxis(At(MotorNode, 0x1200)));
            motorController.Add(new SPEServiceL6470Axis("UpperLifterAxis", At(MotorNode, 0x1400)));
            module.Add(motorController);

            root.Add(module);
            root.mModules.Add(module);
        }

        private static HarpAddress At(ushort node, ushort objectId)
        {
            return new HarpAddress(ModuleId, node, objectId);
        }
    }

    /// <summary>
    /// Base of the service objects: structures and enumerations go in and out as the wrappers the
    /// link carries, so the conversions hand them through unchanged.
    /// </summary>
    public abstract class SPEServiceObject : GlobalObjectBase
    {
        protected SPEServiceObject(string name, HarpAddress address)
            : base(name, "1.0", address)
        {
        }

        public override object ConvertEnumerationWrapperToEnumeration(Type type, object obj)
        {
            return obj;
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
    }

    /// <summary>
    /// The module object, the main controller's root and the motor controller's node root; they
    /// only hold their objects.
    /// </summary>
    public class SPEServiceNode : HoiObject
    {
        public SPEServiceNode(string name, HarpAddress address)
            : base(name, "1.0", address)
        {
        }
    }

    #region Pressure control

    /// <summary>
    /// IPressureControl (interface 1) of the high pressure valve control: the set point is reached
    /// at once, so the actual pressure is the desired one.
    /// </summary>
    public class SPEServicePressureControl : SPEServiceObject
    {
        private float mDesiredPressure;

        public SPEServicePressureControl(HarpAddress address)
            : base("HighPressureValveControl", address)
        {
        }

        public float Pressure
        {
            get { return mDesiredPressure; }
        }

        [HoiParameterType(0, typeof(float), "pressure", HoiParameterType.Direction.In)]
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void SetDesiredPressure(float pressure)
        {
            mDesiredPressure = pressure;
        }

        [HoiParameterType(0, typeof(float), "pressure", HoiParameterType.Direction.Out)]
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void GetDesiredPressure(out float pressure)
        {
            pressure = mDesiredPressure;
        }

        [HoiParameterType(0, typeof(float), "pressure", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetActualPressure(out float pressure)
        {
            pressure = mDesiredPressure;
        }
    }

    /// <summary>
    /// IAXISCONFIG (interface 1): the travel limits.
    /// </summary>
    public class SPEServiceAxisConfig : SPEServiceObject
    {
        private int mNegativeLimit;
        private int mPositiveLimit;

        public SPEServiceAxisConfig(HarpAddress address)
            : base("AxisConfig", address)
        {
        }

        [HoiParameterType(0, typeof(int), "negLimPos", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(int), "posLimPos", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetTravelLim(int negLimPos, int posLimPos)
        {
            if (negLimPos > posLimPos)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mNegativeLimit = negLimPos;
            mPositiveLimit = posLimPos;
        }

        [HoiParameterType(0, typeof(int), "negLimPos", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(int), "posLimPos", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetTravelLim(out int negLimPos, out int posLimPos)
        {
            negLimPos = mNegativeLimit;
            posLimPos = mPositiveLimit;
        }
    }

    /// <summary>
    /// IFILTER (interface 1): the proportional gain Kp.
    /// </summary>
    public class SPEServiceAxisFilter : SPEServiceObject
    {
        private uint mKp;

        public SPEServiceAxisFilter(HarpAddress address)
            : base("AxisFilter", address)
        {
        }

        [HoiParameterType(0, typeof(uint), "kp", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetKp(uint kp)
        {
            mKp = kp;
        }

        [HoiParameterType(0, typeof(uint), "kp", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetKp(out uint kp)
        {
            kp = mKp;
        }
    }

    /// <summary>
    /// IAxisTuning (interface 1): the number of data points a capture takes.
    /// </summary>
    public class SPEServiceAxisTuning : SPEServiceObject
    {
        private uint mNumberOfDataPoints = 100;

        public SPEServiceAxisTuning(HarpAddress address)
            : base("AxisTuning", address)
        {
        }

        [HoiParameterType(0, typeof(uint), "numberOfDataPoints", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void SetNumberOfDataPoints(uint numberOfDataPoints)
        {
            mNumberOfDataPoints = numberOfDataPoints;
        }

        [HoiParameterType(0, typeof(uint), "numberOfDataPoints", HoiParameterType.Direction.Out)]
        [HoiType(1, 7, HoiType.HoiMethodType.Status)]
        public void GetNumberOfDataPoints(out uint numberOfDataPoints)
        {
            numberOfDataPoints = mNumberOfDataPoints;
        }
    }

    /// <summary>
    /// IPressureSensor (interface 1) of the high pressure sensor: it reads the pressure the high
    /// pressure valve control holds; the raw reading is 100 counts per unit of pressure.
    /// </summary>
    public class SPEServicePressureSensor : SPEServiceObject
    {
        public const float CountsPerUnit = 100.0f;

        private SPEServicePressureControl mControl;

        public SPEServicePressureSensor(HarpAddress address, SPEServicePressureControl control)
            : base("HighPressureSensor", address)
        {
            mControl = control;
        }

        public ushort RawReading
        {
            get { return (ushort)(mControl.Pressure * CountsPerUnit); }
        }

        [HoiParameterType(0, typeof(StructureWrapper), "pressure", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void GetPressure(out StructureWrapper pressure)
        {
            pressure = new StructureWrapper("PressureSensorReading");
            pressure.AddMember(RawReading);
            pressure.AddMember(mControl.Pressure);
        }
    }

    #endregion

    #region Motor controller

    /// <summary>
    /// IL6470Axis (interface 1): initialize (homes to 0), absolute moves, position, and the home
    /// flag sensor, which sees the flag at position 0.
    /// </summary>
    public class SPEServiceL6470Axis : SPEServiceObject
    {
        private bool mInitialized;
        private double mPosition;

        public SPEServiceL6470Axis(string name, HarpAddress address)
            : base(name, address)
        {
        }

        protected double Position
        {
            get { return mPosition; }
        }

        protected void MoveTo(double position)
        {
            if (!mInitialized)
            {
                throw new SimulatorException(HcResult.GenericNotInitialized);
            }
            mPosition = position;
        }

        [HoiParameterType(0, typeof(bool), "isInitialized", HoiParameterType.Direction.Out)]
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void IsInitialized(out bool isInitialized)
        {
            isInitialized = mInitialized;
        }

        [HoiParameterType(0, typeof(bool), "flagInSensor", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void FlagInSensor(out bool flagInSensor)
        {
            flagInSensor = mInitialized && mPosition == 0.0;
        }

        [HoiParameterType(0, typeof(double), "position", HoiParameterType.Direction.Out)]
        [HoiType(1, 7, HoiType.HoiMethodType.Status)]
        public void GetPosition(out double position)
        {
            position = mPosition;
        }

        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void Initialize()
        {
            mPosition = 0.0;
            mInitialized = true;
        }

        [HoiParameterType(0, typeof(double), "position", HoiParameterType.Direction.In)]
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void MoveAbsolute(double position)
        {
            MoveTo(position);
        }
    }

    /// <summary>
    /// The plate shuttle: an axis with IPlateShuttleAxis (interface 2), moves to the integration
    /// area (position 0, where the home flag is) and the process area, each with its sensor.
    /// </summary>
    public class SPEServicePlateShuttleAxis : SPEServiceL6470Axis
    {
        public const double IntegrationAreaPosition = 0.0;
        public const double ProcessAreaPosition = 250.0;

        public SPEServicePlateShuttleAxis(HarpAddress address)
            : base("PlateShuttleAxis", address)
        {
        }

        [HoiType(2, 2, HoiType.HoiMethodType.Command)]
        public void MoveToIntegrationArea()
        {
            MoveTo(IntegrationAreaPosition);
        }

        [HoiType(2, 3, HoiType.HoiMethodType.Command)]
        public void MoveToProcessArea()
        {
            MoveTo(ProcessAreaPosition);
        }

        [HoiParameterType(0, typeof(bool), "flag", HoiParameterType.Direction.Out)]
        [HoiType(2, 4, HoiType.HoiMethodType.Status)]
        public void FlagInIntegrationSensor(out bool flag)
        {
            bool initialized;
            IsInitialized(out initialized);
            flag = initialized && Position == IntegrationAreaPosition;
        }

        [HoiParameterType(0, typeof(bool), "flag", HoiParameterType.Direction.Out)]
        [HoiType(2, 5, HoiType.HoiMethodType.Status)]
        public void FlagInProcessSensor(out bool flag)
        {
            flag = Position == ProcessAreaPosition;
        }
    }

    #endregion

    #region Calibration

    /// <summary>
    /// IPressureCalibration (interface 1) of the high pressure sensor: a list of calibration points
    /// (raw reading, pressure). Adding a point pairs the sensor's present raw reading with the
    /// pressure given.
    /// </summary>
    public class SPEServicePressureCalibration : SPEServiceObject
    {
        public const int MaximumNumberOfPoints = 16;

        private SPEServicePressureSensor mSensor;
        private List<KeyValuePair<ushort, float>> mPoints = new List<KeyValuePair<ushort, float>>();

        public SPEServicePressureCalibration(HarpAddress address, SPEServicePressureSensor sensor)
            : base("HighPressureSensorCalibration", address)
        {
            mSensor = sensor;
        }

        [HoiParameterType(0, typeof(float), "pressure", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void AddCalibrationPoint(float pressure)
        {
            if (mPoints.Count >= MaximumNumberOfPoints)
            {
                throw new SimulatorException(HcResult.GenericBufferOverflow);
            }
            mPoints.Add(new KeyValuePair<ushort, float>(mSensor.RawReading, pressure));
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "calibrationData", HoiParameterType.Direction.In)]
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void SetCalibrationData(StructureWrapper[] calibrationData)
        {
            List<KeyValuePair<ushort, float>> points = new List<KeyValuePair<ushort, float>>();
            foreach (StructureWrapper point in calibrationData)
            {
                object[] members = point.GetMembers();
                points.Add(new KeyValuePair<ushort, float>((ushort)members[0], (float)members[1]));
            }
            mPoints = points;
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "calibrationData", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetCalibrationData(out StructureWrapper[] calibrationData)
        {
            calibrationData = new StructureWrapper[mPoints.Count];
            for (int i = 0; i < mPoints.Count; i++)
            {
                calibrationData[i] = new StructureWrapper("PressureSensorCalibrationPoint");
                calibrationData[i].AddMember(mPoints[i].Key);
                calibrationData[i].AddMember(mPoints[i].Value);
            }
        }

        [HoiParameterType(0, typeof(ushort), "count", HoiParameterType.Direction.Out)]
        [HoiType(1, 9, HoiType.HoiMethodType.Status)]
        public void CurrentNumberOfCalibrationPoints(out ushort count)
        {
            count = (ushort)mPoints.Count;
        }
    }

    /// <summary>
    /// IManifoldCalibration (interface 1): the manifold calibration table, points of manifold
    /// pressure and flow.
    /// </summary>
    public class SPEServiceManifoldCalibration : SPEServiceObject
    {
        private float[,] mPoints = new float[0, 2];

        public SPEServiceManifoldCalibration(HarpAddress address)
            : base("ManifoldCalibrationAndConfiguration", address)
        {
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "points", HoiParameterType.Direction.Out)]
        [HoiType(1, 13, HoiType.HoiMethodType.Status)]
        public void GetManifoldCalibrationPoints(out StructureWrapper[] points)
        {
            points = new StructureWrapper[mPoints.GetLength(0)];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new StructureWrapper("FlowCalibrationPoint");
                points[i].AddMember(mPoints[i, 0]);
                points[i].AddMember(mPoints[i, 1]);
            }
        }

        [HoiParameterType(0, typeof(StructureWrapper[]), "points", HoiParameterType.Direction.In)]
        [HoiType(1, 14, HoiType.HoiMethodType.Command)]
        public void SetManifoldCalibrationPoints(StructureWrapper[] points)
        {
            float[,] table = new float[points.Length, 2];
            for (int i = 0; i < points.Length; i++)
            {
                object[] members = points[i].GetMembers();
                table[i, 0] = (float)members[0];
                table[i, 1] = (float)members[1];
            }
            mPoints = table;
        }
    }

    #endregion

    #region Valves and sensors, vacuum, service

    /// <summary>
    /// IValvesAndSensors (interface 1): the manifold bleed valve and the directional valve
    /// (0 high pressure path, 1 low pressure path).
    /// </summary>
    public class SPEServiceValvesAndSensors : SPEServiceObject
    {
        private bool mBleedValveOpened;
        private int mDirectionalValve;

        public SPEServiceValvesAndSensors(HarpAddress address)
            : base("ValvesAndSensors", address)
        {
        }

        [HoiParameterType(0, typeof(bool), "opened", HoiParameterType.Direction.In)]
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetManifoldBleedValveOpened(bool opened)
        {
            mBleedValveOpened = opened;
        }

        [HoiParameterType(0, typeof(bool), "opened", HoiParameterType.Direction.Out)]
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public void GetManifoldBleedValveOpened(out bool opened)
        {
            opened = mBleedValveOpened;
        }

        [HoiParameterType(0, typeof(EnumerationWrapper), "setting", HoiParameterType.Direction.In)]
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetDirectionalValveOpened(EnumerationWrapper setting)
        {
            int value = setting.CurrentValue.Value;
            if (value != 0 && value != 1)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mDirectionalValve = value;
        }

        /// <summary>
        /// The out type is object so the wrapper goes out as it is.
        /// </summary>
        [HoiParameterType(0, typeof(object), "setting", HoiParameterType.Direction.Out)]
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void GetDirectionalValveOpened(out object setting)
        {
            setting = EnumerationWrapper.CreateAnonymous(mDirectionalValve);
        }
    }

    /// <summary>
    /// IVacuum (interface 1): a running vacuum pulls the waste to VacuumLevel; each Start takes
    /// new samples that approach it.
    /// </summary>
    public class SPEServiceVacuum : SPEServiceObject
    {
        public const float VacuumLevel = -0.6f;

        private bool mActive;
        private float[] mSamples = new float[0];

        public SPEServiceVacuum(HarpAddress address)
            : base("Vacuum", address)
        {
        }

        [HoiParameterType(0, typeof(uint), "time", HoiParameterType.Direction.In)]
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Start(uint time)
        {
            if (time == 0)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            mActive = true;
            mSamples = new float[] { VacuumLevel / 4, VacuumLevel / 2, VacuumLevel };
        }

        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Stop()
        {
            mActive = false;
        }

        [HoiParameterType(0, typeof(bool), "active", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void IsVacuumActive(out bool active)
        {
            active = mActive;
        }

        [HoiParameterType(0, typeof(float[]), "samples", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(float), "lowest", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetLastSamples(out float[] samples, out float lowest)
        {
            samples = mSamples;
            lowest = 0.0f;
            foreach (float sample in mSamples)
            {
                lowest = Math.Min(lowest, sample);
            }
        }
    }

    /// <summary>
    /// ISPEMainControllerService (interface 1): the supply voltages, each read at its nominal
    /// value with a tolerance of 5 %, as a 12-bit count of a 0..50 V range.
    /// </summary>
    public class SPEServiceMainControllerService : SPEServiceObject
    {
        public const ushort BoardHardwareVersion = 3;

        private static readonly float[] mNominal = new float[] { 3.3f, 5.0f, 36.0f, 48.0f };

        public SPEServiceMainControllerService(HarpAddress address)
            : base("SPEMainControllerService", address)
        {
        }

        [HoiParameterType(0, typeof(ushort), "voltage", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(ushort), "rawData", HoiParameterType.Direction.Out)]
        [HoiParameterType(2, typeof(float), "actualVoltage", HoiParameterType.Direction.Out)]
        [HoiParameterType(3, typeof(float), "minimum", HoiParameterType.Direction.Out)]
        [HoiParameterType(4, typeof(float), "maximum", HoiParameterType.Direction.Out)]
        [HoiParameterType(5, typeof(bool), "inTolerance", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetVoltage(ushort voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance)
        {
            if (voltage >= mNominal.Length)
            {
                throw new SimulatorException(HcResult.GenericInvalidParameter);
            }
            actualVoltage = mNominal[voltage];
            rawData = (ushort)(actualVoltage / 50.0f * 4095.0f);
            minimum = actualVoltage * 0.95f;
            maximum = actualVoltage * 1.05f;
            inTolerance = actualVoltage >= minimum && actualVoltage <= maximum;
        }

        [HoiParameterType(0, typeof(ushort), "version", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void HardwareVersion(out ushort version)
        {
            version = BoardHardwareVersion;
        }
    }

    #endregion
}
