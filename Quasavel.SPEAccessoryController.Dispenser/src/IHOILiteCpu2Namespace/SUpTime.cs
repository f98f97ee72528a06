/*
 * Holds an uptime split into days, hours, minutes, seconds and milliseconds, with value equality
 * that compares all five fields and a hash that sums them.
 */
using System;

namespace Quasavel.SPEAccessoryController.Dispenser.IHOILiteCpu2Namespace
{
	#region SUpTime

	[System.Runtime.InteropServices.ComVisible(true), System.Runtime.InteropServices.Guid("3E25D4B1-1F71-44CF-BE81-2623B9E161BF")]
	public struct SUpTime
	{
		#region Internal Properties

		public byte Days;
		public byte Hours;
		public byte Minutes;
		public byte Seconds;
		public System.UInt16 Milliseconds;

		#endregion

		#region Constructor

		public SUpTime(byte days, byte hours, byte minutes, byte seconds, System.UInt16 milliseconds)
		{
			Days = days;
			Hours = hours;
			Minutes = minutes;
			Seconds = seconds;
			Milliseconds = milliseconds;
		}

		#endregion

		#region Methods

		public override bool Equals(object obj)
		{
			// The type test runs before the unboxing cast, so null or any other type returns false
			// instead of throwing.
			return obj is SUpTime && this == (SUpTime)obj;
		}

		public static bool operator==(SUpTime left, SUpTime right)
		{
			return left.Days == right.Days &&
				left.Hours == right.Hours &&
				left.Minutes == right.Minutes &&
				left.Seconds == right.Seconds &&
				left.Milliseconds == right.Milliseconds;
		}

		public static bool operator!=(SUpTime left, SUpTime right)
		{
			return !(left == right);
		}

		public override Int32 GetHashCode()
		{
			Int64 hashcode = 0;

			// Masking with -1 keeps each field's value unchanged, so the hash is a plain sum: 1
			// day, 2 hours, 3 minutes, 4 seconds, 500 ms gives 510.
			hashcode += -1 & this.Days;
			hashcode += -1 & this.Hours;
			hashcode += -1 & this.Minutes;
			hashcode += -1 & this.Seconds;
			hashcode += -1 & this.Milliseconds;

			// a little masking is required for a 64-bit target platform
			return (Int32)(0xFFFFFFFFL & hashcode);
		}

		#endregion
	}
	#endregion

}
