using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
    /// <summary>
    /// Value record of six unsigned tuning values. Field order and the Guid define what COM clients
    /// see.
    /// </summary>
    [Guid("A524D175-A31F-44A2-87CD-E1B7C7F9D04D"), ComVisible(true)]
    public struct PIDParameters 
    {
        public uint Kp;
        public uint Ki;
        public uint Kd;
        public uint Ks;
        public uint Il;
        public uint ISD;

        public PIDParameters(uint kp, uint ki, uint kd, uint ks, uint il, uint isd)
        {
            Kp = kp;
            Ki = ki;
            Kd = kd;
            Ks = ks;
            Il = il;
            ISD = isd;
        }

        /// <summary> Indicates whether this instance and a specified object are equal. </summary>
        /// <param name="obj"> Another object to compare to. </param>
        /// <returns> true if obj and this instance are the same type and represent the same value; otherwise, false. </returns>
        public override bool Equals(object obj)
        {
            // Use the overload version to compare "this" with "object".
            return obj is PIDParameters && this == (PIDParameters) obj;
        }

        /// <summary> Tests for equality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are considered equivalent. </returns>
        public static bool operator == (PIDParameters left, PIDParameters right)
        {
            return
                (left.Kp.Equals(right.Kp)) &&
                (left.Ki.Equals(right.Ki)) &&
                (left.Kd.Equals(right.Kd)) &&
                (left.Ks.Equals(right.Ks)) &&
                (left.Il.Equals(right.Il)) &&
                (left.ISD.Equals(right.ISD));
        }

        /// <summary> Tests for inequality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are not considered equivalent. </returns>
        public static bool operator != (PIDParameters left, PIDParameters right)
        {
            return !(left == right);
        }

        /// <summary> Get hash key. </summary>
        /// <remarks> Hash key is combination of over/under flow protected adding of all elements. </remarks>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            // Six values, each at most 4294967295, sum to less than 2^35, so the long cannot
            // overflow.
            long hash = 0;
            // The casts change nothing because every field is already uint.
            unchecked { hash += Kp; }
            unchecked { hash += Ki; }
            unchecked { hash += Kd; }
            unchecked { hash += Ks; }
            unchecked { hash += Il; }
            unchecked { hash += ISD; }
            // Keeps the sum modulo 2^32, so Kp 4294967295 plus Ki 1 gives 0. Addition ignores
            // which field holds which value, so swapping Kp and Ki leaves the hash unchanged.
            return (int) (hash & 0xffffffffL);
        }
    }
}
