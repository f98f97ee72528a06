/*
 * Declares an empty COM-visible interface named IRemoting2 with its own Guid, so implementers have
 * no members to provide.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEMainController.IRemoting2Namespace
{
	[Guid("889F5D95-5F1B-4a80-8FCB-AF1DED5D5B26")]
	[ComVisible( true )]
	public interface IRemoting2
	{
	}//interface
}
