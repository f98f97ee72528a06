/*
 * Converts registration packets between objects and a fixed 16-byte layout, and renders parsed
 * packets as decode items for display. Convert and GetBytes handle the same field order: action
 * code, response code, requested address, response address, with each code as a 16-bit value
 * passed through ProtocolBitConverter. RegistrationProtocol calls Convert on received HARP
 * payloads and GetBytes when sending. DecodeRegistrationPacket turns an already parsed packet into
 * labelled lines.
 */
using System;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
	
	/// <summary>
	/// Stateless helpers: every member is static, so no instance is needed.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class RegistrationDecoder
	{
		/// <summary>
		/// Encoded size of a packet: 2 + 2 bytes for the two codes plus two 6-byte addresses.
		/// GetBytes allocates exactly this many bytes.
		/// </summary>
		public static int PacketLength = 16;

		/// <summary>
		/// Converts incoming bytes into a packet object.
		/// </summary>
		/// <param name="data">The incoming bytes</param>
		/// <param name="offset">The offset of where to start in the byte array</param>
		public static RegistrationPacket Convert(byte[] data, int offset)
		{
			if (data == null)
				throw new ArgumentNullException("data");

			RegistrationPacket packet = new RegistrationPacket();

			// The offset lets a packet start inside a larger buffer, and each read advances by the
			// byte count the call returns.
			int index = offset;

			//Action code and response code.
			ushort value = 0;
			index += ProtocolBitConverter.BytesToUInt16(out value, data, index);
			packet.ActionCode = (RegistrationActionCode)value;
			// The same variable is reused for the second 16-bit value, because the first one has
			// already been cast and stored.
			index += ProtocolBitConverter.BytesToUInt16(out value, data, index);
			packet.ResponseCode = (HcResult)value;

			// SetData fills in place the address objects created by the RegistrationPacket
			// constructor. A fixed 6 bytes is skipped per address, so parsing ends at offset + 16.
			packet.RequestedAddress.SetData(data, index);
			index += 6;
			packet.ResponseAddress.SetData(data, index);
			index += 6;
			return packet;
		}

		/// <summary>
		/// Gets the bytes from the packet.
		/// </summary>
		/// <param name="packet">RegistrationPacket</param>
		public static byte[] GetBytes(RegistrationPacket packet)
		{
			if (packet == null)
				throw new ArgumentNullException("packet");

			byte[] buf = new byte[RegistrationDecoder.PacketLength];

			int offset = 0;
			// Each write returns the bytes it wrote, so offset walks the buffer in the same field
			// order Convert reads.
			offset += ProtocolBitConverter.UInt16ToBytes(buf, offset, (ushort)(packet.ActionCode));
			offset += ProtocolBitConverter.UInt16ToBytes(buf, offset, (ushort)(packet.ResponseCode));
			offset += ProtocolBitConverter.BytesToBytes(buf, offset, packet.RequestedAddress.GetBytes(), 0, HarpAddress.Size);
			offset += ProtocolBitConverter.BytesToBytes(buf, offset, packet.ResponseAddress.GetBytes(), 0, HarpAddress.Size);
			return buf;
		}

		static internal SummaryDecodeItem DecodeRegistrationPacket(DecodePacketContainer packet)
		{
			RegistrationPacket registrationPacket = packet.RegistrationPacket;
			SummaryDecodeItem item = new SummaryDecodeItem("Registration Protocol Packet", Color.DarkGoldenrod, registrationPacket);

			// A null packet yields a summary item with no child lines.
			if (registrationPacket != null)
			{
				// The double cast keeps the value at 16 bits, so BitConverter.GetBytes yields two
				// bytes. For an action code of 1, the text shows 0x0001 followed by the enum name,
				// or by the number when no name matches.
				BaseDecodeItem registrationItem = new BaseDecodeItem(BitConverter.GetBytes((short)(ushort)(registrationPacket.ActionCode)),
					string.Format("Action Code:          0x{0:X4}   ({1})", ((short)(ushort)registrationPacket.ActionCode), registrationPacket.ActionCode));
				item.Add(registrationItem);

				registrationItem = new BaseDecodeItem(BitConverter.GetBytes((short)(ushort)(registrationPacket.ResponseCode)),
					string.Format("Response Code:        0x{0:X4}   ({1})", ((short)(ushort)registrationPacket.ResponseCode), registrationPacket.ResponseCode));
				item.Add(registrationItem);

				registrationItem = new BaseDecodeItem(registrationPacket.RequestedAddress.GetBytes(),
					string.Format("Requested Address:    {0}", registrationPacket.RequestedAddress));
				item.Add(registrationItem);

				registrationItem = new BaseDecodeItem(registrationPacket.ResponseAddress.GetBytes(),
					string.Format("Response Address:     {0}", registrationPacket.ResponseAddress));
				item.Add(registrationItem);
			}
			return item;
		}
	}

	
	[System.Runtime.InteropServices.ComVisible(false)]
	public class RegistrationPacket
	{
		private RegistrationActionCode mActionCode;
		private HcResult mResponseCode;
		private HarpAddress mRequestedAddress;
		private HarpAddress mResponseAddress;

		/// <summary>
		/// Both addresses start as empty HarpAddress objects, so Convert can fill them through
		/// SetData.
		/// </summary>
		public RegistrationPacket()
		{
			mRequestedAddress = new HarpAddress();
			mResponseAddress = new HarpAddress();
		}

		public RegistrationActionCode ActionCode
		{
			get { return mActionCode; }
			// Setters are internal, so only this assembly's decoder and packet builders change a
			// packet, while outside code only reads it.
			internal set { mActionCode = value; }
		}

		public HcResult ResponseCode
		{
			get { return mResponseCode; }
			internal set { mResponseCode = value; }
		}

		public HarpAddress RequestedAddress
		{
			get { return mRequestedAddress; }
			internal set { mRequestedAddress = value; }
		}

		public HarpAddress ResponseAddress
		{
			get { return mResponseAddress; }
			internal set { mResponseAddress = value; }
		}

	}
}
