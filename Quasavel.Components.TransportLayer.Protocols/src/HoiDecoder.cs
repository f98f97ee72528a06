using System;
using System.Collections.Generic;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Defines a predetermined encoding of information used by the Quasavel runtime to
	/// set errors from STARNet.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class HoiDecoder
	{
		/// <summary>
		/// These are fragment indexes in an exception packet: fragment 0 is the code and fragment 1
		/// is the message text.
		/// </summary>
		private const byte mErrorCode = 0;
		private const byte mErrorString = 1;

		/// <summary>
		/// Length of the HOI Dispatch ID in bytes.
		/// </summary>
		internal const int PacketLength = 2;

		/// <summary>
		/// Converts an incoming byte array to a <see cref="HoiPacket"/>;
		/// </summary>
		/// <param name="data">Data</param>
		/// <param name="offset">Offset</param>
		/// <returns>
		/// <see cref="HoiPacket"/> Hoi packet converted.
		/// </returns>
		public static HoiPacket Convert(byte[] data, int offset)
		{
			if (data == null)
				throw new ArgumentNullException("data");

			int index = offset;

			ushort dispatchId;
			// The dispatch ID is read first; a buffer shorter than 2 bytes makes Convert throw,
			// and OnReceive then drops the packet.
			index += ProtocolBitConverter.BytesToUInt16(out dispatchId, data, index);

			HoiPacket packet = new HoiPacket(dispatchId, null);

			int remainingLength = data.Length - index;

			try
			{
				while (remainingLength > 0)
				{
					ushort length = 0;
					// The fragment length is read from 2 bytes after the fragment start, which
					// sets the step to the next fragment.
					ProtocolBitConverter.BytesToUInt16(out length, data, index + 2);

					//create DF from bytes
					DataFragment fragment = new DataFragment(data, index, false);
					packet.Add(fragment);

					int amount = DataFragment.HeaderSize + length;
					remainingLength -= amount;
					index += amount;

				}
			}
			catch (Exception)
			{
				//packet is ill formatted
			}
			return packet;
		}

		/// <summary>
		/// Take a <see cref="HoiPacket"/> and extract all relevant data for display by PacketViewerForm.
		/// </summary>
		/// <param name="packet">DecodePacketContainer containing the Hoi packet to be extracted</param>
		static internal SummaryDecodeItem DecodeHoiPacket2(DecodePacketContainer packet)
		{
			HoiPacket HoiPacket = packet.HoiPacket;
			SummaryDecodeItem item = new SummaryDecodeItem("Hoi Protocol Packet", Color.DarkGoldenrod, HoiPacket);

			if (false == HarpDecoder.IsException(packet.HarpPacket))
			{
				// The lower 12 bits select the method or indication; the upper 4 bits carry the
				// action.
				ushort voiId = (ushort)(HoiPacket.DispatchID & FirmwareConstants.DispatchIdMask);

				if (IsIndication(HoiPacket))
				{
					// An unknown indication ID leaves this empty, so the viewer shows empty
					// parentheses.
					string voiIdMethod = string.Empty;
					#region Parse voiId
					switch (voiId)
					{
						case FirmwareConstants.Indications.ToBoot:
							voiIdMethod = "RuntimeToBootTransitioning";
							break;
						case FirmwareConstants.Indications.InBoot:
							voiIdMethod = "RuntimeToBootTransitioned";
							break;
						case FirmwareConstants.Indications.ToRuntime:
							voiIdMethod = "BootToRuntimeTransitioning";
							break;
						case FirmwareConstants.Indications.InRuntime:
							voiIdMethod = "BootToRuntimeTransitioned";
							break;
					}
					#endregion

					BaseDecodeItem hoiItem = new BaseDecodeItem(BitConverter.GetBytes(HoiPacket.DispatchID), string.Format("Dispatch ID:          0x{0:X4}   ({1})\n", HoiPacket.DispatchID, voiIdMethod));
					item.Add(hoiItem);
				}
				else
				{
					string voiIdMethod = string.Empty;
					#region Parse voiId
					switch (voiId)
					{
						case FirmwareConstants.DefaultMethodsInterface.GetObjectInformation.Method:
							voiIdMethod = "GetObjectInformation";
							break;
						case FirmwareConstants.DefaultMethodsInterface.GetMethodInformation.Method:
							voiIdMethod = "GetMethodInformation";
							break;
						case FirmwareConstants.DefaultMethodsInterface.GetParameterInformation.Method:
							voiIdMethod = "GetParameterInformation";
							break;
						case FirmwareConstants.DefaultMethodsInterface.GetSubobjectInformation.Method:
							voiIdMethod = "GetSubObjectInformation";
							break;
					}
					#endregion

					string text = string.Format("Dispatch ID: 0x{0:X4}", HoiPacket.DispatchID);
					if (voiIdMethod.Length > 0)
					{
						text += string.Format("            ({0})", voiIdMethod);
					}

					BaseDecodeItem hoiItem = new BaseDecodeItem(BitConverter.GetBytes(HoiPacket.DispatchID)
															, text);

					item.Add(hoiItem);
				}
			}

			ushort dispatchId = System.Convert.ToUInt16(HoiPacket.DispatchID);
			// Bit 14 is the response type bit. Clearing it lets a request and its response map to
			// the same decode-file entry; for example 0x4001 becomes 0x0001.
			dispatchId = (ushort)(dispatchId & ~(1 << 14));    //Clear response bit so we don't confuse DecodeFiles.

			PacketDirection dir = PacketDirection.Unknown;
			if (packet.Type == LogFileEntryType.Send)
				dir = PacketDirection.Send;
			else if (packet.Type == LogFileEntryType.Receive)
				dir = PacketDirection.Receive;

			System.Xml.XmlNodeList parameters1 = null;
			System.Xml.XmlNodeList parameters2 = null;

			//Only consider TransportUDP UserData objects.
			if ((byte)packet.HarpPacket.Protocol == 0)
			{
				CommonDecode.GetParameters(packet.HarpPacket.DstAddress, 0,
											dispatchId, out parameters1, out parameters2, DecodeFiles.GetDecodeFiles());
			}

			System.Xml.XmlNodeList parameters = null;
			switch (dir)
			{
				case PacketDirection.Send:
					parameters = parameters1;
					break;
				case PacketDirection.Receive:
					parameters = parameters2;
					break;
				default:	//Sometimes there are many more parameters on the response than on the send,
							//so use the list that has the most parameters.
					if ((parameters1 == null) && (parameters2 != null))
					{
						parameters = parameters2;
					}
					else if ((parameters2 == null) && (parameters1 != null))
					{
						parameters = parameters1;
					}
					else if ((parameters1 != null) && (parameters2 != null))
					{
						parameters = (parameters1.Count > parameters2.Count) ? parameters1 : parameters2;
					}
					break;
			}

			if (IsException(HoiPacket))
			{
				item.Add(DataFragmentDecoder.DecodeFragmentsAsError(HoiPacket.Fragments));
			}
			else
			{
				item.Add(DataFragmentDecoder.DecodeFragments(HoiPacket.Fragments, 0, parameters, false));
			}
			return item;
		}

		/// <summary>
		/// <para>Called directly to determine what type of packet this is.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para><see langword="True"/> if an Indication.</para></returns>
		public static bool IsIndication(HoiPacket packet)
		{
			// This is the same 4-bit action nibble as in Send; the low 2 bits hold the operation
			// and bits 2 and 3 hold the type.
			int temp = packet.DispatchID >> FirmwareConstants.HoiIdHarpShift;
			temp = temp & FirmwareConstants.HarpActions.OperationMask;
			return (temp == FirmwareConstants.HarpActions.OperationIndication);
		}

		/// <summary>
		/// <para>Called directly to determine what type of packet this is.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para><see langword="True"/> if an Ack.</para></returns>
		public static bool IsAck(HoiPacket packet)
		{
			int temp = packet.DispatchID >> FirmwareConstants.HoiIdHarpShift;
			temp = temp & FirmwareConstants.HarpActions.TypeMask;
			return (temp == FirmwareConstants.HarpActions.TypeAck);
		}

		/// <summary>
		/// <para>Called by HcHost.OnReceive to determine whether or not to pass a packet upstream
		/// to an event handler.  IsException will also interrogate the further processed
		/// packet returned from the firmware into an exception.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para><see langword="True"/> if the packet is an exception packet,
		/// and therefore the result of an earlier command request.</para>
		/// </returns>
		public static bool IsException(HoiPacket packet)
		{
			int temp = packet.DispatchID >> FirmwareConstants.HoiIdHarpShift;
			temp = temp & FirmwareConstants.HarpActions.TypeMask;
			return (temp == FirmwareConstants.HarpActions.TypeException);
		}

		/// <summary>
		/// <para>Called when an HcHost.RemotingMethodCommunicationError occurs, and converts the
		/// parameter encoding (type) of the HoiPacket's second parameter to a string
		/// for code that prints it out.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para>String containing the error.</para></returns>
		public static string ExceptionString(HoiPacket packet)
		{
			// Callers must pass an exception packet with at least two fragments, or the index
			// throws.
			if (IsException(packet))
			{
				if (packet.Fragments[mErrorString].Format != Parameter.ParameterTypes.String)
				{
					return "Exception string not formatted properly.";
				}
				return packet.Fragments[mErrorString].ToString();
			}
			return "The HoiPacket does not represent an exception.";
		}

		/// <summary>
		/// <para>Called when an HcHost.RemotingMethodCommunicationError occurs, and converts the
		/// parameter encoding (type) of the HoiPacket's first parameter to a UInt16 value
		/// for code that prints it out.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para>16 bit value of the first parameter.</para>
		/// <para>
		/// This value is not used by the host, except for printing out error information.
		/// </para></returns>
		public static ushort ExceptionCodeAsNative(HoiPacket packet)
		{
			if (IsException(packet))
			{
				if (packet.Fragments[mErrorCode].Format != Parameter.ParameterTypes.UInt16Bit)
				{
					throw new ArgumentException("Exception string not formatted properly.");
				}
				return (ushort)(packet.Fragments[mErrorCode].FragmentData);
			}
			throw new ArgumentException("The HoiPacket does not represent an exception.");
		}


		/// <summary>
		/// <para>Called when an HcHost.RemotingMethodCommunicationError occurs, and converts the
		/// parameter encoding (type) of the HoiPacket's first parameter to a HcResult value
		/// for code that prints it out.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para>16 bit value of the first parameter.</para>
		/// <para>
		/// This value is not used by the host, except for printing out error information.
		/// </para></returns>
		public static HcResult ExceptionCodeAsHcResult(HoiPacket packet)
		{
			if (IsException(packet))
			{
				if (packet.Fragments[mErrorCode].Format != Parameter.ParameterTypes.UInt16Bit)
				{
					throw new ArgumentException("Exception string not formatted properly.");
				}
				return (HcResult)(packet.Fragments[mErrorCode].FragmentData);
			}
			throw new ArgumentException("The HoiPacket does not represent an exception.");
		}

		/// <summary>
		/// <para>Called when an HcHost.RemotingMethodCommunicationError occurs, and converts the
		/// parameter encoding (type) of the HoiPacket's first parameter to a string
		/// for code that prints it out.</para>
		/// <para>This string will probably be reported to an end user via a dialog box.</para>
		/// </summary>
		/// <param name="packet">Packet that has arrived at the Host.</param>
		/// <returns><para>Hex string representation of the first parameter.</para></returns>
		public static string ExceptionCode(HoiPacket packet)
		{
			if (IsException(packet))
			{
				if (packet.Fragments[mErrorCode].Format != Parameter.ParameterTypes.UInt16Bit)
				{
					throw new ArgumentException("Exception string not formatted properly.");
				}
				return String.Format(System.Globalization.CultureInfo.InvariantCulture,
									"0x{0:X4}", packet.Fragments[mErrorCode].FragmentData);
			}
			throw new ArgumentException("The HoiPacket does not represent an exception.");
		}

		/// <summary>
		/// Gets the length in bytes of the provided packet.
		/// </summary>
		/// <param name="packet">The packet to measure.</param>
		/// <returns>The dispatch ID length plus the length of all fragments.</returns>
		public static int GetPacketLength(HoiPacket packet)
		{
			int length = PacketLength;
			// Throws if Fragments is null, although the packet constructor always creates the
			// list.
			foreach (DataFragment df in packet.Fragments)
			{
				length += df.Length + DataFragment.HeaderSize;
			}
			return length;
		}

		/// <summary>
		/// Pulls out all instances of HarpAddress/code/result from 
		/// an HOI exception packet and returns a list of HcResultEx.
		/// </summary>
		/// <param name="packet">The HoiPacket exception response object.</param>
		/// <returns>A list of HcResultEx that provide a Status dump.</returns>
		internal static List<HcResultEx> GetHcResults(HoiPacket packet)
		{
			List<HcResultEx> list = new List<HcResultEx>();
			if (IsException(packet))
			{
				// Only exactly two fragments (code and text) are parsed; any other count returns
				// null instead of an empty list.
				if (packet.Fragments.Count != 2)
				{
					return null;
				}

				string strData = packet.Fragments[mErrorString].ToString();

				// The text is expected as "address:code,result;..." with hex numbers, and any 0x
				// prefixes are removed before parsing.
				strData = strData.Replace("0x", "");
				strData = strData.Replace("0X", "");

				string[] temp = strData.Split(';');
				foreach (string str in temp)
				{
					string[] temp2 = str.Split(':');
					try
					{
						// Entries without a ':' (an empty one after a trailing ';' too) or whose
						// address or hex values cannot be parsed are skipped, and the remaining
						// entries are kept.
						string[] temp3 = temp2[1].Split(',');
						list.Add(new HcResultEx(new HarpAddress(temp2[0]), 0x00, System.Convert.ToUInt16(temp3[0], 16), (HcResult)System.Convert.ToUInt16(temp3[1], 16)));
					}
					catch (Exception)
					{
					}
				}
			}
			return list;
		}
	}
}
