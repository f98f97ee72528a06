/*
 * Decodes one logged transport entry into a stack of protocol layers and keeps each decoded layer
 * for later display. For TcpSend and TcpReceive entries, the byte-array constructor first picks a
 * link decoder from the LoggingTransport: the IP header for Tcp, the RS-232 PPP frame for
 * DataLink, or the CAN frame for Can. The link decoder yields a TransportableProtocol, and a
 * second switch on that protocol then decodes Connection2, Harp2 with its Registration2 or Hoi2
 * payload, or Xml. That payload is read either from the raw bytes after the link header or from
 * the serial Protocol 0 frame data. The ArcnetFrameWrapper constructor does the same for Harp2,
 * and other entry types are kept only as ASCII text. PacketDirection is set first from CRC checks
 * or Hoi content and then from the entry type, and the Protocol and HighestDecoded properties rank
 * the decoded layers.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    using Quasavel.Components.TransportLayer.Canalyzer.Net;
    using Quasavel.Components.TransportLayer.ComLib;
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Text;

    /// <summary>
    /// Each instance is filled once by a constructor, and only the PacketDirection and Text setters
    /// change it afterwards. Each layer field stays null when its layer is absent or decoding never
    /// reached it.
    /// </summary>
    [ComVisible(false)]
    public class DecodePacketContainer
    {
        /// <summary>
        /// IP header decoded for Tcp entries. Protocol prefers it over every other source.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IpPacket2 mPacket2 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConnectionPacket2 mConnectionPacket2 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HarpPacket2 mHarpPacket2 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RegistrationPacket2 mRegistrationPacket2 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HoiPacket2 mHoiPacket2 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XmlPacket mXmlPacket = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ArcnetFrameWrapper mArcnetPacket = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SerialProtocol0Frame mSerialProtocol0 = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Rs232PppDiscoveryData mDiscoveryPacket = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Rs232PppPacket mRs232Packet = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CanPacket mCanPacket = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CanProtocol0Packet mCanProtocol0Packet = null;

        /// <summary>
        /// Holds the raw entry bytes as passed in. For Can entries it is replaced by a copy that
        /// starts at index 5, and for ARCNET it holds the frame data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte[] mData = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mTimeStamp;

        /// <summary>
        /// Link to the container of an earlier entry, so callers can walk back through entries as a
        /// chain.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DecodePacketContainer mPrevDecodedPacket = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private LoggingEntryType mType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PacketDirection mPacketDirection;

        /// <summary>
        /// ASCII text of entries that are neither TcpSend nor TcpReceive. The Text setter can
        /// overwrite it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mText = null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mFrameID;

        /// <summary>
        /// The enum cast keeps the numeric value, so each LogFileEntryType member becomes the
        /// LoggingEntryType member with the same number.
        /// </summary>
        [Obsolete("This c'tor will be removed in the next version. Use the c'tor that takes a Quasavel.Components.TransportLayer.ComLib.LoggingEntryType instead.")]
        public DecodePacketContainer(byte[] bytes, DateTime timeStamp, DecodePacketContainer prevPacket, LogFileEntryType type, int frameID, int itemID)
            : this(bytes, timeStamp, prevPacket, (LoggingEntryType)type, frameID, itemID)
        {}

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mItemID;

        /// <summary>
        /// Both casts keep numeric values: the entry type maps by number to LoggingEntryType and
        /// the transport by number to LoggingTransport.
        /// </summary>
        [Obsolete("This c'tor will be removed in the next version. Use the c'tor that takes a Quasavel.Components.TransportLayer.ComLib.LoggingEntryType instead.")]
        public DecodePacketContainer(byte[] bytes, DateTime timeStamp, DecodePacketContainer prevPacket, LogFileEntryType type, int frameID, int itemID, Transport transport)
            : this(bytes, timeStamp, prevPacket, (LoggingEntryType)type, frameID, itemID, (LoggingTransport)transport)
        { }

        [Obsolete("This c'tor will be removed in the next version. Use the c'tor that takes a Quasavel.Components.TransportLayer.ComLib.LoggingEntryType instead.")]
        public DecodePacketContainer(ArcnetFrameWrapper frameWrapper, string timeStamp, DecodePacketContainer prevPacket, LogFileEntryType type)
            : this(frameWrapper, timeStamp, prevPacket, (LoggingEntryType)type)
        { }

        /// <summary>
        /// Defaults the transport to Arcnet, which has no case in the transport switch. TCP entries
        /// built this way therefore decode no layers and only get Send or Receive as direction.
        /// </summary>
        public DecodePacketContainer(byte[] bytes,
                                     DateTime timeStamp,
                                     DecodePacketContainer prevPacket,
                                     LoggingEntryType type,
                                     int frameID,
                                     int itemID)
            :
            this(bytes,
                 timeStamp,
                 prevPacket,
                 type,
                 frameID,
                 itemID,
                 LoggingTransport.Arcnet)
        {
        }

        /// <summary>
        /// For TcpSend and TcpReceive entries, bytes is indexed without a null check, so it must be
        /// long enough for the chosen link decoder. Other entry types accept null and then keep no
        /// text.
        /// </summary>
        public DecodePacketContainer(byte[] bytes,
                                     DateTime timeStamp,
                                     DecodePacketContainer prevPacket,
                                     LoggingEntryType type,
                                     int frameID,
                                     int itemID,
                                     LoggingTransport transport)
        {
            mData = bytes;
            mTimeStamp = timeStamp;
            mPacket2 = null;
            mConnectionPacket2 = null;
            mHarpPacket2 = null;
            mRegistrationPacket2 = null;
            mHoiPacket2 = null;
            mXmlPacket = null;
            mArcnetPacket = null;
            mPacketDirection = PacketDirection.Unknown;

            // Only TCP-type entries are decoded into layers; every other entry type keeps its
            // bytes as text.
            if (type == LoggingEntryType.TcpSend || type == LoggingEntryType.TcpReceive)
            {
                // e carries the protocol found by the link decoder into the second switch, and l
                // is the offset where that protocol's data starts in bytes. For Can and any
                // unlisted transport both stay None and 0, so the second switch does nothing.
                TransportableProtocol e = TransportableProtocol.None;
                int l = 0;

                switch (transport)
                {
                    case LoggingTransport.Tcp:
                        // Byte 3 is read as a version. Majors of 3 and up and majors below 2 are
                        // decoded the same way, while major 2 stops decoding.
                        Version v = new Version(bytes[3]);
                        if (v.Major >= 3)
                        {
                            mPacket2 = IpDecoder2.Convert(bytes);
                            e = mPacket2.Protocol;
                            l = IpDecoder2.HeaderLength;
                        }
                        else if (v.Major == 2)
                        {
                            // Throw away V2 packets.
                            mType = LoggingEntryType.V2PacketDecoded;
                            // Returning here skips everything below. A V2 entry keeps an Unknown
                            // direction, no previous-packet link and frame and item IDs of 0, and
                            // its type becomes V2PacketDecoded instead of the given type.
                            return;
                        }
                        else
                        {
                            mPacket2 = IpDecoder2.Convert(bytes);
                            e = mPacket2.Protocol;
                            l = IpDecoder2.HeaderLength;
                        }
                        break;

                    case LoggingTransport.DataLink:
                        mRs232Packet = Rs232PppDecoder.Convert(bytes);
                        // Either CRC mismatch marks the entry as a send or receive error. Because
                        // the direction is then no longer Unknown, the fallback at the end leaves
                        // the error in place.
                        if (Rs232PppPacket.CalculateCrc(mRs232Packet.Payload) != mRs232Packet.DataCrc)
                        {
                            mPacketDirection = (type == LoggingEntryType.TcpSend ? PacketDirection.SendError : PacketDirection.ReceiveError);
                        }

                        if (Rs232PppPacket.CalculateCrc(mRs232Packet) != mRs232Packet.HeaderCrc)
                        {
                            mPacketDirection = (type == LoggingEntryType.TcpSend ? PacketDirection.SendError : PacketDirection.ReceiveError);
                        }

                        // Data frames carry a Protocol 0 frame whose protocol drives the second
                        // switch. Any other frame is parsed as discovery data and leaves e as
                        // None, so nothing above it is decoded.
                        if (Rs232PppDecoder.IsDataFrame(mRs232Packet))
                        {
                            mSerialProtocol0 = new SerialProtocol0Frame(bytes, (int)Rs232PppPacket.HeaderLength);
                            e = mSerialProtocol0.Protocol;
                        }
                        else
                        {
                            mDiscoveryPacket = new Rs232PppDiscoveryData(bytes, (int)Rs232PppPacket.HeaderLength);
                            e = TransportableProtocol.None;
                        }

                        // For DataLink entries the payload decoders below read
                        // mSerialProtocol0.Data from offset 0, so l is not used as their offset.
                        l = (int)Rs232PppPacket.HeaderLength;
                        break;

                    case LoggingTransport.Can:
                        mCanPacket = CanDecoder.Convert(bytes);
                        // The wire protocol comes from the CAN identifier, and only WireProtocol0
                        // gets a Protocol 0 packet.
                        WireProtocol wp = CanExtendedIdInterpreter.GetWireProtocol(mCanPacket.mIdentifier);
                        if (wp == WireProtocol.WireProtocol0)
                        {
                            mCanProtocol0Packet = CanProtocol0Decoder.Convert(bytes);
                        }
                        // Drops the first five bytes of the entry: a 13-byte entry leaves an
                        // 8-byte mData. e is not set in this case, so no higher layer is decoded
                        // for CAN.
                        int copyLen = bytes.Length - 5;
                        mData = new byte[copyLen];
                        Array.ConstrainedCopy(bytes, 5, mData, 0, copyLen);
                        break;
                }

                switch (e)
                {
                    // On the serial link payloads are read from the Protocol 0 frame data at
                    // offset 0. On other transports they are read from the raw bytes after the
                    // l-byte link header.
                    case TransportableProtocol.Connection2:
                        if (transport == LoggingTransport.DataLink)
                        {
                            if (mSerialProtocol0 != null)
                            {
                                mConnectionPacket2 = ConnectionProtocol2Decoder.Convert(mSerialProtocol0.Data, 0);
                            }
                        }
                        else
                        {
                            mConnectionPacket2 = ConnectionProtocol2Decoder.Convert(bytes, l);
                        }
                        break;

                    // Any exception thrown while decoding Harp2 or its payload is caught and
                    // dropped. Layers decoded before the exception stay set, and the remaining
                    // ones stay null.
                    case TransportableProtocol.Harp2:
                        try
                        {
                            if (transport == LoggingTransport.DataLink)
                            {
                                if (mSerialProtocol0 != null)
                                {
                                    mHarpPacket2 = HarpDecoder2.Convert(mSerialProtocol0.Data, 0);
                                }
                            }
                            else
                            {
                                // The Harp header follows the IP header and its options. For
                                // example, if l were 20 with 4 option bytes, Harp would be read
                                // from offset 24.
                                mHarpPacket2 = HarpDecoder2.Convert(bytes, l + mPacket2.OptionsLength);
                            }

                            // The Registration or Hoi payload is decoded only when the Harp
                            // version is compatible. Otherwise only the Harp header is kept.
                            if (HarpDecoder2.IsCompatible(mHarpPacket2.Version))
                            {
                                switch (mHarpPacket2.Protocol)
                                {
                                    case HarpTransportableProtocol.Registration2:
                                        if (transport == LoggingTransport.DataLink)
                                        {
                                            if (mSerialProtocol0 != null)
                                            {
                                                mRegistrationPacket2 = RegistrationDecoder2.Convert(mSerialProtocol0.Data, HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                            }
                                        }
                                        else
                                        {
                                            // The Registration payload starts after the link
                                            // header, the fixed Harp header length and the Harp
                                            // options length.
                                            mRegistrationPacket2 = RegistrationDecoder2.Convert(bytes, l + HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                        }
                                        break;

                                    case HarpTransportableProtocol.Hoi2:
                                        if (transport == LoggingTransport.DataLink)
                                        {
                                            if (mSerialProtocol0 != null)
                                            {
                                                mHoiPacket2 = HoiDecoder2.Convert(mSerialProtocol0.Data, HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                            }
                                        }
                                        else
                                        {
                                            mHoiPacket2 = HoiDecoder2.Convert(bytes, l + HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                        }

                                        // The checks run in order: an instrument event wins over
                                        // an exception, and an exception wins over a warning.
                                        // These set a receive-side direction even for TcpSend
                                        // entries, and the fallback below keeps it because it is
                                        // no longer Unknown.
                                        if (HoiDecoder2.IsInstrumentEvent(mHoiPacket2))
                                        {
                                            mPacketDirection = PacketDirection.ReceiveEvent;
                                        }
                                        else if (HoiDecoder2.IsException(mHoiPacket2))
                                        {
                                            mPacketDirection = PacketDirection.ReceiveError;
                                        }
                                        else if ( HoiDecoder2.IsWarning(mHoiPacket2) )
                                        {
                                            mPacketDirection = PacketDirection.ReceiveWarning;
                                        }
                                        break;
                                }
                            }
                        }
                        catch (Exception)
                        {}
                        break;

                    case TransportableProtocol.Xml:
                        // XML is read from the raw bytes after the IP header, or from the
                        // Protocol 0 frame data on the serial link.
                        if (transport == LoggingTransport.DataLink)
                        {
                            if (mSerialProtocol0 != null)
                            {
                                mXmlPacket = XmlProtocolDecoder.Convert(mSerialProtocol0.Data, 0);
                            }
                        }
                        else
                        {
                            mXmlPacket = XmlProtocolDecoder.Convert(bytes, l);
                        }
                        break;
                }
            }
            else
            {
                if (bytes != null)
                {
                    mText = Encoding.ASCII.GetString(bytes);
                }
            }

            // The remaining fields are set for every entry except V2 packets, which returned
            // early.
            mPrevDecodedPacket = prevPacket;

            mType = type;
            // Send and Receive only fill a direction that is still Unknown, so CRC errors and Hoi
            // results take precedence.
            if (mType == LoggingEntryType.TcpSend && mPacketDirection == PacketDirection.Unknown)
            {
                mPacketDirection = PacketDirection.Send;
            }

            if (mType == LoggingEntryType.TcpReceive && mPacketDirection == PacketDirection.Unknown)
            {
                mPacketDirection = PacketDirection.Receive;
            }

            mFrameID = frameID;
            mItemID = itemID;
        }

        /// <summary>
        /// Decodes a logged ARCNET frame. ItemID is never set here and stays 0, and the timestamp
        /// arrives as text.
        /// </summary>
        public DecodePacketContainer(ArcnetFrameWrapper frameWrapper, string timeStamp, DecodePacketContainer prevPacket, LoggingEntryType type)
        {
            mArcnetPacket = frameWrapper;
            mData = frameWrapper.mFrame.Data;
            mPacket2 = null;
            mConnectionPacket2 = null;
            mHarpPacket2 = null;
            mRegistrationPacket2 = null;
            mHoiPacket2 = null;
            mPacketDirection = PacketDirection.Unknown;

            if (frameWrapper != null)
            {
                // The first data byte is taken as the TransportableProtocol, and an empty frame
                // keeps Invalid. Protocol returns this value because no IP header is decoded on
                // this path.
                mArcnetPacket.Protocol = TransportableProtocol.Invalid;
                if (frameWrapper.mFrame.Data.Length > 0)
                {
                    mArcnetPacket.Protocol = (TransportableProtocol)frameWrapper.mFrame.Data[0];
                }

                // Harp decoding starts at offset 2, skipping bytes 0 and 1 of the frame data.
                int l = 2;
                switch (mArcnetPacket.Protocol)
                {
                    case TransportableProtocol.Harp2:
                        try
                        {
                            mHarpPacket2 = HarpDecoder2.Convert(frameWrapper.mFrame.Data, l);
                            if (HarpDecoder2.IsCompatible(mHarpPacket2.Version))
                            {
                                switch (mHarpPacket2.Protocol)
                                {
                                    case HarpTransportableProtocol.Registration2:
                                        mRegistrationPacket2 = RegistrationDecoder2.Convert(frameWrapper.mFrame.Data, l + HarpDecoder2.PacketLength + (int)mHarpPacket2.OptionsLength, null);
                                        break;

                                    case HarpTransportableProtocol.Hoi2:
                                        mHoiPacket2 = HoiDecoder2.Convert(frameWrapper.mFrame.Data, l + HarpDecoder2.PacketLength + mHarpPacket2.OptionsLength, null);
                                        // Unlike the byte-array constructor, there is no
                                        // instrument-event check here, so only exceptions and
                                        // warnings change the direction.
                                        if (HoiDecoder2.IsException(mHoiPacket2))
                                        {
                                            mPacketDirection = PacketDirection.ReceiveError;
                                        }
                                        else if ( HoiDecoder2.IsWarning(mHoiPacket2) )
                                        {
                                            mPacketDirection = PacketDirection.ReceiveWarning;
                                        }
                                        break;
                                }
                            }
                        }
                        catch (Exception)
                        {}
                        break;
                }
            }

            // The parse result is ignored, so text that fails to parse leaves mTimeStamp as
            // DateTime.MinValue.
            DateTime.TryParse(timeStamp, out mTimeStamp);
            mPrevDecodedPacket = prevPacket;
            mType = type;
            // Here TcpSend overrides any error or warning set by the Hoi checks, while TcpReceive
            // only fills a direction that is still Unknown.
            if (mType == LoggingEntryType.TcpSend)
            {
                mPacketDirection = PacketDirection.Send;
            }

            if (mType == LoggingEntryType.TcpReceive && mPacketDirection == PacketDirection.Unknown)
            {
                mPacketDirection = PacketDirection.Receive;
            }

            mFrameID = (int)frameWrapper.FID;
        }

        /// <summary>
        /// Checks sources in a fixed order: the IP header, then the ARCNET wrapper, then the serial
        /// Protocol 0 frame, then the CAN Protocol 0 packet. Invalid means none of them exists, as
        /// for text entries or plain CAN frames.
        /// </summary>
        public TransportableProtocol Protocol
        {
            get
            {
                if (mPacket2 != null)
                {
                    return mPacket2.Protocol;
                }

                if (this.ArcnetFrameWrapper != null)
                {
                    return this.ArcnetFrameWrapper.Protocol;
                }

                if (mSerialProtocol0 != null)
                {
                    return mSerialProtocol0.Protocol;
                }

                if (mCanProtocol0Packet != null)
                {
                    return mCanProtocol0Packet.Protocol;
                }

                return TransportableProtocol.Invalid;
            }
        }

        public IpPacket2 Packet2
        {
            get { return mPacket2; }
        }

        public Rs232PppPacket Rs232Packet
        {
            get { return mRs232Packet; }
        }

        public ConnectionPacket2 ConnectionPackets2
        {
            get { return mConnectionPacket2; }
        }

        public HarpPacket2 HarpPacket2
        {
            get { return mHarpPacket2; }
        }

        public RegistrationPacket2 RegistrationPacket2
        {
            get { return mRegistrationPacket2; }
        }

        public HoiPacket2 HoiPacket2
        {
            get { return mHoiPacket2; }
        }

        public ArcnetFrameWrapper ArcnetFrameWrapper
        {
            get { return mArcnetPacket; }
        }

        public SerialProtocol0Frame SerialProtocol0
        {
            get {return mSerialProtocol0;}
        }

        internal Rs232PppDiscoveryData DiscoveryPacket
        {
            get { return mDiscoveryPacket;  }
        }

        public CanPacket CanPacket
        {
            get { return mCanPacket;  }
        }

        public CanProtocol0Packet CanProtocol0Packet
        {
            get { return mCanProtocol0Packet;  }
        }

        public XmlPacket XmlPacket
        {
            get { return mXmlPacket; }
        }

        public byte[] Data
        {
            get { return mData; }
        }

        public DateTime TimeStamp
        {
            get { return mTimeStamp; }
        }

        public DecodePacketContainer PrevDecodedPacket
        {
            get { return mPrevDecodedPacket; }
        }

        [Obsolete("This property will be removed in the next version. Use the property EntryType instead.")]
        public LogFileEntryType Type
        {
            // Casts the stored LoggingEntryType back by its numeric value.
            get { return (LogFileEntryType)mType; }
        }

        public LoggingEntryType EntryType
        {
            get { return mType; }
        }

        /// <summary>
        /// The setter lets callers override the direction worked out in the constructor.
        /// </summary>
        public PacketDirection PacketDirection
        {
            get { return mPacketDirection; }
            set { mPacketDirection = value; }
        }

        public int FrameID
        {
            get { return mFrameID; }
        }

        public int ItemID
        {
            get { return mItemID; }
        }

        public string Text
        {
            get { return mText; }
            set { mText = value; }
        }

        /// <summary>
        /// Reports the deepest decoded layer by checking payload layers before the headers that
        /// carry them. A Hoi packet over IP therefore yields "Hoi2" rather than "IP2". A CAN frame
        /// counts only when its data length is above zero, and when nothing was decoded, as for
        /// text entries, the result is empty.
        /// </summary>
        public string HighestDecoded
        {
            get
            {
                if (mHoiPacket2 != null)
                {
                    return "Hoi2";
                }

                if (mRegistrationPacket2 != null)
                {
                    return "Harp Registration2";
                }

                if (mHarpPacket2 != null)
                {
                    return "Harp2";
                }

                if (mConnectionPacket2 != null)
                {
                    return "Connection2";
                }

                if (mPacket2 != null)
                {
                    return "IP2";
                }

                if (mArcnetPacket != null)
                {
                    return "ARCNET";
                }

                if (mRs232Packet != null)
                {
                    return "RS-232";
                }

                if (mCanProtocol0Packet != null)
                {
                    return "CAN Protocol 0";
                }

                if (mCanPacket != null && mCanPacket.mDataLength > 0)
                {
                    return "CAN";
                }

                return string.Empty;
            }
        }
    }
}
