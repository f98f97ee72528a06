using System;
using System.Collections.Generic;
using System.Text;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;
using LoggingEntryType = Quasavel.Components.TransportLayer.ComLib.LoggingEntryType;
using LoggingTransport = Quasavel.Components.TransportLayer.ComLib.LoggingTransport;
using Transport = Quasavel.Components.TransportLayer.Protocols.Transport;
using Quasavel.Components.TransportLayer.Canalyzer.Net;

namespace Quasavel.Tools.ComLinkLogViewer
{
    /// <summary>
    /// A class that services the main data grid, wrapping a decoded packet and reassembling fragmented CAN frames.
    /// </summary>
    public class DecodePacketWrapper
    {
        #region Static Constructors
        /// <summary>
        /// Creates a decode packet wrapper with a timeout and time remaining of 0.
        /// </summary>
        /// <param name="timeStamp">The time this packet was printed.</param>
        /// <param name="type">The type to assign to the packet.</param>
        /// <param name="data">The string to decode.</param>
        /// <param name="prevPacket">The previously decoded packet to use.</param>
        /// <param name="frameID">The current running count of frames.</param>
        /// <param name="itemID">The current running count of items.</param>
        /// <returns>A new DecodePacketWrapper</returns>
        [Obsolete("This c'tor will be removed in the next version. Use the c'tor that takes a Quasavel.Components.TransportLayer.ComLib.LoggingEntryType instead.")]
        public static DecodePacketWrapper Create(DateTime timeStamp, Quasavel.Components.TransportLayer.Protocols.LogFileEntryType type, string data, DecodePacketContainer prevPacket, ref int frameID, int itemID, Transport transport)
        {
            return Create(timeStamp, (LoggingEntryType)type, data, prevPacket, ref frameID, itemID, transport, 0, 0);
        }

        /// <summary>
        /// Creates a decode packet wrapper with a time remaining of 0.
        /// </summary>
        /// <param name="timeStamp">The time this packet was printed.</param>
        /// <param name="type">The type to assign to the packet.</param>
        /// <param name="data">The string to decode.</param>
        /// <param name="prevPacket">The previously decoded packet to use.</param>
        /// <param name="frameID">The current running count of frames.</param>
        /// <param name="itemID">The current running count of items.</param>
        /// <param name="timeout">The timeout in miliseconds.</param>
        /// <returns>A new DecodePacketWrapper</returns>
        public static DecodePacketWrapper Create(DateTime timeStamp, LoggingEntryType type, string data, DecodePacketContainer prevPacket, ref int frameID, int itemID, Transport transport, int timeout)
        {
            return Create(timeStamp, type, data, prevPacket, ref frameID, itemID, transport, timeout, 0);
        }

        /// <summary>
        /// Creates a decode packet wrapper.
        /// </summary>
        /// <param name="timeStamp">The time this packet was printed.</param>
        /// <param name="type">The type to assign to the packet.</param>
        /// <param name="data">The string to decode.</param>
        /// <param name="prevPacket">The previously decoded packet to use.</param>
        /// <param name="frameID">The current running count of frames.</param>
        /// <param name="itemID">The current running count of items.</param>
        /// <returns>A new DecodePacketWrapper</returns>
        public static DecodePacketWrapper Create(DateTime timeStamp, LoggingEntryType type, string data, DecodePacketContainer prevPacket, ref int frameID, int itemID, Transport transport, int timeout, int timeRemaining)
        {
            DecodePacketWrapper newPacket = new DecodePacketWrapper(timeStamp, type, data, prevPacket, ref frameID, itemID, (LoggingTransport)transport, timeout, timeRemaining);
            if (newPacket.mPacketContainer.CanProtocol0Packet != null)
            {
                byte src = 0x00;
                byte dst = 0x00;

                // ALARM frames swap source and destination. This keys them under the same
                // sender/receiver pair as the traffic flowing the other way.
                if (CanWireProtocol0IdInterpreter.GetFrameType(newPacket.mPacketContainer.CanPacket.mIdentifier) == CanProtocol0Constants.FrameType.ALARM)
                {
                    src = CanWireProtocol0IdInterpreter.GetDstAddress(newPacket.mPacketContainer.CanPacket.mIdentifier);
                    dst = CanWireProtocol0IdInterpreter.GetSrcAddress(newPacket.mPacketContainer.CanPacket.mIdentifier);
                }
                else
                {
                    src = CanWireProtocol0IdInterpreter.GetSrcAddress(newPacket.mPacketContainer.CanPacket.mIdentifier);
                    dst = CanWireProtocol0IdInterpreter.GetDstAddress(newPacket.mPacketContainer.CanPacket.mIdentifier);
                }

                // Source goes in the high byte and destination in the low byte. For example,
                // source 0x12 with destination 0x34 gives key 0x1234, so each direction between
                // two nodes is collected on its own.
                ushort addressKey = (ushort)((src << 8) + dst);

                List<DecodePacketWrapper> fragmentedPacket = null;
                // This table is static, so partial messages carry over between calls for the whole
                // process. An entry is only removed once its message has been reassembled.
                mFragmentedPackets.TryGetValue(addressKey, out fragmentedPacket);
                if (fragmentedPacket == null)
                {
                    fragmentedPacket = new List<DecodePacketWrapper>();
                    // A new collection is only stored for a key when an RTR frame starts it. Any
                    // other frame with no open collection goes into a list that is thrown away, so
                    // its wrapper is never completed.
                    if (CanWireProtocol0IdInterpreter.GetFrameType(newPacket.mPacketContainer.CanPacket.mIdentifier) == CanProtocol0Constants.FrameType.RTR)
                    {
                        mFragmentedPackets.Add(addressKey, fragmentedPacket);
                    }
                }
                else if (CanWireProtocol0IdInterpreter.GetFrameType(newPacket.mPacketContainer.CanPacket.mIdentifier) == CanProtocol0Constants.FrameType.RTR)
                {
                    // A fresh RTR on an open key drops whatever partial message was collected
                    // before it, so the first element of the list is always the RTR.
                    fragmentedPacket.Clear();
                }
                fragmentedPacket.Add(newPacket);

                // Reassembly needs more than two stored frames. An END_OF_MSG that arrives with
                // two or fewer frames stays in the list and the message keeps waiting.
                if ((CanWireProtocol0IdInterpreter.GetFrameType(newPacket.mPacketContainer.CanPacket.mIdentifier) == CanProtocol0Constants.FrameType.END_OF_MSG) && (fragmentedPacket.Count > 2))
                {
                    newPacket = ReassemblyFragmentedFrame(fragmentedPacket);
                    newPacket.FragmentationComplete = true;
                    mFragmentedPackets.Remove(addressKey);
                }
            }
            else
            {
                newPacket.FragmentationComplete = true;
            }
            // Callers get null for any frame that is still part of an unfinished message. Only
            // finished messages and non-fragmented entries return a row.
            if (newPacket.FragmentationComplete == false)
                newPacket = null;
            return newPacket;
        }

        private static bool ArePacketsSame(CanPacket left, CanPacket right)
        {
            if (left.mDataLength != right.mDataLength)
            {
                return false;
            }
            for (int i = 0; i < left.mDataLength; ++i)
            {
                if (left.mData[i] != right.mData[i])
                {
                    return false;
                }
            }
            // Two frames count as the same only when their data length, their data bytes and their
            // sequence number all match.
            return CanWireProtocol0IdInterpreter.GetSeq(left.mIdentifier) == CanWireProtocol0IdInterpreter.GetSeq(right.mIdentifier);
        }

        private static DecodePacketWrapper ReassemblyFragmentedFrame(List<DecodePacketWrapper> fragmentedPacket)
        {
            DecodePacketWrapper decodedPacket = null;
            int frameCount = fragmentedPacket[0].PacketContainer.FrameID;
            try
            {
                // Buffer size is 4 plus the Int16 read from the first two data bytes of the first
                // stored frame. For example, a value of 10 gives a 14-byte buffer. If the DATA
                // frames carry more bytes than that, ConstrainedCopy throws and the catch below
                // builds the raw fallback row instead.
                int length = 4 + BitConverter.ToInt16(fragmentedPacket[0].PacketContainer.CanPacket.mData, 0);
                byte[] allPacketData = new byte[length];
                int currentByte = 0;

                bool foundAtomic = false;

                // The two-byte header holds the length minus 2, so it counts every byte after the
                // header itself. With a 14-byte buffer it stores 12, little-endian on the
                // platforms this runs on.
                Array.ConstrainedCopy(BitConverter.GetBytes(length - 2), 0, allPacketData, 0, 2);

                currentByte = 2;
                currentByte++;

                //This is to mimic a Wire Protocol Packet.

                allPacketData[currentByte] = 0x30;

                currentByte++;
                allPacketData[currentByte + 1] = 0x00;
                allPacketData[currentByte + 0] = 0x00;
                currentByte += 2;

                // Starts at index 1 because index 0 is the first frame added for this address key,
                // normally the RTR, which only supplies the length, time stamp and item details.
                // ALARM, RTR and any other frame types add nothing to the payload.
                for (int i = 1; i < fragmentedPacket.Count; ++i)
                {
                    switch (CanWireProtocol0IdInterpreter.GetFrameType(fragmentedPacket[i].PacketContainer.CanPacket.mIdentifier))
                    {
                        case CanProtocol0Constants.FrameType.ALARM:
                        case CanProtocol0Constants.FrameType.RTR:
                            continue;
                        case CanProtocol0Constants.FrameType.DATA:
                            {
                                // A DATA frame whose payload and sequence match the frame two
                                // positions back is treated as a resend. It is marked ReSend so
                                // the grid can show it, and its bytes are not copied again. The
                                // check only looks back two positions, so a repeat further back is
                                // copied as new data.
                                if (i >= 2 && ArePacketsSame(fragmentedPacket[i].PacketContainer.CanPacket, fragmentedPacket[i - 2].PacketContainer.CanPacket))
                                {
                                    fragmentedPacket[i].PacketContainer.PacketDirection = PacketDirection.ReSend;
                                    continue;
                                }
                                
                                //First packet, need to append the second byte.
                                if (foundAtomic)
                                {
                                    Array.ConstrainedCopy(fragmentedPacket[i].PacketContainer.CanPacket.mData, 0, allPacketData, currentByte, fragmentedPacket[i].PacketContainer.CanPacket.mDataLength);
                                    currentByte += fragmentedPacket[i].PacketContainer.CanPacket.mDataLength;
                                }
                                else
                                {
                                    // The first DATA frame that is not a resend supplies byte 2 of
                                    // the buffer from its data byte 0. It skips its own data byte
                                    // 1 and copies from data byte 2 onward, so it contributes two
                                    // bytes fewer than its length. Every later DATA frame is
                                    // copied whole.
                                    allPacketData[2] = fragmentedPacket[i].PacketContainer.CanPacket.mData[0];
                                    Array.ConstrainedCopy(fragmentedPacket[i].PacketContainer.CanPacket.mData, 2, allPacketData, currentByte, fragmentedPacket[i].PacketContainer.CanPacket.mDataLength - 2);
                                    foundAtomic = true;
                                    currentByte += fragmentedPacket[i].PacketContainer.CanPacket.mDataLength - 2;
                                }
                            }
                            break;
                        default:
                            continue;
                    }
                }
                string data = BitConverter.ToString(allPacketData).Replace("-", "");
                // The rebuilt payload is turned back into a hex string so it goes through the same
                // constructor path as a logged packet. It always uses the CAN transport and the
                // first frame's time stamp, item ID, timeout and time remaining.
                decodedPacket = new DecodePacketWrapper(fragmentedPacket[0].PacketContainer.TimeStamp, fragmentedPacket[0].PacketContainer.EntryType, data, fragmentedPacket[0].PacketContainer.PrevDecodedPacket, ref frameCount, fragmentedPacket[0].PacketContainer.ItemID, LoggingTransport.CAN, fragmentedPacket[0].Timeout, fragmentedPacket[0].TimeRemaining);
                decodedPacket.mFragmentationList = fragmentedPacket;
            }
            catch (System.Exception)
            {
                // Fallback when reassembly fails: each stored frame after the first is written as
                // one hex line. This row gets no fragment list, so its NumberOfFragments stays 0.
                StringBuilder rawString = new StringBuilder();
                for (int i = 1; i < fragmentedPacket.Count; ++i)
                {
                    rawString.AppendLine(BitConverter.ToString(fragmentedPacket[i].PacketContainer.CanPacket.mData).Replace("-", ""));
                }
                decodedPacket = new DecodePacketWrapper(fragmentedPacket[0].PacketContainer.TimeStamp, fragmentedPacket[0].PacketContainer.EntryType, rawString.ToString(), fragmentedPacket[0].PacketContainer.PrevDecodedPacket, ref frameCount, fragmentedPacket[0].PacketContainer.ItemID, LoggingTransport.CAN, fragmentedPacket[0].Timeout, fragmentedPacket[0].TimeRemaining);
            }
            return decodedPacket;
        }

        #endregion

        #region Visible Implementation       

        /// <summary>
        /// The c'tor is private.  Use the static constructors instead.
        /// </summary>
        private DecodePacketWrapper()
        {

        }

        /// <summary>
        /// The c'tor is private.  Use the static constructors instead.
        /// </summary>
        private DecodePacketWrapper(DateTime timeStamp, LoggingEntryType type, string data, DecodePacketContainer prevPacket, ref int frameID, int itemID, LoggingTransport transport, int timeout, int timeRemaining)
        {
            this.mTimeStamp = timeStamp.ToShortTimeString();
            this.mTimeout = timeout;
            this.mTimeRemaining = timeRemaining;

            if (type == LoggingEntryType.PACKET_ENTRY || type == LoggingEntryType.PACKET_ERROR_WARNING)
            {
                this.mPacketData = HexEncoder.GetByteArray(data);
                try
                {
                    this.mPacketContainer = new DecodePacketContainer(this.mPacketData, timeStamp, prevPacket, type, frameID, itemID, transport);
                }
                catch (System.Exception)
                {
                    // If decoding throws, the entry is still kept as a PACKET_COULD_NOT_DECODE row
                    // with no data but its hex text, so one bad entry does not stop the log from loading.
                    this.mPacketContainer = new DecodePacketContainer(null, timeStamp, prevPacket, LoggingEntryType.PACKET_COULD_NOT_DECODE, frameID, itemID, transport);
                    this.mPacketContainer.Text = data;
                }
                // The running frame count moves forward for every packet entry, even one that
                // fails to decode. Non-packet entries get frame ID -1 and do not change the count.
                ++frameID;
            }
            else
            {
                // Entries that are not packets keep their text as ASCII bytes instead of being
                // decoded from hex.
                this.mPacketData = Encoding.ASCII.GetBytes(data);
                this.mPacketContainer = new DecodePacketContainer(this.mPacketData, timeStamp, prevPacket, type, -1, itemID, transport);
            }

            this.mEntryType = this.mPacketContainer.EntryType;

            this.mFragmentationComplete = false;
            this.mFragmentationList = new List<DecodePacketWrapper>();
            this.mExpanded = false;
        }

        /// <summary>
        /// Gets the DecodePacketContainer stored in this object.
        /// </summary>
        internal DecodePacketContainer PacketContainer
        {
            get
            {
                return this.mPacketContainer;
            }
        }

        /// <summary>
        /// Gets the LoggingEntryType of the packet.
        /// </summary>
        internal LoggingEntryType EntryType
        {
            get
            {
                return this.mEntryType;
            }
        }

        /// <summary>
        /// Gets or Sets whether or not a CAN Fragmentation is complete and ready to be viewed.
        /// </summary>
        internal bool FragmentationComplete
        {
            get
            {
                return this.mFragmentationComplete;
            }
            set
            {
                this.mFragmentationComplete = value;
            }
        }

        /// <summary>
        /// Gets the number of fragmented frames on the packet.
        /// </summary>
        internal int NumberOfFragments
        {
            get
            {
                return this.mFragmentationList.Count;
            }
        }

        /// <summary>
        /// Gets the time out on the packet.
        /// </summary>
        public int Timeout
        {
            get
            {
                return this.mTimeout;
            }
        }

        /// <summary>
        /// Gets the time remaining on the packet.
        /// </summary>
        public int TimeRemaining
        {
            get
            {
                return this.mTimeRemaining;
            }
        }
        #endregion


        #region Member Fields


        private string mTimeStamp;
        private int mTimeout;
        private int mTimeRemaining;

        private byte[] mPacketData;

        private DecodePacketContainer mPacketContainer;

        private LoggingEntryType mEntryType;

        private bool mFragmentationComplete;

        internal List<DecodePacketWrapper> mFragmentationList;
        internal bool mExpanded;

        private static Dictionary<ushort, List<DecodePacketWrapper>> mFragmentedPackets = new Dictionary<ushort, List<DecodePacketWrapper>>();

        #endregion

    }
}
