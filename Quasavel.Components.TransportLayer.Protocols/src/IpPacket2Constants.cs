using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This class holds various constants associated with the IP version 2.
	/// </summary>
	[ComVisible(false)]
	public class IpPacket2Constants
	{
		/// <summary>
		/// This is an IP 2 option.
		/// </summary>
		/// <remarks>byte 1 = this.0, byte 2 = data length.</remarks>
		[ComVisible(false)]
		public enum Option
		{
			/// <summary>
			/// The values are wire codes written as one byte, so the order of these members must
			/// not change.
			/// </summary>
			Reserved = 0,
			IncompatibleVersion,
			UnsupportedOptions,
			HcResultIpOption,
		}
	}
}
