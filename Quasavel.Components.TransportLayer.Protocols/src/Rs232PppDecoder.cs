/*
 * Translates Rs-232 PPP packets between raw bytes and Rs232PppPacket objects, and renders a packet
 * as a tree of display rows. Convert reads the header fields in a fixed order and GetBytes writes
 * them back in that same order, so the two stay inverses only while their sequences match.
 * DecodeToDetails recomputes both CRCs and marks each as correct or incorrect. The two predicates
 * at the end classify a packet by its DataFrame flag bit.
 */
using System;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;

using ProtocolBitConverter = Quasavel.Components.TransportLayer.Protocols.MsbBitConverter;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class Rs232PppDecoder
    {
        static internal Byte LatestVersion = 0;

        /// <summary>
        /// Header layout: length 4, flags 1, version 1, data CRC 2, session 1, protocol 1, header
        /// CRC 2.
        /// </summary>
        public static Rs232PppPacket Convert(byte[] data)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }

            Rs232PppPacket packet = new Rs232PppPacket();
            int idx = 0;
            UInt32 uint32;
            UInt16 uint16;

            // Each converter call returns the number of bytes it consumed, which moves idx to the
            // next field; the single-byte fields step idx by hand.
            idx += ProtocolBitConverter.BytesToUInt32(out uint32, data, idx);
            packet.Length = uint32;
            packet.Flags = (Rs232PppPacket.Flag)data[idx];
            idx += 1;
            packet.Version = new Version(data[idx]);
            idx += 1;
            idx += ProtocolBitConverter.BytesToUInt16(out uint16, data, idx);
            packet.DataCrc = uint16;
            packet.SessionId = data[idx];
            idx += 1;
            packet.Protocol = (WireProtocol)data[idx];
            idx += 1;
            idx += ProtocolBitConverter.BytesToUInt16(out uint16, data, idx);
            packet.HeaderCrc = uint16;

            // The payload length is taken from the buffer size rather than the Length field.
            Byte[] tempData = new Byte[data.Length - Rs232PppPacket.HeaderLength];
            // Copying starts at idx, just past the last header field, so the fields read above
            // must span exactly HeaderLength bytes for the payload to line up. Example: a 20-byte
            // buffer with a 12-byte header gives an 8-byte payload.
            Array.Copy(data, idx, tempData, 0, tempData.Length);
            packet.Payload = tempData;

            return packet;
        }

        public static byte[] GetBytes(Rs232PppPacket packet)
        {
            // The packet and its Payload are dereferenced without checks.
            byte[] data = new byte[Rs232PppPacket.HeaderLength + packet.Payload.Length];
            int idx = 0;

            idx += ProtocolBitConverter.UInt32ToBytes(data, idx, packet.Length);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, (byte)packet.Flags);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, packet.Version.MajorMinor);
            idx += ProtocolBitConverter.UInt16ToBytes(data, idx, packet.DataCrc);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, packet.SessionId);
            idx += ProtocolBitConverter.UInt8ToBytes(data, idx, (byte)packet.Protocol);
            idx += ProtocolBitConverter.UInt16ToBytes(data, idx, packet.HeaderCrc);

            // The payload is placed at HeaderLength rather than at idx, so the header writes above
            // must fill exactly HeaderLength bytes.
            Array.Copy(packet.Payload, 0, data, Rs232PppPacket.HeaderLength, packet.Payload.Length);

            return data;
        }

        /// <summary>
        /// Builds a cyan summary node with one child row per header field in wire order, plus
        /// sub-rows under Flags for the reserved bits and the frame-type bit. Requires
        /// packet.Rs232Packet to be set.
        /// </summary>
        public static SummaryDecodeItem DecodeToDetails(DecodePacketContainer packet)
        {
            if (packet.Rs232Packet == null)
            {
                throw new ArgumentException("DecodePacketContainer.Rs232Packet is null.");
            }

            Rs232PppPacket p = packet.Rs232Packet;
            SummaryDecodeItem decodedFrame = new SummaryDecodeItem("Quasavel Rs-232 PPP Network Packet", Color.Cyan, packet.Rs232Packet);
            BaseDecodeItem tempDecodedItem;

            // BitConverter.GetBytes follows machine byte order, so these highlight bytes need not
            // match the order GetBytes writes on the wire.
            tempDecodedItem = new BaseDecodeItem(BitConverter.GetBytes(p.Length), string.Format("Size:                   0x{0:X8}                       ({0})", p.Length));
            decodedFrame.Add(tempDecodedItem);

            SummaryDecodeItem flagsDecodedItem = new SummaryDecodeItem(string.Format("Flags:                0x{0:X2}                             ({0})", (byte)p.Flags), Color.Cyan, null);
            decodedFrame.Add(flagsDecodedItem);

            // tempData is a cursor shared by the two BitFieldToString calls. The first call
            // consumes bits 7 to 1 and shifts them out, so the second reads bit 0. Example: flags
            // 0x03 prints 0000 001 with Reserved (1), then 1 for the frame type.
            int tempData = (int)p.Flags;
            // Seven reserved bits are shown first, then bit 0, the frame type.
            BaseDecodeItem parentFieldDecodedItem = new BaseDecodeItem(new byte[] { (byte)p.Flags }, string.Format("                      {0}.       Reserved:        ({1})", SerialProtocol0Decoder.BitFieldToString(ref tempData, 7), ((byte)((byte)p.Flags & 0xFE)) >> 1));
            flagsDecodedItem.Add(parentFieldDecodedItem);

            tempDecodedItem = new BaseDecodeItem(null, string.Format("                      .... ...{0}       Frame Type:      ({1})", SerialProtocol0Decoder.BitFieldToString(ref tempData, 1), (Rs232PppPacket.Flag)((byte)((byte)p.Flags & 0x1))));
            // This bit row carries no bytes of its own and points at the reserved-bits row, which
            // holds the flags byte.
            tempDecodedItem.BuddyItem = parentFieldDecodedItem;
            flagsDecodedItem.Add(tempDecodedItem);
         
            tempDecodedItem = new BaseDecodeItem(new byte[] { p.Version.MajorMinor }, string.Format("Version:                0x{0:X2}                             (V{1})", p.Version.MajorMinor, p.Version));
            decodedFrame.Add(tempDecodedItem);

            UInt16 crc;
            string crcString = string.Empty;
           
            // The data CRC is recomputed over the payload alone; on a mismatch the computed value
            // is shown, so a stored 0x1234 against a computed 0xABCD reads (incorrect [0xABCD]).
            crc = Rs232PppPacket.CalculateCrc(p.Payload);
            if (crc == p.DataCrc)
            {
                crcString = "(correct)";
            }
            else
            {
                crcString = string.Format("(incorrect [0x{0:X4}])", crc);
            }
            tempDecodedItem = new BaseDecodeItem(BitConverter.GetBytes(p.DataCrc), string.Format("Data CRC:               0x{0:X4}                           ({1}), {2}", p.DataCrc, p.DataCrc, crcString));
            decodedFrame.Add(tempDecodedItem);

            tempDecodedItem = new BaseDecodeItem(new byte[] { p.SessionId }, string.Format("SessionId:              0x{0:X2}                             ({1})", p.SessionId, p.SessionId));
            decodedFrame.Add(tempDecodedItem);

            tempDecodedItem = new BaseDecodeItem(new byte[] { (byte)p.Protocol }, string.Format("Protocol:               0x{0:X2}                             ({1})", (byte)p.Protocol, p.Protocol));
            decodedFrame.Add(tempDecodedItem);

            // The header CRC uses the CalculateCrc overload that takes the whole packet and is
            // compared with HeaderCrc as it was read.
            crc = Rs232PppPacket.CalculateCrc(p);
            crcString = string.Empty;

            if (crc == p.HeaderCrc)
            {
                crcString = "(correct)";
            }
            else
            {
                crcString = string.Format("(incorrect [0x{0:X4}])", crc);
            }
            tempDecodedItem = new BaseDecodeItem(BitConverter.GetBytes(p.HeaderCrc), string.Format("Header CRC:             0x{0:X4}                           ({1}), {2}", p.HeaderCrc, p.HeaderCrc, crcString));
            decodedFrame.Add(tempDecodedItem);

            return decodedFrame;
        }

        /// <summary>
        /// Is the passed in packet a discovery frame (is bit set for Discovery packet)
        /// </summary>
        public static Boolean IsDiscoveryFrame(Rs232PppPacket packet)
        {
            // Discovery frames are those with the DataFrame bit clear.
            return !((packet.Flags & Rs232PppPacket.Flag.DataFrame) == Rs232PppPacket.Flag.DataFrame);
        }

        /// <summary>
        /// Is the passed in packet a Data Frame (is bit not set for Discovery packet)
        /// </summary>
        public static Boolean IsDataFrame(Rs232PppPacket packet)
        {
            // Both predicates test the same DataFrame bit, so this returns the opposite of
            // IsDiscoveryFrame for any packet.
            return ((packet.Flags & Rs232PppPacket.Flag.DataFrame) == Rs232PppPacket.Flag.DataFrame);
        }
    }
}
