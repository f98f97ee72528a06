/*
 * Holds an uptime split into day, hour, minute, second and millisecond fields, with value equality
 * over all five fields and a hash built from their sum.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpu2Namespace
{
	[Guid("796DDB04-01B3-4F81-BF0F-BA552A82F895"), ComVisible(true)]
	public struct SUpTime
	{
		public Byte Days;
		public Byte Hours;
		public Byte Minutes;
		public Byte Seconds;
		public UInt16 Milliseconds;

		public SUpTime(Byte days, Byte hours, Byte minutes, Byte seconds, UInt16 milliseconds)
		{
			Days = days;
			Hours = hours;
			Minutes = minutes;
			Seconds = seconds;
			Milliseconds = milliseconds;
		}

		public override bool Equals(Object obj)
		{
			// Null or any object that is not an SUpTime returns false before the unboxing cast.
			return obj is SUpTime && this == (SUpTime)obj;
		}

		public static bool operator ==(SUpTime left, SUpTime right)
		{
			return left.Days == right.Days && left.Hours == right.Hours && left.Minutes == right.Minutes && left.Seconds == right.Seconds && left.Milliseconds == right.Milliseconds;
		}

		public static bool operator !=(SUpTime left, SUpTime right)
		{
			return !(left == right);
		}

		public override int GetHashCode()
		{
			// Sums the five fields: 1 day, 2 h, 3 min, 4 s and 5 ms give 15, and the largest sum,
			// 4*255+65535=66555, still fits in an int.
			long num = 0L;
			num = num + (long) (-1 & this.Days);
			num = num + (long) (-1 & this.Hours);
			num = num + (long) (-1 & this.Minutes);
			num = num + (long) (-1 & this.Seconds);
			num = num + (long) (-1 & this.Milliseconds);
			return (int) ((long) uint.MaxValue & num);
		}
	}
}
