// Stand-in for the pressure sensors of the MPE's main controller, as the DaldaLin library (007)
// reads them through 012's ValvesAndSensors proxy: the object at 012's address (module 1, node 1,
// 0x200) on the stand-in's root module, serving the four pressure readings (PSI) that
// GetPressureSensorReadings returns. The readings are plain values a test may change.
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    /// <summary>
    /// Adds the MPE pressure sensors to the stand-in's root module.
    /// </summary>
    public class MPEObjects : IInstrumentObjects
    {
        public const ushort ValvesAndSensorsId = 0x200;

        public void AddObjects(RootObjectBase root)
        {
            root.Add(new MPEValvesAndSensors(new HarpAddress(SPEMainObjects.ModuleId, SPEMainObjects.NodeId, ValvesAndSensorsId)));
        }
    }

    /// <summary>
    /// IValvesAndSensors (interface 1): the pressure of the input tank, the manifold and the high
    /// and low pressure paths to the nozzles.
    /// </summary>
    public class MPEValvesAndSensors : HoiObject
    {
        public float mInputPressure = 30.0f;
        public float mManifoldPressure = 0.5f;
        public float mHighPressure = 12.0f;
        public float mLowPressure = 2.0f;

        public MPEValvesAndSensors(HarpAddress address)
            : base("ValvesAndSensors", "1.0", address)
        {
        }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetLowPressurePathPressureSensor(out float value) { value = mLowPressure; }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public void GetHighPressurePathPressureSensor(out float value) { value = mHighPressure; }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public void GetInputPressureSensor(out float value) { value = mInputPressure; }

        [HoiParameterType(0, typeof(float), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 17, HoiType.HoiMethodType.Status)]
        public void GetManifoldPressure(out float value) { value = mManifoldPressure; }
    }
}
