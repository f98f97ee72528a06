using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration defines the direction the communication packet is going.
	/// </summary>
	[ComVisibleAttribute(false)]
	public enum PacketDirection : int
	{
		/// <summary>
		/// This indicates this protocol has been sent by us to some external client.
		/// </summary>
		Send,
		/// <summary>
		/// Members have no explicit values: Send to SendEvent are 0 to 3, Receive to ReceiveEvent
		/// are 4 to 7, and Unknown is 8. Inserting a member shifts every later value.
		/// </summary>
		SendError,
		SendWarning,
		SendEvent,

		/// <summary>
		/// This indicates this protocol has been received from some external client.
		/// </summary>
		Receive,
		ReceiveError,
		ReceiveWarning,
		ReceiveEvent,

		/// <summary>
		/// This indicates the direction of this packet cannot be determined.
		/// </summary>
		Unknown,

		/// <summary>
		/// A CAN data frame sent again (the log viewer marks the repeat while it reassembles).
		/// </summary>
		ReSend,

		// The names the log viewer (014) uses for the same directions.
		Tx = Send,
		TxCrcError = SendError,
		TxOob = SendWarning,
		TxCommError = SendEvent,
		Rx = Receive,
		RxCrcError = ReceiveError,
		RxOob = ReceiveWarning,
		RxCommError = ReceiveEvent
	}
}
