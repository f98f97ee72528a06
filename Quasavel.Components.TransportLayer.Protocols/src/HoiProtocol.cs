using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Contains methods and properties for encapsulating a Quasavel object interface (HOI) packet.
	/// A packet decoder class is provided as a convenience for the Quasavel Runtime.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class HoiProtocol : Synchronizer<HoiPacket>, IHarpable
	{
		/// <summary>
		/// Stays null until Introduce is called; Send throws ArgumentNullException while it is
		/// null.
		/// </summary>
		private IHarpProtocol mHarpProtocol;
		private HoiEventCallBack mHoiEventCallBack;

		/// <summary>
		/// Creates an instance of an HOI Protocol.  All indications for the HOI Protocol
		/// will notify delegates of <see cref="HoiEventCallBack"/>.
		/// </summary>
		/// <param name="asynchronousEventHandler">The <see cref="HoiEventCallBack"/> to be called when a HoiIndication is received.</param>
		public HoiProtocol(HoiEventCallBack asynchronousEventHandler)
		{
			// Passing a null handler is allowed: indications are then not raised as events and
			// fall through to the waiter path in OnReceive.
			mHarpProtocol = null;
			if (asynchronousEventHandler != null)
				mHoiEventCallBack += asynchronousEventHandler;
		}

		///<summary>
		///<para>Identifies this harp protocol as an HOI Protocol.</para>
		///</summary>
		public HarpTransportableProtocol ProtocolType { get { return HarpTransportableProtocol.Hoi; } }
		//IHarpable interface.
		///<summary>
		///<para>Stores the HarpProtocol in which this HOI Protocol will send packets.</para>
		///</summary>
		///<param name="harpProtocol"> The <see cref="IHarpProtocol"/> below this HOI Protocol.</param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="harpProtocol"/> is null</para>
		///</exception>
		public void Introduce(IHarpProtocol harpProtocol)
		{
			if (harpProtocol == null)
				throw new ArgumentNullException("harpProtocol");
			mHarpProtocol = harpProtocol;
		}

		///<summary>
		///<para>Called when a data packet has been received.  This is an override method for IHarpable.OnReceive.</para>
		///</summary>
		///<param name="srcAddress"><see cref="HarpAddress"/> sent from received harp packet.</param>
		///<param name="dstAddress"><see cref="HarpAddress"/> received from the received harp packet.</param>
		///<param name="key">Key used to match response to send when using SendRecv.</param>
		///<param name="data">Byte array of received packet with the <see cref="HarpPacket"/> removed.</param>
		///<param name="context">The VENUS structure that the packet is from.</param>
		public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
		{
			HoiPacket packet;
			try
			{
				// A buffer that cannot be decoded is dropped without notice, so a waiter for it
				// runs until its timeout.
				packet = HoiDecoder.Convert(data, 0);
			}
			catch (Exception)
			{
				return;
			}
			// Indications go to the event callback and never release a waiter. With no callback
			// registered they fall through and are signalled like responses.
			if (HoiDecoder.IsIndication(packet) && mHoiEventCallBack != null)
			{
				mHoiEventCallBack(this, new HoiEventArgs(packet));
				return;
			}

			// Acks are dropped so they do not satisfy a waiter that expects the real response.
			// Everything else releases the waiter keyed by the destination ObjectID, which is the
			// sender's srcAddress.ObjectID.
			if (!(HoiDecoder.IsAck(packet)))	//Ack is to a command indication not a request.
				SignalSender(dstAddress.ObjectID, packet);
		}

		///<summary>
		///<para>Sends an HoiData object to a Module.</para>
		///</summary>
		///<param name="srcAddress">Source encodes the location of the sender or waiter.</param>
		///<param name="dstAddress">Destination encodes the location of the receiver.</param>
		///<param name="packet"><see cref="HoiPacket"/>containing dispatch ID, length and parameters.</param>
		///<param name="timeout"><para>Milliseconds to wait for communications to occur.</para></param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="srcAddress"/> is null</para>
		///<para><paramref name="dstAddress"/> is null</para>
		///<para>mHarpProtocol is null.</para>
		///</exception>
		///<returns>Return the unique 16-bit key that this protocol uses to match up
		///waiters and responses.</returns>
		internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket packet, int timeout)
		{
			if (srcAddress == null)
				throw new ArgumentNullException("srcAddress");
			if (dstAddress == null)
				throw new ArgumentNullException("dstAddress");
			if (mHarpProtocol == null)
				throw new ArgumentNullException("mHarpProtocol");
			// The key is registered before sending so a reply that arrives before Recv starts
			// waiting still finds its slot.
			InsertKey(srcAddress.ObjectID);

			if (packet == null)
			{
				// A null packet sends a bare status/exception action with null data.
				byte action = (FirmwareConstants.HarpActions.OperationStatus |
							   FirmwareConstants.HarpActions.TypeException);
				//Corresponds to firmware's SendAck.  The key is srcAddress.ObjectID.
				mHarpProtocol.Send(this, srcAddress, dstAddress, HcResult.Success,
							action, false, null, timeout, null);
			}
			else
			{
				//uses 4 bits of action from the Dispatch Id
				byte action = (byte) (packet.DispatchID >> 12);
				//Corresponds to firmware's SendBlock. The first value in the array is always the dispatchId (2 bytes).
				//The key is srcAddress.ObjectID.
				mHarpProtocol.Send(this, srcAddress, dstAddress, HcResult.Success,
							action, false, GetBytes(packet), timeout, null);
			}
			// The key is just the local ObjectID, so two concurrent requests from the same
			// ObjectID share one waiter slot.
			return (srcAddress.ObjectID);
		}

		///<summary>
		///<para>Receives data sent via a HoiData object.</para>
		///</summary>
		///<param name="key">Same as the key from Send, the local ObjectID.  When the object is sent
		///to the module node, the module node "base class" uses this value as the srcAddress.ObjectID</param>
		///<param name="timeout">Milliseconds to wait for communications to occur.</param>
		///<returns><see cref="HoiPacket"/>containing dispatch ID, length and parameters.</returns>
		internal HoiPacket Recv(ushort key, int timeout)
		{
			return GetT(key, timeout);
		}

		/// <summary>
		/// Sends an HoiData object to a Module and then waits to receive the response.
		/// </summary>
		/// <param name="srcAddress">Source encodes the location of the sender or waiter.</param>
		/// <param name="dstAddress">Destination encodes the location of the receiver.</param>
		/// <param name="packet">HoiPacket containing dispatch ID, length and parameters.</param>
		/// <param name="timeout">Milliseconds to wait for communications to occur.</param>
		/// <exception cref="HoiTimeoutException">Thrown when no response is received.</exception>
		/// <exception cref="HoiException">Thrown when the response is an exception packet.</exception>
		/// <returns><see cref="HoiPacket"/>containing dispatch ID, length and parameters.</returns>
		public HoiPacket SendRecv(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket packet, int timeout)
		{
			// Send and Recv both get the full timeout, so the worst case wait is about twice the
			// timeout.
			ushort key = Send(srcAddress, dstAddress, packet, timeout);
			HoiPacket response = Recv(key, timeout);
			// A null from the waiter means no reply arrived within the timeout.
			if (response == null)
				throw new HoiTimeoutException(key);
			if (HoiDecoder.IsException(response))
				throw new HoiException(key, new HoiResult(response));
			return response;
		}

		/// <summary>
		/// Create and return a new byte array given an HoiPacket object.
		/// </summary>
		/// <param name="packet">HoiPacket structure.</param>
		private byte[] GetBytes(HoiPacket packet)
		{
			if (packet == null)
				throw new ArgumentNullException("packet");

			ushort datalen = 0;
			if (packet.Fragments != null)
			{
				foreach (DataFragment df in packet.Fragments)
				{
					// The length is accumulated in a ushort, so payloads over 65535 bytes wrap
					// silently and the later copy overruns the buffer.
					datalen += (ushort)(df.Length + DataFragment.HeaderSize);
				}
			}
			// The extra 2 bytes hold the dispatch ID, which always comes first. For example, one
			// 4-byte fragment gives 2 + 4 + HeaderSize bytes.
			byte[] data = new byte[datalen + 2];
			int offset = 0;
			offset += ProtocolBitConverter.UInt16ToBytes(data, offset, packet.DispatchID);
			if (packet.Fragments != null)
			{
				foreach (DataFragment df in packet.Fragments)
				{
					byte[] frag = df.GetBytes(false);
					offset += ProtocolBitConverter.BytesToBytes(data, offset, frag, 0, frag.Length);
				}
			}
			return data;
		}
	}
}
