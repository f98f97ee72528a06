using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
    /// <summary>
    /// One pressure and flow pair. Field order and the Guid define the layout COM clients see.
    /// </summary>
    [ComVisible(true), Guid("0103ACFA-A796-4E56-BA16-76154DB5AD1C")]
    public struct FlowCalibrationPoint
    {
        /// <summary> The manifold pressure. </summary>
        public float ManifoldPressure;

        /// <summary> The flow. </summary>
        public float Flow;

        public FlowCalibrationPoint(float manifoldPressure, float flow)
        {
            ManifoldPressure = manifoldPressure;
            Flow = flow;
        }

        /// <summary> Indicates whether this instance and a specified object are equal. </summary>
        /// <param name="obj"> Another object to compare to. </param>
        /// <returns> true if obj and this instance are the same type and represent the same value; otherwise, false. </returns>
        public override bool Equals(object obj)
        {
            // Use the overload version to compare "this" with "object".
            return obj is FlowCalibrationPoint && this == (FlowCalibrationPoint) obj;
        }

        /// <summary> Tests for equality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are considered equivalent. </returns>
        public static bool operator == (FlowCalibrationPoint left, FlowCalibrationPoint right)
        {
            // Exact float comparison with no tolerance. 0.0 and -0.0 count as equal, and both hash
            // to 0.
            return (left.ManifoldPressure == right.ManifoldPressure) &&
                   (left.Flow == right.Flow);
        }

        /// <summary> Tests for inequality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are not considered equivalent. </returns>
        public static bool operator != (FlowCalibrationPoint left, FlowCalibrationPoint right)
        {
            return !(left == right);
        }

        /// <summary> Get hash key. </summary>
        /// <remarks> Hash key is combination of over/under flow protected adding of all elements. </remarks>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            long hash = 0;
            // Each float is truncated toward zero. Pressure 12.9 with flow 3.4 hashes to 12 + 3 =
            // 15, the same as pressure 3.0 with flow 12.0.
            unchecked { hash += (Int32) ManifoldPressure; }
            unchecked { hash += (Int32) Flow; }
            // The sum of two ints fits in the long, and the mask keeps its low 32 bits.
            return (int)(hash & 0xffffffffL);
        }
    }
}
