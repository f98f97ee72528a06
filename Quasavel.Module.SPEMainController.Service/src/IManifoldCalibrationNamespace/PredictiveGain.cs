using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
	/// <summary>
	/// Fields are laid out in declaration order for COM marshalling, and the Guid fixes the type's
	/// COM identity. Reordering fields or changing the Guid changes what COM clients see.
	/// </summary>
	[Guid("438A80B5-18AA-49A6-B051-294D746F107C"), ComVisible(true)]
	public struct PredictiveGain
	{
		public float DesiredPSIGOutput;
		public int KoValue;
	    public uint RampUpStabilizationTimeMS;
	    public uint RampDownStabilizationTimeMS;
        public uint SPELValue;

	    /// <summary>
	    /// Stores every value as given, with no range checks.
	    /// </summary>
	    public PredictiveGain(float desiredPSIGOutput, int koValue, uint rampUpStabilizationTimeMS, uint rampDownStabilizationTimeMS, uint spelValue)
	    {
	        DesiredPSIGOutput = desiredPSIGOutput;
	        KoValue = koValue;
	        RampUpStabilizationTimeMS = rampUpStabilizationTimeMS;
	        RampDownStabilizationTimeMS = rampDownStabilizationTimeMS;
	        SPELValue = spelValue;
	    }

        /// <summary> Indicates whether this instance and a specified object are equal. </summary>
        /// <param name="obj"> Another object to compare to. </param>
        /// <returns> true if obj and this instance are the same type and represent the same value; otherwise, false. </returns>
        public override bool Equals(object obj)
        {
            // Use the overload version to compare "this" with "object".
            return obj is PredictiveGain && this == (PredictiveGain)obj;
        }

        /// <summary> Tests for equality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are considered equivalent. </returns>
        public static bool operator == (PredictiveGain left, PredictiveGain right)
        {
            // Compares every field. A field added to the struct must be added here and in
            // GetHashCode, or equal records could hash differently.
            return
                (left.DesiredPSIGOutput == right.DesiredPSIGOutput) &&
                (left.KoValue.Equals(right.KoValue)) &&
                (left.RampUpStabilizationTimeMS.Equals(right.RampUpStabilizationTimeMS)) &&
                (left.RampDownStabilizationTimeMS.Equals(right.RampDownStabilizationTimeMS)) &&
                (left.SPELValue.Equals(right.SPELValue));
        }

        /// <summary> Tests for inequality. </summary>
        /// <param name="left"> Left hand operand. </param>
        /// <param name="right"> Right hand operand. </param>
        /// <returns> true if the parameters are not considered equivalent. </returns>
        public static bool operator != (PredictiveGain left, PredictiveGain right)
        {
            return !(left == right);
        }

        /// <summary> Get hash key. </summary>
        /// <remarks> Hash key is combination of over/under flow protected adding of all elements. </remarks>
        /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
        public override int GetHashCode()
        {
            long hash = 0;
            // The float is truncated toward zero, so 12.2 and 12.9 both add 12 and can give two
            // unequal records the same hash.
            unchecked { hash += (Int32)(DesiredPSIGOutput); }
            // Unchecked lets a negative KoValue convert to unsigned: -1 adds 4294967295.
            unchecked { hash += (UInt32)(KoValue); }
            unchecked { hash += RampUpStabilizationTimeMS; }
            unchecked { hash += RampDownStabilizationTimeMS; }
            unchecked { hash += SPELValue;} 
            // Keeps the low 32 bits, which is the sum modulo 2^32.
            return (int)(hash & 0xffffffffL);
        }
	}
}
