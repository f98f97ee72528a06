/*
 * Parses an RS-232 PPP frame that is not a data frame into a frame type, version, session ID,
 * reserved byte and two 16-bit rates, and turns them into display items. The constructor reads
 * these fields in order from a given offset, and DecodeToDetails only formats the values it
 * stored.
 */
namespace Quasavel.Components.TransportLayer.Protocols
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    internal class Rs232PppDiscoveryData
    {
        /// <summary>
        /// Four single-byte fields plus two UInt16 rates, 4 + 2 × 2 = 8 bytes.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal static readonly UInt16 DataLength = (4 * sizeof(byte)) + (2 * sizeof(UInt16));

        internal FrameType mFrameType;
        internal Version mVersion;
        internal byte mSessionId;
        internal byte mReserved;
        internal UInt16 mMinRate;
        internal UInt16 mMaxRate;

        /// <summary>
        /// Each alias shares its value with a primary name, so the frame type printed by ToString
        /// may show either of the two names.
        /// </summary>
        internal enum FrameType : byte
        {
            Start,
            Establish,
            EstablishAck,
            EstablishNak,
            Close,
            KeepAlive,
            KeepAliveAck,

            // The names Rs232PppInterface uses for the same frame types.
            Discover = Start,
            Request = Establish,
            Acknowledge = EstablishAck,
            Response = EstablishNak,
            KeepAliveRequest = KeepAlive,
            KeepAliveAcknowledge = KeepAliveAck
        }

        /// <summary>
        /// Needs at least DataLength bytes after offset. BytesToUInt16 returns the number of bytes
        /// it read, which advances i past each rate.
        /// </summary>
        internal Rs232PppDiscoveryData(byte[] data, int offset)
        {
            int i = offset;
            mFrameType = (FrameType)data[i];
            i += sizeof(byte);

            mVersion = new Version(data[i]);
            i += sizeof(byte);

            mSessionId = data[i];
            i += sizeof(byte);

            mReserved = data[i];
            i += sizeof(byte);

            i += ProtocolBitConverter.BytesToUInt16(out mMinRate, data, i);
            i += ProtocolBitConverter.BytesToUInt16(out mMaxRate, data, i);
        }

        /// <summary>
        /// Each item pairs the field's bytes with a hex-and-decimal label. A rate of 0 is shown as
        /// "disabled", and a rate of 30 is shown as 0x001E, (30), (30 seconds).
        /// </summary>
        internal SummaryDecodeItem DecodeToDetails()
        {
            SummaryDecodeItem details = new SummaryDecodeItem("Quasavel Rs232PPPNetwork Discovery Packet", Color.Green, this);
            BaseDecodeItem elem = new BaseDecodeItem(new byte[] { (byte)mFrameType }, "FrameType:              0x" + ((byte)mFrameType).ToString("X2") + "                             (" + mFrameType + ")");
            details.Add(elem);

            elem = new BaseDecodeItem(new byte[] { mVersion.MajorMinor }, "Version:                0x" + mVersion.MajorMinor.ToString("X2") + "                             (V" + mVersion.ToString() + ")");
            details.Add(elem);

            elem = new BaseDecodeItem(new byte[] { mSessionId }, "Session ID:             0x" + mSessionId.ToString("X2") + "                             (" + mSessionId + ")");
            details.Add(elem);

            elem = new BaseDecodeItem(new byte[] { mReserved }, "Reserved:               0x" + mReserved.ToString("X2") + "                             (" + mReserved + ")");
            details.Add(elem);

            string appendInfo;
            if (mMinRate == 0)
            {
                appendInfo = "disabled";
            }
            else
            {
                appendInfo = mMinRate + " seconds";
            }
            elem = new BaseDecodeItem(BitConverter.GetBytes(mMinRate), "Minimum Rate:           0x" + mMinRate.ToString("X4") + "                           (" + mMinRate + "), (" + appendInfo + ")");
            details.Add(elem);

            if (mMaxRate == 0)
            {
                appendInfo = "disabled";
            }
            else
            {
                appendInfo = mMaxRate + " seconds";
            }
            elem = new BaseDecodeItem(BitConverter.GetBytes(mMaxRate), "Maximum Rate:           0x" + mMaxRate.ToString("X4") + "                           (" + mMaxRate + "), (" + appendInfo + ")");
            details.Add(elem);

            return details;
        }
    }
}
