/*
 * Carries one airflow reading as a COM-visible value type, with equality that compares the float
 * exactly and a hash built from its truncated integer part.
 */
using System;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    [ComVisible(true), Guid("DEC69287-97C3-493A-B374-B51312F7054F")]
    public struct AirflowSensorEventData
    {
        public float AirFlow;
        public AirflowSensorEventData(float airFlow)
        {
            this.AirFlow = airFlow;
        }
        public override bool Equals(object obj)
        {
            // Equals only matches a boxed AirflowSensorEventData and defers to ==, so a NaN
            // AirFlow never equals anything, not even a copy of itself.
            return (obj is AirflowSensorEventData && this == (AirflowSensorEventData)obj);
        }
        public static bool operator ==(AirflowSensorEventData left, AirflowSensorEventData right)
        {
            if (left.AirFlow == right.AirFlow)
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool operator !=(AirflowSensorEventData left, AirflowSensorEventData right)
        {
            if (left == right)
            {
                return (false);
            }
            else
            {
                return (true);
            }
        }
        public override int GetHashCode()
        {
            long hashCode = 0;
            // The cast truncates toward zero, so 2.2 and 2.9 both hash as 2, and the mask keeps
            // the low 32 bits, which leaves the int's bit pattern unchanged.
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)AirFlow));
            return (Int32)((UInt32)(4294967295) & hashCode);
        }
    }
}
