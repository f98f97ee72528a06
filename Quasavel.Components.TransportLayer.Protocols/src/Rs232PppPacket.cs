using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// One frame of the RS-232 PPP link: a 12 byte header (length, flags, version, data CRC,
	/// session, protocol, header CRC; written by <see cref="Rs232PppDecoder"/> in
	/// <see cref="ProtocolBitConverter"/>'s byte order) and the payload.
	/// </summary>
	[ComVisible(false)]
	public class Rs232PppPacket
	{
		/// <summary>
		/// Bit 0 of the flags byte tells a discovery frame from a data frame.
		/// </summary>
		[Flags]
		public enum Flag : byte
		{
			DiscoveryFrame = 0,
			DataFrame = 1,
			FrameTypeMask = 1
		}

		public const int HeaderLength = 12;

		private const int HeaderCrcPosition = 10;

		public UInt32 Length;
		public Flag Flags;
		public Version Version;
		public UInt16 DataCrc;
		public byte SessionId;
		public WireProtocol Protocol;
		public UInt16 HeaderCrc;
		public byte[] Payload;

		public Rs232PppPacket()
		{
			Version = new Version(0);
			Payload = new byte[0];
		}

		/// <summary>
		/// A data frame carrying the payload for the given wire protocol.
		/// </summary>
		public Rs232PppPacket(byte[] payload, WireProtocol protocol)
		{
			Flags = Flag.DataFrame;
			Version = new Version(0);
			Protocol = protocol;
			Payload = payload;
		}

		/// <summary>
		/// Fills in the length, the data CRC and the header CRC.
		/// </summary>
		public void CalculateCrc()
		{
			Length = (UInt32)(HeaderLength + Payload.Length);
			DataCrc = CalculateCrc(Payload);
			HeaderCrc = CalculateCrc(this);
		}

		/// <summary>
		/// The CRC of the whole buffer.
		/// </summary>
		public static UInt16 CalculateCrc(byte[] data)
		{
			return CalculateCrc(data, 0);
		}

		/// <summary>
		/// The CRC of the buffer from offset to its end (CRC-16/CCITT, initial value 0xFFFF).
		/// </summary>
		public static UInt16 CalculateCrc(byte[] data, int offset)
		{
			UInt16 crc = 0xFFFF;
			for (int i = offset; i < data.Length; i++)
			{
				crc ^= (UInt16)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++)
				{
					crc = (crc & 0x8000) != 0 ? (UInt16)((crc << 1) ^ 0x1021) : (UInt16)(crc << 1);
				}
			}
			return crc;
		}

		/// <summary>
		/// The header CRC of the packet: the CRC of its header bytes with the header CRC field zero.
		/// </summary>
		public static UInt16 CalculateCrc(Rs232PppPacket packet)
		{
			byte[] header = new byte[HeaderLength];
			Array.Copy(Rs232PppDecoder.GetBytes(packet), header, HeaderLength);
			header[HeaderCrcPosition] = 0;
			header[HeaderCrcPosition + 1] = 0;
			return CalculateCrc(header);
		}
	}
}
