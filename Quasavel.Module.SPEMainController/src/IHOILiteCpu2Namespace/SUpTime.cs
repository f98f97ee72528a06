/*
 * A COM-visible value type that stores an uptime as separate day, hour, minute, second and
 * millisecond fields, compared by value across all five fields.
 */
using System;

namespace Quasavel.SPEMainController.IHOILiteCpu2Namespace
{
    [System.Runtime.InteropServices.GuidAttribute("94F181B2-9145-4AA0-BD46-3088B11489BF")]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public struct SUpTime
    {
        public System.Byte Days;
        public System.Byte Hours;
        public System.Byte Minutes;
        public System.Byte Seconds;
        public System.UInt16 Milliseconds;
        
        /// <summary>
        /// The constructor stores its arguments as given with no range checks, so Hours may hold 30
        /// or Milliseconds 5000.
        /// </summary>
        public SUpTime(System.Byte days, System.Byte hours, System.Byte minutes, System.Byte seconds, System.UInt16 milliseconds)
        {
            this.Days = days;
            this.Hours = hours;
            this.Minutes = minutes;
            this.Seconds = seconds;
            this.Milliseconds = milliseconds;
        }
        public override bool Equals(object obj)
        {
            // A boxed SUpTime is compared field by field through operator ==, and null or any
            // other type gives false.
            return obj is SUpTime && this == (SUpTime)obj;
        }
        public static bool operator ==(SUpTime left, SUpTime right)
        {
            return (left.Days == right.Days)
                && (left.Hours == right.Hours)
                && (left.Minutes == right.Minutes)
                && (left.Seconds == right.Seconds)
                && (left.Milliseconds == right.Milliseconds);
        }
        public static bool operator != (SUpTime left, SUpTime right)
        {
            return !(left == right);
        }
        public override int GetHashCode()
        {
            // The hash is the plain sum of the five fields, at most 4 × 255 + 65535 = 66555, so
            // the final mask leaves it unchanged.
            long hashResult = 0;
            hashResult += (Int32)(0xffffffff & this.Days);
            hashResult += (Int32)(0xffffffff & this.Hours);
            hashResult += (Int32)(0xffffffff & this.Minutes);
            hashResult += (Int32)(0xffffffff & this.Seconds);
            hashResult += (Int32)(0xffffffff & this.Milliseconds);
            return (int)(0xffffffff & hashResult);
        }
    }
}
