/*
 * Converts Connection Protocol 2 packets between bytes and ConnectionPacket2 objects, and builds
 * display summaries from packets that are already decoded. The layout is a 4-byte header (version,
 * sequence number, fragment count, reserved) followed by 6-byte fragments, each holding a command
 * byte, a type byte, then response code and data value as 16-bit values in BitConverter's platform
 * byte order. Convert reads this layout and GetBytes writes it, so the field order in the two must
 * stay the same. DecodeToSummary and DecodeToDetails never touch raw bytes; they read the
 * ConnectionPackets2 object from the container.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Decodes packets into components.
	/// </summary>
	[System.	Runtime.InteropServices.ComVisible(false)]
	public class ConnectionProtocol2Decoder : IBaseDecoder
	{
		#region Constants
		/// <summary>
		/// Frame size is HeaderLength + fragments * PacketLength, so two fragments give 4 + 2*6 =
		/// 16 bytes; ConnectionProtocol2 uses the same formula for its send and receive byte
		/// statistics.
		/// </summary>
		public const ushort HeaderLength = 4;
		public const ushort PacketLength = 6;
		#endregion
		#region Static Members
		/// <summary>
		/// The ConnectionPacket2 constructor reads this as the default version, so it applies to
		/// every packet whose Version is not set afterwards.
		/// </summary>
		internal static byte LatestVersion;
		#endregion

		#region IBaseDecoder Members

		/// <summary>
		/// Gets the protocol type.
		/// </summary>
		/// <value>The type to decode.</value>
		public TransportableProtocol DecodeType
		{
			get
			{
                return TransportableProtocol.Connection2;
			}
		}

		/// <summary>
		/// Decodes a DecodePacketContainer to a DecodeSummary.
		/// </summary>
		/// <param name="packet">Packet to decode.</param>
		/// <returns>An instance of the DecodeSummary class.</returns>
		public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
		{
			DecodeSummary rVal = new DecodeSummary();

			// Every column is filled with the same placeholder text; the only information in the
			// summary is mError.
			rVal.mCol1 = "N\\A";
			rVal.mCol2 = "N\\A";
			rVal.mCol3 = "N\\A";
			rVal.mCol1a = "N\\A";
			rVal.mCol2a = "N\\A";
			rVal.mCol3a = "N\\A";
			rVal.mError = false;

			// mError becomes true if any fragment reports something other than NoError; a packet
			// with no fragments stays false.
			foreach (ConnectionPacketFragment item in packet.ConnectionPackets2.Fragments)
			{
				if (item.ResponseCode != ResponseCode.NoError)
			{
				rVal.mError = true;
			}
			}

			return rVal;
		}

		/// <summary>
		/// Decodes a DecodePacketContainer to a List of SummaryDecodeItems.
		/// </summary>
		/// <param name="packet">Packet to decode.</param>
		/// <returns>An list of SummaryDecodeItems.</returns>
		public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
		{
			ConnectionPacket2 connPak = packet.ConnectionPackets2;

			// create the summary decode item
			SummaryDecodeItem headerItem =
				new SummaryDecodeItem("Connection Protocol 2 Packet", System.Drawing.Color.LimeGreen, connPak);

			BaseDecodeItem item;
			// setup the header portion
          
            item = new BaseDecodeItem(new byte[] { connPak.Version.MajorMinor }, string.Format("Version:                0x{0:X2}                             (V{1})",connPak.Version.MajorMinor,connPak.Version));
			headerItem.Add(item);

            item = new BaseDecodeItem(new byte[] { connPak.SequenceNumber }, string.Format("SequenceNumber:         0x{0:X2}                             ({0})", connPak.SequenceNumber));
			headerItem.Add(item);

            item = new BaseDecodeItem(new byte[] { connPak.NumberOfFragments }, string.Format("Number Of Fragments:    0x{0:X2}                             ({0})", connPak.NumberOfFragments));
			headerItem.Add(item);

            item = new BaseDecodeItem(new byte[] { connPak.Reserved }, string.Format("Reserved:               0x{0:X2}                             ({0})", connPak.Reserved));
			headerItem.Add(item);

            int fragmentCount = packet.ConnectionPackets2.Fragments.Count;
            SummaryDecodeItem fragmentItem;
            foreach(ConnectionPacketFragment fragment in packet.ConnectionPackets2.Fragments)
            {
                // fragmentCount starts at the fragment total and drops by one per pass, so with 3
                // fragments the labels are 3-3+1=1, then 2, then 3.
                fragmentItem = new SummaryDecodeItem(string.Format("Fragment {0}", packet.ConnectionPackets2.Fragments.Count - fragmentCount + 1), System.Drawing.Color.LimeGreen, null);
                headerItem.Add(fragmentItem);

                item = new BaseDecodeItem(new byte[] { (byte)fragment.Command }, string.Format("Command:              0x{0:X2}                             ({1})", (byte)fragment.Command, fragment.Command));
                fragmentItem.Add(item);

                item = new BaseDecodeItem(new byte[] { (byte)fragment.Type }, string.Format("Type:                 0x{0:X2}                             ({1})", (byte)fragment.Type, fragment.Type));
                fragmentItem.Add(item);

                // These two bytes come from BitConverter, matching how GetBytes serialized the
                // 16-bit fields.
                item = new BaseDecodeItem(BitConverter.GetBytes((ushort)fragment.ResponseCode), string.Format("Resoponse Code:       0x{0:X4}                           ({1})", (ushort)fragment.ResponseCode, fragment.ResponseCode));
                fragmentItem.Add(item);

                item = new BaseDecodeItem(BitConverter.GetBytes(fragment.DataValue), string.Format("Data Value:           0x{0:X4}                           ({1})", fragment.DataValue, DecodeData(fragment)));
                fragmentItem.Add(item);

                fragmentCount--;
            }

			// all finished
			List<SummaryDecodeItem> retVal = new List<SummaryDecodeItem>();
			retVal.Add(headerItem);
			return retVal;
		}

		/// <summary>
		/// DEPRICATED - DO NOT USE.
		/// </summary>
		/// <param name="decodeObject"></param>
		[Obsolete("This method is no longer supported.")]
		public void SetDecodeObject(object decodeObject)
		{
		}
		#endregion
		#region Public Static Methods
		/// <summary>
		/// Commands not handled by the switch return an empty string.
		/// </summary>
		public static string DecodeData(ConnectionPacketFragment packet)
		{
			string rVal = string.Empty;
			switch (packet.Command)
			{
				case ConnectionCommand.NodeId:
					rVal = string.Format("Node ID: {0}", packet.DataValue);
					break;
				case ConnectionCommand.Intent:
					try
					{
						// Casting a number to an enum does not check it; Enum.ToString shows an
						// undefined value as its number.
						rVal = string.Format("Intent: {0}", ((ConnectionIntent)packet.DataValue).ToString());
					}
					catch (Exception)
					{
						rVal = "Intent: Unknown";
					}
					break;
				case ConnectionCommand.KeepAlive:
					rVal = string.Format("Not Used");
					break;
				case ConnectionCommand.KeepAliveTimeout:
					rVal = string.Format("Timeout Value: {0} seconds", packet.DataValue);
					break;
			}
			return rVal;
		}

		/// <summary>
		/// Converts a byte array into an instance of ConnectionPacket2.
		/// </summary>
		/// <param name="data">Data to be serialized.</param>
		/// <param name="offset">Offset within the data array where the packet is held.</param>
		/// <returns>An instance of ConnectionPacket2.</returns>
		public static ConnectionPacket2 Convert(byte[] data, int offset)
		{
			ConnectionPacket2 packet = new ConnectionPacket2();
			// extract the version field
			int pos = 0;
            // pos counts from the start of the packet, and offset is added on every read so the
            // packet can sit anywhere in the buffer.
            packet.Version = new Version(data[pos + offset]);
			pos += 1;

			// extract the sequence number
			packet.SequenceNumber = data[pos + offset];
			pos += 1;

			// increment the pos by one to account for the number of fragment
			pos += 1;

			packet.Reserved = data[pos + offset];
			pos += 1;

			// A header shorter than 4 bytes throws before this loop, and the exception reaches the
			// caller. A partial trailing fragment makes a read throw, and that fragment is dropped
			// by the break below. Example: with 13 bytes, fragment one uses bytes 4 to 9, then the
			// 16-bit read at index 12 runs past the end, leaving a packet with one fragment.
			while (pos + offset < data.Length)
			{
				try
				{
					ushort temp;

					ConnectionPacketFragment fragment = new ConnectionPacketFragment();
					fragment.Command = ((ConnectionCommand)data[pos + offset]);
					pos += 1;

					fragment.Type = ((ConnectionType)data[pos + offset]);
					pos += 1;

					pos += ProtocolBitConverter.BytesToUInt16(out temp, data, pos + offset);
					fragment.ResponseCode = ((ResponseCode)temp);

					pos += ProtocolBitConverter.BytesToUInt16(out temp, data, pos + offset);
					fragment.DataValue = temp;

					packet.AddConnectionPacketFragment(fragment);
				}
				catch (Exception)
				{
					break;
				}
			}

			return packet;
		}
		#endregion

		#region Internal Methods
		/// <summary>
		/// Gets a buffer containing the bytes for the provided packet.
		/// </summary>
		/// <param name="packet">Connection packet to serialize.</param>
		/// <returns>An array of bytes.</returns>
		/// <exception cref="System.ArgumentNullException">packet can't be null.</exception>
		internal static byte[] GetBytes(ConnectionPacket2 packet)
		{
			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			// The buffer is sized from the fragment list, but the header byte written below is the
			// NumberOfFragments property; AddConnectionPacketFragment keeps the two equal.
			byte[] rVal = new byte[HeaderLength + packet.Fragments.Count * PacketLength];

			int pos = 0;

			// Each converter returns the number of bytes it wrote, which advances pos; the write
			// order must match the read order in Convert.
			pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, packet.Version.MajorMinor);
			pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, packet.SequenceNumber);
			pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, packet.NumberOfFragments);
			pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, packet.Reserved);
			foreach (ConnectionPacketFragment item in packet.Fragments)
			{
				pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, (byte)item.Command);
				pos += ProtocolBitConverter.UInt8ToBytes(rVal, pos, (byte)item.Type);
				pos += ProtocolBitConverter.UInt16ToBytes(rVal, pos, (ushort)item.ResponseCode);
				pos += ProtocolBitConverter.UInt16ToBytes(rVal, pos, item.DataValue);
			}

			return rVal;
		}
		#endregion
	}
}
