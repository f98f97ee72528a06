/*
 * Holds one calibration pair that links a raw UInt16 sensor reading to a pressure value. It is
 * exposed to COM with sequential layout, so its fields marshal in declaration order. Equality
 * compares both fields exactly, and the hash adds the reading to the truncated pressure.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IPressureCalibrationNamespace
{
    /// <summary>
    /// Defines a point that is used for calibration of the pressure sensor.
    /// </summary>
    [Guid("01483029-84CC-458B-A447-C6FF6292CD1D")]
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential)]
    public struct PressureSensorCalibrationPoint
    {
        public PressureSensorCalibrationPoint(UInt16 sensorReading, Single pressure)
        {
            SensorReading = sensorReading;
            Pressure = pressure;
        }

        public override Boolean Equals(Object obj)
        {
            return obj is PressureSensorCalibrationPoint && this == (PressureSensorCalibrationPoint)obj;
        }

        public static Boolean operator ==(PressureSensorCalibrationPoint left, PressureSensorCalibrationPoint right)
        {
            return (left.SensorReading == right.SensorReading && left.Pressure == right.Pressure);
        }

        public static Boolean operator !=(PressureSensorCalibrationPoint left, PressureSensorCalibrationPoint right)
        {
            return !(left == right);
        }

        public override Int32 GetHashCode()
        {
            Int64 result = 0;

            // Masking with -1 leaves the promoted reading unchanged; for example, reading 1000
            // with pressure 2.7 hashes to 1000 + 2 = 1002.
            result += -1 & this.SensorReading;
            result += (Int32)(UInt32.MaxValue & (Int32)this.Pressure);

            return (Int32)(UInt32.MaxValue & result);
        }

        /// <summary>
        /// Keep SensorReading before Pressure, because sequential layout makes field order part of
        /// the interop layout.
        /// </summary>
        public UInt16 SensorReading;
        public Single Pressure;
    }
}
