/*
 * Reads and writes Harp version 2 frames and renders them for display. Convert parses a byte array
 * into a HarpPacket2 field by field in wire order. GetBytes writes a packet and its inner payload
 * back out in the same order, after GetTestOptions has appended any test options. A set of static
 * flags, shared by every caller in the process, makes GetBytes emit deliberately malformed frames.
 * DecodeToSummary fills one summary row from a container. DecodeToDetails builds a tree of display
 * items and hands Hoi2 and Registration2 contents to their own decoders when IsCompatible accepts
 * the version.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
	using System;
	using System.Collections.ObjectModel;
	using System.Drawing;
	using System.Runtime.InteropServices;
	using System.Text;


	[ComVisible(false)]
	public class HarpDecoder2 : IBaseDecoder
	{
		private const int mOversizedLength = 8;
		private const int mPadLength = 8;
		private static bool mInjectReservedOption;
		private static bool mInjectRoutingErrorOption;
		private static bool mInjectIncompatibleVersionOption;
		private static bool mInjectUnsupportedOption;
		private static bool mInjectUnknownOption;
		private static bool mInjectUnknownProtocol;
		private static bool mInjectUndersizedFrame;
		private static bool mInjectOversizedFrame;
		private static bool mInjectPadding;
		private static bool mSendNoPayload;
		/// <summary>
		/// Highest version byte this decoder accepts. IsCompatible compares a packet's MajorMinor
		/// against it, and new HarpPacket2 objects take it as their Version.
		/// </summary>
		internal static byte LatestVersion;
		public TransportableProtocol DecodeType
		{
			get { return TransportableProtocol.Harp2; }
		}

		public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
		{
			// A container of any other protocol gives null, while a Harp2 container with no
			// HarpPacket2 gives an empty summary.
			if (packet.Protocol != TransportableProtocol.Harp2)
			{
				return null;
			}

			HarpPacket2 harpPacket = packet.HarpPacket2;
			DecodeSummary summary = new DecodeSummary();
			if (harpPacket != null)
			{
				summary.mCol1a = harpPacket.SrcAddress.ToString();
				// The address text is split on dots, and the first three parts are read as hex and
				// packed into one number. For example, 1.2.3 gives 0x010203 = 66051. Text with
				// fewer than three parts throws.
				String[] parts = summary.mCol1a.Split('.');
				uint t = System.Convert.ToUInt32(parts[0], 16) << 16;
				t += System.Convert.ToUInt32(parts[1], 16) << 8;
				t += System.Convert.ToUInt32(parts[2], 16);
				summary.mCol1 = t.ToString();
				summary.mCol2a = harpPacket.DstAddress.ToString();
				parts = summary.mCol2a.Split('.');
				t = System.Convert.ToUInt32(parts[0], 16) << 16;
				t += System.Convert.ToUInt32(parts[1], 16) << 8;
				t += System.Convert.ToUInt32(parts[2], 16);
				summary.mCol2 = t.ToString();
				// A zero length marks the row as an error with no interface or action columns. The
				// Hoi2 columns are filled only when the container also holds the decoded Hoi
				// packet, in both decimal and hex forms.
				if (harpPacket.Length == 0x00)
				{
					summary.mCol3 = "N\\A";
					summary.mCol3a = "N\\A";
					summary.mError = true;
				}
				else if (harpPacket.Protocol == HarpTransportableProtocol.Hoi2 && packet.HoiPacket2 != null)
				{
					summary.mCol3 = packet.HoiPacket2.InterfaceID.ToString();
					summary.mCol3a = packet.HoiPacket2.InterfaceID.ToString("X2");
					summary.mCol4 = packet.HoiPacket2.ActionID.ToString();
					summary.mCol4a = packet.HoiPacket2.ActionID.ToString("X4");
				}
			}

			return summary;
		}

		/// <summary>
		/// Emits numberOfBits characters, one per step, by reading bit 7 of value and then shifting
		/// value left. Consecutive calls on the same ref variable therefore walk down the byte from
		/// the top. For 0x34 (0011 0100), calls for 3, 1 and 4 bits give 001, 1 and 0100.
		/// </summary>
		private static string BitFieldToString(ref int value, int numberOfBits)
		{
			StringBuilder text = new StringBuilder();

			for (int index = 0; index < numberOfBits; index++)
			{
				if ((value & 0x80) == 0x80)
				{
					text.Append("1");
				}
				else
				{
					text.Append("0");
				}

				value <<= 1;
			}

			return text.ToString();
		}

		public System.Collections.Generic.List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
		{
			HarpPacket2 harpPacket = packet.HarpPacket2;
			// The first list entry is the Harp item, and each field line is a child of it. The
			// inner protocol's item, when decoded, is appended as a second list entry.
			System.Collections.Generic.List<SummaryDecodeItem> details = new System.Collections.Generic.List<SummaryDecodeItem>();
			SummaryDecodeItem item = new SummaryDecodeItem("Harp Protocol 2 Packet", Color.Yellow, harpPacket);
			details.Add(item);

			if (harpPacket != null)
			{
				// Add source address
				BaseDecodeItem textItem = new BaseDecodeItem(harpPacket.SrcAddress.GetBytes(), string.Format("Source Address:         {0}", harpPacket.SrcAddress));
				item.Add(textItem);

				// Add destination address
				textItem = new BaseDecodeItem(harpPacket.DstAddress.GetBytes(), string.Format("Destination Address:    {0}", harpPacket.DstAddress));
				item.Add(textItem);

				// Add sequence number
				textItem = new BaseDecodeItem(new byte[] { harpPacket.SequenceNumber }, string.Format("Sequence Number:        0x{0:X2}                             ({0})", harpPacket.SequenceNumber));
				item.Add(textItem);

				// Add reserved1
				textItem = new BaseDecodeItem(new byte[] { harpPacket.Reserved1 }, string.Format("Reserved1:              0x{0:X2}                             ({0})", harpPacket.Reserved1));
				item.Add(textItem);

				// Add protocol
				textItem = new BaseDecodeItem(new byte[] { (byte)harpPacket.Protocol }, string.Format("Protocol:               0x{0:X2}                             ({1})", (byte)harpPacket.Protocol, harpPacket.Protocol));
				item.Add(textItem);

				// Add action
				SummaryDecodeItem actionItem = new SummaryDecodeItem(string.Format("Action:               0x{0:X2}                             ({0})", harpPacket.ActionField.AllFields), Color.Yellow, null);
				item.Add(actionItem);
				// The three BitFieldToString calls below consume value in order. The 3, 1 and 4
				// bit slices must stay in this sequence to line up with the Reserved,
				// ResponseRequired and PayloadDescription fields.
				int value = harpPacket.ActionField.AllFields;
				BaseDecodeItem parent = new BaseDecodeItem(new byte[] { harpPacket.ActionField.AllFields }, string.Format("                      {0}. ....    Reserved:           ({1})", BitFieldToString(ref value, 3), harpPacket.ActionField.Reserved));
				actionItem.Add(parent);
				textItem = new BaseDecodeItem(null, string.Format("                      ...{0} ....    ResponseRequired:   ({1})", BitFieldToString(ref value, 1), harpPacket.ActionField.ResponseRequired));
				// The sub-field lines carry no bytes of their own and point through BuddyItem at
				// the line holding the action byte.
				textItem.BuddyItem = parent;
				actionItem.Add(textItem);
				textItem = new BaseDecodeItem(null, string.Format("                      .... {0}    PayloadDescription: ({1})", BitFieldToString(ref value, 4), harpPacket.ActionField.PayloadDescription));
				textItem.BuddyItem = parent;
				actionItem.Add(textItem);

				// Add length
				textItem = new BaseDecodeItem(BitConverter.GetBytes(harpPacket.Length), string.Format("Length:                 0x{0:X4}                           ({0})", harpPacket.Length));
				item.Add(textItem);

				// Add options length
				textItem = new BaseDecodeItem(BitConverter.GetBytes(harpPacket.OptionsLength), string.Format("OptionsLength:          0x{0:X4}                           ({0})", harpPacket.OptionsLength));
				item.Add(textItem);

				if (harpPacket.OptionsLength > 0)
				{
					foreach (HarpPacket2.PacketOption option in harpPacket.Options)
					{
						StringBuilder text = new StringBuilder();
						// Routing errors get this format only with at least 8 data bytes, which
						// GetHarpAddress and GetError read. Shorter routing error data falls
						// through to the generic branch at the end.
						if (IsRoutingError(option) && option.Data != null && option.Data.Length >= 8)
						{
							text.Append(string.Format(
								"       Option:          0x{0:X2}     ({1}),        Length: 0x{2:X2}  ({2}), Harp Address:    {3}, Error Code: 0x{4:X4}, ({5})",
								(byte)option.Option,
							   option.Option,
							   option.Length,
								GetHarpAddress(option),
								(ushort)GetError(option),
								GetError(option)));
						}
						else if (IsIncompatibleVersion(option) && option.Data != null && option.Data.Length >= 2)
						{
							// The first data byte is shown as the version and the second as a pad
							// byte.
							Version version = new Version(option.Data[0]);
							text.Append(string.Format(
								"       Option:          0x{0:X2}     ({1}), Length: 0x{2:X2}  ({2}), Version:         0x{3:X2} (V{4}), Pad Byte: 0x{5:X2}",
								(byte)option.Option,
								option.Option,
								option.Length,
								option.Data[0],
								version.ToString(),
								option.Data[1]));
						}
						else if (IsUnsupportedOption(option))
						{
							text.Append(string.Format(
								"       Option:          0x{0:X2}     ({1}),  Length: 0x{2:X2}  ({2}), Unknown Options: ",
								(byte)option.Option,
								option.Option,
								option.Length));
							// Zero bytes are labelled as pad bytes, and other bytes are listed as
							// the unsupported option codes.
							foreach (byte b in option.Data)
							{
								if (b == 0x00)
								{
									text.Append(string.Format("Pad Byte: 0x{0:X2}, ", b));
								}
								else
								{
									text.Append(string.Format("0x{0:X2}, ", b));
								}
							}

							// Drops the trailing comma and space after the last byte. With no data
							// bytes, it trims the last two characters of the header instead.
							text.Remove(text.Length - 2, 2);
						}
						else
						{
							// Option code 0 is shown as Reserved, and every other code reaching
							// this branch as Unknown Option.
							text.Append(string.Format(
								"       Option:          0x{0:X2}     {1}      Length: 0x{2:X2}  ({2}), Data:            ",
								(byte)option.Option,
								((int)option.Option == 0x00) ? "(Reserved),      " : "(Unknown Option),",
								option.Length));
							foreach (byte b in option.Data)
							{
								text.Append(string.Format("0x{0:X2}, ", b));
							}

							text.Remove(text.Length - 2, 2);
						}

						// option.GetBytes rebuilds the option's bytes from Data, so the
						// highlighted bytes follow Data.Length rather than the Length field.
						textItem = new BaseDecodeItem(option.GetBytes(), text.ToString());
						item.Add(textItem);
					}
				}

				// Add version
				textItem = new BaseDecodeItem(new byte[] { harpPacket.Version.MajorMinor }, string.Format("Version:                0x{0:X2}                             (V{1})", harpPacket.Version.MajorMinor, harpPacket.Version.ToString()));
				item.Add(textItem);

				// Add reserved2
				textItem = new BaseDecodeItem(new byte[] { harpPacket.Reserved2 }, string.Format("Reserved2:              0x{0:X2}                             ({0})", harpPacket.Reserved2));
				item.Add(textItem);

				// Decode the protocol if it is a compatible version
				if (IsCompatible(harpPacket.Version))
				{
					// Only Hoi2 and Registration2 have inner decoders. Other protocol values, or a
					// missing inner packet, add nothing beyond the Harp item.
					switch (harpPacket.Protocol)
					{
						case HarpTransportableProtocol.Hoi2:
						{
							if (packet.HoiPacket2 != null)
							{
								details.Add(HoiDecoder2.DecodeHoiPacket2(packet));
							}
							break;
						}

						case HarpTransportableProtocol.Registration2:
						{
							// try to decode registration actions
							if (packet.RegistrationPacket2 != null)
							{
								details.Add(RegistrationDecoder2.DecodeRegistrationPacket(packet));
							}
							break;
						}
					}
				}
			}

			return details;
		}

		[Obsolete("This method is no longer supported.")]
		public void SetDecodeObject(object decodeObject)
		{
		}

		/// <summary>
		/// Reads a frame from offset in wire order: source and destination addresses, sequence
		/// number, Reserved1, protocol byte, action byte, 16-bit Length, 16-bit options length, the
		/// options, the version byte, then Reserved2.
		/// </summary>
		public static HarpPacket2 Convert(byte[] data, int offset)
		{
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}

			HarpPacket2 packet = new HarpPacket2();

			int index = offset;
			// Any failure while reading these fields, such as running past the end of the array,
			// is replaced by the single exception thrown in the catch below.
			try
			{
				packet.SrcAddress.SetData(data, index);
				index += HarpAddress.Size;
				packet.DstAddress.SetData(data, index);
				index += HarpAddress.Size;
				packet.SequenceNumber = data[index];
				index++;
				packet.Reserved1 = data[index];
				index++;
				packet.Protocol = (HarpTransportableProtocol)data[index];
				index++;
				packet.ActionField = new HarpPacket2.Action(data[index]);
				index++;

				UInt16 value = 0;
				// BytesToUInt16 returns the number of bytes it consumed, and that count advances
				// index.
				index += ProtocolBitConverter.BytesToUInt16(out value, data, index);
				packet.Length = value;
				index += ProtocolBitConverter.BytesToUInt16(out value, data, index);
				if (value > 0)
				{
					int optionsLength = value;
					// Each option takes one code byte, one length byte and that many data bytes,
					// and 2 + length is subtracted from the remaining count. For an options length
					// of 6 and one option of length 4, the count reaches 0 and the loop ends. A
					// count that drops below zero also ends the loop.
					while (optionsLength > 0)
					{
						HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
						option.Option = (HarpPacket2Constants.Option)data[index];
						index++;
						option.Length = data[index];
						index++;
						option.Data = new byte[option.Length];
						Array.Copy(data, index, option.Data, 0, option.Length);
						index += option.Length;
						optionsLength -= (2 + option.Length);
						// AddOption recomputes OptionsLength from the options, so the options
						// length read from the header is not stored.
						packet.AddOption(option);
					}
				}

				packet.Version = new Version(data[index]);
				index++;
			}
			catch
			{
				throw new ArgumentNullException("data[] contains invalid data and cannot be converted to a HarpPacket2.");
			}

			// Reserved2 follows the version byte and may be absent. A read past the end is
			// ignored, and Reserved2 keeps its default of 0.
			try
			{
				// This is a new field for version 2,
				// other versions will not have this anyway.
				packet.Reserved2 = data[index];
			}
			catch
			{
			}

			return packet;
		}

		/// <summary>
		/// Serializes packet and places bytes as its payload at offset PacketLength +
		/// OptionsLength. A null payload is treated as empty.
		/// </summary>
		public static byte[] GetBytes(HarpPacket2 packet, byte[] bytes)
		{
			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			if (bytes == null)
			{
				bytes = new byte[0];
			}

			// Test options are appended to the packet itself. Each call made while an injection
			// flag is set adds them again and raises OptionsLength before the buffer size is
			// computed.
			GetTestOptions(packet);

			// The buffer size is header plus options plus payload, adjusted by the flags.
			// SendNoPayload leaves the payload out, InjectUndersizedFrame subtracts its length,
			// and oversize and padding each add 8 bytes. For example, with no options, a 10-byte
			// payload and only InjectOversizedFrame set, the size is 22 + 0 + 10 + 8 = 40.
			byte[] payload = new byte[HarpDecoder2.PacketLength + packet.OptionsLength + (HarpDecoder2.SendNoPayload ? 0 : bytes.Length) + (HarpDecoder2.InjectUndersizedFrame ? -bytes.Length : 0) + (HarpDecoder2.InjectOversizedFrame ? 8 : 0) + (HarpDecoder2.InjectPadding ? 8 : 0)]; int index = 0;
			index += ProtocolBitConverter.BytesToBytes(payload, index, packet.SrcAddress.GetBytes(), 0, HarpAddress.Size);
			index += ProtocolBitConverter.BytesToBytes(payload, index, packet.DstAddress.GetBytes(), 0, HarpAddress.Size);
			index += ProtocolBitConverter.UInt8ToBytes(payload, index, packet.SequenceNumber);
			index += ProtocolBitConverter.UInt8ToBytes(payload, index, packet.Reserved1);
			// InjectUnknownProtocol writes 0xff in place of the real protocol byte.
			if (HarpDecoder2.InjectUnknownProtocol)
			{
				index += ProtocolBitConverter.UInt8ToBytes(payload, index, (byte)0xff);
			}
			else
			{
				index += ProtocolBitConverter.UInt8ToBytes(payload, index, (byte)packet.Protocol);
			}

			index += ProtocolBitConverter.UInt8ToBytes(payload, index, packet.ActionField.AllFields);
			// The written Length adds 8 for an oversized frame and subtracts the payload length
			// under SendNoPayload, and the result is cast to 16 bits. InjectPadding does not
			// change it, so padding bytes are not counted in it.
			index += ProtocolBitConverter.UInt16ToBytes(payload, index, (ushort)(packet.Length + (HarpDecoder2.InjectOversizedFrame ? 8 : 0) + (HarpDecoder2.SendNoPayload ? -bytes.Length : 0)));
			index += ProtocolBitConverter.UInt16ToBytes(payload, index, packet.OptionsLength);
			if (packet.OptionsLength > 0)
			{
				ReadOnlyCollection<HarpPacket2.PacketOption> options = packet.Options;
				// Options are written in the order they were added, each as code, length and data.
				foreach (HarpPacket2.PacketOption option in options)
				{
					index += ProtocolBitConverter.UInt8ToBytes(payload, index, (byte)option.Option);
					index += ProtocolBitConverter.UInt8ToBytes(payload, index, option.Length);
					index += ProtocolBitConverter.BytesToBytes(payload, index, option.Data, 0, option.Length);
				}
			}

			index += ProtocolBitConverter.UInt8ToBytes(payload, index, packet.Version.MajorMinor);
			index += ProtocolBitConverter.UInt8ToBytes(payload, index, packet.Reserved2);

			// Either flag leaves the payload area unwritten. Under InjectUndersizedFrame, the
			// buffer has no room for the payload.
			if (!HarpDecoder2.InjectUndersizedFrame && !HarpDecoder2.SendNoPayload)
			{
				Array.Copy(bytes, 0, payload, HarpDecoder2.PacketLength + packet.OptionsLength, bytes.Length);
			}

			// When both oversize and padding are set, the oversize bytes go 8 bytes before the
			// end. The final 8 bytes then stay zero, because the padding branch is skipped.
			if (HarpDecoder2.InjectOversizedFrame)
			{
				byte[] padding = new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
				Array.Copy(padding, 0, payload, payload.Length - padding.Length - (HarpDecoder2.InjectPadding ? 8 : 0), padding.Length);
			}
			else if (HarpDecoder2.InjectPadding)
			{
				byte[] padding = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
				Array.Copy(padding, 0, payload, payload.Length - padding.Length, padding.Length);
			}

			return payload;
		}

		/// <summary>
		/// Fixed header size in bytes: the two addresses plus the ten bytes of one-byte, 16-bit,
		/// version and Reserved2 fields written by GetBytes. The payload starts after this header
		/// and the options.
		/// </summary>
		internal static ushort PacketLength
		{
			get { return 22; }
		}
		/// <summary>
		/// Each injection flag is static, so it affects every GetBytes call in the process until it
		/// is cleared.
		/// </summary>
		internal static bool InjectReservedOption
		{
			get { return mInjectReservedOption; }
			set { mInjectReservedOption = value; }
		}

		internal static bool InjectRoutingErrorOption
		{
			get { return mInjectRoutingErrorOption; }
			set { mInjectRoutingErrorOption = value; }
		}

		internal static bool InjectIncompatibleVersionOption
		{
			get { return mInjectIncompatibleVersionOption; }
			set { mInjectIncompatibleVersionOption = value; }
		}

		internal static bool InjectUnsupportedOption
		{
			get { return mInjectUnsupportedOption; }
			set { mInjectUnsupportedOption = value; }
		}

		internal static bool InjectUnknownOption
		{
			get { return mInjectUnknownOption; }
			set { mInjectUnknownOption = value; }
		}

		internal static bool InjectUnknownProtocol
		{
			get { return mInjectUnknownProtocol; }
			set { mInjectUnknownProtocol = value; }
		}

		internal static bool InjectUndersizedFrame
		{
			get { return mInjectUndersizedFrame; }
			set { mInjectUndersizedFrame = value; }
		}

		internal static bool InjectOversizedFrame
		{
			get { return mInjectOversizedFrame; }
			set { mInjectOversizedFrame = value; }
		}

		internal static bool InjectPadding
		{
			get { return mInjectPadding; }
			set { mInjectPadding = value; }
		}

		/// <summary>
		/// Unlike the other flags, SendNoPayload is public. It drops the payload bytes and
		/// subtracts their length from the written Length field.
		/// </summary>
		public static bool SendNoPayload
		{
			get { return mSendNoPayload; }
			set { mSendNoPayload = value; }
		}

		/// <summary>
		/// Each set flag appends one fixed option whose Length is taken from its data. The order is
		/// Reserved, RoutingError, IncompatibleVersion, UnsupportedOptions, then an undefined code.
		/// The routing error data is 8 bytes, so DecodeToDetails shows its address and error
		/// fields.
		/// </summary>
		private static void GetTestOptions(HarpPacket2 packet)
		{
			if (HarpDecoder2.InjectReservedOption)
			{
				HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
				option.Option = HarpPacket2Constants.Option.Reserved;
				option.Data = new byte[] { 0xaa, 0xbb };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}

			if (HarpDecoder2.InjectRoutingErrorOption)
			{
				HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
				option.Option = HarpPacket2Constants.Option.RoutingError;
				option.Data = new byte[] { 0xaa, 0xbb, 0xcc, 0xdd, 0xee, 0xff, 0x02, 0x02 };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}

			if (HarpDecoder2.InjectIncompatibleVersionOption)
			{
				HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
				option.Option = HarpPacket2Constants.Option.IncompatibleVersion;
				option.Data = new byte[] { 0x00, 0x00 };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}

			if (HarpDecoder2.InjectUnsupportedOption)
			{
				HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
				option.Option = HarpPacket2Constants.Option.UnsupportedOptions;
				option.Data = new byte[] { 0x11, 0x00, 0x22, 0x00 };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}

			if (HarpDecoder2.InjectUnknownOption)
			{
				HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
				option.Option = (HarpPacket2Constants.Option)0xdd;
				option.Data = new byte[] { 0x0a, 0x0b, 0x0c, 0x0d };
				option.Length = (byte)option.Data.Length;
				packet.AddOption(option);
			}
		}

		public static bool IsRoutingError(HarpPacket2.PacketOption option)
		{
			return option.Option == HarpPacket2Constants.Option.RoutingError;
		}

		/// <summary>
		/// Scans the options and stops at the first routing error.
		/// </summary>
		public static bool ContainsRoutingError(HarpPacket2 packet)
		{
			foreach (HarpPacket2.PacketOption option in packet.Options)
			{
				if (IsRoutingError(option))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Reads three 16-bit words at data offsets 0, 2 and 4 and builds an address from them. It
		/// needs a RoutingError option with at least 6 data bytes and otherwise throws
		/// ArgumentException.
		/// </summary>
		public static HarpAddress GetHarpAddress(HarpPacket2.PacketOption option)
		{
			if (IsRoutingError(option))
			{
				if (option.Data == null || option.Data.Length < 6)
				{
					throw new ArgumentException("Option data is too short.");
				}

				ushort upper;
				ProtocolBitConverter.BytesToUInt16(out upper, option.Data, 0);
				ushort middle;
				ProtocolBitConverter.BytesToUInt16(out middle, option.Data, 2);
				ushort lower;
				ProtocolBitConverter.BytesToUInt16(out lower, option.Data, 4);
				return new HarpAddress(upper, middle, lower);
			}
			else
			{
				throw new ArgumentException("Invalid Option type.");
			}
		}

		/// <summary>
		/// Reads the 16-bit error code at data offset 6, so 8 data bytes are needed. Other option
		/// types throw.
		/// </summary>
		public static HcResult GetError(HarpPacket2.PacketOption option)
		{
			if (IsRoutingError(option))
			{
				if (option.Data == null || option.Data.Length < 8)
				{
					throw new ArgumentException("Option data is too short.");
				}

				ushort result;
				ProtocolBitConverter.BytesToUInt16(out result, option.Data, 6);
				return (HcResult)result;
			}
			else
			{
				throw new ArgumentException("Invalid Option type.");
			}
		}

		/// <summary>
		/// Check for a compatible version.  Only the major and minor version are checked because the decoder
		/// MUST be backward compatible with all minor version changes of the same major version.
		/// </summary>
		/// <param name="version">Version to check for compatibility.</param>
		/// <returns>Whether the decoder is compatible with the version.</returns>
		internal static bool IsCompatible(Version version)
		{
			// The whole MajorMinor byte is compared, so any packet version at or below
			// LatestVersion passes.
			return HarpDecoder2.LatestVersion >= version.MajorMinor;
		}

		public static bool IsIncompatibleVersion(HarpPacket2.PacketOption option)
		{
			return option.Option == HarpPacket2Constants.Option.IncompatibleVersion;
		}

		public static bool IsUnsupportedOption(HarpPacket2.PacketOption option)
		{
			return option.Option == HarpPacket2Constants.Option.UnsupportedOptions;
		}

		public static bool ContainsUnsupportedOption(HarpPacket2 packet)
		{
			foreach (HarpPacket2.PacketOption option in packet.Options)
			{
				if (IsUnsupportedOption(option))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Only StatusResponse and CommandResponse count as responses. Exceptions, warnings, acks
		/// and events are neither responses nor requests.
		/// </summary>
		public static bool IsResponse(HarpPacket2 packet)
		{
			HarpPacket2Constants.PayloadDescription pd = packet.ActionField.PayloadDescription;
			return pd == HarpPacket2Constants.PayloadDescription.StatusResponse || pd == HarpPacket2Constants.PayloadDescription.CommandResponse;
		}

		public static bool IsRequest(HarpPacket2 packet)
		{
			HarpPacket2Constants.PayloadDescription pd = packet.ActionField.PayloadDescription;
			return pd == HarpPacket2Constants.PayloadDescription.StatusRequest || pd == HarpPacket2Constants.PayloadDescription.CommandRequest;
		}
	}
}
