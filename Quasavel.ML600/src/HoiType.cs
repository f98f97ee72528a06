namespace Quasavel.ML600
{
	using System;
	
	/// <summary>
	/// Declares the attributes for the methods that will be exposed in the HOI.  Every method that should be exposed in the HOI should contain this attribute.
	/// </summary>
	[System.AttributeUsage(System.AttributeTargets.Method),
		System.Runtime.InteropServices.ComVisible(false)]
	internal sealed class HoiType : System.Attribute
	{
		#region ### Class scope properties         ###

		/// <summary>
		/// Defines the 'index' in 'ds.Nodes.Attributes()' which specifies the interface ID.
		/// </summary>
		internal const byte mInterfaceIDLocation = 0;

		/// <summary>
		/// Defines the 'index' in 'ds.Nodes.Attributes()' which specifies the method ID.
		/// </summary>
		internal const byte mMethodLocation = 1;

		/// <summary>
		/// Defines the 'index' in 'ds.Nodes.Attributes()' which defines the method type.
		/// </summary>
		internal const byte mTypeLocation = 2;

		/// <summary>
		/// Specifies the interface type of the method to which this attribute is attached.
		/// </summary>
		internal byte mInterfaceID;

		/// <summary>
		/// Specifies the method ID (in the interface) of the method to which this attribute is attached.
		/// </summary>
		internal ushort mMethodID;

		/// <summary>
		/// Specifies the method type (Status or Command) of the method to which this attribute is attached.
		/// </summary>
		internal HoiType.HoiMethodType mType;

		/// <summary>
		/// Specifies the Type of the method to which this attribute is attached.  The two options (only) are Status and Command.
		/// </summary>
		internal enum HoiMethodType : int
		{
			#region ### Declaration of values ###

			/// <summary>
			/// Specifies that the method to which this attribute is attached is a status method.
			/// </summary>
			Status = 0,

			/// <summary>
			/// Specifies that the method to which this attribute is attached is a method that sends a command.
			/// </summary>
			Command = 3

				#endregion
		}

		#endregion
		#region ### Class scope methods          ###

		#region ### internal constructors       ###

		/// <summary>
		/// Constructs an attribute that will be attached to a method which should be exposed in the HOI.
		/// </summary>
		/// <param name="interfaceID">Specifies the interface type of the method to which this attribute is attached.</param>
		/// <param name="methodID">Specifies the method ID (in the interface) of the method to which this attribute is attached.</param>
		/// <param name="type">Specifies the method type (Status or Command) of the method to which this attribute is attached.</param>
		internal HoiType(byte interfaceID, ushort methodID, HoiType.HoiMethodType type)
		{
			// The constructor only stores the three values; nothing checks that the interface and
			// method IDs form a pair the device knows, so the values given at each call site are
			// the ones the interface sees.
			mInterfaceID = interfaceID;
			mMethodID = methodID;
			mType = type;
		}

		#endregion

		#endregion
	}
}
