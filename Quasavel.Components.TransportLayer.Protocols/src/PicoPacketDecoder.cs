using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Collections.ObjectModel;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;
using System.Drawing;
using System.IO;


namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Decodes Quasavel communication packets as received from the OITC.
	/// To decode the HarpMethodCall dispatched event args to a harp method call item.
	/// </summary>
	[ComVisible(false)]
	public class PicoPacketDecoder
	{
		#region Private Statics
		/// <summary>
		/// The single shared instance; its constructor fills the static decoder list, so that list
		/// is ready before PicoDecoder is first read.
		/// </summary>
		private static PicoPacketDecoder mPicoDecoder = new PicoPacketDecoder();
		#endregion

		#region Private Data

		/// <summary>
		/// Static but rebuilt by the private constructor, which runs only once through
		/// mPicoDecoder, so the list is built once.
		/// </summary>
		private static List<IBaseDecoder> mDecodeList;

		#endregion

		#region Constructors

		private PicoPacketDecoder()
		{
			// Order matters: FromPacketToDecode returns the first decoder whose DecodeType matches
			// the packet protocol.
			mDecodeList = new List<IBaseDecoder>();
			mDecodeList.Add(new ConnectionProtocol2Decoder());
			mDecodeList.Add(new HarpDecoder2());
			mDecodeList.Add(new CanProtocol0Decoder());
		}

		#endregion

		#region Public Statics

		/// <summary>
		/// This gets the decoder for the pico decoder.
		/// </summary>
		public static PicoPacketDecoder PicoDecoder
		{
			get
			{
				return mPicoDecoder;
			}
		}

		/// <summary>
		/// Loads the xml file into memory and adds it to the decode files xml.
		/// </summary>
		/// <param name="fileName">The full path to the decode file that has been copied to the HSL Files folder..</param>
		/// <param name="enabled">Paramater to determine if the decode file is enabled or disabled</param>
		public void LoadDecodeFile(string fileName, bool enabled)
		{
			try
			{
				DecodeFiles.GetDecodeFiles().AddDecodeFile(fileName, enabled);
			}
			catch (InvalidDataException e)
			{
				// Rethrowing with "throw e" resets the stack trace to this method.
				throw e;
			}
		}

		public void AddCustomAddressRange(string name, UInt16 lowerBound, UInt16 upperBound)
		{
			DecodeFiles.InstrumentDecodeFile.AddCustomAddressRange( name, lowerBound, upperBound );	
		}

		/// <summary>
		/// Removes the decode file specified.
		/// </summary>
		/// <param name="fileName"></param>
		public void RemoveDecodeFile(string fileName)
		{
			try
			{
				DecodeFiles.GetDecodeFiles().RemoveDecodeFile(fileName);
			}
			catch (InvalidDataException e)
			{
				throw e;
			}
		}

		/// <summary>
		/// This returns a list of all the decode files in memory.
		/// </summary>
		/// <returns></returns>
		public ReadOnlyCollection<DecodeFiles.InstrumentDecodeFile> GetDecodeFiles()
		{
			return DecodeFiles.GetDecodeFiles().DecodeFileList;
		}
		/// <summary>
		/// This is the method that will convert a DecodePacketContainer datagram into a 
		/// DecodeSummary object.  The DecodeSummary object contains a line summary of 
		/// the data in the container.  The DecodeSummary line will have all the same
		/// fields as the DecodeSummary objects that can be decoded from the xml itself
		/// which are all filled in.
		/// </summary>
		/// <param name="packet">The DecodePacketContainer to be decoded.</param>
		/// <returns>The DecodeSummary line for the packet.</returns>
		public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
		{
			if (packet == null)
			{
				return null;
			}

			// The frame id, times and entry type come from the container itself; only the columns
			// come from the protocol decoder.
			DecodeSummary details = DecodeSummaryBasics(packet);
			// Null when no registered decoder handles the packet protocol; the columns are then
			// blanked instead.
			IBaseDecoder decode = FromPacketToDecode(packet);

			if (decode != null)
			{
				DecodeSummary data = decode.DecodeToSummary(packet);
				details.mCol1 = data.mCol1;
				details.mCol1a = data.mCol1a;
				details.mCol2 = data.mCol2;
				details.mCol2a = data.mCol2a;
				details.mCol3 = data.mCol3;
				details.mCol3a = data.mCol3a;
				details.mCol4 = data.mCol4;
				details.mCol4a = data.mCol4a;
				details.mCol5 = data.mCol5;
				details.mCol5a = data.mCol5a;
				details.mCol6 = data.mCol6;
				details.mCol6a = data.mCol6a;
				details.mCol7 = data.mCol7;
				details.mCol7a = data.mCol7a;
				details.mCol8 = data.mCol8;
				details.mCol8a = data.mCol8a;
				details.mError = data.mError;
			}
			else
			{
				// Only columns 1 to 3 are blanked here; the remaining columns keep whatever
				// DecodeSummary starts with.
				details.mCol1 = string.Empty;
				details.mCol1a = string.Empty;
				details.mCol2 = string.Empty;
				details.mCol2a = string.Empty;
				details.mCol3 = string.Empty;
				details.mCol3a = string.Empty;
			}
			// Runs last because the method lookup reads mCol3a and mCol4, which must already be
			// filled in by the decoder.
			DecodeSendCall(packet, details);
			return details;
		}

		/// <summary>
		/// This decodes a dispatched event arg(packet) into
		/// details of each and every byte/bit in the packet.
		/// </summary>
		/// <param name="packet"></param>
		/// <returns></returns>
		public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
		{
			if (packet == null)
			{
				return null;
			}

			// This is the returned list.  It will have
			// the general event and individual decode messages.
			List<SummaryDecodeItem> details = new List<SummaryDecodeItem>();

			// Add the header information for the selected line.
			SummaryDecodeItem completeDecode = DecodeDetailsBasics(packet);
			details.Add(completeDecode);

			// Now decode the actual packet contents based on the 
			// packet type.

			// Add the transport layer (IP) data.
			if (-1 != packet.FrameID && null != packet.Data)
			{
				// Counts the bytes claimed by the transport layer; anything in Data beyond this
				// count is shown as pad data.
				int decodedTransportSize = 0;
				if (null != packet.Packet2)
				{
					completeDecode = IpDecoder2.DecodeToDetails(packet);
					// Size does not include its own two-byte field, so SizeLength is added to get
					// the bytes on the wire.
					decodedTransportSize = packet.Packet2.Size + IpDecoder2.SizeLength;
				}
				else if (null != packet.Rs232Packet)
				{
					completeDecode = Rs232PppDecoder.DecodeToDetails(packet);
					decodedTransportSize = (int)packet.Rs232Packet.Length;
				}
                else if (packet.CanPacket.mDataLength > 0 || packet.CanProtocol0Packet != null)
				{
				    // A CanProtocol0 packet leaves decodedTransportSize at zero and takes only the
				    // first item of its decoder's list.
				    if( null != packet.CanProtocol0Packet )
				    {
				        CanProtocol0Decoder canDecoder = new CanProtocol0Decoder( );
                        completeDecode = canDecoder.DecodeToDetails( packet )[ 0 ];
                    }
				    else
				    {
                        completeDecode = CanDecoder.DecodeToDetails(packet);
                        decodedTransportSize = packet.CanPacket.mDataLength;
				    }
				}
				else if (null != packet.ArcnetFrameWrapper)
				{
					completeDecode = SerialProtocol0Decoder.DecodeToDetails(packet);
					// Two bytes are added on top of the frame's TotalSize.
					decodedTransportSize = packet.ArcnetFrameWrapper.TotalSize + 2;
				}
				

				details.Add(completeDecode);

				// An RS232 frame carries one more layer: either serial protocol 0 or a discovery
				// packet.
				if (null != packet.Rs232Packet)
				{
					if(null != packet.SerialProtocol0)
					{
						completeDecode = SerialProtocol0Decoder.DecodeToDetails(packet);
					}
					else
					{
						completeDecode = packet.DiscoveryPacket.DecodeToDetails();
					}
					details.Add(completeDecode);
				}

				

				// Now decode the individual packets' data.
				
				IBaseDecoder decoder = FromPacketToDecode(packet);

				// CanProtocol0 packets were already decoded above, so they are skipped here to
				// avoid a second decode.
				if (decoder != null && null == packet.CanProtocol0Packet )
				{

					details.AddRange(decoder.DecodeToDetails(packet));
				}
				// The Harp packet might not decode the huge amount
				// of data that is a quasavel method contract.  Instead
				// it just adds one thing for all of the rest... 
				// so there might be some pad data for it...

				int padSize = packet.Data.Length - decodedTransportSize;
				// CAN packets never get a pad section, even when Data is longer than the decoded
				// size.
				if (padSize > 0 && packet.CanPacket.mDataLength == 0)
				{
					byte[] padData = new byte[padSize];
					Array.Copy(packet.Data, packet.Data.Length - padSize, padData, 0, padSize);
					completeDecode = new SummaryDecodeItem("Pad Data", Color.Red, null);
					BaseDecodeItem item = new BaseDecodeItem(padData, string.Format("{0} bytes.", packet.Data.Length - decodedTransportSize));
					completeDecode.Add(item);
					details.Add(completeDecode);
				}
			}
			return details;
		}


		private static SummaryDecodeItem DecodeDetailsBasics(DecodePacketContainer packet)
        {
			if (null == packet)
			{
				return null;
			}
			// Look at DecodeToSummary header to try and decode the next sections...

			SummaryDecodeItem completeDecode = null;

			// This is the main body heading.
			if( -1 == packet.FrameID )
			{
				System.Text.StringBuilder eventHeading = new System.Text.StringBuilder();
				eventHeading.AppendFormat("{0}, logged at {1}", packet.EntryType, AbsoluteTime(packet, true));
				// Text is split on CRLF so that each logged line becomes its own item; Split
				// always returns at least one element, so lines[0] exists.
				string[] lines = packet.Text.Split(new string[]{"\r\n"}, StringSplitOptions.None);
				completeDecode = new SummaryDecodeItem(eventHeading.ToString(), Color.White, null);
				completeDecode.Add(new BaseDecodeItem(null, lines[0]));
				for (int i = 1; i < lines.Length; i++)
				{
					completeDecode.Add(new BaseDecodeItem(null, lines[i]));
				}
			}
			else
			{
				System.Text.StringBuilder eventHeading = new System.Text.StringBuilder();
				eventHeading.AppendFormat("Frame ID {0}", packet.FrameID.ToString("D6"));
				if (packet.EntryType == LoggingEntryType.DataSent)
				{
					eventHeading.AppendFormat(", sent at {0}", AbsoluteTime(packet, true));
				}
				else if (packet.EntryType == LoggingEntryType.DataReceived)
				{
					eventHeading.AppendFormat(", received at {0}", AbsoluteTime(packet, true));
				}
				else
				{
					eventHeading.AppendFormat(", arrived at {0}", AbsoluteTime(packet, true));
				}

				completeDecode = new SummaryDecodeItem(eventHeading.ToString(), Color.White, null);

				// Without raw bytes the length is taken as half the text length, which assumes two
				// hex characters per byte.
				if (packet.Data == null)
				{
					eventHeading.AppendFormat(string.Format("\nPacket length: {0}",packet.Text.Length/2));
					string[] lines = packet.Text.Split(new string[]{"\r\n"}, StringSplitOptions.None);
					// Replaces the item built above so that the heading includes the length line.
					completeDecode = new SummaryDecodeItem(eventHeading.ToString(), Color.White, null);
					completeDecode.Add(new BaseDecodeItem(null, lines[0]));
					for (int i = 1; i < lines.Length; i++)
					{
						completeDecode.Add(new BaseDecodeItem(null, lines[i]));
					}
				}
				else
				{
					BaseDecodeItem data = new BaseDecodeItem(null, string.Format("Packet length: {0}", packet.Data.Length));
					completeDecode.Add(data);
				}
			}

			return completeDecode;
		}


		private DecodeSummary DecodeSummaryBasics(DecodePacketContainer packet)
		{
			if (packet == null)
			{
				return null;
			}
			// Fill in the default detail items.
			DecodeSummary details = new DecodeSummary();
			// Entries with a negative frame id, such as log events, get no frame id column.
			if (packet.FrameID >= 0)
			{
				details.mFID = packet.FrameID.ToString("D6");
			}
			details.mAbsTime = AbsoluteTime(packet, false);
			// With no previous packet the delta is reported as zero; any exception here is
			// swallowed for the same reason.
			try
			{
				TimeSpan deltaSpan = packet.TimeStamp - packet.PrevDecodedPacket.TimeStamp;
				details.mDeltaTime = DeltaTime(deltaSpan.Ticks);
			}
			catch
			{
				details.mDeltaTime = DeltaTime(0);
			}
			details.mEntryType = packet.EntryType;
			return details;
		}


		/// <summary>
		/// This adds the method or event name of the packet to the summary line.
		/// </summary>
		/// <param name="packet"></param>
		/// <param name="line"></param>
		private void DecodeSendCall(DecodePacketContainer packet, DecodeSummary line)
		{
			if (packet == null)
			{
				return;
			}
			if (line == null)
			{
				return;
			}
            // -- Quasavel decode
			bool foundEntry = false;
			// Stops at the first enabled decode file that produced a name. A failed lookup leaves
			// foundEntry false, so the next file is tried.
			foreach (DecodeFiles.InstrumentDecodeFile i in DecodeFiles.GetDecodeFiles().mDecodeFiles)
			{
				if (i.Enabled)
				{
					if (foundEntry)
					{
						break;
					}
					if (packet.Protocol == TransportableProtocol.Harp2)
					{
						if (null != packet.HarpPacket2)
						{
							if (packet.HarpPacket2.Protocol == HarpTransportableProtocol.Hoi2)
							{
								try
								{
									if (packet.HoiPacket2.Action == HoiPacket2Constants.Hoi2Action.Event)
									{
										// Events are looked up by destination address first, then
										// by source address if that gives an empty name.
										line.mCol8 = CommonDecode.GetEventName(packet.HarpPacket2.DstAddress ,packet.HoiPacket2).mName;
										if (line.mCol8.Length == 0)
										{
											line.mCol8 = CommonDecode.GetEventName(packet.HarpPacket2.SrcAddress ,packet.HoiPacket2).mName;
										}
									}
									else
									{
										if (HarpDecoder2.IsRequest(packet.HarpPacket2))
										{
											// Requests are named by the callee's address and
											// results by the sender's. Column 3a is taken as the
											// interface id in hex, and column 4 as the action id.
											line.mCol8 = GetMethodName(packet.HarpPacket2.DstAddress.ToString(), "0x" + line.mCol3a, line.mCol4);
										}
										else
										{
											// Results 
											line.mCol8 = GetMethodName(packet.HarpPacket2.SrcAddress.ToString(), "0x" + line.mCol3a, line.mCol4);
										}
									}
									foundEntry = true;
								}
								catch (Exception )
								{
									// mCol3a is not a valid interface id perhaps.
								}
							}
						}
					}
				}
			}
			// -- Generic event hammering.
			if (!foundEntry)
			{
                // -- Event Generalized decode
				if (packet.Protocol == TransportableProtocol.Harp2)
				{
					if (null != packet.HarpPacket2)
					{
						if (packet.HarpPacket2.Protocol == HarpTransportableProtocol.Hoi2)
						{
							if (null != packet.HoiPacket2)
							{
								if (packet.HoiPacket2.Action == HoiPacket2Constants.Hoi2Action.Event)
								{
									switch (packet.HoiPacket2.ActionID)
									{
										case 1:
										case 2:
											line.mCol8 = "EventRegistration";
											break;

										case 3:
											line.mCol8 = "EventInvocation";
											
											break; 
									} // switch
								}
							} // if HoiPacket2
						}
					} // if HarpPacket2
				} // if Harp2
			}
		}

		#endregion

		// Very generic.
		
		private string GetMethodName(string address, string interfaceId, string actionId)
		{
			string name = string.Empty;
			name = Quasavel.Components.TransportLayer.Protocols.CommonDecode.GetMethodDetails(address, interfaceId, actionId).mName;

			return name;
		}

		#region Protected Statics

		private static string AbsoluteTime(DecodePacketContainer packet, bool includeDate)
		{
			if (packet == null)
			{
				return string.Empty;
			}
			string absTime, tempString;
			absTime = packet.TimeStamp.Hour.ToString("00") + ":";
			absTime += packet.TimeStamp.Minute.ToString("00") + ":";
			absTime += packet.TimeStamp.Second.ToString("00") + ".";
			absTime += packet.TimeStamp.Millisecond.ToString("000") + "_";
			// Sub-millisecond digits come from the fractional part of TotalMilliseconds. For
			// example, 12.345678 ms gives "12.346", and this takes "346".
			tempString = packet.TimeStamp.TimeOfDay.TotalMilliseconds.ToString("000.000", System.Globalization.CultureInfo.InvariantCulture);
			tempString = tempString.Substring(tempString.LastIndexOf('.') + 1);
			absTime += tempString;
			if (includeDate)
			{
				// The short date follows the current culture.
				absTime = packet.TimeStamp.ToShortDateString() + " " + absTime;
			}
			return absTime;
		}
		/// <summary>
		/// This takes a delta t value and formats it as described below.
		/// </summary>
		/// <param name="deltaMs">Delta in ticks that is to be turned into DeltaTime string</param>
		/// <remarks>mm:ss.xxx_yyy.  mm is minutes. ss is seconds, xxx is milliseconds, and yyy is microseconds.</remarks>
		/// <returns></returns>
		public static string DeltaTime(long deltaMs)
		{
			// Takes a tick count despite the parameter name. Minutes wrap at 60 because
			// span.Minutes drops whole hours.
			string delta = string.Empty;
			if (deltaMs > 0)
			{
				long time = deltaMs;
				TimeSpan span = new TimeSpan(time);
				delta = span.Minutes.ToString("00") + ":";
				delta += span.Seconds.ToString("00") + ".";
				delta += span.Milliseconds.ToString("000") + "_";
				int intMs = (int)span.TotalMilliseconds;
				// Microseconds are the fraction of the millisecond. For example, 15000 ticks is
				// 1.5 ms, giving "00:00.001_500".
				int intMicro = (int)((span.TotalMilliseconds - intMs) * 1000);
				delta += intMicro.ToString("000");
			}
			else
			{
				delta = "00:00.000_000";
			}
			return delta;
		}
		private static IBaseDecoder FromPacketToDecode(DecodePacketContainer packet)
		{
			foreach (IBaseDecoder i in mDecodeList)
			{
				if (packet.Protocol == i.DecodeType)
				{
					return i;
				}
			}
			return null;
		}

		#endregion
	}
}
