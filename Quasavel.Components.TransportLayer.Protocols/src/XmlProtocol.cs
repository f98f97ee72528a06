using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// The XmlProtocol class send / receives formated packets to / from the device.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class XmlProtocol : ITransportable
	{
		#region Private Members
		ITransport mTransport;
		/// <summary>
		/// OnReceive adds to this list on the transport's thread while Recv removes from it, so all
		/// access is done under a lock on the list.
		/// </summary>
		List<XmlPacket> mReceivedPacketList;
		#endregion

		/// <summary>
		/// Protocol constructor.
		/// </summary>
		public XmlProtocol()
		{
			mReceivedPacketList = new List<XmlPacket>();
		}

		#region ITransportable Members

		/// <summary>
		/// Gets the protocol type.
		/// </summary>
		/// <value>The protocol.</value>
		public TransportableProtocol Protocol
		{
			get
			{
				return TransportableProtocol.Xml;
			}
		}
		/// <summary>
		/// Places a transport on the Protocol object.
		/// </summary>
		/// <param name="transport">The parent transportation object.</param>
		/// <exception cref="System.ArgumentNullException">transport can't be null.</exception>
		public void Introduce(ITransport transport)
		{
			if (transport == null)
			{
				throw new ArgumentNullException("transport");
			}
			mTransport = transport;
		}

		/// <summary>
		/// Called when the port object recieves a data packet.
		/// </summary>
		/// <param name="data">Packet data.</param>
		public virtual void OnReceive(byte[] data)
		{
			XmlPacket receivedPacket;

			try
			{
				// Convert throws when neither reading of the bytes is well-formed XML, and the
				// packet is then dropped.
				receivedPacket = XmlProtocolDecoder.Convert(data, 0);
			}
			catch (Exception)
			{
				return;
			}

			lock (mReceivedPacketList)
			{
				mReceivedPacketList.Add(receivedPacket);
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Sends the packet.
		/// </summary>
		/// <param name="packet">Packet to be serialized and sent.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>Instance of Integer that identifies the queued packet.</returns>
		/// <exception cref="System.ArgumentNullException">mTransport can't be null.</exception>
		/// <exception cref="System.ArgumentNullException">packet can't be null.</exception>
		public ushort Send(XmlPacket packet, int timeout)
		{
			if (mTransport == null)
			{
				throw new ArgumentNullException("mTransport");
			}

			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			mTransport.Send(this, XmlProtocolDecoder.GetBytes(packet), timeout);
			// XML packets carry no sequence number, so the key is always 0 and Recv takes whatever
			// packet is oldest.
			return 0;
		}

		/// <summary>
		/// Receives a packet at the designated buffer reference.
		/// </summary>
		/// <param name="key">Instance of Integer that identifies the queued packet.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>An instance of the XmlPacket class container for the received packet.</returns>
		public XmlPacket Recv(ushort key, int timeout)
		{
			XmlPacket rVal = null;
			// calculate the length of each sleep within the timeout
			int sleepCount = Math.Max(1, timeout / 10);

			// A timeout of 0 or less returns null at once without checking the list.
			while (timeout > 0)
			{
				// search for a packet that acts as a response to this packet
				lock (mReceivedPacketList)
				{
					if (mReceivedPacketList.Count > 0)
					{
						// Packets come out first in, first out, so the reply may belong to an
						// earlier request.
						rVal = mReceivedPacketList[0];
						mReceivedPacketList.RemoveAt(0);
						break;
					}
				}
				System.Threading.Thread.Sleep(sleepCount);
				timeout -= sleepCount;
			}

			return rVal;
		}

		/// <summary>
		/// Sends / Receives a packet to the device.
		/// </summary>
		/// <param name="packet">Packet to be serialized and sent.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>An instance of the XmlPacket class container for the received packet.</returns>
		public XmlPacket SendRecv(XmlPacket packet, int timeout)
		{
			return Recv(Send(packet, timeout), timeout);
		}
		#endregion
	}
}
