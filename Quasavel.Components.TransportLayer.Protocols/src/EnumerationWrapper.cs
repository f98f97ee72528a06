using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// An enumeration argument: the enumeration type and the value it currently holds.
	/// </summary>
	[DebuggerDisplay("Name = {mName.ToString()}")]
	[ComVisible(false)]
	public class EnumerationWrapper : Enumeration
	{
		private EnumerationValue mCurrentValue;

		public EnumerationWrapper()
		{
		}

		public EnumerationWrapper(string name)
			: base(name)
		{
		}

		/// <summary>
		/// The value this argument holds.
		/// </summary>
		public EnumerationValue CurrentValue
		{
			get { return mCurrentValue; }
			set { mCurrentValue = value; }
		}

		/// <summary>
		/// An argument of an unnamed enumeration type that holds the given number, the form in
		/// which a received enumeration value is read.
		/// </summary>
		public static EnumerationWrapper CreateAnonymous(int value)
		{
			EnumerationWrapper wrapper = new EnumerationWrapper("???");
			wrapper.CurrentValue = new EnumerationValue("???", "???", value);
			return wrapper;
		}
	}
}
