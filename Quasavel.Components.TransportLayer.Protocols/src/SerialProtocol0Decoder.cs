/*
 * Converts SerialWireProtocol0 frames between bytes and SerialProtocol0Frame objects, formats bit
 * fields as binary text, and builds a green display tree for a frame. Parsing is left to the
 * frame's constructor, while GetBytes writes the header fields and then the data. BitFieldToString
 * acts as a cursor over a ref int, and both this decoder and Rs232PppDecoder call it repeatedly on
 * one value to print consecutive bits. The Is... predicates classify a frame by testing its flags
 * against SerialProtocol0Constants.FrameType values.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ComLib;

using ProtocolBitConverter = Quasavel.Components.TransportLayer.Protocols.MsbBitConverter;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class SerialProtocol0Decoder
    {
        /// <summary>
        /// Only null is rejected here; the offset is passed unchanged to the SerialProtocol0Frame
        /// constructor, which does the parsing.
        /// </summary>
        public static SerialProtocol0Frame Convert(byte[] data, int offset)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            SerialProtocol0Frame packet = new SerialProtocol0Frame(data, offset);

            return packet;
        }

        /// <summary>
        /// Writes the fields in the same order that the parsing constructor reads them.
        /// </summary>
        public static byte[] GetBytes(SerialProtocol0Frame packet)
        {
            if (packet == null)
            {
                throw new ArgumentNullException("packet");
            }

            // The header writes below take 1+1+1+1+4+4 = 12 bytes ahead of the data, and the
            // buffer size relies on HeaderLength matching that sum.
            byte[] data = new byte[SerialProtocol0Frame.HeaderLength + packet.Data.Length];
            int idx = 0;

            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, (byte)packet.Protocol);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, (byte)packet.Flags);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, packet.Version.MajorMinor);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, packet.ResponseCode);
            idx += ProtocolBitConverter.UInt32ToBytes(data, idx, packet.Length);
            idx += ProtocolBitConverter.UInt32ToBytes(data, idx, packet.SequenceNumber);
            // The data is copied last, directly after the sequence number.
            idx += ProtocolBitConverter.BytesToBytes(data, idx, packet.Data, 0, packet.Data.Length);
            
            return data;
        }

        /// <summary>
        /// Reads bits from bit 7 downward and shifts value left, so later calls on the same ref
        /// continue with the next bit. A space is added after every 4 bits.
        /// </summary>
        public static String BitFieldToString(ref int value, int numberOfBits)
        {
            // Example: value 0xA5 (1010 0101) with 8 bits gives 1010 0101 and leaves value at
            // 0xA500. Only bit 7 is tested, so bits shifted above it never matter.
            StringBuilder sb = new StringBuilder();

            // A numberOfBits of zero or less yields an empty string and leaves value unchanged.
            for (int i = 0; i < numberOfBits; i += 1)
            {
                // The space goes before bits 5, 9 and so on, so a 7-bit call gives 0000 000 and a
                // 4-bit call gets no space.
                if (i > 0 && (i % 4) == 0)
                {
                    sb.Append(" ");
                }
                
                if ((value & 0x80) == 0x80)
                {
                    sb.Append("1");
                }
                else
                {
                    sb.Append("0");
                }

                value <<= 1;
            }

            return sb.ToString();
        }

        /// <summary>
        /// Lays out rows in wire order: protocol, flags with per-bit rows, version, response code,
        /// length and sequence number.
        /// </summary>
        public static SummaryDecodeItem DecodeToDetails(DecodePacketContainer packet)
        {
            // A frame wrapped in an Arcnet container takes precedence over a direct
            // SerialProtocol0 frame.
            if (packet.ArcnetFrameWrapper == null && packet.SerialProtocol0 == null)
            {
                throw new ArgumentException("DecodePacketContainer.SerialProtocol0Frame is null.");
            }

            SerialProtocol0Frame p;

            if (packet.ArcnetFrameWrapper == null)
            {
                p = packet.SerialProtocol0;
            }
            else
            {
                p = packet.ArcnetFrameWrapper.mFrame;
            }

            SummaryDecodeItem decodedFrame = new SummaryDecodeItem("Quasavel SerialWireProtocol0 Packet", Color.Green, packet.SerialProtocol0);
            BaseDecodeItem tempDecodedItem;

            tempDecodedItem = new BaseDecodeItem(new byte[] { (byte)p.Protocol }, string.Format("Protocol:               0x{0:X2}                             ({1})", (byte)p.Protocol, p.Protocol));
            decodedFrame.Add(tempDecodedItem);

            SummaryDecodeItem flagsDecodedItem = new SummaryDecodeItem(string.Format("Flags:                0x{0:X2}                             ({0})", (byte)p.Flags), Color.Green, null);
            decodedFrame.Add(flagsDecodedItem);

            // tempData is consumed from the most significant bit: 4 reserved bits, then Nak, Ack,
            // Fin and Syn in order.
            int tempData = (int)p.Flags;
            // This call prints bits 7 to 4 and shifts them out. Reserved is the flags byte shifted
            // right by four, so 0xA3 shows 1010 and (10).
            BaseDecodeItem parentFieldDecodedItem = new BaseDecodeItem(new byte[] { (byte)p.Flags }, string.Format("                      {0} ....       Reserved:        ({1})", BitFieldToString(ref tempData, 4), ((byte)((byte)p.Flags >> 4))));
            flagsDecodedItem.Add(parentFieldDecodedItem);
           
            // Each single-bit call reads the next lower original bit (bits 3, 2, 1 and 0 in turn),
            // so these four rows must stay in this order. The bracketed value comes from the
            // predicate call, not from the printed bit.
            tempDecodedItem = new BaseDecodeItem(null, string.Format("                      .... {0}...       NAK:             ({1})", BitFieldToString(ref tempData, 1), ArcnetWp0Decoder.IsNakFrame(p)));
            // The bit rows hold no bytes and point back to the reserved row, which carries the
            // flags byte.
            tempDecodedItem.BuddyItem = parentFieldDecodedItem;  
            flagsDecodedItem.Add(tempDecodedItem);
         
            tempDecodedItem = new BaseDecodeItem(null, string.Format("                      .... .{0}..       ACK:             ({1})", BitFieldToString(ref tempData, 1), ArcnetWp0Decoder.IsAckFrame(p)));
            tempDecodedItem.BuddyItem = parentFieldDecodedItem;  
            flagsDecodedItem.Add(tempDecodedItem);
           
            tempDecodedItem = new BaseDecodeItem(null, string.Format("                      .... ..{0}.       FIN:             ({1})", BitFieldToString(ref tempData, 1), ArcnetWp0Decoder.IsFinFrame(p)));
            tempDecodedItem.BuddyItem = parentFieldDecodedItem;
            flagsDecodedItem.Add(tempDecodedItem);
         
            tempDecodedItem = new BaseDecodeItem(null, string.Format("                      .... ...{0}       SYN:             ({1})", BitFieldToString(ref tempData, 1), ArcnetWp0Decoder.IsSynFrame(p)));
            tempDecodedItem.BuddyItem = parentFieldDecodedItem;  
            flagsDecodedItem.Add(tempDecodedItem);

            tempDecodedItem = new BaseDecodeItem(new byte[] { p.Version.MajorMinor }, string.Format("Version:                0x{0:X2}                             (V{1})", p.Version.MajorMinor, p.Version));
            decodedFrame.Add(tempDecodedItem);

            string responseStr = string.Format("Response Code:          0x{0:X2}                             ", p.ResponseCode);
            // The Ack check runs first, so a frame that passes both checks gets Ack labels. An Ack
            // code outside the three listed values adds no label and leaves only the hex.
            if (ArcnetWp0Decoder.IsAckFrame(p))
            {
                switch ((SerialProtocol0Constants.AckCode)p.ResponseCode)
                {
                    case SerialProtocol0Constants.AckCode.Success:
                        responseStr += "(Success)";
                        break;

                    case SerialProtocol0Constants.AckCode.DuplicateFrame:
                        responseStr += "(Duplicate Frame)";
                        break;

                    case SerialProtocol0Constants.AckCode.RestartAccepted:
                        responseStr += "(Restart Accepted)";
                        break;
                }
            }
            else if (ArcnetWp0Decoder.IsNakFrame(p))
            {
                // Nak codes have no enum, so they are matched as raw numbers; unknown codes get no
                // label.
                switch (p.ResponseCode)
                {
                    case 1:
                        responseStr += "(Buffer Overrun)";
                        break;

                    case 2:
                        responseStr += "(Refused SYN)";
                        break;

                    case 3:
                        responseStr += "(Version Conflict)";
                        break;

                    case 4:
                        responseStr += "(Invalid Frame Type (Reserved Flags))";
                        break;

                    case 5:
                        responseStr += "(Invalid Frame Type (Ack/Nak Flags))";
                        break;

                    case 6:
                        responseStr += "(Message Too Short)";
                        break;

                    case 7:
                        responseStr += "(Message Too Long)";
                        break;

                    case 8:
                        responseStr += "(Invalid Sequence Number)";
                        break;

                    case 9:
                        responseStr += "(Invalid Frame)";
                        break;

                    case 10:
                        responseStr += "(Invalid Message Size)";
                        break;
                }
            }
            else
            {
                // For frames that are neither Ack nor Nak the code is shown in decimal, so 0x0A
                // reads (10).
                responseStr += string.Format("({0})", p.ResponseCode);
            }
            tempDecodedItem = new BaseDecodeItem(new byte[] { p.ResponseCode }, responseStr);
            decodedFrame.Add(tempDecodedItem);

            // BitConverter uses machine byte order, so these highlight bytes can differ from the
            // wire order written by MsbBitConverter.
            tempDecodedItem = new BaseDecodeItem(BitConverter.GetBytes(p.Length), string.Format("Packet Length:          0x{0:X8}                       ({0})", p.Length));
            decodedFrame.Add(tempDecodedItem);

            tempDecodedItem = new BaseDecodeItem(BitConverter.GetBytes(p.SequenceNumber), string.Format("Sequence Number:        0x{0:X8}                       ({0})", p.SequenceNumber));
            decodedFrame.Add(tempDecodedItem);

            return decodedFrame;
        }

        /// <summary>
        /// Dat is the zero value, so a frame counts as data only when neither Syn nor Fin is set.
        /// </summary>
        public static bool IsDatFrame(SerialProtocol0Frame frame)
        {
            // Either Syn or Fin makes the result false. Ack and Nak bits are not examined, so an
            // Ack with neither Syn nor Fin also counts as Dat; OnReceiveThread tests Ack and Nak
            // before reaching this.
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Syn) == SerialProtocol0Constants.FrameType.Syn)
            {
                return false;
            }

            if ((frame.Flags & SerialProtocol0Constants.FrameType.Fin) == SerialProtocol0Constants.FrameType.Fin)
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Like the other single-flag predicates, this is true when every bit of the named
        /// FrameType value is set in Flags, whatever the other bits hold.
        /// </summary>
        public static bool IsSynFrame(SerialProtocol0Frame frame)
        {
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Syn) == SerialProtocol0Constants.FrameType.Syn)
            {
                return true;
            }

            return false;
        }
        public static bool IsFinFrame(SerialProtocol0Frame frame)
        {
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Fin) == SerialProtocol0Constants.FrameType.Fin)
            {
                return true;
            }

            return false;
        }
        public static bool IsAckFrame(SerialProtocol0Frame frame)
        {
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Ack) == SerialProtocol0Constants.FrameType.Ack)
            {
                return true;
            }

            return false;
        }
        public static bool IsNakFrame(SerialProtocol0Frame frame)
        {
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Nak) == SerialProtocol0Constants.FrameType.Nak)
            {
                return true;
            }

            return false;
        }
        public static bool IsInvalidFrame(SerialProtocol0Frame frame)
        {
            // A frame with both Ack and Nak set is invalid, whatever its other bits.
            if (IsNakFrame(frame) && IsAckFrame(frame))
            {
                return true;
            }

            // True only when all four reserved bits are set; a partial set is not reported.
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Reserved) == SerialProtocol0Constants.FrameType.Reserved)
            {
                return true;
            }

            return false;
        }
        public static bool AreReservedBitsSet(SerialProtocol0Frame frame)
        {
            // This is the same test as the second check in IsInvalidFrame, offered on its own.
            if ((frame.Flags & SerialProtocol0Constants.FrameType.Reserved) == SerialProtocol0Constants.FrameType.Reserved)
            {
                return true;
            }

            return false;
        }
 
    }
}
