/*
 * Holds the fields of one 8-byte connection record; the setters are internal, so code in this
 * assembly such as ConnectionDecoder.Convert fills them and outside callers only read them.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class ConnectionPacket
    {
        private ConnectionCommand				mCommand;
        private ConnectionType					mType;
        /// <summary>
        /// ConnectionProtocol uses the first packet's MessageID as the key that pairs a reply with
        /// its request.
        /// </summary>
        private UInt16							mMessageID;
        private ResponseCode					mResponseCode;
        /// <summary>
        /// The meaning of this word depends on Command; see ConnectionDecoder.DecodeData.
        /// </summary>
        private UInt16							mDataValue;

        public ConnectionCommand Command
        {
            get { return mCommand; }
            internal set { mCommand = value; }
        }

        public ConnectionType Type
        {
            get { return mType; }
            internal set { mType = value; }
        }

        public UInt16 MessageID
        {
            get { return mMessageID; }
            internal set { mMessageID = value;}
        }

         public ResponseCode ResponseCode
        {
            get { return mResponseCode; }
            internal set { mResponseCode = value; }
        }

        public UInt16 DataValue
        {
            get { return mDataValue; }
            internal set { mDataValue = value; }
        }
    }
}
