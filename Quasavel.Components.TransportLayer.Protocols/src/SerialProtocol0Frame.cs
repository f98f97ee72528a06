/*
 * Holds one serial protocol 0 frame: a 12-byte header of protocol, flags, version, response code,
 * length and sequence number, followed by the payload. Outgoing frames are built from a payload
 * and incoming ones are parsed from received bytes. Acknowledgements start from the empty
 * constructor and get their flags, sequence number and response code set afterwards.
 */
using System;
using System.Runtime.InteropServices;

using ProtocolBitConverter = Quasavel.Components.TransportLayer.Protocols.MsbBitConverter;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class SerialProtocol0Frame
    {
        /// <summary>
        /// Shared by all frames; supplies each outgoing frame's starting sequence number.
        /// </summary>
        private static Random mRandom = new Random();

        TransportableProtocol mProtocol;  // From enum Protocol.
        SerialProtocol0Constants.FrameType mFlags;
        Version mVersion;
        byte mResponseCode;
        UInt32 mLength;
        UInt32 mSequenceNumber;

        byte[] mData;

        /// <summary>
        /// Builds an outgoing frame that carries the whole payload, so it is flagged both Syn and
        /// Fin. The payload is copied, and the sequence number is random in 0 to Int32.MaxValue -
        /// 1.
        /// </summary>
        public SerialProtocol0Frame(byte[] payload, TransportableProtocol protocol)
        {
            mProtocol = protocol;
            mFlags = SerialProtocol0Constants.FrameType.Syn | SerialProtocol0Constants.FrameType.Fin;
            mVersion = new Version(0);
            mResponseCode = 0;
            mLength = (uint)payload.Length;
            mSequenceNumber = (uint)mRandom.Next(Int32.MaxValue);
            mData = new byte[payload.Length];
            ProtocolBitConverter.BytesToBytes(mData, 0, payload, 0, mData.Length);
        }
        /// <summary>
        /// Parses a header at offset in field order: one byte each for the first four fields, then
        /// two UInt32 values whose readers return the number of bytes consumed. Everything after
        /// the header, up to the end of the array, becomes Data, whatever the Length field says.
        /// </summary>
        public SerialProtocol0Frame(byte[] data, int offset)
        {
            int idx = offset;
            
            mProtocol = (TransportableProtocol)data[idx];
            idx += 1;
            mFlags = (SerialProtocol0Constants.FrameType)data[idx];
            idx += 1;
            mVersion = new Version(data[idx]);
            idx += 1;
            mResponseCode = data[idx];
            idx += 1;
            idx += ProtocolBitConverter.BytesToUInt32(out mLength, data, idx);
            idx += ProtocolBitConverter.BytesToUInt32(out mSequenceNumber, data, idx);

            mData = new byte[data.Length - idx];
            ProtocolBitConverter.BytesToBytes(mData, 0, data, idx, mData.Length);
        }
        public SerialProtocol0Frame()
        {
            mProtocol = TransportableProtocol.None;
            mFlags = SerialProtocol0Constants.FrameType.Dat;
            mVersion = new Version(0);
            mResponseCode = 0;
            mLength = 0;
            mSequenceNumber = 0;
            mData = new byte[0];
        }

        public TransportableProtocol Protocol
        {
            get { return mProtocol; }
        }
        public SerialProtocol0Constants.FrameType Flags
        {
            get { return mFlags; }
            set { mFlags = value; }
        }
        public Version Version
        {
            get { return mVersion; }
        }
        public byte ResponseCode
        {
            get { return mResponseCode; }
            internal set { mResponseCode = value; }
        }
        public UInt32 Length
        {
            get { return mLength; }
        }
        public UInt32 SequenceNumber
        {
            get { return mSequenceNumber; }
            set { mSequenceNumber = value; }
        }
        public byte[] Data
        {
            get { return mData; }
        }
        /// <summary>
        /// Matches the parse order: four single bytes plus two four-byte values, 4 + 4 + 4 = 12.
        /// </summary>
        public static ushort HeaderLength
        {
            get { return 12; }
        }
    }
}
