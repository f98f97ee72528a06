/*
 * Decodes the fixed-size Harp header and renders it for a packet viewer. Convert reads the source
 * and destination addresses, protocol, action and length from fixed offsets. DecodeToSummary turns
 * both addresses into numbers and takes a command code from the inner HOI or registration packet.
 * DecodeToDetails lists the header fields and then appends the inner protocol's own decode.
 * DecodeAction, IsException and IsRequest read the action byte as two 2-bit fields.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class HarpDecoder : IBaseDecoder
    {
        #region IBaseDecoder Members

        public TransportableProtocol DecodeType { get { return TransportableProtocol.Harp; } }

        /// <summary>
        /// Converts the packet to the abstract summary class.
        /// </summary>
        /// <param name="packet">Data Packet to convert</param>
        /// <returns>
        /// Summary of the packet
        /// </returns>
        public DecodeSummary DecodeToSummary(DecodePacketContainer ipPacket)
        {
            // Returns null for any container whose protocol is not Harp, so callers must check the
            // result.
            if (ipPacket.Protocol != TransportableProtocol.Harp) return null;
            HarpPacket packet = ipPacket.HarpPacket;
            DecodeSummary summary = new DecodeSummary();
            summary.mCol1a = packet.SrcAddress.ToString();
            // convert address to u32
            string[] splitStr = summary.mCol1a.Split('.');
            uint testA = System.Convert.ToUInt32(splitStr[0], 16) << 16;
            testA += System.Convert.ToUInt32(splitStr[1], 16) << 8;
            testA += System.Convert.ToUInt32(splitStr[2], 16);
            summary.mCol1 = testA.ToString();

            summary.mCol2a = packet.DstAddress.ToString();
            // convert address to u32
            splitStr = summary.mCol2a.Split('.');
            uint testB = System.Convert.ToUInt32(splitStr[0], 16) << 16;
            testB += System.Convert.ToUInt32(splitStr[1], 16) << 8;
            testB += System.Convert.ToUInt32(splitStr[2], 16);
            summary.mCol2 = testB.ToString();

            // A zero length marks the row as an error and leaves the command columns as
            // placeholders.
            if (packet.Length == 0)
            {
                summary.mCol3 = "N\\A";
                summary.mCol3a = "N\\A";
                summary.mError = true;
            }
            else
            {
                UInt16 command = 0;

                // Only HOI and registration packets supply a command; for other protocols it stays
                // 0.
                switch (packet.Protocol)
                {
                    case HarpTransportableProtocol.Hoi:
                        command = (UInt16)ipPacket.HoiPacket.DispatchID;
                        break;

                    case HarpTransportableProtocol.Registration:
                        command = (UInt16)ipPacket.RegistrationPacket.ActionCode;
                        break;
                }
                
                summary.mCol3 = "0";
                summary.mCol3a = "00";

                // The command is shown both in decimal and as four hex digits, e.g. 5 and 0005.
                summary.mCol4 = command.ToString();
                summary.mCol4a = command.ToString("X4");
            }

            return summary;
        }

        /// <summary>
        /// Decodes a packet into detailed summary items
        /// </summary>
        /// <param name="packet">Data packet to decode</param>
        /// <returns>List with one or more detailed summary items</returns>
        public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
        {
            // When the container holds no Harp packet, the method returns an empty list.
            List<SummaryDecodeItem> items = new List<SummaryDecodeItem>();

            HarpPacket ipPacket = packet.HarpPacket;
            SummaryDecodeItem item = new SummaryDecodeItem("Harp Protocol Packet", Color.Yellow, ipPacket);
            if (ipPacket != null)
            {
                BaseDecodeItem bdItem = new BaseDecodeItem(ipPacket.SrcAddress.GetBytes(), string.Format("Source Address:       {0}", ipPacket.SrcAddress) );
                item.Add(bdItem);

                bdItem = new BaseDecodeItem(ipPacket.DstAddress.GetBytes(), string.Format("Destination Address:  {0}", ipPacket.DstAddress ) );
                item.Add(bdItem);

                bdItem = new BaseDecodeItem(new byte[] { (byte)ipPacket.Protocol }, string.Format("Protocol:             0x{0:X2}     ({1})", ((byte)ipPacket.Protocol), ipPacket.Protocol));
                item.Add(bdItem);

                bdItem = new BaseDecodeItem(new byte[] { ipPacket.Action }, string.Format("Action:               0x{0:X2}     ({1})",ipPacket.Action, DecodeAction(ipPacket) ));
                item.Add(bdItem);

                // The same length value fills both placeholders, giving hex first and then
                // decimal.
                bdItem = new BaseDecodeItem(BitConverter.GetBytes(ipPacket.Length), string.Format( "Length:               0x{0:X4},  ({0})",ipPacket.Length));
                item.Add(bdItem);
                // The header item is added before the inner decode, so it comes first and stays in
                // the list even when the inner decode fails.
                items.Add(item);
                // Any exception from the inner decoder is swallowed, which leaves only the header
                // item.
                try
                {
                    switch (ipPacket.Protocol)
                    {
                        case HarpTransportableProtocol.Hoi:
                            items.Add(HoiDecoder.DecodeHoiPacket2(packet));
                            break;

                        case HarpTransportableProtocol.Registration:
                            items.Add(RegistrationDecoder.DecodeRegistrationPacket(packet));
                            break;
                    }
                }
                catch (Exception)
                {
                }
            }
            return items;
        }

        /// <summary>
        /// deprecated
        /// </summary>
        /// <param name="decodeObject"></param>
        [System.Obsolete("This method is no longer supported.")]
        public void SetDecodeObject(object decodeObject)
        {
        }

        #endregion

        /// <summary>
        /// Converts bytes to a <see cref="HarpPacket"/>.
        /// </summary>
        /// <param name="data">Data array to convert.</param>
        /// <param name="offset"></param>
        /// <returns>
        /// <see cref="HarpPacket"/> object.
        /// </returns>
        public static HarpPacket Convert(byte[] data, int offset)
        {
            if (data == null) throw new ArgumentNullException("data");
            HarpPacket packet = new HarpPacket();

            // Fields sit at fixed positions from offset: source address at 0, destination at 6,
            // protocol byte at 12, action byte at 13 and a 16-bit length at 14-15.
            packet.SrcAddress.SetData(data, offset);
            packet.DstAddress.SetData(data, 6 + offset);
            packet.Protocol = (HarpTransportableProtocol)(data[12 + offset]);
            packet.Action = data[13 + offset];
            UInt16 length;
            ProtocolBitConverter.BytesToUInt16(out length, data, 14 + offset);
            packet.Length = length;
            return packet;
        }

        public static string DecodeAction(HarpPacket packet)
        {
            string actionText;
            // The low two bits give the action type, and each of their four values has a name.
            byte actionType = (byte)(packet.Action & 0x03);
            switch (actionType)
            {
                case 0:
                    actionText = "STATUS";
                    break;
                case 1:
                    actionText = "COMMAND";
                    break;

                case 2:
                    actionText = "ASYNC";
                    break;

                case 3:
                    actionText = "INDICATION";
                    break;

                default:
                    actionText = "UNKNOWN";
                    break;
            }
            actionText += ", ";
            // Bits 2 and 3 give the status; for example, action 0x05 yields type 1 and status
            // 0x04, so the text is COMMAND, RESPONSE, and the upper four bits are not examined.
            byte actionStatus = (byte)(packet.Action & 0x0C);
            switch (actionStatus)
            {
                case 0x00:
                    actionText += "REQUEST";
                    break;
                case 0x04:
                    actionText += "RESPONSE";
                    break;

                case 0x08:
                    actionText += "EXCEPTION";
                    break;

                case 0x0C:
                    actionText += "ACK";
                    break;

                default:
                    actionText += "UNKNOWN";
                    break;
            }
            return actionText;
        }

       /// <summary>
        /// Checks if the packet is an exception
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public static bool IsException(HarpPacket packet)
        {
           // Only bits 2 and 3 are compared, so 0x08 and 0xF9 both count as exceptions.
           int action2 = packet.Action & 0x0C;
            return (action2 == 0x08);
        }

        /// <summary>
        /// Checks if the packet is a request
        /// </summary>
        /// <param name="packet"></param>
        /// <returns></returns>
        public static bool IsRequest(HarpPacket packet)
        {
            // A status of 0 means request whatever the type bits hold, so 0x03 (INDICATION,
            // REQUEST) also returns true.
            int action = packet.Action & 0x0C;
            return (action == 0x00);
        }

        /// <summary>
        /// Fixed length of all Harp packets (in bytes) 
        /// </summary>
        internal static int PacketLength
        {
            // Two addresses, one protocol byte, one action byte and the 2-byte length field.
            get {return HarpAddress.AddressLength + HarpAddress.AddressLength + 1 + 1 + 2;}
        }
    }
}
