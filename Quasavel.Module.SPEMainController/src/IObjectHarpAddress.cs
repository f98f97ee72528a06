using System;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController
{
	/// <summary>
	/// COM contract pairing an object's transport-layer HarpAddress with its name, as returned by
	/// ObjectAddresses.
	/// </summary>
	[ComVisible(true)]
	[Guid("1305EDCA-4FDD-4301-9DEE-CA573F016DA6")]
	[InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	public interface IObjectHarpAddress
	{
		 HarpAddress Address
		{
			get;
		}
		
		 string Name
		{
			get;
		}
	}
}
