// Stand-in for the CAN USB adapter's .NET driver (Quasavel.Components.TransportLayer.Canalyzer.Net),
// which is outside code that can't be had here: the CAN frame as the driver hands it over.
using System;

namespace Quasavel.Components.TransportLayer.Canalyzer.Net
{
    /// <summary>
    /// The kind of a frame: a received frame, an echo of a sent one, a bus error, or a frame to send.
    /// </summary>
    public enum CanType : byte
    {
        CAN = 0,
        CAN_TX = 1,
        CAN_ERROR = 2,
        CAN_COMMAND = 3
    }

    /// <summary>
    /// One CAN frame: a 29 bit extended identifier and up to 8 data bytes.
    /// </summary>
    public class CanPacket
    {
        public const int MaxDataLength = 8;

        public CanType mCanType;
        public int mIdentifier;
        public byte[] mData = new byte[MaxDataLength];
        public int mDataLength;

        public CanPacket(CanType canType)
        {
            mCanType = canType;
        }

        /// <summary>
        /// A frame carrying the payload (at most 8 bytes).
        /// </summary>
        public CanPacket(byte[] payload)
        {
            mCanType = CanType.CAN_COMMAND;
            Array.Copy(payload, mData, payload.Length);
            mDataLength = payload.Length;
        }
    }
}
