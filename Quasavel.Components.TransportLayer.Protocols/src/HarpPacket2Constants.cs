/*
 * Enumerations for the option codes, response flag and payload descriptions carried in Harp
 * version 2 frames. PayloadDescription values run from 0 to 12, so they fit the four-bit field of
 * the action byte.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public class HarpPacket2Constants
	{
		[ComVisible(false)]
		public enum Option
		{
			Reserved = 0,
			RoutingError,
			IncompatibleVersion,
			UnsupportedOptions
		}

		[ComVisible(false)]
		public enum ResponseRequired
		{
			No = 0,
			Yes
		}

		[ComVisible(false)]
		public enum PayloadDescription
		{
			StatusRequest = 0,
			StatusResponse,
			StatusException,
			CommandRequest,
			CommandResponse,
			CommandException,
			CommandAck,
			UpStreamSystemEvent,
			DownStreamSystemEvent,
			Event,
			InvalidActionResponse,
			StatusWarning,
			CommandWarning
		}
	}
}
