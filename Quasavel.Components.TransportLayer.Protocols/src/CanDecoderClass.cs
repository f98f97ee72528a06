/*
 * Turns raw byte arrays into CAN packets and renders each packet's 29-bit extended identifier and
 * payload as display rows and one-line summaries. CanExtendedIdInterpreter and
 * CanWireProtocol0IdInterpreter fix the identifier layout: facility at bit 28, destination at bits
 * 20-27, source at 12-19, frame type at 9-11, response code at 5-8, sequence at bit 4 and protocol
 * at 0-3. They provide the get and set helpers the decoders use to read fields. CanBaseDecoder
 * supplies the bit-string and column-padding helpers that let every detail row line its bits up
 * under the identifier and its label at column 80. CanWireProtocol0Message collects the payload of
 * one multi-frame transfer as frames arrive.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer;

using CANtype = Quasavel.Components.TransportLayer.Canalyzer.Net.CanType;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Collects the payload of one protocol-0 transfer, writing each incoming frame's bytes
    /// directly after those already received.
    /// </summary>
    internal class CanWireProtocol0Message
    {

        #region Members

        /// <summary>
        /// Identifies the transfer this buffer belongs to; it is set once by the first constructor.
        /// </summary>
        internal int mTransactionID;
        /// <summary>
        /// Sequence bit of the most recently appended frame, kept so the next frame's bit can be
        /// compared with it.
        /// </summary>
        internal bool mLastSequence;
        internal uint mLastRxTime;
        /// <summary>
        /// Write offset into mData and count of bytes received so far; being a UInt16, it limits a
        /// transfer to 65535 bytes.
        /// </summary>
        internal UInt16 mBytesProcessed;

        internal byte mVersion;
        internal bool mLastFrameWasStartFrame;
        internal bool mSuccess;

        /// <summary>
        /// Sized once from the length given at construction; appends beyond that size throw instead
        /// of growing the buffer.
        /// </summary>
        internal byte[] mData;

        #endregion

        #region Constructors

        /// <summary>
        /// Allocates the payload buffer at its full final length, so frames can later be copied in
        /// at mBytesProcessed without any resizing.
        /// </summary>
        internal CanWireProtocol0Message(int transactionID, byte version, bool sequence, UInt16 length)
        {
            mTransactionID = transactionID;
            mVersion = version;
            mLastSequence = sequence;
            mBytesProcessed = 0;
            mData = new byte[length];
        }

        /// <summary>
        /// Copies the transaction, sequence, receive-time, progress, version and success fields
        /// from message.
        /// </summary>
        internal CanWireProtocol0Message(CanWireProtocol0Message message)
        {
            mTransactionID = message.mTransactionID;
            mLastSequence = message.mLastSequence;
            mLastRxTime = message.mLastRxTime;
            mBytesProcessed = message.mBytesProcessed;
            mVersion = message.mVersion;
            mSuccess = message.mSuccess;

        }

        /// <summary>
        /// ConstrainedCopy throws when mBytesProcessed plus length exceeds mData.Length, and in
        /// that case mData is left unchanged. For example, with mBytesProcessed at 6, a 2-byte
        /// append writes mData[6] and mData[7], then moves the offset to 8.
        /// </summary>
        internal void AppendData(byte[] data, int length, bool sequence)
        {
            // append the data.
            Array.ConstrainedCopy(data, 0, mData, mBytesProcessed, length);
            mBytesProcessed += (UInt16)(length);
            mLastSequence = sequence;
        }

        /// <summary>
        /// True only while no bytes have been appended, which means that only the start frame has
        /// been seen so far.
        /// </summary>
        internal bool WasLastFrameStartFrame()
        {
            return (mBytesProcessed == 0);
        }
        #endregion
    }

    /// <summary>
    /// Static formatting helpers shared by the detail decoders; the private constructor prevents
    /// any instance from being created.
    /// </summary>
    internal sealed class CanBaseDecoder
    {

        private CanBaseDecoder()
        {

        }

        #region Helpers

        /// <summary>
        /// Emits width characters of '0' and '1' starting from bit 31 of id, so callers must first
        /// shift the field they want up to the top bits. id is shifted left on each step, and since
        /// it is passed by ref the caller's variable is changed. For example, id 0xA0000000 with
        /// width 4 yields "1010". When addSpace is true, a space follows every fourth character,
        /// trailing space included.
        /// </summary>
        internal static String BitFieldToString(ref Int32 id, Int32 width, Boolean addSpace)
        {
            StringBuilder builder = new StringBuilder();

            for (Int32 i = 0; i < width; ++i)
            {
                if ((id & 0x80000000) == 0x80000000)
                {
                    builder.Append("1");
                }
                else
                {
                    builder.Append("0");
                }

                id <<= 1;
                // Counts i + 1 so that the space comes after the 4th, 8th, ... character rather
                // than before the first.
                if ((addSpace == true) && (((i + 1) % 4) == 0))
                {
                    builder.Append(" ");
                }

            }

            // return the string.
            return builder.ToString();
        }

        /// <summary>
        /// Column at which AlignDetailText places the label text of a detail row.
        /// </summary>
        private static int DetailTextOffset
        {
            get { return 80; }
        }

        /// <summary>
        /// Pads str with spaces up to 80 characters so that the description appended afterwards
        /// starts in one column on every row. Strings of 80 or more characters are returned
        /// unchanged, and null becomes an empty string.
        /// </summary>
        internal static String AlignDetailText(String str)
        {
            if (str == null)
            {
                return String.Empty;
            }

            StringBuilder builder = new StringBuilder();
            builder.Append(str);
            int initialLength = str.Length;
            for (int i = initialLength; i < DetailTextOffset; ++i)
            {
                builder.Append(" ");
            }
            return builder.ToString();
        }

        #endregion
    }

    /// <summary>
    /// Generic CAN decoder: it shows the facility bit, the wire-protocol-specific bits and the
    /// protocol number without interpreting protocol-0 fields.
    /// </summary>
    internal class CanDecoder
    {
        #region Static

        internal static readonly int mMaxPacketLength = 8; // Do not exceed DLC of 8 for now

        /// <summary>
        /// CanPacket to convert into the specific type.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal static Canalyzer.Net.CanPacket Convert(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            // Byte 0 of the raw array selects the CAN type, bytes 1-4 hold the identifier, and the
            // remaining bytes are the payload.
            Canalyzer.Net.CanPacket canPacket = new Canalyzer.Net.CanPacket((CANtype)data[0]);

            // skip the can type.
            canPacket.mIdentifier = BitConverter.ToInt32(data, 1);
            // The payload length is whatever follows the 5-byte header; a 13-byte array gives 8
            // payload bytes. Arrays shorter than 5 bytes throw before this point, because the
            // identifier cannot be read.
            canPacket.mDataLength = (data.Length - 1 - 4);
            Array.ConstrainedCopy(data, 5, canPacket.mData, 0, canPacket.mDataLength);
            return canPacket;
        }

        /// <summary>
        /// Builds a tree with a root "CAN Packet" row, an identifier subtree from DecodeId and a
        /// "Data" row. The Data row has one child that carries the payload bytes together with
        /// their hex and text rendering.
        /// </summary>
        internal static SummaryDecodeItem DecodeToDetails(DecodePacketContainer packet)
        {
            // CAN has very little information to decode.
            // I will decode the id field and the data field.
            // The data field should display as hex and decode as text.
            SummaryDecodeItem fullItem = new SummaryDecodeItem("CAN Packet", Color.Cyan, packet.CanPacket);

            // First Decode the ID.
            SummaryDecodeItem idItem = DecodeId(packet.CanPacket.mIdentifier);
            fullItem.Add(idItem);

            // Decode the data.
            Byte[] dataBytes = new Byte[packet.CanPacket.mDataLength];
            // Copies out only the valid payload bytes, so the data row carries exactly mDataLength
            // bytes rather than the whole mData array.
            Array.ConstrainedCopy(packet.CanPacket.mData, 0, dataBytes, 0, packet.CanPacket.mDataLength);

            // build the hex display string.
            idItem = new SummaryDecodeItem(null, "Data", Color.Cyan, null);
            fullItem.Add(idItem);

            // The 16-space indent lines the hex up with the bit rows. DataToString returns empty
            // for non-CAN frame types, and in that case only the text rendering follows the
            // padding.
            String dataStr = "                " + DataToString(packet.CanPacket);
            dataStr = CanBaseDecoder.AlignDetailText(dataStr);
            // now build the text representation of the data.
            for (int i = 0; i < packet.CanPacket.mDataLength; ++i)
            {
                // Each byte maps to the character with the same code. Control characters, such as
                // 0x00-0x1F, print as '.' so that the text column stays on one line.
                Char ch = System.Convert.ToChar(packet.CanPacket.mData[i]);
                if (Char.IsControl(ch) == true)
                {
                    dataStr += ".";
                }
                else
                {
                    dataStr += ch;
                }
            }

            BaseDecodeItem dataItem = new BaseDecodeItem(dataBytes, dataStr);
            idItem.Add(dataItem);

            return fullItem;
        }

        /// <summary>
        /// Returns an identifier subtree holding three rows: bit 28 as facility, bits 27-4 as raw
        /// wire-protocol bits, and bits 3-0 as the protocol number.
        /// </summary>
        private static SummaryDecodeItem DecodeId(int id)
        {
            // build the summary item.
            SummaryDecodeItem fullItem = new SummaryDecodeItem("Identifier:     0x" + id.ToString("X8"),
                                                               Color.Cyan, null);

            // Add the Rno or Bz bit.
            String str;
            // A clear bit 28 means Rno, and a set bit 28 means Bz; the first bit column of the row
            // shows that bit.
            if (CanExtendedIdInterpreter.IsRno(id) == true)
            {
                str = "                0 .... .... .... .... .... .... ....";
                str = CanBaseDecoder.AlignDetailText(str);
                str += "Facility: Rno";
            }
            else
            {
                str = "                1 .... .... .... .... .... .... ....";
                str = CanBaseDecoder.AlignDetailText(str);
                str += "Facility: Bz";
            }
            // Only this row carries the identifier's bytes; the rows below link to it through
            // BuddyItem and carry none of their own.
            BaseDecodeItem idItem = new BaseDecodeItem(BitConverter.GetBytes(id), str);
            fullItem.Add(idItem);

            // build the wire protocol specific data.
            str = String.Empty;
            // Shifting left by 4 moves bit 27 of the identifier into bit 31, so the 24 characters
            // printed are bits 27 down to 4.
            int subId = id << 4;
            String bitsString = CanBaseDecoder.BitFieldToString(ref subId, 24, true);
            str = "                . " + bitsString;
            str += " ....";
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Wire Protocol Specific Bits";
            BaseDecodeItem wPSpecificItem = new BaseDecodeItem(null, str);
            wPSpecificItem.BuddyItem = idItem;
            fullItem.Add(wPSpecificItem);


            // Extract and add the protocol.

            str = String.Empty;
            // Isolates the protocol nibble, bits 0-3, as a value from 0 to 15.
            int protocol = (id & CanExtendedIdInterpreter.ProtocolMask) >> CanExtendedIdInterpreter.ProtocolStartBit;

            // Moves the nibble to bits 28-31 so BitFieldToString prints it. The next steps
            // recompute protocol, because BitFieldToString shifted it through the ref parameter.
            protocol <<= 28;
            bitsString = CanBaseDecoder.BitFieldToString(ref protocol, 4, false);
            protocol = (id & CanExtendedIdInterpreter.ProtocolMask) >> CanExtendedIdInterpreter.ProtocolStartBit;

            str = "                . .... .... .... .... .... .... " + bitsString;
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Protocol: WP";
            str += protocol.ToString();
            wPSpecificItem = new BaseDecodeItem(null, str);
            wPSpecificItem.BuddyItem = idItem;
            fullItem.Add(wPSpecificItem);

            str = String.Empty;

            return fullItem;
        }

        // This produces a string of the can frame's data in hexadecimal notation
        private static string DataToString(Canalyzer.Net.CanPacket canFrame)
        {
            // The payload is treated as readable only for received or transmitted CAN data frames;
            // every other type yields an empty string.
            bool isCanFrameDataToString = canFrame.mCanType == CANtype.CAN ||
                                          canFrame.mCanType == CANtype.CAN_TX;

            // Only write the readable string if the frame was typed correctly
            if (isCanFrameDataToString)
            {
                byte[] tempBytes = new byte[canFrame.mDataLength];
                Array.Copy(canFrame.mData, tempBytes, canFrame.mDataLength);
                // Produces dash-separated hex, for example bytes 01 0A FF become "01-0A-FF"; a
                // zero-length payload gives an empty string.
                return BitConverter.ToString(tempBytes);
            }
            return string.Empty;
        }

        /// <summary>
        /// Maps a response code to its spelled-out name; codes 1-7 have no name and give an empty
        /// string.
        /// </summary>
        private static string FromResponseCodeToStringVerbose(CanProtocol0Constants.NakCode code)
        {
            switch (code)
            {
                case CanProtocol0Constants.NakCode.BufferOverrun:
                    return "Buffer Overrun";
                case CanProtocol0Constants.NakCode.InvalidFrame:
                    return "Invalid Frame";
                case CanProtocol0Constants.NakCode.MessageTooLong:
                    return "Message Too Long";
                case CanProtocol0Constants.NakCode.MessageTooShort:
                    return "Message Too Short";
                case CanProtocol0Constants.NakCode.NoError:
                    return "No error";
                case CanProtocol0Constants.NakCode.StartRefused:
                    return "Start Refused";
                case CanProtocol0Constants.NakCode.StrayDataFrame:
                    return "Stray Data Frame";
                case CanProtocol0Constants.NakCode.VersionConflict:
                    return "Version Conflict";
                case CanProtocol0Constants.NakCode.LastMessageFailed:
                    return "Last Message Failed";
                default:
                    return String.Empty;
            }

        }

        /// <summary>
        /// Short form of the same response-code names, shown in parentheses after the verbose name.
        /// </summary>
        private static string FromResponseCodeToString(CanProtocol0Constants.NakCode code)
        {
            switch (code)
            {
                case CanProtocol0Constants.NakCode.BufferOverrun:
                    return "BO";
                case CanProtocol0Constants.NakCode.InvalidFrame:
                    return "IF";
                case CanProtocol0Constants.NakCode.MessageTooLong:
                    return "MTL";
                case CanProtocol0Constants.NakCode.MessageTooShort:
                    return "MTS";
                case CanProtocol0Constants.NakCode.NoError:
                    return "NE";
                case CanProtocol0Constants.NakCode.StartRefused:
                    return "SFR";
                case CanProtocol0Constants.NakCode.StrayDataFrame:
                    return "SDF";
                case CanProtocol0Constants.NakCode.VersionConflict:
                    return "VC";
                case CanProtocol0Constants.NakCode.LastMessageFailed:
                    return "LMF";
                default:
                    return String.Empty;
            }

        }

        #endregion
    }

    /// <summary>
    /// Decoder for wire protocol 0. It fills summary columns with the two addresses and the
    /// payload, and builds detail trees that break the identifier into every field and interpret
    /// the payload by frame type.
    /// </summary>
    [ComVisible(false)]
    public class CanProtocol0Decoder : IBaseDecoder
    {
        #region Statics

        /// <summary>
        /// Version byte with the major version in the high nibble and the minor in the low nibble,
        /// so 0x30 reads as 3.0.
        /// </summary>
        internal static byte LatestVersion = 0x30;


        /// <summary>
        /// Wraps the raw-array conversion of CanDecoder.Convert, with the same byte layout and the
        /// same exceptions.
        /// </summary>
        public static CanProtocol0Packet Convert(byte[] data)
        {
            return new CanProtocol0Packet()
            {
                mCanPacket = CanDecoder.Convert(data)
            };
        }

        public static byte[] GetBytes(CanProtocol0Packet packet)
        {
            // A null packet is rejected before anything else.
            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            byte[] temp = null;

            return temp;
        }
        #endregion

        #region IBaseDecoder Members

        /// <summary>
        /// Column 1a holds the source address and column 2a the destination, each as two hex
        /// digits. Column 8 holds the payload hex.
        /// </summary>
        public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
        {
            DecodeSummary summary = new DecodeSummary();
            summary.mCol1a = String.Format("0x{0:X2}", CanWireProtocol0IdInterpreter.GetSrcAddress(packet.CanPacket.mIdentifier));
            summary.mCol2a = String.Format("0x{0:X2}", CanWireProtocol0IdInterpreter.GetDstAddress(packet.CanPacket.mIdentifier));
            summary.mCol8 = DataToString(packet.CanPacket);

            // A response frame with no hex payload, either zero-length or not a CAN/CAN_TX type,
            // shows its response code name instead. For example, a code of 0x0E in bits 5-8 shows
            // "Buffer Overrun".
            if (summary.mCol8 == String.Empty && CanWireProtocol0IdInterpreter.GetFrameType(packet.CanPacket.mIdentifier) == CanProtocol0Constants.FrameType.ResponseFrame)
            {
                summary.mCol8 = FromResponseCodeToStringVerbose(CanWireProtocol0IdInterpreter.GetResponseCode(packet.CanPacket.mIdentifier));
            }
            return summary;
        }

        /// <summary>
        /// Identifies this decoder as handling CAN traffic.
        /// </summary>
        public TransportableProtocol DecodeType
        {
            get { return TransportableProtocol.Can; }
        }

        /// <summary>
        /// Marked obsolete with error set to true, so any call to it fails to compile.
        /// </summary>
        [Obsolete("This method is no longer supported.", true)]
        public void SetDecodeObject(Object decodeObject)
        {
        }


        #endregion

        #region Static Methods

        /// <summary>
        /// Builds a single-element list holding the packet tree: a root row, an identifier subtree
        /// with one row per field, and a "Data" row. The Data row's children depend on the frame
        /// type read from bits 9-11.
        /// </summary>
        public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
        {
            // build the summary item.
            SummaryDecodeItem fullItem = new SummaryDecodeItem("CAN Protocol 0 Packet", Color.Cyan, packet.CanPacket);

            SummaryDecodeItem idItem = DecodeId(packet.CanPacket.mIdentifier);
            fullItem.Add(idItem);

            // Decode the data.
            Byte[] dataBytes = new Byte[packet.CanPacket.mDataLength];
            // Copies only the mDataLength valid bytes, so the data rows carry exactly the frame
            // payload.
            Array.ConstrainedCopy(packet.CanPacket.mData, 0, dataBytes, 0, packet.CanPacket.mDataLength);

            // build the hex display string.
            idItem = new SummaryDecodeItem(null, "Data", Color.Cyan, null);
            fullItem.Add(idItem);

            // This default rendering, hex plus text, is kept for end and data frames and for start
            // or response frames whose length does not match their special layout.
            String dataStr = "                " + DataToString(packet.CanPacket);
            dataStr = CanBaseDecoder.AlignDetailText(dataStr);
            // now build the text representation of the data.
            {
                for (int i = 0; i < packet.CanPacket.mDataLength; ++i)
                {
                    Char ch = System.Convert.ToChar(packet.CanPacket.mData[i]);
                    if (Char.IsControl(ch) == true)
                    {
                        dataStr += ".";
                    }
                    else
                    {
                        dataStr += ch;
                    }
                }
            }
            // now add the data for the frame type.
            switch (CanWireProtocol0IdInterpreter.GetFrameType(packet.CanPacket.mIdentifier))
            {
                // A 3-byte start frame follows the StartFrameMinPayloadLength layout: bytes 0-1
                // give the transfer length, and byte 2 is the version at
                // StartFrameVersionLocation.
                case CanProtocol0Constants.FrameType.StartFrame:
                    {
                        // special case if it's a data length 3 of a start frame.
                        if (packet.CanPacket.mDataLength == 3)
                        {
                            // The ".." placeholder marks byte 2 as belonging to the next row, so
                            // this row highlights only the two length bytes.
                            dataStr = "                " + packet.CanPacket.mData[0].ToString("X2");
                            dataStr += "-";
                            dataStr += packet.CanPacket.mData[1].ToString("X2");
                            dataStr += "-..";
                            dataStr = CanBaseDecoder.AlignDetailText(dataStr);

                            // Reads the length in machine byte order; on a little-endian host,
                            // bytes 10 00 give 16 and the row reads "16 bytes".
                            UInt16 val = BitConverter.ToUInt16(packet.CanPacket.mData, 0);
                            dataStr = dataStr + val.ToString() + " bytes";
                            Byte[] temp = new Byte[2];
                            temp[0] = dataBytes[0];
                            temp[1] = dataBytes[1];

                            idItem.Add(new BaseDecodeItem(temp, dataStr));

                            dataStr = "                ..-..-";
                            dataStr += packet.CanPacket.mData[2].ToString("X2");
                            dataStr = CanBaseDecoder.AlignDetailText(dataStr);
                            dataStr += "Version ";
                            // The high nibble is the major version and the low nibble the minor,
                            // so 0x10 prints "Version 1.0", matching
                            // CanProtocol0Constants.Constants.Version.
                            byte temp2 = (byte)(packet.CanPacket.mData[2] >> 4);
                            dataStr += temp2.ToString() + ".";
                            temp2 = (byte)(packet.CanPacket.mData[2] & 0x0f);
                            dataStr += temp2.ToString();

                            temp = new Byte[1];
                            temp[0] = dataBytes[2];
                            idItem.Add(new BaseDecodeItem(temp, dataStr));
                        }
                        else
                        {
                            // Start frames of any other length keep the generic rendering but
                            // attach no bytes to the row.
                            idItem.Add(new BaseDecodeItem(null, dataStr));
                        }
                        break;
                    }
                case CanProtocol0Constants.FrameType.EndFrame:
                    {
                        idItem.Add(new BaseDecodeItem(dataBytes, dataStr));
                        break;
                    }
                case CanProtocol0Constants.FrameType.ResponseFrame:
                    {
                        // A 1-byte response payload is read as a version byte using the same
                        // nibble split as start frames; longer or empty payloads fall back to the
                        // generic row.
                        if (packet.CanPacket.mDataLength == 1)
                        {
                            dataStr = "                " + packet.CanPacket.mData[0].ToString("X2");
                            dataStr = CanBaseDecoder.AlignDetailText(dataStr);
                            dataStr += "Version ";
                            byte temp = (byte)(packet.CanPacket.mData[0] >> 4);
                            dataStr += temp.ToString() + ".";
                            temp = (byte)(packet.CanPacket.mData[0] & 0x0f);
                            dataStr += temp.ToString();

                            idItem.Add(new BaseDecodeItem(null, dataStr));
                        }
                        else
                        {
                            idItem.Add(new BaseDecodeItem(dataBytes, dataStr));
                            
                        }
                        break;
                    }
                // Frame-type values 0-3 match no case, so for those frames the Data row has no
                // child.
                case CanProtocol0Constants.FrameType.DataFrame:
                    {
                        
                        idItem.Add(new BaseDecodeItem(dataBytes, dataStr));

                        break;
                    }
            }

            return new List<SummaryDecodeItem>
            {
                fullItem
            };
        }



        /// <summary>
        /// Returns an identifier subtree in which each row repeats the 29-bit layout with dots and
        /// fills in only its own field's bits. The rows cover facility, destination, source, frame
        /// type, response code, sequence and protocol, each followed by the decoded value at column
        /// 80.
        /// </summary>
        private static SummaryDecodeItem DecodeId(int id)
        {
            // build the summary item.
            SummaryDecodeItem fullItem = new SummaryDecodeItem("Identifier:     0x" + id.ToString("X8"),
                                                               Color.Cyan, null);

            // Add the Rno or Bz bit.
            String str;
            if (CanExtendedIdInterpreter.IsRno(id) == true)
            {
                str = "                0 .... .... .... .... .... .... ....";
                str = CanBaseDecoder.AlignDetailText(str);
                str += "Facility: Rno";
            }
            else
            {
                str = "                1 .... .... .... .... .... .... ....";
                str = CanBaseDecoder.AlignDetailText(str);
                str += "Facility: Bz";
            }
            BaseDecodeItem idItem = new BaseDecodeItem(BitConverter.GetBytes(id), str);
            fullItem.Add(idItem);

            // Extract and add the Destination Address.
            str = String.Empty;
            // Bits 20-27 give the destination; an identifier of 0x01200000, for example, yields
            // 0x12.
            int dAddress = (id & CanWireProtocol0IdInterpreter.mDstAddrMask) >> CanWireProtocol0IdInterpreter.mDstAddrStartBit;
            // Shifting by 24 puts the 8-bit field at bits 24-31 for BitFieldToString. The value is
            // recomputed afterwards because the ref call shifted it away.
            dAddress <<= 24;
            String bitsString = CanBaseDecoder.BitFieldToString(ref dAddress, 8, false);
            // Inserts a space between the two nibbles so the field lines up with the 4-bit
            // grouping of the dotted template.
            bitsString = bitsString.Substring(0, 4) + " " + bitsString.Substring(4, 4);
            dAddress = (id & CanWireProtocol0IdInterpreter.mDstAddrMask) >> CanWireProtocol0IdInterpreter.mDstAddrStartBit;
            str = "                . " + bitsString;
            str += " .... .... .... .... ....";
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Destination Address: ";
            // Shows the address in decimal with hex after it; 0x12, for example, reads "18
            // (0x12)".
            str += dAddress.ToString() + " (0x" + dAddress.ToString("X2") + ")";

            BaseDecodeItem dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            // Extract and add the Source Address.
            str = String.Empty;
            // Bits 12-19 give the source address; its row has two dotted nibbles before the field,
            // standing for bits 27-20.
            int sAddress = (id & CanWireProtocol0IdInterpreter.mSrcAddrMask) >> CanWireProtocol0IdInterpreter.mSrcAddrStartBit;
            sAddress <<= 24;
            bitsString = CanBaseDecoder.BitFieldToString(ref sAddress, 8, false);
            bitsString = bitsString.Substring(0, 4) + " " + bitsString.Substring(4, 4);
            sAddress = (id & CanWireProtocol0IdInterpreter.mSrcAddrMask) >> CanWireProtocol0IdInterpreter.mSrcAddrStartBit;
            str = "                . .... .... " + bitsString;
            str += " .... .... ....";
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Source Address: ";
            str += sAddress.ToString() + " (0x" + sAddress.ToString("X2") + ")";
            dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            // Extract and add the frame type.
            str = String.Empty;
            // Extracts bits 9-11. The shift by 29 that follows puts the 3-bit field at the top for
            // printing, and the trailing ". .... ...." stands for bits 8-0.
            int frameType = (id & CanWireProtocol0IdInterpreter.mFrameTypeMask) >> CanWireProtocol0IdInterpreter.mFrameTypeStartBit;
            frameType <<= 29;
            bitsString = CanBaseDecoder.BitFieldToString(ref frameType, 3, false);
            frameType = (id & CanWireProtocol0IdInterpreter.mFrameTypeMask) >> CanWireProtocol0IdInterpreter.mFrameTypeStartBit;
            str = "                . .... .... .... .... " + bitsString;
            str += ". .... ....";
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Frame Type: ";
            // Values 0-3 match no case, so for them only " Frame" is appended after the label.
            switch ((CanProtocol0Constants.FrameType)frameType)
            {
                case CanProtocol0Constants.FrameType.DataFrame:
                    str += "Data";
                    break;
                case CanProtocol0Constants.FrameType.EndFrame:
                    str += "End";
                    break;
                case CanProtocol0Constants.FrameType.ResponseFrame:
                    str += "Response";
                    break;
                case CanProtocol0Constants.FrameType.StartFrame:
                    str += "Start";
                    break;
            }
            str += " Frame";
            dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            // Extract and add response code.
            str = String.Empty;
            // Extracts the 4-bit response code from bits 5-8 and moves it to bits 28-31 for
            // printing.
            int rCode = (id & CanWireProtocol0IdInterpreter.mResponseCodeMask) >> CanWireProtocol0IdInterpreter.mResponseCodeStartBit;
            rCode <<= 28;
            bitsString = CanBaseDecoder.BitFieldToString(ref rCode, 4, false);
            // Splits the code as 1+3 bits because bit 8 closes one display nibble and bits 7-5
            // open the next.
            bitsString = bitsString.Substring(0, 1) + " " + bitsString.Substring(1, 3);
            rCode = (id & CanWireProtocol0IdInterpreter.mResponseCodeMask) >> CanWireProtocol0IdInterpreter.mResponseCodeStartBit;
            str = "                . .... .... .... .... ..." + bitsString;
            str += ". ....";
            str = CanBaseDecoder.AlignDetailText(str);
            // The code field is named only on response frames; on every other frame type the row
            // reads "Field not used".
            if (CanProtocol0Constants.FrameType.ResponseFrame == (CanProtocol0Constants.FrameType)frameType)
            {
                // The cast to byte and then to NakCode matches the enum's byte base, so codes 0
                // and 8-15 get names and 1-7 give empty strings.
                str += "Response Code: " + FromResponseCodeToStringVerbose((CanProtocol0Constants.NakCode)(byte)rCode) +
                       " (" + FromResponseCodeToString((CanProtocol0Constants.NakCode)(byte)rCode) + ")";
            }
            else
            {
                str += "Field not used";
            }
            dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            // Extract sequence bit
            str = String.Empty;
            // Isolates bit 4 as 0 or 1. The shift by 31 only keeps the zero test working; a set
            // bit becomes a negative, non-zero value.
            int seqbit = (id & CanWireProtocol0IdInterpreter.mSeqMask) >> CanWireProtocol0IdInterpreter.mSeqStartBit;
            seqbit <<= 31;
            if (0 == seqbit)
            {
                str = "                . .... .... .... .... .... ...0 ....";
            }
            else
            {
                str = "                . .... .... .... .... .... ...1 ....";
            }

            str = CanBaseDecoder.AlignDetailText(str);
            str += "Sequence Bit";

            dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            str = String.Empty;

            // Extract and add the protocol.

            str = String.Empty;
            // As in the generic decoder, the protocol nibble in bits 0-3 is printed by shifting it
            // to the top and then recomputed for the decimal label.
            int protocol = (id & CanExtendedIdInterpreter.ProtocolMask) >> CanExtendedIdInterpreter.ProtocolStartBit;

            protocol <<= 28;
            bitsString = CanBaseDecoder.BitFieldToString(ref protocol, 4, false);
            protocol = (id & CanExtendedIdInterpreter.ProtocolMask) >> CanExtendedIdInterpreter.ProtocolStartBit;
            str = "                . .... .... .... .... .... .... " + bitsString;
            str = CanBaseDecoder.AlignDetailText(str);
            str += "Protocol: WP";
            str += protocol.ToString();
            dAddressItem = new BaseDecodeItem(null, str);
            dAddressItem.BuddyItem = idItem;
            fullItem.Add(dAddressItem);

            str = String.Empty;


            return fullItem;
        }

        // This produces a string of the can frame's data in hexadecimal notation
        private static string DataToString(Canalyzer.Net.CanPacket canFrame)
        {
            // Hex output is produced only for CAN and CAN_TX frame types. The empty result for
            // other types is what lets DecodeToSummary show a response code name instead.
            bool isCanFrameDataToString = canFrame.mCanType == CANtype.CAN ||
                                          canFrame.mCanType == CANtype.CAN_TX;

            // Only write the readable string if the frame was typed correctly

            if (isCanFrameDataToString)
            {
                byte[] tempBytes = new byte[canFrame.mDataLength];
                Array.Copy(canFrame.mData, tempBytes, canFrame.mDataLength);

                return BitConverter.ToString(tempBytes);
            }
            return string.Empty;
        }

        /// <summary>
        /// Verbose response-code names used in both the summary and the detail rows; unnamed codes
        /// give an empty string.
        /// </summary>
        private static string FromResponseCodeToStringVerbose(CanProtocol0Constants.NakCode code)
        {
            switch (code)
            {
                case CanProtocol0Constants.NakCode.BufferOverrun:
                    return "Buffer Overrun";
                case CanProtocol0Constants.NakCode.InvalidFrame:
                    return "Invalid Frame";
                case CanProtocol0Constants.NakCode.MessageTooLong:
                    return "Message Too Long";
                case CanProtocol0Constants.NakCode.MessageTooShort:
                    return "Message Too Short";
                case CanProtocol0Constants.NakCode.NoError:
                    return "No error";
                case CanProtocol0Constants.NakCode.StartRefused:
                    return "Start Refused";
                case CanProtocol0Constants.NakCode.StrayDataFrame:
                    return "Stray Data Frame";
                case CanProtocol0Constants.NakCode.VersionConflict:
                    return "Version Conflict";
                case CanProtocol0Constants.NakCode.LastMessageFailed:
                    return "Last Message Failed";
                default:
                    return String.Empty;
            }

        }

        /// <summary>
        /// Abbreviations shown beside the verbose name in the response-code detail row.
        /// </summary>
        private static string FromResponseCodeToString(CanProtocol0Constants.NakCode code)
        {
            switch (code)
            {
                case CanProtocol0Constants.NakCode.BufferOverrun:
                    return "BO";
                case CanProtocol0Constants.NakCode.InvalidFrame:
                    return "IF";
                case CanProtocol0Constants.NakCode.MessageTooLong:
                    return "MTL";
                case CanProtocol0Constants.NakCode.MessageTooShort:
                    return "MTS";
                case CanProtocol0Constants.NakCode.NoError:
                    return "NE";
                case CanProtocol0Constants.NakCode.StartRefused:
                    return "SFR";
                case CanProtocol0Constants.NakCode.StrayDataFrame:
                    return "SDF";
                case CanProtocol0Constants.NakCode.VersionConflict:
                    return "VC";
                case CanProtocol0Constants.NakCode.LastMessageFailed:
                    return "LMF";
                default:
                    return String.Empty;
            }

        }

        #endregion
    }

    /// <summary>
    /// Container class holding the CAN packet.
    /// </summary>
    [ComVisible(false)]
    public class CanProtocol0Packet
    {

        /// <summary>
        /// Always TransportableProtocol.Can, set by the constructor and exposed read-only through
        /// Protocol.
        /// </summary>
        private TransportableProtocol mProtocol;

        /// <summary>
        /// The decoded frame; Convert fills it, and the decoders read the identifier, type and
        /// payload from it.
        /// </summary>
        internal Canalyzer.Net.CanPacket mCanPacket;

        /// <summary>
        /// Create a CanPacket from the specified array of bytes.
        /// </summary>

        public CanProtocol0Packet()
        {
            mProtocol = TransportableProtocol.Can;
        }

        /// <summary>
        /// Gets the protocol for the packet.
        /// </summary>
        public TransportableProtocol Protocol
        {
            get { return mProtocol; }
        }
    }

    // i.e. The information that is shared between the wire and the serial layer.
    [ComVisible(false)]
    public class CanProtocol0Constants
    {
        /// <summary>
        /// Has bit specifying the frame type.
        /// A start frame will have a 7.
        /// A data frame will have a 6.
        /// An end frame will have a 5.
        /// And a response frame will contain a 4.
        /// </summary>
        public enum FrameType
        {
            /// <summary>
            /// A start frame will have a response code of 7.
            /// </summary>
            StartFrame = 0x07,
            /// <summary>
            /// A data frame will have a response code of 6.
            /// </summary>
            DataFrame = 0x06,
            /// <summary>
            /// An end frame will have a response code of 5.
            /// </summary>
            EndFrame = 0x05,
            /// <summary>
            /// A response code will have a response code of 4.
            /// </summary>
            ResponseFrame = 0x04,

            // The names the log viewer (014) uses for the same frames.
            RTR = StartFrame,
            /// <summary>
            /// Alias members share the values of the named frame types, so a cast or switch on
            /// FrameType treats RTR exactly as StartFrame, and so on.
            /// </summary>
            DATA = DataFrame,
            END_OF_MSG = EndFrame,
            ALARM = ResponseFrame
        }

        /// <summary>
        /// Response codes carried in the 4-bit field at bits 5-8, so every named value fits in
        /// 0-15.
        /// </summary>
        internal enum NakCode : byte
        {
            NoError = 0x00,
            StartRefused = 0x0f, // Because of Bus Busy or more likely wrong version.
            BufferOverrun = 0x0e, // Target is trying to send a packet while we are still sending it's previous packet, or the Client is not reading packet.
            InvalidFrame = 0x0d, // Frame was received with an invalid CRC.
            StrayDataFrame = 0x0c, // Out of synch.  Host tried to send terminating packet that does not match send loop packet.
            MessageTooShort = 0x0b, // Message too short for format (e.g. no CRC bytes).
            MessageTooLong = 0x0a, // Collection buffer overflow
            VersionConflict = 0x09, // The packet received is not supported by the protocol (i.e. Client upgrade from version 0 to 1) 
            LastMessageFailed = 0x08, // The last message sent by the host failed, for reason unknown to the client.
        };

        internal enum Constants : byte
        {
            /// <summary>
            /// Several members share the value zero; conversions from a byte therefore cannot tell
            /// VersionZero, NoError-style zeros or VersionMinor apart by name.
            /// </summary>
            VersionZeroResponseLength = 0x00,
            VersionZero = 0x00,
            VersionMajor = 0x01,
            VersionMinor = 0x00,
            VersionMajorMask = 0xF0,
            VersionMinorMask = 0x0F,
            /// <summary>
            /// Evaluates to 0x10, with major version 1 in the high nibble and minor 0 in the low
            /// one.
            /// </summary>
            Version = VersionMajor << 4,
            StartFrameMinPayloadLength = 0x03,
            StartFrameVersionLocation = 0x02,
            V10FrameAckTimeout = 100, // possibly 30 if transport is fast.
            /// <summary>
            /// An address of 255 in either address field marks broadcast, as tested by
            /// IsFromBroadcast and IsToBroadcast.
            /// </summary>
            BroadcastAddress = 255,
            MaxFrameRetry = 6 // before aborting.This bounds sending on an entire packet instead of on a frame to frame basis.
        };
    }
    /// <summary>
    /// Interprets the bits of the Extended Address field for standard Can RNO or BZ packets (from the same vendor).
    /// </summary>
    [ComVisible(false)]
    public class CanExtendedIdInterpreter
    {
        /// <summary>
        /// Bit 28 is the highest bit of a 29-bit extended CAN identifier; it holds the single
        /// facility bit.
        /// </summary>
        internal static readonly ushort FacilityStartBit = 28;
        internal static readonly ushort FacilityPattern = 0x01;
        /// <summary>
        /// Evaluates to 0x10000000.
        /// </summary>
        internal static readonly int FacilityMask = FacilityPattern << FacilityStartBit;
        internal static readonly byte FacilityReno = 0x00;

        internal static readonly ushort ProtocolStartBit = 0;
        internal static readonly ushort ProtocolPattern = 0x0F;
        /// <summary>
        /// Evaluates to 0x0000000F, the low nibble of the identifier.
        /// </summary>
        internal static readonly int ProtocolMask = ProtocolPattern << ProtocolStartBit;

        /// <summary>
        /// Returns true when bit 28 is clear; 0x00000000 is Rno and 0x10000000 is Bz.
        /// </summary>
        internal static bool IsRno(int id)
        {
            byte fac = (byte)((id & FacilityMask) >> FacilityStartBit);
            return (fac == FacilityReno);
        }

        internal static int SetFacilityCode(int id, bool facility)
        {
            uint textId = (uint)id;
            // Clears bit 28 and then writes the pattern bit only when facility is true, so IsRno
            // reports false only for a true facility.
            textId &= (uint)~FacilityMask;
            if (facility)
            {
                textId |= (uint)(FacilityPattern << FacilityStartBit);
            }
            return (int)textId;
        }

        /// <summary>
        /// Clears bits 0-3 and writes the protocol's low nibble; protocol values above 15 keep only
        /// their low 4 bits, so 0x12 is stored as 2.
        /// </summary>
        internal static int SetWireProtocol(int id, WireProtocol protocol)
        {
            uint textId = (uint)id;
            textId &= (uint)~ProtocolMask;
            int temp = ((byte)protocol) & ProtocolPattern;
            temp = temp << ProtocolStartBit;
            textId |= (uint)temp;

            return (int)textId;
        }

        /// <summary>
        /// Returns bits 0-3 cast to WireProtocol, so the value is always in 0-15 whether or not it
        /// is a named member.
        /// </summary>
        internal static WireProtocol GetWireProtocol(int id)
        {
            byte temp = (byte)((id & ProtocolMask) >> ProtocolStartBit);
            return (WireProtocol)temp;
        }
    }

    /// <summary>
    /// Interprets the bits of the CAN bus extended ID field.
    /// </summary>
    [ComVisible(false)]
    public class CanWireProtocol0IdInterpreter : CanExtendedIdInterpreter
    {
        /// <summary>
        /// The frame type lives in bits 9-11; its mask evaluates to 0x00000E00.
        /// </summary>
        internal static readonly UInt16 mFrameTypeStartBit = 9;

        internal static readonly UInt16 mFrameTypePattern = 0x07;
        internal static readonly int mFrameTypeMask = mFrameTypePattern << mFrameTypeStartBit;

        /// <summary>
        /// The sequence bit is bit 4, with mask 0x00000010.
        /// </summary>
        internal static readonly UInt16 mSeqStartBit = 4;
        internal static readonly UInt16 mSeqPattern = 0x01;
        internal static readonly int mSeqMask = mSeqPattern << mSeqStartBit;

        /// <summary>
        /// The response code occupies bits 5-8, with mask 0x000001E0, directly between the sequence
        /// bit and the frame type.
        /// </summary>
        internal static readonly UInt16 mResponseCodeStartBit = 5;
        internal static readonly UInt16 mResponseCodePattern = 0x0F;
        internal static readonly int mResponseCodeMask = mResponseCodePattern << mResponseCodeStartBit;

        /// <summary>
        /// The destination occupies bits 20-27, with mask 0x0FF00000.
        /// </summary>
        internal static readonly UInt16 mDstAddrStartBit = 20;
        internal static readonly UInt16 mDstAddrPattern = 0xFF;
        internal static readonly int mDstAddrMask = mDstAddrPattern << mDstAddrStartBit;

        /// <summary>
        /// The source occupies bits 12-19, with mask 0x000FF000.
        /// </summary>
        internal static readonly UInt16 mSrcAddrStartBit = 12;
        internal static readonly UInt16 mSrcAddrPattern = 0xFF;
        internal static readonly int mSrcAddrMask = mSrcAddrPattern << mSrcAddrStartBit;

        /// <summary>
        /// Shift used by GetTransactionID to place the destination above the source.
        /// </summary>
        internal static readonly Byte mAddrWidth = 8;

        /// <summary>
        /// Each Make* helper rewrites only bits 9-11 and leaves the rest of the identifier as it
        /// was; for example, MakeStartFrame(0) returns 0x00000E00.
        /// </summary>
        internal static Int32 MakeStartFrame(Int32 id)
        {
            return MakeFrameType(id, CanProtocol0Constants.FrameType.StartFrame);
        }

        internal static Int32 MakeDataFrame(Int32 id)
        {
            return MakeFrameType(id, CanProtocol0Constants.FrameType.DataFrame);
        }

        internal static Int32 MakeEndFrame(Int32 id)
        {
            return MakeFrameType(id, CanProtocol0Constants.FrameType.EndFrame);
        }

        internal static Int32 MakeResponseFrame(Int32 id)
        {
            return MakeFrameType(id, CanProtocol0Constants.FrameType.ResponseFrame);
        }

        /// <summary>
        /// Gets the CAN frame type.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static CanProtocol0Constants.FrameType GetFrameType(Int32 id)
        {
            // Yields a value in 0-7; values 0-3 have no FrameType name.
            int frameType = (id & mFrameTypeMask) >> mFrameTypeStartBit;
            frameType &= mFrameTypePattern;
            return ((CanProtocol0Constants.FrameType)frameType);
        }


        /// <summary>
        /// True when bit 4 is set, for example for 0x00000010.
        /// </summary>
        public static bool GetSeq(Int32 id)
        {
            return (id & mSeqMask) == mSeqMask;
        }

        /// <summary>
        /// Clears bit 4 first so that a false value actually resets it, then sets it again only for
        /// true.
        /// </summary>
        internal static int SetSeq(Int32 id, bool value)
        {
            uint tempid = (uint)id;
            tempid &= (uint)~mSeqMask;
            if (value)
            {
                tempid |= (uint)mSeqMask;
            }
            return ((int)tempid);
        }

        /// <summary>
        /// Flips bit 4 by reading it and writing back the opposite, so 0x00000010 becomes
        /// 0x00000000.
        /// </summary>
        internal static int ToggleSequenceBit(Int32 id)
        {
            return (SetSeq(id, !GetSeq(id)));
        }

        /// <summary>
        /// Reads bits 5-8 as a value in 0-15; values 1-7 have no NakCode name.
        /// </summary>
        internal static CanProtocol0Constants.NakCode GetResponseCode(Int32 id)
        {
            long rCode = (id & mResponseCodeMask) >> mResponseCodeStartBit;
            rCode = (byte)(rCode & mResponseCodePattern);
            return (CanProtocol0Constants.NakCode)(byte)(rCode);
        }

        /// <summary>
        /// Only the low 4 bits of value are kept; 0x0F gives a field of 0x000001E0, and 0x1F would
        /// also store 0x0F.
        /// </summary>
        internal static int SetResponseCode(Int32 id, byte value)
        {
            uint rCode = (uint)id;
            rCode &= (uint)~mResponseCodeMask;
            UInt32 nRCode = (uint)value & (uint)mResponseCodePattern;
            nRCode = nRCode << mResponseCodeStartBit;
            rCode |= nRCode;
            return ((int)rCode);
        }

        /// <summary>
        /// For 0x00034000 this returns 0x34.
        /// </summary>
        public static byte GetSrcAddress(Int32 id)
        {
            return (byte)((id & mSrcAddrMask) >> mSrcAddrStartBit);
        }

        /// <summary>
        /// A byte cannot exceed 0xFF, so no masking is needed; address 0x34 writes 0x00034000 into
        /// the cleared field.
        /// </summary>
        public static int SetSrcAddress(Int32 id, byte address)
        {
            uint sAddress = (uint)id;
            sAddress &= (uint)~mSrcAddrMask;
            uint nSAddress = (uint)address;
            nSAddress = nSAddress << mSrcAddrStartBit;
            sAddress |= nSAddress;
            return ((int)sAddress);
        }

        internal static byte GetSrcAddressPattern()
        {
            return ((byte)mSrcAddrPattern);
        }

        internal static byte GetSrcAddressStartBit()
        {
            return ((byte)mSrcAddrStartBit);
        }

        public static byte GetDstAddress(Int32 id)
        {
            return ((byte)((id & mDstAddrMask) >> mDstAddrStartBit));
        }

        /// <summary>
        /// Clears bits 20-27 and writes value there; 0x12 gives 0x01200000.
        /// </summary>
        internal static int SetDstAddress(Int32 id, byte value)
        {
            uint dAddress = (uint)id;
            dAddress &= (uint)~mDstAddrMask;
            uint nDAddress = (uint)value;
            nDAddress = nDAddress << mDstAddrStartBit;
            dAddress |= nDAddress;
            return ((int)dAddress);
        }

        internal static byte GetDstAddressPattern()
        {
            return ((byte)mDstAddrPattern);
        }

        internal static byte GetDstAddressStartBit()
        {
            return ((byte)mDstAddrStartBit);
        }

        /// <summary>
        /// Packs destination and source into 16 bits, destination high; destination 0x12 and source
        /// 0x34 give 0x1234.
        /// </summary>
        internal static UInt16 GetTransactionID(Int32 id)
        {
            Int32 temp = GetDstAddress(id) << mAddrWidth;
            temp |= GetSrcAddress(id);
            return ((ushort)temp);
        }

        internal static bool IsFromBroadcast(Int32 id)
        {
            return (GetSrcAddress(id) == (byte)CanProtocol0Constants.Constants.BroadcastAddress);
        }

        internal static bool IsToBroadcast(Int32 id)
        {
            return (GetDstAddress(id) == (byte)CanProtocol0Constants.Constants.BroadcastAddress);
        }

        /// <summary>
        /// True when the two identifiers have their addresses swapped, as for a message from A to B
        /// and a frame from B to A; two identical identifiers match only when their source and
        /// destination are equal.
        /// </summary>
        internal static bool IsSimilar(Int32 id1, Int32 id2)
        {
            return (GetSrcAddress(id1) == GetDstAddress(id2) && GetDstAddress(id1) == GetSrcAddress(id2));
        }

        #region Helper Methods

        /// <summary>
        /// Clears bits 9-11, masks the frame type to 3 bits and shifts it into place; DataFrame (6)
        /// on 0x00000E00 gives 0x00000C00.
        /// </summary>
        private static int MakeFrameType(Int32 id, CanProtocol0Constants.FrameType frameType)
        {
            uint frameTypeField = (uint)id;
            frameTypeField &= (uint)~mFrameTypeMask;
            uint nFrameTypeField = ((byte)frameType) & (uint)mFrameTypePattern;
            nFrameTypeField = nFrameTypeField << mFrameTypeStartBit;
            frameTypeField |= nFrameTypeField;
            return ((int)frameTypeField);
        }
        #endregion
    }
}
