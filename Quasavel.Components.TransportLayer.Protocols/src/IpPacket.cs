using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// The IpPacket is the outermost layer of all SharedCommUtil packets.
    /// The IpPacket contains an IpProtocol field. All UDP packets will
    /// contain an MVectorPore packet as the next layer.
    /// </summary>
    [ComVisible(false)]
    public class IpPacket
    {
        internal const byte LatestVersion = 32;
        private UInt16 mSize;
        private TransportableProtocol mProtocol;
        private Version mVersion;
        private byte[] mPayload;

        /// <summary>
        /// Constructs a new IpPacket using default constuctors.
        /// </summary>
        public IpPacket()
        {
            // A packet built with no arguments has the latest version and an empty payload, so
            // Payload never returns null.
            this.mVersion = new Version(LatestVersion);

            this.mPayload = new byte[0];
        }

        /// <summary>
        /// Constructs a new IpPacket for a given payload and IpProtocol.
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="protocol"></param>
        public IpPacket(byte[] payload, TransportableProtocol protocol)
        {
            // Size counts the bytes that follow the size field: the protocol and version bytes (2)
            // plus the payload. So a 10-byte payload gives a Size of 12.
            this.mSize = (UInt16)(IpDecoder.HeaderLength - IpDecoder.SizeFieldLength);
            this.mProtocol = protocol;
            this.mPayload = payload;

            if (this.mPayload != null)
            {
                // A payload longer than 65533 bytes wraps the 16-bit Size around.
                this.mSize += (UInt16)this.mPayload.Length;
            }
            else
            {
                this.mPayload = new byte[0];
            }

            this.mVersion = new Version(LatestVersion);
        }
        /// <summary>
        /// Gets and sets the total size of the IpPacket after this field.</summary>
        public UInt16 Size
        {
            get { return this.mSize; }
            internal set { this.mSize = value; }
        }

        /// <summary>
        /// Gets and sets the protocol of the IpPacket.
        /// </summary>
        public TransportableProtocol Protocol
        {
            get { return this.mProtocol; }
            internal set { this.mProtocol = value; }
        }

        /// <summary>
        /// Gets and sets the Version of the IpPacket.
        /// </summary>
        public Version Version
        {
            get { return this.mVersion; }
            internal set { this.mVersion = value; }
        }

        /// <summary>
        /// Gets and sets the payload of the IpPacket.
        /// </summary>
        public byte[] Payload
        {
            get
            {
                // Returns a copy, so callers cannot change the stored payload. Each read allocates
                // a new array.
                byte[] payloadTemp = new byte[mPayload.Length];
                System.Array.Copy(mPayload, payloadTemp, mPayload.Length );
                return payloadTemp;
            }
            internal set { this.mPayload = value; }
        }
    }
}
