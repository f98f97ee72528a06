using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This is the IP 2 transport: it wraps the data of each transportable protocol in an IP 2
	/// packet and hands received packets to the transportable of their protocol. The derived
	/// class carries the bytes (a TCP connection on the PC, a socket on the system controller).
	/// </summary>
	[ComVisible(false)]
	public abstract class IpInterface : ITransport
	{
		#region Private Members

		/// <summary>
		/// Indexed by the TransportableProtocol byte, as in SerialProtocol0Interface.
		/// </summary>
		private ITransportable[] mTransportable;
		/// <summary>
		/// The version of the last packet received; until then the latest version.
		/// </summary>
		private Version mVersion;
		private IpStats mStats;

		#endregion

		#region Constructors

		protected IpInterface()
		{
			mTransportable = new ITransportable[10];
			mVersion = new Version(IpDecoder2.LatestVersion);
			mStats = new IpStats();
		}

		#endregion

		#region Abstract Methods

		[Obsolete("Use the overload that takes an int parameter indicating a timeout value", true)]
		protected abstract void OnSend(byte[] data);

		/// <summary>
		/// Sends the bytes of a whole IP 2 packet.
		/// </summary>
		protected abstract void OnSend(byte[] data, int timeout);

		/// <summary>
		/// Gives the derived class the decoded packet before it is dispatched; true means the
		/// packet was handled and is not passed on.
		/// </summary>
		protected abstract bool OnDecodedPacket(IpPacket2 packet);

		/// <summary>
		/// Called when received data could not be decoded or read.
		/// </summary>
		protected abstract void OnReceiveError(Exception ex);

		#endregion

		#region ITransport Members

		/// <summary>
		/// Registers a handler for its protocol; a second handler for the same protocol replaces
		/// the first. Null is ignored.
		/// </summary>
		public void Introduce(ITransportable transportable)
		{
			if (transportable != null)
			{
				mTransportable[(byte)transportable.Protocol] = transportable;
				transportable.Introduce(this);
			}
		}

		public void Send(ITransportable sender, byte[] data, int timeout)
		{
			IpPacket2 packet = new IpPacket2(data, sender.Protocol);
			byte[] bytes = IpDecoder2.GetBytes(packet);

			mStats.mTx.mBytes += (uint)bytes.Length;
			mStats.mTx.mFrames += 1;
			mStats.mTx.mLargestPacketSize = mStats.mTx.mLargestPacketSize > bytes.Length ? mStats.mTx.mLargestPacketSize : (uint)bytes.Length;

			OnSend(bytes, timeout);
		}

		/// <summary>
		/// Receives the bytes of one whole IP 2 packet, size field included.
		/// </summary>
		public void OnReceive(byte[] data)
		{
			IpPacket2 packet;
			try
			{
				packet = IpDecoder2.Convert(data);
			}
			catch (Exception ex)
			{
				mStats.mRx.mErrors += 1;
				OnReceiveError(ex);
				return;
			}

			mStats.mRx.mBytes += (uint)data.Length;
			mStats.mRx.mFrames += 1;
			mStats.mRx.mLargestPacketSize = mStats.mRx.mLargestPacketSize > data.Length ? mStats.mRx.mLargestPacketSize : (uint)data.Length;
			mVersion = packet.Version;

			// The peer reports a version or options it cannot handle: the error is kept for the
			// sender waiting for a reply, and the packet goes no further.
			bool rejected = false;
			foreach (IpPacket2.PacketOption option in packet.Options)
			{
				if (IpDecoder2.IsIncompatibleVersion(option))
				{
					mStats.mRx.mVersionErrors += 1;
					IpProtocolException.AddException(0, new IpProtocolException(HcResult.ComLinkInvalidProtocolVersion));
					rejected = true;
				}
				else if (IpDecoder2.IsUnsupportedOption(option))
				{
					mStats.mRx.mUnsupportedOptions += 1;
					IpProtocolException.AddException(0, new IpProtocolException(HcResult.ComLinkUnsupportedOptionsDetectedByServer));
					rejected = true;
				}
			}

			if (OnDecodedPacket(packet) || rejected)
			{
				return;
			}

			int protocolIndex = (byte)packet.Protocol;
			// Protocol bytes outside the table, or with no handler, are dropped.
			if (protocolIndex < mTransportable.Length && mTransportable[protocolIndex] != null)
			{
				mTransportable[protocolIndex].OnReceive(packet.Payload);
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Tells every transportable that can be told so that the connection was lost.
		/// </summary>
		protected void SignalSendersOfLostConnection()
		{
			foreach (ITransportable transportable in mTransportable)
			{
				ITransportable3 transportable3 = transportable as ITransportable3;
				if (transportable3 != null)
				{
					transportable3.SignalLostConnection();
				}
			}
		}

		#endregion

		#region Public Properties and Methods

		/// <summary>
		/// The IP 2 version of the last packet received from the peer.
		/// </summary>
		public Version Version
		{
			get
			{
				return mVersion;
			}
		}

		public virtual List<string> GetTxStats()
		{
			return mStats.GetTxStats();
		}

		public virtual List<string> GetRxStats()
		{
			return mStats.GetRxStats();
		}

		#endregion
	}
}
