using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationNamespace
{
    /// <summary>
    /// Sizes of three calibration tables, each given as a maximum and a current count. Field order
    /// and the Guid define the layout COM clients see.
    /// </summary>
    [ComVisible(true), Guid("41011A83-0F77-4CF0-B0C1-6DA15FB22F5C")]
    public struct ManifoldCalibrationDataInfo
    {
        /// <summary> Maximum manifold calibration points. </summary>
        public UInt32 MaximumManifoldCalibrationPoints;

        /// <summary> The current manifold calibration points. </summary>
        public UInt32 CurrentManifoldCalibrationPoints;

        /// <summary> Maximum standard curve points. </summary>
        public UInt32 MaximumStandardCurvePoints;

        /// <summary> The current standard curve points. </summary>
        public UInt32 CurrentStandardCurvePoints;

        /// <summary> Maximum predictive gain entries. </summary>
        public UInt32 MaximumPredictiveGainEntries;

        /// <summary> Number of predictive gain entries. </summary>
        public UInt32 CurrentPredictiveGainEntries;

        /// <summary>
        /// Does not check that a current count stays within its maximum. Values are stored as
        /// given.
        /// </summary>
        public ManifoldCalibrationDataInfo(UInt32 maximumManifoldCalibrationPoints, UInt32 currentManifoldCalibrationPoints, UInt32 maximumStandardCurvePoints, UInt32 currentStandardCurvePoints, UInt32 maximumPredictiveGainEntries, UInt32 currentPredictiveGainEntries)
        {
            MaximumManifoldCalibrationPoints = maximumManifoldCalibrationPoints;
            CurrentManifoldCalibrationPoints = currentManifoldCalibrationPoints;
            MaximumStandardCurvePoints = maximumStandardCurvePoints;
            CurrentStandardCurvePoints = currentStandardCurvePoints;
            MaximumPredictiveGainEntries = maximumPredictiveGainEntries;
            CurrentPredictiveGainEntries = currentPredictiveGainEntries;
        }

        /// <summary> Indicates whether this instance and a specified object are equal. </summary>
        /// <param name="obj"> Another object to compare to. </param>
        /// <returns> true if obj and this instance are the same type and represent the same value; otherwise, false. </returns>
        public override bool Equals(object obj)
            {
                // A boxed value of another type, or null, gives false.
                return obj is ManifoldCalibrationDataInfo && this == (ManifoldCalibrationDataInfo)obj;
            }

            /// <summary> Tests for equality. </summary>
            /// <param name="left"> Left hand operand. </param>
            /// <param name="right"> Right hand operand. </param>
            /// <returns> true if the parameters are considered equivalent. </returns>
            public static bool operator == (ManifoldCalibrationDataInfo left, ManifoldCalibrationDataInfo right)
            {
                // Compares all six counts. A field added to the struct must also be added to
                // GetHashCode.
                return (left.MaximumManifoldCalibrationPoints.Equals(right.MaximumManifoldCalibrationPoints)) &&
                       (left.CurrentManifoldCalibrationPoints.Equals(right.CurrentManifoldCalibrationPoints)) &&
                       (left.MaximumStandardCurvePoints.Equals(right.MaximumStandardCurvePoints)) &&
                       (left.CurrentStandardCurvePoints.Equals(right.CurrentStandardCurvePoints)) &&
                       (left.MaximumPredictiveGainEntries.Equals(right.MaximumPredictiveGainEntries)) &&
                       (left.CurrentPredictiveGainEntries.Equals(right.CurrentPredictiveGainEntries));
            }

            /// <summary> Tests for inequality. </summary>
            /// <param name="left"> Left hand operand. </param>
            /// <param name="right"> Right hand operand. </param>
            /// <returns> true if the parameters are not considered equivalent. </returns>
            public static bool operator != (ManifoldCalibrationDataInfo left, ManifoldCalibrationDataInfo right)
            {
                return !(left == right);
            }
            
            /// <summary> Get hash key. </summary>
            /// <remarks> Hash key is combination of over/under flow protected adding of all elements. </remarks>
            /// <returns> A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
            public override int GetHashCode()
            {
                // Six counts, each below 2^32, sum to less than 2^35, so the long cannot overflow.
                long hash = 0;
                // The casts change nothing because every field is already UInt32.
                unchecked { hash += MaximumManifoldCalibrationPoints; }
                unchecked { hash += CurrentManifoldCalibrationPoints; }
                unchecked { hash += MaximumStandardCurvePoints; }
                unchecked { hash += CurrentStandardCurvePoints; }
                unchecked { hash += MaximumPredictiveGainEntries; }
                unchecked { hash += CurrentPredictiveGainEntries; }
                // Keeps the low 32 bits. Counts 32, 5, 16, 4, 8 and 2 hash to 67. Swapping a
                // maximum with its current count gives the same hash.
                return (int)(hash & 0xffffffffL);
            }
        }
}
