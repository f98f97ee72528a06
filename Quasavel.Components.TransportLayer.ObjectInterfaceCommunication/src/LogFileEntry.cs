/*
 * Holds one log record and turns it into the byte frame that the logger connection sends. The
 * frame has a 2-byte length prefix, a 1-byte version, the 16-byte GUID, the 8-byte timestamp
 * ticks, a 1-byte type, a 4-byte thread id and a 2-byte data length, followed by the data.
 * Multi-byte numbers are written by BitConverter in the machine's byte order.
 */
using System;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Protocol entry information.
    /// </summary>
    internal class LogFileEntry
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">The entry type</param>
        /// <param name="time">Time stamp</param>
        /// <param name="threadID">Thread Id</param>
        /// <param name="data">Data</param>
        /// <param name="guid">unique ID</param>
        internal LogFileEntry ( LogFileEntryType type, DateTime time, int threadID, string data, Guid guid)
        {
            mVersion = LogFileEntry.mCurrentVersion;
            mGuid = guid;
            mTimeStamp = time;
            mType = type;
            mThreadID = threadID;
            // The text is stored as ASCII bytes, so the data length equals the string length.
            // Characters outside ASCII are stored as '?'.
            mData = Encoding.ASCII.GetBytes(data);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="type">The entry type</param>
        /// <param name="time">Time stamp</param>
        /// <param name="threadID">Thread Id</param>
        /// <param name="data">Data</param>
        /// <param name="guid">unique ID</param>
        internal LogFileEntry(LogFileEntryType type, DateTime time, int threadID, byte[] data, Guid guid)
        {
            mVersion = LogFileEntry.mCurrentVersion;
            mGuid = guid;
            mTimeStamp = time;
            mType = type;
            mThreadID = threadID;
            // The caller's array is kept as it is, so any later change to it shows up in the
            // serialized frame.
            mData = data;
        }

        /// <summary>
        /// Serialize the current log entry.
        /// </summary>
        /// <returns>Returns a byte array representation of the log entry.</returns>
        internal byte[] Serialize()
        {
            // The fixed overhead of 34 is 2+1+16+8+1+4+2 for the header fields. For example, 10
            // data bytes give a 44-byte buffer.
            short arraySize = (short)(MsgFixedOverHead + mData.Length);
            byte[] buffer = new byte[arraySize];
            // The prefix counts only the bytes after itself, so the 44-byte example carries 42.
            byte[] payloadSizeBytes = BitConverter.GetBytes((short)(arraySize - 2));
            try
            {
                int position = 0;
                // Fields are written back to back in the layout order, and position advances by
                // each field's size.
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                byte[] bytes = new byte[1];
                // The signed version is stored as a single raw byte.
                bytes[0] = (byte)mVersion;
                payloadSizeBytes = bytes;
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                payloadSizeBytes = mGuid.ToByteArray();
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                // Only the tick count is written, so the DateTime kind is not carried in the
                // frame.
                payloadSizeBytes = BitConverter.GetBytes(mTimeStamp.Ticks);
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                bytes = new byte[1];
                // The type is narrowed to one byte.
                bytes[0] = (byte)mType;
                payloadSizeBytes = bytes;
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                payloadSizeBytes = BitConverter.GetBytes(mThreadID);
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                // The data length is written again as an unsigned 16-bit value just before the
                // data, so a reader can find where the data ends.
                payloadSizeBytes = BitConverter.GetBytes((UInt16)mData.Length);
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
                payloadSizeBytes = mData;
                Array.Copy(payloadSizeBytes, 0, buffer, position, payloadSizeBytes.Length);
                position += payloadSizeBytes.Length;
            }
            catch (Exception)
            {
                // If any copy fails, the method returns a zero-filled buffer of the same length
                // instead of throwing.
                Array.Clear(buffer, 0, buffer.Length);
            }
            return buffer;
        }

        /// <summary>
        /// Get the entry type.
        /// </summary>
        internal LogFileEntryType Type
        {
            get
            {
                return mType; 
            }
        }


        /// <summary>
        /// Fixed size of a serialized entry without its data.
        /// </summary>
        private const int MsgFixedOverHead = 34;

        /// <summary>
        /// Current protocol version.
        /// </summary>
        private const sbyte mCurrentVersion = 0;
        private sbyte mVersion;
        private Guid mGuid;
        private DateTime mTimeStamp;
        private LogFileEntryType mType;
        private int mThreadID;
        private byte[] mData;
    }
}
