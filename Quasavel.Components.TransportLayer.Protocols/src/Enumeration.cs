using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Defines an enumeration type.
	/// </summary>
	[DebuggerDisplay("Name = {mName.ToString()}")]
	public class Enumeration : ComplexDataTypeWrapper
	{
		/// <summary>
		/// Defines a specific value within and enumeration.
		/// </summary>
		[DebuggerDisplay("Name = {mName.ToString()}")]
		public class EnumerationValue
		{
			private string mTypeName;
			private string mName;
			private Int32 mValue;

			/// <summary>Creates an <see cref="EnumerationValue"/> object given the type name,
			/// object name and an assigned object value.</summary>
			///<param name="typeName">Type name (not displayed to end-user)</param>
			///<param name="name">Human readable name (displayed to the end-user)</param>
			///<param name="value">value/constant used to identify the object.</param>
			///<exception cref="ArgumentNullException">
			///<para><paramref name="typeName"/> or <paramref name="name"/> are null.</para>
			///</exception>
			///<exception cref="ArgumentException">
			///<para><paramref name="typeName"/> or <paramref name="name"/> are empty.</para>
			///</exception>
			public EnumerationValue(string typeName, string name, Int32 value)
			{
				if (typeName == null)
					throw new ArgumentNullException("typeName");
				if (name == null)
					throw new ArgumentNullException("name");
				if (typeName.Length == 0)
					throw new ArgumentException("typeName");
				if (name.Length == 0)
					throw new ArgumentException("name");
				mTypeName = typeName;
				mName = name;
				mValue = value;
			}

			/// <summary>Returns the assigned type name.</summary>
			public string TypeName { get { return mTypeName; } }
			/// <summary>Returns the assigned object name.</summary>
			public string Name { get { return mName; } }
			/// <summary>Returns the assigned object value.</summary>
			public Int32 Value { get { return mValue; } }
		}

		internal List<EnumerationValue> mValues;

        /// <summary>Creates an empty <see cref="Enumeration"/> object.</summary>
        public Enumeration()
        {
			mName = string.Empty;
            mValues = new List<EnumerationValue>();
        }

		/// <summary>Creates an empty <see cref="Enumeration"/> object given the data type name
		/// to which the Enumeration is applied..</summary>
		///<param name="name">Name of the data type.</param>
        public Enumeration(string name)
        {
			mName = name;
            mValues = new List<EnumerationValue>();
        }

		/// <summary>
		/// Appends an <see cref="EnumerationValue"/> to this enumerated type (Enumeration object).
		/// </summary>
		/// <param name="value"><see cref="EnumerationValue"/> constant value.</param>
		/// <exception cref="ArgumentException">
		/// The <paramref name="value"/>
		/// has an assigned an <see cref="EnumerationValue.TypeName"/> that does not match this <see cref="Enumeration"/>'s <see cref="Name"/>.
		/// </exception>
		public virtual void Add(EnumerationValue value)
		{
			// Null values are ignored without an error.
			if (value != null)
			{
                // The first value added sets the enumeration's name, replacing any name given to
                // the constructor.
                if (mValues.Count == 0)
                {
                    mName = value.TypeName;
                }
                else if (value.TypeName != mName)
                {
                    // Every later value must have the same type name, or an ArgumentException is
                    // thrown.
                    throw new ArgumentException("value");
                }
				mValues.Add(value);
			}
		}

		/// <summary>Convenience property that returns the underlying list as an array.</summary>
		///<returns>An array that contains all of the EnumerationValue objects that are appended to this Enumeration.  The items in the return value do not necessiarly appear in numerical order.</returns>
		public EnumerationValue[] GetValues()
		{
			return mValues.ToArray();
		}
	}
}
