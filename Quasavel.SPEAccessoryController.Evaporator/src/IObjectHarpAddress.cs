namespace Quasavel.SPEAccessoryController.Evaporator
{
	using System;
	using System.Runtime.InteropServices;
	using Quasavel.Components.TransportLayer.Protocols;

	/// <summary>
	/// Interface indicating a string and harp address.
	/// </summary>
	[ComVisible(true), Guid("60C4B660-965B-431D-9815-0E72937E2C91"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectHarpAddress
	{
		/// <summary>
		/// The harp address.
		/// </summary>
		HarpAddress Address
		{
			// The address the named object answers to.
			get;
		}

		/// <summary>
		/// The name.
		/// </summary>
		string Name
		{
			// A name paired with the address above.
			get;
		}
	}
}
