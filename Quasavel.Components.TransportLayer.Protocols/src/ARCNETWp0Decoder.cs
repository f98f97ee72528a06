using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Decodes ARCNET Protocol 0 Packets.
	/// </summary>
  [ComVisible(false)]
	public class ArcnetWp0Decoder
	{

		/// <summary>
		/// Tells if the packet is a data type.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if it's a data frame, false otherwise.</returns>
		public static bool IsDatFrame(SerialProtocol0Frame frame)
		{
			// Any frame that is neither SYN nor FIN counts as data, including ACK and NAK frames.
			if (IsSynFrame(frame))
				return false;

			if (IsFinFrame(frame))
				return false;

			return true;
		}

		/// <summary>
		/// Tells if the packet is a SYN packet.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if it is a SYN packet, false otherwise.</returns>
		public static bool IsSynFrame(SerialProtocol0Frame frame)
		{
			// Only the low byte of Flags is kept; higher bits are dropped by the cast.
			byte flags = (Byte)frame.Flags;
			if ((flags&0x01)==0x01)
				return true;
			return false;
		}

		/// <summary>
		/// Tells if the packet is a FIN frame.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if it is a FIN packet.  False otherwise.</returns>
		public static bool IsFinFrame(SerialProtocol0Frame frame)
		{
			byte flags = (Byte)frame.Flags;
			if ((flags&0x02)==0x02)
				return true;
			return false;
		}

		/// <summary>
		/// Tells if the packet is a ACK frame.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if it is a ACK frame, else false.</returns>
		public static bool IsAckFrame(SerialProtocol0Frame frame)
		{
			byte flags = (Byte)frame.Flags;
			if ((flags&0x04)==0x04)
				return true;
			return false;
		}

		/// <summary>
		/// Tells if the packet is a NAK frame.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if it is a NAK frame, else false.</returns>
		public static bool IsNakFrame(SerialProtocol0Frame frame)
		{
			byte flags = (Byte)frame.Flags;
			if ((flags&0x08)==0x08)
				return true;
			return false;
		}

		/// <summary>
		/// Tells if the packet is invalid.
		/// </summary>
		/// <param name="frame">The packet to check.</param>
		/// <returns>True if the frame is invalid, false otherwise.</returns>
		public static bool IsInvalidFrame(SerialProtocol0Frame frame)
		{
			// ACK and NAK together is contradictory and marks the frame invalid.
			if (IsNakFrame(frame) && IsAckFrame(frame))
				return true;
			byte flags = (Byte)frame.Flags;
			// flags is a byte, so this mask is always zero and only the ACK plus NAK case can mark
			// a frame invalid.
			if ((flags&0xFF00) > 0)
				return true;
			return false;
		}

		/// <summary>
		/// Tells if there are reserved bits set.
		/// </summary>
		/// <param name="frame">The frame to check.</param>
		/// <returns>True if the reserved bits are set, false othewrise.</returns>
		public static bool AreReservedBitsSet(SerialProtocol0Frame frame)
		{
			byte flags = (Byte)frame.Flags;
			// The upper four bits lie above SYN, FIN, ACK and NAK and are reserved.
			if ((flags&0xF0) > 0)
				return true;
			return false;
		}
	}
}
