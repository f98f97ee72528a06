using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// The big-endian (most significant byte first) twin of <see cref="ProtocolBitConverter"/>,
	/// with the same signatures. The serial protocol files name it in a file-level
	/// <c>using ProtocolBitConverter = MsbBitConverter;</c>, but inside this namespace the name
	/// ProtocolBitConverter finds the namespace's own class first, so those files write and read
	/// little-endian, the same as <see cref="Rs232PppInterface"/>.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public sealed class MsbBitConverter
	{
		private MsbBitConverter() { }

		public static int UInt8ToBytes(byte[] destination, int offset, byte data)
		{
			return ProtocolBitConverter.UInt8ToBytes(destination, offset, data);
		}

		public static int BytesToBytes(byte[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
		{
			return ProtocolBitConverter.BytesToBytes(destination, destinationOffset, source, sourceOffset, length);
		}

		public static int BytesToUInt16(out ushort destination, byte[] data, int offset)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = (ushort)((data[offset] << 8) | data[offset + 1]);
			return 2;
		}

		public static int UInt16ToBytes(byte[] destination, int offset, ushort data)
		{
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			destination[offset] = (byte)(data >> 8);
			destination[offset + 1] = (byte)data;
			return 2;
		}

		public static int BytesToUInt32(out uint destination, byte[] data, int offset)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = ((uint)data[offset] << 24) | ((uint)data[offset + 1] << 16) | ((uint)data[offset + 2] << 8) | data[offset + 3];
			return 4;
		}

		public static int UInt32ToBytes(byte[] destination, int offset, uint data)
		{
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			destination[offset] = (byte)(data >> 24);
			destination[offset + 1] = (byte)(data >> 16);
			destination[offset + 2] = (byte)(data >> 8);
			destination[offset + 3] = (byte)data;
			return 4;
		}
	}
}
