using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration defined the responses to a Connection packet.
	/// </summary>
	[ComVisibleAttribute(false)]
	public enum ResponseCode : ushort
	{
		/// <summary>
		/// No Error
		/// </summary>
		NoError,
		/// <summary>
		/// Invalid command
		/// </summary>
		InvalidCommand,
		/// <summary>
		/// Invalid type
		/// </summary>
		InvalidType,
		/// <summary>
		/// Invalid version
		/// </summary>
		InvalidVersion,
		/// <summary>
		/// Timeout too small
		/// </summary>
		TimeoutTooSmall,
		/// <summary>
		/// Timeout too large
		/// </summary>
		TimeoutTooLarge,
		/// <summary>
		/// Connection intent was invalid.
		/// </summary>
		ConnectionIntentInvalid,

		// Other names the parts use for the same codes.
		Ok = NoError,
		NotOk = InvalidVersion
	}
}
