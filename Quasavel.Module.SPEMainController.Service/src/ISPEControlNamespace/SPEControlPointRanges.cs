/*
 * Carries the minimum and maximum flow and pressure per well as a COM-visible value type. The
 * constructor stores the four limits as given, without checking that a minimum is below its
 * maximum. Equality requires all four floats to match exactly, and the hash sums their truncated
 * integer parts.
 */
using System;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    [ComVisible(true), Guid("B871ABE1-BE82-4469-B1E1-3CBA0955A275")]
    public struct SPEControlPointRanges
    {
        public float MinFlowPerWell;
        public float MaxFlowPerWell;
        public float MinPressurePerWell;
        public float MaxPressurePerWell;
        public SPEControlPointRanges(float minFlowPerWell, float maxFlowPerWell, float minPressurePerWell, float maxPressurePerWell)
        {
            this.MinFlowPerWell = minFlowPerWell;
            this.MaxFlowPerWell = maxFlowPerWell;
            this.MinPressurePerWell = minPressurePerWell;
            this.MaxPressurePerWell = maxPressurePerWell;
        }
        public override bool Equals(object obj)
        {
            return (obj is SPEControlPointRanges && this == (SPEControlPointRanges)obj);
        }
        public static bool operator ==(SPEControlPointRanges left, SPEControlPointRanges right)
        {
            // Because the comparison is exact, limits that differ by any rounding step are
            // unequal, and a NaN limit makes the ranges unequal to themselves.
            if ((left.MinFlowPerWell == right.MinFlowPerWell) && (left.MaxFlowPerWell == right.MaxFlowPerWell) && (left.MinPressurePerWell == right.MinPressurePerWell) && (left.MaxPressurePerWell == right.MaxPressurePerWell))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool operator !=(SPEControlPointRanges left, SPEControlPointRanges right)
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
            // Example: 0.5, 10.9, 1.2 and 30.0 truncate to 0, 10, 1 and 30, giving 41. Swapping
            // any two limits gives the same hash even though == is false.
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)MinFlowPerWell));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)MaxFlowPerWell));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)MinPressurePerWell));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)MaxPressurePerWell));
            // The long accumulator holds the four-term sum without overflow, and the final mask
            // keeps its low 32 bits before the cast to int.
            return (Int32)((UInt32)(4294967295) & hashCode);
        }
    }
}
