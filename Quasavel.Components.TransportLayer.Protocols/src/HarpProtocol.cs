using System;


namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// <para>The HarpProtocol class specifically defines the HARP transfer layer.</para>
	/// <para>Prepends the HarpPacket for sending, and strips the HarpPacket on receive.</para>
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class HarpProtocol : IHarpProtocol, ITransportable
	{
		/// <summary>
		/// The <see cref="ITransport"/> to which this Protocol will send packets.
		/// </summary>
		private ITransport mTransport;
		/// <summary>
		/// The list of protocols associated with this protocol.
		/// </summary>
		private IHarpable[] mIHarpable;

		/// <summary>
		/// Constructs an IHarpProtocol object.
		/// </summary>
		public HarpProtocol()
		{
			mTransport = null;
			// The 4 slots are indexed by HarpTransportableProtocol value, so a protocol type of 4
			// or more cannot be registered.
			mIHarpable = new IHarpable[4];
		}

		///<summary>
		///<para>Identifies this transportable protocol as a Harp Protocol.</para>
		///</summary>
		public TransportableProtocol Protocol { get { return TransportableProtocol.Harp; } }
		//ITransportable interface
		///<summary>
		///<para>Stores the transport in which this HarpProtocol will send packets.</para>
		///</summary>
		///<param name="transport"> The <see cref="ITransport"/> below this HarpProtocol.</param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="transport"/> is null</para>
		///</exception>
		public void Introduce(ITransport transport)
		{
			if (transport == null)
				throw new ArgumentNullException("transport");
			mTransport = transport;
		}

		///<summary>
		///<para>Called when a packet has been received.</para>
		///</summary>
		///<param name="data">Byte array of received packet.</param>
		public virtual void OnReceive(byte[] data)
		{
			HarpPacket packet;
			try
			{
				packet = HarpDecoder.Convert(data, 0);
			}
			catch (Exception)
			{
				return;
			}
			byte protocol = (byte)packet.Protocol;
			// Packets for an unregistered protocol slot are dropped without notice.
			if (protocol >= mIHarpable.Length || mIHarpable[protocol] == null)
				return;
			// Checking the length after a successful decode guards the copy below against a
			// negative size.
			if (data.Length < HarpDecoder.PacketLength)
				return;
			byte[] buf = new byte[data.Length - HarpDecoder.PacketLength];
			Array.Copy(data, HarpDecoder.PacketLength, buf, 0, buf.Length);
			// The key passed up is the destination ObjectID, which matches the srcAddress.ObjectID
			// the sender registered.
			mIHarpable[protocol].OnReceive(packet.SrcAddress, packet.DstAddress, packet.DstAddress.ObjectID, buf, packet);
		}

		//IHarpProtocol
		///<summary>
		///<para>Stores the list of HarpProtocol layers in which this HarpProtocol was constructed.</para>
		///</summary>
		///<param name="harpable"><see cref="IHarpable"/> The IHarpable protocol above this HarpProtocol.</param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="harpable"/> is null</para>
		///</exception>
		///<remarks>
		///<para>Examples: For HarpHoi:	Protocol -> HarpHoi -> HarpProtocol -> Transport -> Path</para>
		///<para>For HarpCsd:	Protocol -> HarpCsd -> HarpProtocol -> Transport -> Path</para>
		///</remarks>
		public void Introduce(IHarpable harpable)
		{
			if (harpable == null)
				throw new ArgumentNullException("harpable");
			// Registering a second harpable with the same protocol type replaces the first.
			mIHarpable[(byte)(harpable.ProtocolType)] = harpable;
		}

		///<summary>
		///<para>Called by HarpProtocol derived classes to construct and send a command.</para>
		///</summary>
		///<param name="harpable">Data to be inserted into command has been extracted.</param>
		///<param name="srcAddress">Source encodes the location of the sender or waiter.</param>
		///<param name="dstAddress">Destination encodes the location of the receiver.</param>
		///<param name="result">Result of operation.</param>
		///<param name="action">Action as defined above.</param>
		///<param name="responseRequired">Is a response from the far end needed.</param>
		///<param name="data">Data to send.</param>
		///<param name="timeout">Milliseconds to wait for communications to occur.</param>
		///<param name="context">VENUS context asking for the command.</param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="srcAddress"/> is null</para>
		///<para><paramref name="dstAddress"/> is null</para>
		///<para>mTransport is null.</para>
		///<para><paramref name="data"/> is null</para>
		///</exception>
		///<remarks>
		///<para>Decorates the data with a HARP packet and calls the TransportUDP layer for sending.</para>
		///</remarks>
		public ushort Send(IHarpable harpable, HarpAddress srcAddress, HarpAddress dstAddress,
			HcResult result, byte action, bool responseRequired, byte[] data, int timeout, object context)
		{
			if (mTransport == null)
				throw new ArgumentNullException("mTransport");
			if (srcAddress == null)
				throw new ArgumentNullException("srcAddress");
			if (dstAddress == null)
				throw new ArgumentNullException("dstAddress");
			// Data is required, so a HoiProtocol.Send call with a null packet, which passes null
			// data, throws here.
			if (data == null)
				throw new ArgumentNullException("data");

			HarpPacket packet = new HarpPacket();
			packet.SrcAddress = srcAddress;
			packet.DstAddress = dstAddress;
			packet.Protocol = harpable.ProtocolType;
			packet.Action = action;
			// The length field counts only the payload, not the HARP header.
			packet.Length = (ushort)(data.Length);
			mTransport.Send(this, GetBytes(packet, data), timeout);

			return srcAddress.ObjectID;
		}

		/// <summary>
		/// Converts the given harp packet and bytes into an array including both objects in one array.
		/// The harp packet is put at the beginning.
		/// </summary>
		/// <param name="packet">The packet to convert</param>
		/// <param name="bytes">The byte array to convert</param>
		/// <exception cref="ArgumentNullException">If either 'packet' or 'bytes' is null.</exception>
		public byte[] GetBytes(HarpPacket packet, byte[] bytes)
		{
			if (packet == null)
				throw new ArgumentNullException("packet");
			if (bytes == null)
				throw new ArgumentNullException("bytes");
			// The header takes PacketLength bytes, laid out as src address, dst address, protocol
			// byte, action byte and 2-byte length; the payload follows it.
			byte[] harpPacketBytes = new byte[HarpDecoder.PacketLength + bytes.Length];

			int offset = 0;
			offset += ProtocolBitConverter.BytesToBytes(harpPacketBytes, offset, packet.SrcAddress.GetBytes(), 0, HarpAddress.Size);
			offset += ProtocolBitConverter.BytesToBytes(harpPacketBytes, offset, packet.DstAddress.GetBytes(), 0, HarpAddress.Size);
			offset += ProtocolBitConverter.UInt8ToBytes(harpPacketBytes, offset, (byte)packet.Protocol);
			offset += ProtocolBitConverter.UInt8ToBytes(harpPacketBytes, offset, packet.Action);
			offset += ProtocolBitConverter.UInt16ToBytes(harpPacketBytes, offset, packet.Length);

			Array.Copy(bytes, 0, harpPacketBytes, HarpDecoder.PacketLength, bytes.Length);
			return harpPacketBytes;
		}

		/// <summary>
		/// This static setup is typically only needed with harp protocols that only one
		/// other protocol listens to.
		/// </summary>
		/// <param name="harpProtocol">Underlying harp protocol to connect.</param>
		/// <param name="harpable">Overlying harp protocol.</param>
		public static void Introduce(IHarpProtocol harpProtocol, IHarpable harpable)
		{
			if (harpProtocol == null)
				throw new ArgumentNullException("harpProtocol");
			if (harpable == null)
				throw new ArgumentNullException("harpable");
			// Both directions are linked so the lower layer can route received packets up and the
			// upper layer can send down.
			harpProtocol.Introduce(harpable);
			harpable.Introduce(harpProtocol);
		}
	}
}
