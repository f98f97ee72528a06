/*
 * Defines the serial protocol 0 wire values: the response codes an acknowledgement carries and the
 * flag bits combined in a frame's type byte.
 */
using System;
using System.Runtime.InteropServices;

using ProtocolBitConverter = Quasavel.Components.TransportLayer.Protocols.MsbBitConverter;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public class SerialProtocol0Constants
    {
        public enum AckCode : byte
        {
            Success = 0,
            DuplicateFrame = 0x01,
            RestartAccepted = 0x02,
        }
        /// <summary>
        /// Bits combine, so one frame can be both Syn and Fin; Dat is zero and adds no bit.
        /// </summary>
        [Flags]
        public enum FrameType : int
        {
            Dat = 0x00,
            Syn = 0x01,
            Fin = 0x02,
            Ack = 0x04,
            Nak = 0x08,
            Reserved = 0xF0,
        }
    }
}
