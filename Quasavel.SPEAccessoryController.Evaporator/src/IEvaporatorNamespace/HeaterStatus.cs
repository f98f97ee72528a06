/*
 * Holds one snapshot of an evaporator heater's state as a sequentially laid out, COM-visible value
 * type: a heating flag, target, current and limit temperatures for evaporator and gas, two RTD
 * readings and an error result. The constructor converts a wrapped network error structure into
 * the protocol error type. Equality and hashing both use every field, so two snapshots match only
 * when all readings are identical and they share the same Errors instance.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [ComVisible(true)]
    [Guid("E113A6A5-2F07-4B7D-BCA6-AEC6F8136386")]
    public struct HeaterStatus
    {
        public HeaterStatus(bool heating, float targetTemperature, bool evaporatorInstalled, float currentEvaporatorTemperature, float currentGasTemperature, float minimumEvaporatorTemperature, float maximumEvaporatorTemperature, float minimumGasTemperature, float maximumGasTemperature, float rtd1Temperature, float rtd2Temperature, StructureWrapper errors)
        {
            // A null wrapper fails with an ArgumentException naming errors, before any field is
            // assigned.
            if ((object)errors == null) { throw new System.ArgumentException("Parameter cannot be null.", "errors"); }
            this.Heating = heating;
            this.TargetTemperature = targetTemperature;
            this.EvaporatorInstalled = evaporatorInstalled;
            this.CurrentEvaporatorTemperature = currentEvaporatorTemperature;
            this.CurrentGasTemperature = currentGasTemperature;
            this.MinimumEvaporatorTemperature = minimumEvaporatorTemperature;
            this.MaximumEvaporatorTemperature = maximumEvaporatorTemperature;
            this.MinimumGasTemperature = minimumGasTemperature;
            this.MaximumGasTemperature = maximumGasTemperature;
            this.RTD1Temperature = rtd1Temperature;
            this.RTD2Temperature = rtd2Temperature;
            // Errors stores the converted protocol result, not the wrapper itself, so later
            // equality depends on the object this conversion returns.
            this.Errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(errors);
        }

        public override bool Equals(object obj)
        {
            // Any object that is not a HeaterStatus, including null, yields false; otherwise the
            // unboxed copy is checked by the == operator.
            return obj is HeaterStatus && this == (HeaterStatus)obj;
        }

        public static bool operator ==(HeaterStatus left, HeaterStatus right)
        {
            // Floats are compared exactly, so a NaN in any field makes two snapshots unequal, even
            // a snapshot compared with itself. Errors is compared by reference identity, not by
            // content.
            return left.Heating == right.Heating && left.TargetTemperature == right.TargetTemperature && left.EvaporatorInstalled == right.EvaporatorInstalled && left.CurrentEvaporatorTemperature == right.CurrentEvaporatorTemperature && left.CurrentGasTemperature == right.CurrentGasTemperature && left.MinimumEvaporatorTemperature == right.MinimumEvaporatorTemperature && left.MaximumEvaporatorTemperature == right.MaximumEvaporatorTemperature && left.MinimumGasTemperature == right.MinimumGasTemperature && left.MaximumGasTemperature == right.MaximumGasTemperature && left.RTD1Temperature == right.RTD1Temperature && left.RTD2Temperature == right.RTD2Temperature && (object)left.Errors == (object)right.Errors;
        }

        public static bool operator !=(HeaterStatus left, HeaterStatus right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            // Sums per-field terms in a long. Each bool adds 0 or 1, and each float is truncated
            // toward zero and masked to 32 bits: 25.7 adds 25, while -3.2 becomes -3 and adds
            // 4294967293.
            long hash = 0;
            hash += (this.Heating == true) ? 1 : 0;
            hash += (long)(UInt32.MaxValue & (int)this.TargetTemperature);
            hash += (this.EvaporatorInstalled == true) ? 1 : 0;
            hash += (long)(UInt32.MaxValue & (int)this.CurrentEvaporatorTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.CurrentGasTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.MinimumEvaporatorTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.MaximumEvaporatorTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.MinimumGasTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.MaximumGasTemperature);
            hash += (long)(UInt32.MaxValue & (int)this.RTD1Temperature);
            hash += (long)(UInt32.MaxValue & (int)this.RTD2Temperature);
            // A null Errors adds nothing instead of throwing.
            hash += ((object)this.Errors == null) ? 0 : ((object)this.Errors).GetHashCode();
            // Only the low 32 bits are kept and reinterpreted as an int, so in an unchecked
            // context large sums wrap to negative values.
            return (int)(UInt32.MaxValue & hash);
        }
        /// <summary>
        /// With sequential layout, marshalling follows this declaration order, so reordering or
        /// inserting fields changes the layout that COM or native callers see.
        /// </summary>
        public Boolean Heating;
        public Single TargetTemperature;
        public Boolean EvaporatorInstalled;
        public Single CurrentEvaporatorTemperature;
        public Single CurrentGasTemperature;
        public Single MinimumEvaporatorTemperature;
        public Single MaximumEvaporatorTemperature;
        public Single MinimumGasTemperature;
        public Single MaximumGasTemperature;
        public Single RTD1Temperature;
        public Single RTD2Temperature;
        public Quasavel.Components.TransportLayer.Protocols.HoiResult Errors;
    }
}
