/*
 * Converts between raw IP 2 packet bytes and IpPacket2 objects, and renders a decoded packet as
 * labelled rows for a detail view. Convert reads a 6-byte header made of a 2-byte size, a protocol
 * byte, a version byte and a 2-byte options length. It then reads option records, each an option
 * byte, a length byte and the data, and treats every remaining byte as payload. GetBytes writes
 * the same layout back, after InjectTestOptions has appended test options to the packet when the
 * static Inject flags are set. DecodeToDetails reads the packet already held in a
 * DecodePacketContainer and picks a row format for each option type.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This class decodes IP 2 packets.
	/// </summary>
	[ComVisible(false)]
	public class IpDecoder2
	{
		/// <summary>
		/// Full header size in bytes: the size field, protocol, version and options length. Convert
		/// rejects shorter input, and GetBytes places options right after the header.
		/// </summary>
		public static readonly ushort HeaderLength = 6;
		public static readonly ushort OldHeaderLength = 4;

		/// <summary>
		/// Width of the leading size field. Packets built by IpPacket2 count only the bytes after
		/// this field in Size, so the whole packet length is Size plus this.
		/// </summary>
		public static readonly ushort SizeLength = 2;
		/// <summary>
		/// Static test switches shared by every caller in the process. Only GetBytes reads them.
		/// </summary>
		private static bool mInjectReservedOption = false;
		private static bool mInjectIncompatibleVersionOption = false;
		private static bool mInjectUnsupportedOption = false;
		private static bool mInjectUnknownOption = false;
		private static bool mInjectUnknownProtocol = false;
		/// <summary>
		/// Version byte given to new packets and written into the incompatible-version option.
		/// </summary>
		internal static byte LatestVersion = 48;

		#region Public Methods

		public static IpPacket2 Convert(byte[] data)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}

			if (data.Length < HeaderLength)
			{
				throw new ArgumentException("Packet data is shorter than the IP 2 header.", "data");
			}

			IpPacket2 returnValue = new IpPacket2();
			int offset = 0;
			ushort word;

			// Size
			offset += ProtocolBitConverter.BytesToUInt16(out word, data, offset);
			returnValue.Size = word;

			// Protocol
			returnValue.Protocol = (TransportableProtocol)data[offset];
			offset++;

			// Version
			returnValue.Version = new Version(data[offset]);
			offset++;

			// Options length.
			offset += ProtocolBitConverter.BytesToUInt16(out word, data, offset); // IP Options Length
			// Each record uses 2 header bytes plus its data, so the loop subtracts that from the
			// declared options length. For example, options length 6 holding one option with 4
			// data bytes ends at 0. A total that doesn't land exactly on 0 ends the loop once it
			// drops below 1.
			if (word > 0)
			{
				// Set iterator to the length.
				int iter = word;
				while (iter > 0)
				{
					IpPacket2.PacketOption option = new IpPacket2.PacketOption();
					// Both bounds checks turn truncated input into an ArgumentException instead of
					// an out-of-range copy.
					if (offset + 2 > data.Length)
					{
						throw new ArgumentException("IP 2 option header exceeds the packet data.", "data");
					}
					offset += ProtocolBitConverter.BytesToUInt16(out word, data, offset); // Byte for option, byte for length.
					// The option code comes from the low 8 bits of the 16-bit word and the data
					// length from the high 8 bits.
					option.Option = (IpPacket2Constants.Option)(word & (ushort)0xff);
					option.Length = (byte)((word >> 8) & (ushort)0xff);
					if (offset + option.Length > data.Length)
					{
						throw new ArgumentException("IP 2 option length exceeds the packet data.", "data");
					}
					option.Data = new byte[option.Length];
					Array.Copy(data, offset, option.Data, 0, option.Length);
					offset += option.Length;
					iter = iter - (2 + option.Length);
					// AddOption also adds each option's 2 + data length to the packet's
					// OptionsLength and Size.
					returnValue.AddOption(option);
				}
			}

			// Payload

			byte[] payload = new byte[data.Length - offset];
			// Everything after the options is payload, and it is not checked against Size. For
			// example, 20 input bytes with 6 header bytes and 6 option bytes leave an 8-byte
			// payload.
			Array.Copy(data, offset, payload, 0, payload.Length);
			returnValue.Payload = payload;

			return returnValue;
		}

		public static byte[] GetBytes(IpPacket2 packet)
		{

			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			// This adds options to the passed packet itself before any lengths are read, so a
			// later call with a flag still set adds them again.
			InjectTestOptions(packet);

			// For example, 6 header bytes, OptionsLength 6 and a 10-byte payload give a 22-byte
			// buffer.
			byte[] returnValue = new byte[HeaderLength + packet.OptionsLength + packet.Payload.Length];
			int offset = 0;

			offset += ProtocolBitConverter.UInt16ToBytes(returnValue, offset, packet.Size);
			// Only the written byte becomes 0xff; packet.Protocol itself stays unchanged.
			if (InjectUnknownProtocol)
			{
				offset += ProtocolBitConverter.UInt8ToBytes(returnValue, offset, 0xff);
			}
			else
			{
				offset += ProtocolBitConverter.UInt8ToBytes(returnValue, offset, (byte)packet.Protocol);
			}
			offset += ProtocolBitConverter.UInt8ToBytes(returnValue, offset, packet.Version.MajorMinor);
			offset += ProtocolBitConverter.UInt16ToBytes(returnValue, offset, packet.OptionsLength);
			if (packet.OptionsLength > 0)
			{

				if (packet.OptionsLength > 0)
				{
					ReadOnlyCollection<IpPacket2.PacketOption> optionsList = packet.Options;
					foreach (IpPacket2.PacketOption option in optionsList)
					{
						// Each option is written as its option byte, its length byte, then Length
						// bytes of Data.
						offset += ProtocolBitConverter.UInt8ToBytes(returnValue, offset, (byte)option.Option);
						offset += ProtocolBitConverter.UInt8ToBytes(returnValue, offset, option.Length);
						offset += ProtocolBitConverter.BytesToBytes(returnValue, offset, option.Data, 0, option.Length);
					}
				}
			}
			// The payload is placed at a computed position, right after header and options, rather
			// than at the running offset.
			Array.Copy(packet.Payload, 0, returnValue, (int)HeaderLength + packet.OptionsLength, packet.Payload.Length);
			return returnValue;
		}

		public static SummaryDecodeItem DecodeToDetails(DecodePacketContainer packet)
		{
			// Only Packet2 is read, and the container itself must be non-null. Rows follow header
			// order (size, protocol, version, options length), then one row per option.
			if (packet.Packet2 == null)
			{
				throw new ArgumentException("DecodePacketContainer.Packet2 is null.");
			}

			SummaryDecodeItem returnValue = new SummaryDecodeItem("Quasavel IP 2 Packet", Color.Cyan, packet.Packet2);
			// BitConverter gives the size's two bytes in machine byte order, which need not match
			// the bytes in the packet.
			BaseDecodeItem item = new BaseDecodeItem(BitConverter.GetBytes(packet.Packet2.Size),
				string.Format("Size:                   0x{0:X4}                           ({0})", packet.Packet2.Size));
			returnValue.Add(item);
			item = new BaseDecodeItem(new byte[] { (byte)packet.Packet2.Protocol },
				string.Format("Protocol:               0x{0:X2}                             ({1})",
				(byte)packet.Packet2.Protocol, packet.Packet2.Protocol));
			returnValue.Add(item);
			item = new BaseDecodeItem(new byte[] { packet.Packet2.Version.MajorMinor },
				string.Format("Version:                0x{0:X2}                             (V{1})",
				packet.Packet2.Version.MajorMinor, packet.Packet2.Version));
			returnValue.Add(item);
			item = new BaseDecodeItem(BitConverter.GetBytes(packet.Packet2.OptionsLength),
				string.Format("Options Length:         0x{0:X4}                           ({0})", packet.Packet2.OptionsLength));
			returnValue.Add(item);

			if (packet.Packet2.OptionsLength > 0)
			{
				System.Text.StringBuilder builder;
				foreach (IpPacket2.PacketOption option in packet.Packet2.Options)
				{
					builder = new System.Text.StringBuilder();
					// Incompatible-version or HcResult options with fewer than 2 data bytes fall
					// through to the generic unknown-option row.
					if (IsIncompatibleVersion(option) && option.Data.Length >= 2)
					{
						// Data[0] holds the version and Data[1] a pad byte, the layout that
						// CreateInvalidVersionOption produces.
						Version version = new Version(option.Data[0]);
						builder.Append(string.Format("       Option:          0x{0:X2}     ({1}), Length: 0x{2:X2}  ({2}), Version:         0x{3:X2} (V{4}), Pad Byte: 0x{5:X2}",
							(byte)option.Option, option.Option, option.Length, option.Data[0], version.ToString(), option.Data[1]));
					}
					else if (IsUnsupportedOption(option))
					{
						builder.Append(string.Format("       Option:          0x{0:X2}     ({1}),  Length: 0x{2:X2}  ({2}), Unknown Options: ",
							(byte)option.Option, option.Option, option.Length));
						// Zero bytes are labelled as pad bytes. For example, the injected data
						// 0x11, 0x00, 0x22, 0x00 shows two values and two pad bytes.
						foreach (byte data in option.Data)
						{
							if (data == 0)
							{
								builder.Append(string.Format("Pad Byte: 0x{0:X2}, ", data));
							}
							else
							{
								builder.Append(string.Format("0x{0:X2}, ", data));
							}
						}
						// Trim the trailing space.
						builder.Remove(builder.Length - 1, 1);
					}
					else if (IsHcResultOption(option) && option.Data.Length >= 2)
					{
						// Data is read as 16-bit results in machine byte order, and an odd
						// trailing byte is dropped. For example, 5 data bytes give 2 results.
						ushort[] hcResults = new ushort[option.Data.Length / 2];
						Buffer.BlockCopy(option.Data, 0, hcResults, 0, hcResults.Length * 2);
						string firstLine = string.Format("       Option:          0x{0:X2}     ({1}),  Length: 0x{2:X2}  ",
							(byte)option.Option, option.Option, option.Length);
						builder.Append(firstLine);
						builder.AppendLine(string.Format("(0x{0:X4}), {1}", hcResults[0], (HcResult)hcResults[0]));
						for (int i = 1; i < hcResults.Length; i++)
						{
							// Later results are indented by as many spaces as the first line's
							// prefix, so they line up under the first result.
							string whitespace = firstLine;
							foreach (char c in whitespace)
							{
								builder.Append(' ');
							}
							builder.AppendLine(string.Format("(0x{0:X4}), {1}", hcResults[i], (HcResult)hcResults[i]));
						}
						// Drops the last character of the final line break so the row doesn't end
						// with it.
						builder.Remove(builder.Length - 1, 1);
					}
					else
					{
						builder.Append(string.Format("       Option:          0x{0:X2}     ({1}),      Length: 0x{2:X2}  ({2}), Data:            ",
							(byte)option.Option, "Unknown Option", option.Length));
						foreach (byte data in option.Data)
						{
							builder.Append(string.Format("0x{0:X2}", data));
							builder.Append(", ");
						}
						// Trim the trailing space.
						builder.Remove(builder.Length - 1, 1);
					}
					// The row's bytes are rebuilt from the option, with the data length as the
					// length byte, rather than taken from the original input.
					item = new BaseDecodeItem(option.GetBytes(), builder.ToString());
					returnValue.Add(item);
				}
			}
			return returnValue;
		}

		public static bool IsIncompatibleVersion(IpPacket2.PacketOption option)
		{
			return option.Option == IpPacket2Constants.Option.IncompatibleVersion;
		}

		public static bool IsUnsupportedOption(IpPacket2.PacketOption option)
		{
			return option.Option == IpPacket2Constants.Option.UnsupportedOptions;
		}

		public static bool IsHcResultOption(IpPacket2.PacketOption option)
		{
			return option.Option == IpPacket2Constants.Option.HcResultIpOption;
		}

		#endregion

		#region Protected Statics

		/// <summary>
		/// Builds an incompatible-version option announcing LatestVersion followed by a zero pad
		/// byte, the form DecodeToDetails expects.
		/// </summary>
		internal static IpPacket2.PacketOption CreateInvalidVersionOption()
		{
			IpPacket2.PacketOption returnValue = new IpPacket2.PacketOption();
			returnValue.Option = IpPacket2Constants.Option.IncompatibleVersion;
			returnValue.Data = new byte[]{LatestVersion, 0};
			returnValue.Length = (byte)returnValue.Data.Length;
			return returnValue;
		}

		internal static bool InjectReservedOption
		{
			get
			{
				return mInjectReservedOption;
			}
			set
			{
				mInjectReservedOption = value;
			}
		}

		internal static bool InjectIncompatibleVersionOption
		{
			get
			{
				return mInjectIncompatibleVersionOption;
			}
			set
			{
				mInjectIncompatibleVersionOption = value;
			}
		}

		internal static bool InjectUnsupportedOption
		{
			get
			{
				return mInjectUnsupportedOption;
			}
			set
			{
				mInjectUnsupportedOption = value;
			}
		}

		internal static bool InjectUnknownOption
		{
			get
			{
				return mInjectUnknownOption;
			}
			set
			{
				mInjectUnknownOption = value;
			}
		}

		internal static bool InjectUnknownProtocol
		{
			get
			{
				return mInjectUnknownProtocol;
			}
			set
			{
				mInjectUnknownProtocol = value;
			}
		}

		/// <summary>
		/// Appends options in a fixed order: reserved, incompatible version carrying version 0,
		/// unsupported options, then code 0xdd, which matches no named Option value. Each Length is
		/// set from its own data length.
		/// </summary>
		private static void InjectTestOptions(IpPacket2 packet)
		{
			if (InjectReservedOption)
			{
				IpPacket2.PacketOption option = new IpPacket2.PacketOption();
				option.Option = IpPacket2Constants.Option.Reserved;
				option.Data = new byte[] { 0xAA, 0xBB };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}
			if (InjectIncompatibleVersionOption)
			{
				IpPacket2.PacketOption option = new IpPacket2.PacketOption();
				option.Option = IpPacket2Constants.Option.IncompatibleVersion;
				option.Data = new byte[] { 0, 0 };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}
			if (InjectUnsupportedOption)
			{
				IpPacket2.PacketOption option = new IpPacket2.PacketOption();
				option.Option = IpPacket2Constants.Option.UnsupportedOptions;
				option.Data = new byte[] { 0x11, 0x00, 0x22, 0x00 };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}
			if (InjectUnknownOption)
			{
				IpPacket2.PacketOption option = new IpPacket2.PacketOption();
				option.Option = (IpPacket2Constants.Option)0xdd;
				option.Data = new byte[] { 0x0a, 0x0b, 0x0c, 0x0d };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}
		}

		#endregion
	}
}
