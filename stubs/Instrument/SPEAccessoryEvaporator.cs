// Stand-in for the SPE accessory evaporator module (0x0202, part 009): the Evaporator object with
// its evaporation state and heater; it sends HeaterError when heating gets no gas and
// EvaporateEndComplete when an evaporation is ended.
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.SysCon;

namespace Quasavel.Stubs.Instrument
{
    public class SPEAccessoryEvaporator : SPEAccessoryObject
    {
        public const ushort ModuleId = 0x202;
        public const ushort ObjectId = 0x6000;
        public const float MinimumTemperature = 25.0f;
        public const float MaximumTemperature = 65.0f;

        public enum EvaporateState { EvaporateNotReady = 0, EvaporateReady = 1, EvaporatePrepared = 2, Evaporating = 3, EvaporatingComplete = 4 }

        public EvaporateState mState = EvaporateState.EvaporateNotReady;
        public bool mHeating;
        public float mTargetTemperature;
        public uint mEvaporationTime;
        public float mFollowRate;
        private HoiResult mErrors = new HoiResult();

        public SPEAccessoryEvaporator()
            : base("Evaporator", ModuleId, 1, ObjectId)
        {
        }

        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void Initialize()
        {
            mState = EvaporateState.EvaporateReady;
        }

        [HoiParameterType(0, typeof(EvaporateState), "value", HoiParameterType.Direction.Out)]
        [HoiType(1, 2, HoiType.HoiMethodType.Status)]
        public void GetEvaporateState(out EvaporateState value)
        {
            value = mState;
        }

        /// <summary>
        /// The heater status; the temperatures are the target while heating and room temperature
        /// otherwise. reset clears the accumulated errors after they are reported.
        /// </summary>
        [HoiParameterType(0, typeof(bool), "reset", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(StructureWrapper), "status", HoiParameterType.Direction.Out)]
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public void GetHeaterStatus(bool reset, out StructureWrapper status)
        {
            float current = mHeating ? mTargetTemperature : 22.0f;
            status = new StructureWrapper("HeaterStatus");
            status.AddMember(mHeating);
            status.AddMember(mTargetTemperature);
            status.AddMember(true);
            for (int i = 0; i < 8; i++)
            {
                status.AddMember(current);
            }
            status.AddMember(NetworkDefinedType.HoiResult.ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(mErrors));
            if (reset)
            {
                mErrors = new HoiResult();
            }
        }

        [HoiParameterType(0, typeof(float), "minimumTemperature", HoiParameterType.Direction.Out)]
        [HoiParameterType(1, typeof(float), "maximumTemperature", HoiParameterType.Direction.Out)]
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature)
        {
            minimumTemperature = MinimumTemperature;
            maximumTemperature = MaximumTemperature;
        }

        /// <summary>
        /// Starts heating to the temperature. Without gas pressure the heating aborts at once with
        /// a HeaterError event (0xF17, air flow failure).
        /// </summary>
        [HoiParameterType(0, typeof(float), "temperature", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(float), "pressure", HoiParameterType.Direction.In)]
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void EvaporatePrepare(float temperature, float pressure)
        {
            if (mState == EvaporateState.EvaporateNotReady)
            {
                throw Error(1, 5, 0xF02);
            }
            if (temperature < MinimumTemperature)
            {
                throw Error(1, 5, 0xF05);
            }
            if (temperature > MaximumTemperature)
            {
                throw Error(1, 5, 0xF06);
            }
            mTargetTemperature = temperature;
            mState = EvaporateState.EvaporatePrepared;
            if (pressure <= 0)
            {
                mHeating = false;
                HoiResult error = new HoiResult(new HcResultEx(mLocalAddress, 1, 5, (HcResult)0xF17));
                mErrors.Add(error[0]);
                SendEvent(1, 1, NetworkDefinedType.HoiResult.ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(error));
            }
            else
            {
                mHeating = true;
            }
        }

        [HoiParameterType(0, typeof(float), "plateHeight", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(float), "needleOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(float), "wellDepth", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(uint), "evaporationTime", HoiParameterType.Direction.In)]
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, uint evaporationTime)
        {
            if (mState != EvaporateState.EvaporatePrepared)
            {
                throw Error(1, 6, 0xF02);
            }
            mEvaporationTime = evaporationTime;
            mState = EvaporateState.Evaporating;
        }

        /// <summary>
        /// Evaporate with the needles following the liquid at the rate given.
        /// </summary>
        [HoiParameterType(0, typeof(float), "plateHeight", HoiParameterType.Direction.In)]
        [HoiParameterType(1, typeof(float), "needleOffset", HoiParameterType.Direction.In)]
        [HoiParameterType(2, typeof(float), "wellDepth", HoiParameterType.Direction.In)]
        [HoiParameterType(3, typeof(uint), "evaporationTime", HoiParameterType.Direction.In)]
        [HoiParameterType(4, typeof(float), "followRate", HoiParameterType.Direction.In)]
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, uint evaporationTime, float followRate)
        {
            if (mState != EvaporateState.EvaporatePrepared)
            {
                throw Error(1, 7, 0xF02);
            }
            mEvaporationTime = evaporationTime;
            mFollowRate = followRate;
            mState = EvaporateState.Evaporating;
        }

        /// <summary>
        /// Ends the evaporation: the heater goes off and EvaporateEndComplete follows once it has
        /// cooled.
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public void EvaporateEnd()
        {
            if (mState != EvaporateState.Evaporating)
            {
                throw Error(1, 8, 0xF02);
            }
            mHeating = false;
            mState = EvaporateState.EvaporatingComplete;
            SendEvent(1, 2, null);
        }
    }
}
