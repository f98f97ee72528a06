using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// The HarpPacket is the second outermost layer of a MVectorPackets.
    /// The HarpPacket contains a HarpAddress source address, HarpAddress
    /// destination address, an HarpProtocol ID, an action byte, and a length
    /// field.  The length of a HarpPacket is 16 bytes.  The argument line
    /// (HOI envelope) follows the HarpPacket.
    /// </summary>
    [ComVisible(false)]
    public class HarpPacket
    {
        private HarpAddress mSrcAddress;
        private HarpAddress mDstAddress;
        private HarpTransportableProtocol mProtocol;
        private Byte mAction;
        private UInt16 mLength;

        /// <summary>
        /// Constructs a new HarpPacket using the default constuctors.
        /// </summary>
        public HarpPacket()
        {
            // Both addresses are created up front, so Convert can call SetData on them right away.
            this.mSrcAddress = new HarpAddress();
            this.mDstAddress = new HarpAddress();
            this.mProtocol = HarpTransportableProtocol.NotDefined;
        }

        /// <summary>
        /// Gets and sets the source HarpAddress.
        /// </summary>
        /// <returns></returns>
        public HarpAddress SrcAddress
        {
            get { return this.mSrcAddress; }
            internal set { this.mSrcAddress = value; }
        }

        /// <summary>
        /// Gets and sets the destination HarpAddress.
        /// </summary>
        /// <returns></returns>
        public HarpAddress DstAddress
        {
            get { return this.mDstAddress; }
            internal set { this.mDstAddress = value; }
        }

        /// <summary>
        /// Gets and sets the HarpProtocolId.
        /// </summary>
        /// <returns></returns>
        public HarpTransportableProtocol Protocol
        {
            get { return this.mProtocol; }
            internal set { this.mProtocol = value; }
        }

        /// <summary>
        /// The action byte packs a type in bits 0 and 1 and a status in bits 2 and 3. See
        /// HarpDecoder.DecodeAction.
        /// </summary>
        public Byte Action
        {
            get { return this.mAction; }
            internal set { this.mAction = value; }
        }

        /// <summary>
        /// Gets and sets the length of the HarpPacket in bytes.
        /// </summary>
        /// <returns></returns>
        public UInt16 Length
        {
            get { return this.mLength; }
            internal set { this.mLength = value; }
        }
    }
}
