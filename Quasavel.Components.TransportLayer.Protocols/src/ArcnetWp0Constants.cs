/*
 * Numeric codes for ARCNET protocol 0: frame-type flag bits, and the codes named for ACK and NAK
 * replies.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
  [ComVisible(false)]
  public class ArcnetWp0Constants
  {
    /// <summary>
    /// Frame Flags
    /// </summary>
    public enum FrameType
    {
      /// <summary>
      /// The other values are single bits, the same masks ArcnetWp0Decoder tests. DAT is zero
      /// because a data frame is one with neither the SYN nor the FIN bit set, so 0x04 is both DAT
      /// and ACK.
      /// </summary>
      DAT = 0x00,
      SYN = 0x01,
      FIN = 0x02,
      ACK = 0x04,
      NAK = 0x08,
    }
    /// <summary>
    /// Ack Codes.
    /// </summary>
    public enum AckCode
    {
      Success = 0x00,
      DuplicateFrame = 0x01,
      RestartAccepted = 0x02
    }

    /// <summary>
    /// Nak Codes.
    /// </summary>
    public enum NakCode
    {
      BufferOverrun = 0x01,
      RefusedSyn = 0x02,
      VersionConflict = 0x03,
      InvalidFrameTypeReservedFlags = 0x04,
      InvalidFrameTypeAckNakFlags = 0x05,
      MessageTooShort = 0x06,
      MessageTooLong = 0x07,
      InvalidSeqNumber = 0x08,
      InvalidFrame = 0x09,
      InvalidMessageSize = 0x0A,
      LastMessageFailed = 0x0B
    }
   
  }
}
