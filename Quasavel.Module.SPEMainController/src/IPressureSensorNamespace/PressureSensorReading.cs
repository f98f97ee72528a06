/*
 * Pairs a raw UInt16 sensor reading with its pressure value in a COM-visible, sequentially laid
 * out struct. Equality requires both fields to match exactly, and the hash is the raw reading plus
 * the pressure truncated toward zero.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IPressureSensorNamespace
{
    [Guid("59BB0CE6-66B3-487C-9CB4-1F8338FCF523")]
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential)]
    public struct PressureSensorReading
    {
        public PressureSensorReading(UInt16 rawSensorReading, Single pressure)
        {
            RawSensorReading = rawSensorReading;
            Pressure = pressure;
        }

        public override Boolean Equals(Object obj)
        {
            return obj is PressureSensorReading && this == (PressureSensorReading)obj;
        }

        public static Boolean operator ==(PressureSensorReading left, PressureSensorReading right)
        {
            return (left.RawSensorReading == right.RawSensorReading && left.Pressure == right.Pressure);
        }

        public static Boolean operator !=(PressureSensorReading left, PressureSensorReading right)
        {
            return !(left == right);
        }

        public override Int32 GetHashCode()
        {
            Int64 result = 0;

            result += -1 & this.RawSensorReading;
            result += (Int32)(UInt32.MaxValue & (Int32)this.Pressure);

            // Masking the 64-bit sum keeps only its low 32 bits; for example, raw 512 with
            // pressure -3.5 sums to 512 + (-3) = 509.
            return (Int32)(UInt32.MaxValue & result);
        }

        public UInt16 RawSensorReading;
        public Single Pressure;
    }
}
