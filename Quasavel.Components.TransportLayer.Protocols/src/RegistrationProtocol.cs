using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This class is to be implemented by network-enabled host that need to
	/// convert byte streams into RegistrationPackets, and RegistrationPackets
	/// into byte streams.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class RegistrationProtocol : Synchronizer<RegistrationPacket>, IHarpable
	{
		private IHarpProtocol mHarpProtocol;

		public RegistrationProtocol()
		{
			mHarpProtocol = null;
		}
		///<summary>
		///<para>Identifies this harp protocol as a Registration Protocol.</para>
		///</summary>
		public HarpTransportableProtocol ProtocolType { get { return HarpTransportableProtocol.Registration; } }

		///<summary>
		///<para>Stores the HarpProtocol in which this Registration Protocol will send packets.</para>
		///</summary>
		///<param name="harpProtocol"> The <see cref="IHarpProtocol"/> below this Registration Protocol.</param>
		///<exception cref="ArgumentNullException">
		///<para><paramref name="harpProtocol"/> is null</para>
		///</exception>
		public void Introduce(IHarpProtocol harpProtocol)
		{
			if (harpProtocol == null)
				throw new ArgumentNullException("harpProtocol");
			mHarpProtocol = harpProtocol;
		}

		/// <summary>
		/// Converts incoming packets to a RegistrationPacket.
		/// </summary>
		/// <param name="srcAddress">Source HarpAddress</param>
		/// <param name="dstAddress">Destination HarpAddress</param>
		/// <param name="key"></param>
		/// <param name="data">The data</param>
		/// <param name="context"></param>
		public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
		{
			// Unlike the HOI protocol, null arguments throw here instead of being ignored.
			if (srcAddress == null)
				throw new ArgumentNullException("srcAddress");

			if (dstAddress == null)
				throw new ArgumentNullException("dstAddress");

			if (data == null)
				throw new ArgumentNullException("data");

			RegistrationPacket packet;
			try
			{
				packet = RegistrationDecoder.Convert(data, 0);
			}
			catch (Exception)
			{
				return;
			}

			// Every decoded registration packet releases the waiter keyed by the destination
			// ObjectID; there is no event path.
			SignalSender(dstAddress.ObjectID, packet);
		}

		/// <summary>
		/// Sends the given RegistrationPacket to the given HarpAddress
		/// </summary>
		/// <param name="srcAddress"></param>
		/// <param name="dstAddress"></param>
		/// <param name="packet"></param>
		/// <param name="timeout"></param>
		internal ushort Send(HarpAddress srcAddress, HarpAddress dstAddress, RegistrationPacket packet, int timeout)
		{
			if (srcAddress == null)
				throw new ArgumentNullException("srcAddress");
			if (dstAddress == null)
				throw new ArgumentNullException("dstAddress");
			if (packet == null)
				throw new ArgumentNullException("packet");
			if (mHarpProtocol == null)
				throw new ArgumentNullException("mHarpProtocol");
			// The key is registered before sending so an early reply is not lost.
			InsertKey(srcAddress.ObjectID);
			// The HARP action is always 1 for registration packets.
			mHarpProtocol.Send(this, srcAddress, dstAddress, HcResult.Success, 1, false, RegistrationDecoder.GetBytes(packet), timeout, null);
			return srcAddress.ObjectID;
		}

		/// <summary>
		/// Receives a registration packet
		/// </summary>
		/// <param name="key"></param>
		/// <param name="timeout"></param>
		internal RegistrationPacket Recv(ushort key, int timeout)
		{
			return GetT(key, timeout);
		}

		public RegistrationPacket SendRecv(HarpAddress srcAddress, HarpAddress dstAddress, RegistrationPacket packet, int timeout)
		{
			// A timeout returns null rather than throwing, unlike HoiProtocol.SendRecv.
			return Recv(Send(srcAddress, dstAddress, packet, timeout), timeout);
		}

		public RegistrationPacket CreateRegistrationPacket(ushort nodeId)
		{
			RegistrationPacket packet = new RegistrationPacket();
			// A registration request asks for an address on the PC bridge module with the given
			// node and ObjectID 0.
			packet.RequestedAddress = new HarpAddress(FirmwareConstants.PcBridge.ModuleID, nodeId, 0);
			packet.ActionCode = RegistrationActionCode.RegistrationRequest;
			return packet;
		}

		public RegistrationPacket CreateDeregistrationPacket(ushort module, ushort node)
		{
			RegistrationPacket packet = new RegistrationPacket();
			packet.RequestedAddress = new HarpAddress(module, node, 0);
			packet.ActionCode = RegistrationActionCode.DeregistrationRequest;
			return packet;
		}
	}
}
