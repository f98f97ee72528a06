using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Drawing;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// The SharedUtilities IpDecoder has rudimentary functions for
    /// converting from an IpPacket to and from a byte array.
    /// </summary>
    [ComVisible(false)]
    public class IpDecoder
    {
        /// <summary>
        /// Length of the IpPacket header in bytes.
        /// </summary>
        public static readonly UInt16 HeaderLength = 4;

        /// <summary>
        /// Length of the size field in bytes.
        /// </summary>
        public static readonly UInt16 SizeFieldLength = 2;

        /// <summary>
        /// Converts from an byte array to an IpPacket.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static IpPacket Convert(byte[] data)
        {
            if (data == null) throw new ArgumentNullException("data");
            IpPacket packet = new IpPacket();
            int offset = 0;
            UInt16 size;
            // Layout: a 2-byte size, a 1-byte protocol and a 1-byte version, then the payload from
            // byte 4.
            offset += ProtocolBitConverter.BytesToUInt16(out size, data, offset);

            packet.Size = size;
            packet.Protocol = (TransportableProtocol)data[offset];
            offset +=1;
            packet.Version = new Version(data[offset]);
            offset += 1;
            // The payload runs to the end of the array, not to the stated Size. An input shorter
            // than 4 bytes fails here or before.
            byte[] payload = new byte[(data.Length - offset)];
            // The copy starts at HeaderLength, so the header field reads above must add up to
            // exactly 4 bytes.
            System.Array.Copy(data, HeaderLength, payload, 0, payload.Length);
            packet.Payload = payload;
            return packet;
        }
        
        /// <summary>
        /// Converts from an IpPacket to a byte array.
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public static byte[] GetBytes(IpPacket packet)
        {
            if (packet == null) throw new ArgumentNullException("packet");

            // The literal 4 is the header length. The Size field is written as stored, not worked
            // out again from the payload.
            byte[] data = new byte[4 + packet.Payload.Length];
            int offset = 0;

            offset += ProtocolBitConverter.UInt16ToBytes(data, offset, packet.Size );
            offset += ProtocolBitConverter.UInt8ToBytes(data, offset, (byte)packet.Protocol );
            offset += ProtocolBitConverter.UInt8ToBytes(data, offset, packet.Version.MajorMinor );
            System.Array.Copy(packet.Payload, 0, data, HeaderLength, packet.Payload.Length);
            return data;
        }

        public static SummaryDecodeItem DecodeToDetails(DecodePacketContainer packet)
        {
            SummaryDecodeItem item = new SummaryDecodeItem("Quasavel IP Packet", Color.Cyan, packet.Packet);

            // The label shows Size twice, first in hex, then in decimal.
            BaseDecodeItem bdItem = new BaseDecodeItem(BitConverter.GetBytes(packet.Packet.Size), string.Format("Size:                 0x{0:X4}   ({0})", packet.Packet.Size));
            item.Add(bdItem);

            bdItem = new BaseDecodeItem(new byte [] {(byte)packet.Packet.Protocol}, string.Format("Protocol:             0x{0:X2}     ({1})", (byte)packet.Packet.Protocol, packet.Packet.Protocol));
            item.Add(bdItem);
            bdItem = new BaseDecodeItem(new byte[]{packet.Packet.Version.MajorMinor}, string.Format("Version:              0x{0:X2}     (V{1})", packet.Packet.Version.MajorMinor, packet.Packet.Version));
            item.Add(bdItem);
            return item;
        }
    }
}
