/*
 * Carries a pressure controller status snapshot: a status, the current, minimum and maximum
 * pressures, and accumulated errors converted from a wrapped network structure into a HoiResult.
 * The constructor rejects a null wrapper before converting it. Equality compares the status and
 * the floats by value but the errors by reference. The hash sums the truncated field values with
 * the errors' own hash.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IPressureControllerNamespace
{
    /// <summary>
    /// Defines the structure used to transport the indication data.
    /// </summary>
    [Guid("5AE7C87A-2D53-4760-AFE9-E61E479B9AA5")]
    [ComVisible(true)]
    [StructLayout(LayoutKind.Sequential)]
    public struct PressureControlStatusIndications
    {
        public PressureControlStatusIndications(PressureMessageStatus status, Single currentPressure, Single minimumPressure, Single maximumPressure,
               StructureWrapper accumulatedErrors)
        {
            // Casting to Object tests the reference itself, bypassing any == overload the wrapper
            // type may define; a null argument raises ArgumentException rather than
            // ArgumentNullException.
            if ((Object)accumulatedErrors == null)
            {
                throw (new ArgumentException("Parameter cannot be null.", "accumulatedErrors"));
            }
            Status = status;
            CurrentPressure = currentPressure;
            MinimumPressure = minimumPressure;
            MaximumPressure = maximumPressure;
            AccumulatedErrors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(accumulatedErrors);
        }

        public override Boolean Equals(Object obj)
        {
            return obj is PressureControlStatusIndications && this == (PressureControlStatusIndications)obj;
        }

        public static Boolean operator ==(PressureControlStatusIndications left, PressureControlStatusIndications right)
        {
            // Because the errors are compared by reference, two indications holding separate but
            // equal error objects are unequal.
            return (left.Status == right.Status && left.CurrentPressure == right.CurrentPressure
                 && left.MinimumPressure == right.MinimumPressure && left.MaximumPressure == right.MaximumPressure
                 && (Object)left.AccumulatedErrors == (Object)right.AccumulatedErrors);
        }

        public static Boolean operator !=(PressureControlStatusIndications left, PressureControlStatusIndications right)
        {
            return !(left == right);
        }

        public override Int32 GetHashCode()
        {
            Int64 result = 0;

            // Each value is truncated toward zero before summing; for example, status 1 with
            // pressures 101.6, 95.2 and 110.9 and null errors gives 1 + 101 + 95 + 110 + 0 = 307.
            result += (Int32)(UInt32.MaxValue & (Int32)this.Status);
            result += (Int32)(UInt32.MaxValue & (Int32)this.CurrentPressure);
            result += (Int32)(UInt32.MaxValue & (Int32)this.MinimumPressure);
            result += (Int32)(UInt32.MaxValue & (Int32)this.MaximumPressure);
            result += ((Object)this.AccumulatedErrors == null) ? 0 : this.AccumulatedErrors.GetHashCode();

            return (Int32)(UInt32.MaxValue & result);
        }

        public PressureMessageStatus Status;
        public Single CurrentPressure;
        public Single MinimumPressure;
        public Single MaximumPressure;
        public HoiResult AccumulatedErrors;
    }
}
