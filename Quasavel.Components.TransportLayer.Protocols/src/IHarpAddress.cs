using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines a Harp address made of node, module and object identifiers.
	/// </summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("743BC235-4C44-4DA5-AF8D-1EC33CC48B59")]
	[ComVisibleAttribute(true)]
	public interface IHarpAddress
	{
		/// <summary>
		/// The module identifier.
		/// </summary>
		ushort ModuleID { get; set; }

		/// <summary>
		/// The node identifier.
		/// </summary>
		ushort NodeID { get; set; }

		/// <summary>
		/// The object identifier.
		/// </summary>
		ushort ObjectID { get; set; }

		/// <summary>
		/// This method indicates whether the specified address equals this address.
		/// </summary>
		/// <param name="address">address to compare</param>
		/// <returns>true if the addresses are equal</returns>
		bool IsEqual(IHarpAddress address);

		/// <summary>
		/// This method returns the address as a string.
		/// </summary>
		string ToString();
	}
}
