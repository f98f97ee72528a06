using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace
{
    /// <summary>
    /// Uptime held as separate parts. Nothing normalises them, so 1 day 0 hours and 0 days 24 hours
    /// are different values and compare unequal.
    /// </summary>
    [ComVisible(true)]
    [Guid("04E0AE11-DCBD-4A08-96DF-65B90462E8C1")]
    public struct SUpTime
    {
        public byte Days;
        public byte Hours;
        public byte Minutes;
        public byte Seconds;
        public ushort Milliseconds;

        /// <summary>
        /// No range checks, so Hours may be given as 255.
        /// </summary>
        public SUpTime(byte days, byte hours, byte minutes, byte seconds, ushort milliseconds)
        {
            Days = days;
            Hours = hours;
            Minutes = minutes;
            Seconds = seconds;
            Milliseconds = milliseconds;
        }

        /// <summary> Indicates whether this instance and a specified object are equal. </summary>
        /// <param name="obj"> Another object to compare to. </param>
        /// <returns> true if obj and this instance are the same type and represent the same value; otherwise, false. </returns>
        public override bool Equals(object obj)
        {
            // Use the overload version to compare "this" with "object".
            return obj is SUpTime && this == (SUpTime)obj;
        }

        /// <summary> Tests for equality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are considered equivalent. </returns>
        public static bool operator ==(SUpTime left, SUpTime right)
        {
            // Compares part by part, with no conversion to a total duration.
            return
                left.Days.Equals(right.Days) &&
                left.Hours.Equals(right.Hours) &&
                left.Minutes.Equals(right.Minutes) &&
                left.Seconds.Equals(right.Seconds) &&
                left.Milliseconds.Equals(right.Milliseconds);
        }

        /// <summary> Tests for inequality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are not considered equivalent. </returns>
        public static bool operator !=(SUpTime left, SUpTime right)
        {
            return !(left == right);
        }

        /// <summary> Get hash key. </summary>
        /// <remarks> Hash key is combination of over/under flow protected adding of all elements. </remarks>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            // The largest possible sum is 4 × 255 + 65535 = 66555, so the mask changes nothing and
            // the hash is never negative.
            long hash = 0;
            unchecked
            {
                hash += Days;
                hash += Hours;
                hash += Minutes;
                hash += Seconds;
                hash += Milliseconds;
            }
            // 1 day 2 h 3 min 4 s 500 ms hashes to 1 + 2 + 3 + 4 + 500 = 510.
            return (int)(hash & 0xffffffffL);
        }
    }
}
