/*
 * Holds the payload for the event raised when a source volume crosses its limit: one flag saying
 * whether the measured value is within the limit. It has value equality, and its hash is 1 or 0.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace
{
    /// <summary>
    /// The fixed Guid and ComVisible attributes give this struct a stable identity for COM clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("88BDC13E-65E6-4FA7-80C1-9E6046CDDD24")]
    public struct SourceVolumeLimitCrossedEventData
    {   
        /// <param name="withinLimit">True if the measured value is within the limit.</param>
        public SourceVolumeLimitCrossedEventData(bool withinLimit)
        {
            WithinLimit = withinLimit;
        }
        /// <summary>True if the measured value is within the limit.</summary>
        public bool WithinLimit;

        /// <summary>
        /// Boxed values of other types, and null, are never equal to this struct.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is SourceVolumeLimitCrossedEventData && this == (SourceVolumeLimitCrossedEventData)obj;
        }

        public static bool operator==(SourceVolumeLimitCrossedEventData left, SourceVolumeLimitCrossedEventData right)
        {
            return left.WithinLimit == right.WithinLimit;
        }

        public static bool operator!=(SourceVolumeLimitCrossedEventData left, SourceVolumeLimitCrossedEventData right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            long hashCode = 0;

            // The hash is 1 when within the limit and 0 otherwise, so equal payloads always get
            // equal hashes.
            hashCode += this.WithinLimit ? 1 : 0;

            return (int)(hashCode & 0xFFFFFFFFL);
        }
    } // struct SourceVolumeLimitCrossedEventData
} // namespace Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace
