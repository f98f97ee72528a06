/*
 * Turns connection-protocol bytes into ConnectionPacket objects and renders them for a packet
 * viewer. Convert reads consecutive 8-byte records from a buffer. DecodeToSummary reduces a
 * container's packets to one summary row, which is flagged as an error when any packet has a
 * nonzero response code. DecodeToDetails builds a tree with one fragment node per packet and one
 * leaf per field, and uses DecodeData to read the data word according to the command.
 * ConnectionProtocol calls Convert on received data and keys replies by the first packet's
 * MessageID.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class ConnectionDecoder : IBaseDecoder
    {
        /// <summary>
        /// Defines the number of bytes in the packet.
        /// </summary>
        public const UInt16 PacketLength = 8;

        #region IBaseDecoder Members

        public TransportableProtocol DecodeType { get { return TransportableProtocol.Connection; } }

        public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
        {
            DecodeSummary summary = new DecodeSummary();
            // Connection packets carry no address or command columns, so all six text columns show
            // the placeholder.
            summary.mCol1 = "N\\A";
            summary.mCol2 = "N\\A";
            summary.mCol3 = "N\\A";

            summary.mCol1a = "N\\A";
            summary.mCol2a = "N\\A";
            summary.mCol3a = "N\\A";

            summary.mError = false;

            // The error flag is set if any packet has a nonzero response code, and an empty list
            // leaves it false; for example, response codes 0, 0, 3 give mError true.
            foreach (ConnectionPacket connPacket in packet.ConnectionPackets)
            {
                if ((UInt16)connPacket.ResponseCode != 0)
                {
                    summary.mError = true;
                }
            }

            return summary;

        }

        public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
        {
            // The root node carries the whole packet list as its attached object, while each
            // fragment node passes null.
            SummaryDecodeItem item = new SummaryDecodeItem("Connection Protocol Packet", Color.LimeGreen, packet.ConnectionPackets);

            for (int i = 0; i < packet.ConnectionPackets.Count; i++)
            {
                ConnectionPacket connPacket = packet.ConnectionPackets[i];
                // Fragments are numbered from 1, so the first packet in the list appears as
                // Fragment 1.
                SummaryDecodeItem frag = new SummaryDecodeItem(string.Format("Fragment {0}", i + 1), Color.LimeGreen, null);
                item.Add(frag);

                // Each leaf pairs the raw field bytes with a label; one-byte fields print as two
                // hex digits and 16-bit fields as four, followed by the enum name or decimal
                // value.
                BaseDecodeItem bdItem = new BaseDecodeItem(new byte[] { (byte)connPacket.Command }, string.Format("Command:              0x{0:X2}     ({1})", (byte)connPacket.Command, connPacket.Command));
                frag.Add(bdItem);

                bdItem = new BaseDecodeItem(new byte[] { (byte)connPacket.Type }, string.Format("Type:                 0x{0:X2}     ({1})", (byte)connPacket.Type, connPacket.Type));
                frag.Add(bdItem);

                bdItem = new BaseDecodeItem(BitConverter.GetBytes(connPacket.MessageID), string.Format("MessageID:            0x{0:X4}   ({1})", connPacket.MessageID, connPacket.MessageID));
                frag.Add(bdItem);
                bdItem = new BaseDecodeItem(BitConverter.GetBytes((UInt16)connPacket.ResponseCode), string.Format("Resoponse Code:       0x{0:X4}   ({1})", (UInt16)connPacket.ResponseCode, connPacket.ResponseCode));
                frag.Add(bdItem);

                // The text in parentheses comes from DecodeData, so its meaning depends on the
                // Command field of the same packet.
                bdItem = new BaseDecodeItem(BitConverter.GetBytes(connPacket.DataValue), string.Format("Data Value:           0x{0:X4}   ({1})", connPacket.DataValue, DecodeData(connPacket)));
                frag.Add(bdItem);
            }

            List<SummaryDecodeItem> retVal = new List<SummaryDecodeItem>();
            retVal.Add(item);

            return retVal;
        }

        /// <summary>
        /// deprecated.
        /// </summary>
        /// <param name="decodeObject"></param>
        [System.Obsolete("This method is no longer supported.")]
        public void SetDecodeObject(object decodeObject)
        {
        }

        #endregion

        /// <summary>
        /// Decodes the data field of the packet
        /// </summary>
        /// <param name="packet">ConnectionPacket to decode</param>
        /// <returns>Decoded Data value</returns>
        public static string DecodeData(ConnectionPacket packet)
        {
            // Commands not matched below leave the result empty.
            string retString = string.Empty;
            switch (packet.Command)
            {
                case ConnectionCommand.NodeId:
                    retString = string.Format("Node ID: {0}", packet.DataValue);
                    break;

                case ConnectionCommand.Intent:
                    try
                    {
                        // The data word is shown as a ConnectionIntent value; if formatting
                        // throws, the text falls back to Intent: Unknown.
                        retString = string.Format("Intent: {0}", ((ConnectionIntent)packet.DataValue).ToString());
                    }
                    catch (Exception)
                    {
                        retString = "Intent: Unknown";
                    }
                    break;
                case ConnectionCommand.KeepAlive:
                    retString = string.Format("Not Used");
                    break;

                case ConnectionCommand.KeepAliveTimeout:
                    // For this command the data word is a count of seconds, e.g. 30 gives Timeout
                    // Value: 30 seconds.
                    retString = string.Format("Timeout Value: {0} seconds", packet.DataValue);
                    break;
            }

            return retString;
        }

        /// <summary>
        /// Coverts a byte array to a ConnectionPacket are set of ConnectionPackets
        /// </summary>
        /// <param name="data">byte array to decode</param>
        /// <param name="offset">Offset withing the array to start decoding</param>
        /// <returns>List of ConnectionPackets</returns>
        public static List <ConnectionPacket > Convert(byte [] data, int offset)
        {
            // Each pass reads one 8-byte record relative to offset: command at byte 0, type at 1,
            // MessageID at 2-3, response code at 4-5 and data value at 6-7.
            List<ConnectionPacket> packets = new List<ConnectionPacket>();
            while (offset < data.Length)
            {
                try
                {
                    // Create the new packet
                    ConnectionPacket packet = new ConnectionPacket();
                    packet.Command = (ConnectionCommand)data[offset];
                    packet.Type = (ConnectionType)data[offset + 1];
                    UInt16 value;
                    ProtocolBitConverter.BytesToUInt16(out value, data, offset + 2);
                    packet.MessageID = value;
                    ProtocolBitConverter.BytesToUInt16(out value, data, offset + 4);
                    packet.ResponseCode = (ResponseCode)value;
                    ProtocolBitConverter.BytesToUInt16(out value, data, offset + 6);
                    packet.DataValue = value;
                    offset += ConnectionDecoder.PacketLength;
                    // A packet is added only after all its fields are read, so a record that fails
                    // partway is dropped.
                    packets.Add(packet);
                }
                catch (Exception)
                {
                    // Any exception while reading a record ends decoding, and the packets read so
                    // far are returned; for example, 17 bytes from offset 0 give two packets, and
                    // the last byte throws at data[offset + 1].
                    break;
                }
            }
            return packets;
        }
    }
}
