/*
 * Holds one control point made of a duration, a type and a value as a COM-visible value type,
 * compared field by field with exact float equality and hashed from the integer parts of its
 * fields.
 */
using System;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    [ComVisible(true), Guid("D2AB319C-DFBD-46A3-BCB7-F11BF881ED5D")]
    public struct SPEControlPoint
    {
        public float Duration;
        public SPEControlPointType Type;
        public float Value;
        public SPEControlPoint(float duration, SPEControlPointType type, float value)
        {
            this.Duration = duration;
            this.Type = type;
            this.Value = value;
        }
        public override bool Equals(object obj)
        {
            return (obj is SPEControlPoint && this == (SPEControlPoint)obj);
        }
        public static bool operator ==(SPEControlPoint left, SPEControlPoint right)
        {
            // Float == treats 0.0 and -0.0 as equal and NaN as unequal to everything, so a point
            // with a NaN Duration or Value never equals itself.
            if ((left.Duration == right.Duration) && (left.Type == right.Type) && (left.Value == right.Value))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public static bool operator !=(SPEControlPoint left, SPEControlPoint right)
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
            // Example: Duration 1.5, a Type with underlying value 2 and Value 3.9 sum to 1 + 2 + 3
            // = 6.
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)Duration));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)Type));
            hashCode = hashCode + (Int32)(((UInt32)(4294967295) & (Int32)Value));
            return (Int32)((UInt32)(4294967295) & hashCode);
        }
    }
}
