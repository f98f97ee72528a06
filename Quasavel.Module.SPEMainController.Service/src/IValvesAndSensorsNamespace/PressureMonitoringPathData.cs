/*
 * Holds one timestamped snapshot of valve settings, path pressures, flow and manifold state as a
 * COM-visible value type. Equality is by value: == compares every field in turn, != negates it,
 * and Equals accepts only a boxed instance of this struct before deferring to ==. GetHashCode
 * folds the same fields into a sum, so values that are equal under == hash alike.
 */
using System;

using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace
{
	/// <summary>
	/// The fixed Guid is the identity COM clients use for this type.
	/// </summary>
	[Guid("6C5394DE-82E3-4404-9593-2C47FDFF8E37")]
    [ComVisible(true)]
    public struct PressureMonitoringPathData
    {
        public uint TimeStamp;
        public float HighPressurePathProportionalValve;
        public float HighPressurePathPressure;
        public GlobalObjects.DirectionalValveSettings DirectionalValve;
        public float LowPressurePathProportionalValve;
        public float LowPressurePathPressure;
        public float LowPressurePathFlow;
        public bool ManifoldBleedValveOpened;
        public float ManifoldPressure;
        public bool ManifoldPressureValid;
        public float InputPressure;

        /// <summary>
        /// Copies each argument into the field of the same name, one to one, taking them in field
        /// declaration order.
        /// </summary>
        public PressureMonitoringPathData(uint timeStamp, float highPressurePathProportionalValve, float highPressurePathPressure, GlobalObjects.DirectionalValveSettings directionalValve, float lowPressurePathProportionalValve, float lowPressurePathPressure, float lowPressurePathFlow, bool manifoldBleedValveOpened, float manifoldPressure, bool manifoldPressureValid, float inputPressure)
        {
            TimeStamp = timeStamp;
            HighPressurePathProportionalValve = highPressurePathProportionalValve;
            HighPressurePathPressure = highPressurePathPressure;
            DirectionalValve = directionalValve;
            LowPressurePathProportionalValve = lowPressurePathProportionalValve;
            LowPressurePathPressure = lowPressurePathPressure;
            LowPressurePathFlow = lowPressurePathFlow;
            ManifoldBleedValveOpened = manifoldBleedValveOpened;
            ManifoldPressure = manifoldPressure;
            ManifoldPressureValid = manifoldPressureValid;
            InputPressure = inputPressure;
        }

        /// <summary>
        /// Floats are compared with exact ==, so readings that differ only in the last bit count as
        /// different; the &amp;&amp; chain stops at the first field that does not match.
        /// </summary>
        public static bool operator == (PressureMonitoringPathData left, PressureMonitoringPathData right)
        {
            return(
                left.TimeStamp == right.TimeStamp &&
						left.HighPressurePathProportionalValve == right.HighPressurePathProportionalValve &&
						left.HighPressurePathPressure == right.HighPressurePathPressure &&
						left.DirectionalValve == right.DirectionalValve &&
						left.LowPressurePathProportionalValve == right.LowPressurePathProportionalValve &&
						left.LowPressurePathPressure == right.LowPressurePathPressure &&
						left.LowPressurePathFlow == right.LowPressurePathFlow &&
						left.ManifoldBleedValveOpened == right.ManifoldBleedValveOpened &&
						left.ManifoldPressure == right.ManifoldPressure &&
						left.ManifoldPressureValid == right.ManifoldPressureValid &&
						left.InputPressure == right.InputPressure
            );
        }

        public static bool operator != (PressureMonitoringPathData left, PressureMonitoringPathData right)
        {
            return !(left == right);
        }

		// compares all of the fields
        public override bool Equals(Object obj)
        {
            // Null and any other type fail the is test, so they return false before the unboxing
            // cast below can run.
            if (!(obj is PressureMonitoringPathData))
            {
                return false;
            }
            return this == (PressureMonitoringPathData)obj;
        }

        /// <summary>
        /// Each float is truncated toward zero to an int, so 2.2 and 2.7 both add 2, and each bool
        /// adds 1 or 0.
        /// </summary>
        public override int GetHashCode() 
        {
            long hashResult = 0L;
            // The mask widens the value to long and keeps its low 32 bits, and the cast back to
            // int restores it; a pressure of -1.5 truncates to -1, masks to 4294967295 and casts
            // back to -1 when unchecked.
            hashResult += (int)(uint.MaxValue & this.TimeStamp);
            hashResult += (int)(uint.MaxValue & (int)this.HighPressurePathProportionalValve);
            hashResult += (int)(uint.MaxValue & (int)this.HighPressurePathPressure);
            hashResult += (int)(uint.MaxValue & (int)this.DirectionalValve);
            hashResult += (int)(uint.MaxValue & (int)this.LowPressurePathProportionalValve);
            hashResult += (int)(uint.MaxValue & (int)this.LowPressurePathPressure);
            hashResult += (int)(uint.MaxValue & (int)this.LowPressurePathFlow);
            hashResult += (this.ManifoldBleedValveOpened ? 1 : 0);
            hashResult += (int)(uint.MaxValue & (int)this.ManifoldPressure);
            hashResult += (this.ManifoldPressureValid ? 1 : 0);
            hashResult += (int)(uint.MaxValue & (int)this.InputPressure);

            // The running total is a long so the additions cannot overflow; the final mask keeps
            // its low 32 bits, which the cast reads as a signed int.
            return (int)(uint.MaxValue & hashResult);
        }
    }
}
