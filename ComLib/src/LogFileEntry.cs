using System;
using System.Text;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// One entry on its way to the ComLinkLogger, and its byte form on the wire:
    /// size (u16, counts the bytes after itself), version (1), GUID (16), ticks (8), type (1),
    /// thread ID (4), transport (1), timeout (4), data length (u16), then the data. Multi-byte
    /// fields use BitConverter's byte order. The version byte holds the major number in its
    /// upper four bits and the minor in the lower four.
    /// </summary>
    public class LogFileEntry
    {
        /// <summary>
        /// Current protocol version, 1.0. Its major number must not be 3: an XML command starts
        /// with '&lt;' (0x3C) where an entry has its version, and has to fail the version check.
        /// </summary>
        public const byte CurrentVersion = 0x10;

        /// <summary>
        /// Fixed size of a serialized entry without its data.
        /// </summary>
        private const int MsgFixedOverHead = 39;

        private byte mVersion;
        private Guid mGuid;
        private DateTime mTimeStamp;
        private LoggingEntryType mType;
        private int mThreadID;
        private LoggingTransport mTransport;
        private int mTimeout;
        private byte[] mData;

        /// <summary>
        /// Text entry. Characters outside ASCII are replaced during encoding.
        /// </summary>
        public LogFileEntry(LoggingEntryType type, DateTime time, int threadID, string data, Guid guid, LoggingTransport transport, int timeout)
            : this(type, time, threadID, Encoding.ASCII.GetBytes(data), guid, transport, timeout)
        {
        }

        /// <summary>
        /// Data entry. The caller's array is kept by reference, not copied.
        /// </summary>
        public LogFileEntry(LoggingEntryType type, DateTime time, int threadID, byte[] data, Guid guid, LoggingTransport transport, int timeout)
        {
            mVersion = CurrentVersion;
            mGuid = guid;
            mTimeStamp = time;
            mType = type;
            mThreadID = threadID;
            mTransport = transport;
            mTimeout = timeout;
            mData = data;
        }

        /// <summary>
        /// Reads an entry as received, size prefix included. A version whose major number differs
        /// from CurrentVersion's throws InvalidVersionException; a short or inconsistent packet
        /// throws ArgumentException.
        /// </summary>
        public LogFileEntry(byte[] packet)
        {
            if (packet == null || packet.Length < 3)
            {
                throw new ArgumentException("Log entry too short.");
            }

            mVersion = packet[2];
            if ((mVersion >> 4) != (CurrentVersion >> 4))
            {
                throw new InvalidVersionException(string.Format("Log entry version 0x{0:X2} is not supported; expected 0x{1:X2}.", mVersion, CurrentVersion));
            }

            if (packet.Length < MsgFixedOverHead ||
                BitConverter.ToUInt16(packet, 0) + 2 != packet.Length ||
                BitConverter.ToUInt16(packet, MsgFixedOverHead - 2) + MsgFixedOverHead != packet.Length)
            {
                throw new ArgumentException("Log entry length does not match its contents.");
            }

            byte[] guid = new byte[16];
            Array.Copy(packet, 3, guid, 0, 16);
            mGuid = new Guid(guid);
            mTimeStamp = new DateTime(BitConverter.ToInt64(packet, 19));
            mType = (LoggingEntryType)packet[27];
            mThreadID = BitConverter.ToInt32(packet, 28);
            mTransport = (LoggingTransport)packet[32];
            mTimeout = BitConverter.ToInt32(packet, 33);
            mData = new byte[packet.Length - MsgFixedOverHead];
            Array.Copy(packet, MsgFixedOverHead, mData, 0, mData.Length);
        }

        /// <summary>
        /// Serialize the current log entry. Data longer than one packet can carry throws
        /// ArgumentException.
        /// </summary>
        public byte[] GetBytes()
        {
            if (MsgFixedOverHead + mData.Length - 2 > UInt16.MaxValue)
            {
                throw new ArgumentException("Log entry data too long.");
            }

            byte[] buffer = new byte[MsgFixedOverHead + mData.Length];

            Array.Copy(BitConverter.GetBytes((UInt16)(buffer.Length - 2)), 0, buffer, 0, 2);
            buffer[2] = mVersion;
            Array.Copy(mGuid.ToByteArray(), 0, buffer, 3, 16);
            Array.Copy(BitConverter.GetBytes(mTimeStamp.Ticks), 0, buffer, 19, 8);
            buffer[27] = (byte)mType;
            Array.Copy(BitConverter.GetBytes(mThreadID), 0, buffer, 28, 4);
            buffer[32] = (byte)mTransport;
            Array.Copy(BitConverter.GetBytes(mTimeout), 0, buffer, 33, 4);
            Array.Copy(BitConverter.GetBytes((UInt16)mData.Length), 0, buffer, 37, 2);
            Array.Copy(mData, 0, buffer, MsgFixedOverHead, mData.Length);

            return buffer;
        }

        /// <summary>
        /// The protocol version written with the entry; a client sets the one its logger answered.
        /// </summary>
        public byte Version
        {
            get { return mVersion; }
            set { mVersion = value; }
        }

        public LoggingEntryType Type
        {
            get { return mType; }
        }

        public DateTime TimeStamp
        {
            get { return mTimeStamp; }
        }

        public Guid Guid
        {
            get { return mGuid; }
        }

        public int ThreadID
        {
            get { return mThreadID; }
        }

        public LoggingTransport Transport
        {
            get { return mTransport; }
        }

        /// <summary>
        /// Time in milliseconds the sender waits for the reply to this packet; 0 if none.
        /// </summary>
        public int Timeout
        {
            get { return mTimeout; }
        }

        public byte[] ByteData
        {
            get { return mData; }
        }

        /// <summary>
        /// The data as text. Sent and received packets are given as hex digits, which is how the
        /// log file and its viewer keep them; every other entry is ASCII text.
        /// </summary>
        public string StringData
        {
            get
            {
                if (mType == LoggingEntryType.TcpSend || mType == LoggingEntryType.TcpReceive)
                {
                    return BitConverter.ToString(mData).Replace("-", "");
                }
                return Encoding.ASCII.GetString(mData);
            }
        }
    }
}
