using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// The ConnectionProtocol class send / receives formated packets to / from the device.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class ConnectionProtocol2 : Synchronizer<ConnectionPacket2>, ITransportable, ITransportable2, ITransportable3
	{
		#region Private Members
		private ITransport mTransport;
		/// <summary>
		/// The counter is static, so every client instance in the process draws from one shared
		/// sequence. It is a byte, so it wraps from 255 back to 0.
		/// </summary>
		private static byte mNextSequenceNumber;
		private static readonly object mSequenceLock = new object();
		private bool mServer;
		private ConnectionProtocolStats mStats;
		#endregion

		#region Public Methods
		/// <summary>
		/// Protocol constructor.
		/// </summary>
		/// <param name="server">True if the client implements the server.</param>
		public ConnectionProtocol2(bool server)
		{
			mServer = server;
            mStats = new ConnectionProtocolStats();
		}

		public List<string> GetTxStats()
		{
            List<string> rVal = new List<string>();

            rVal.AddRange(mStats.GetTxStats());

			return rVal;
		}

        public List<string> GetRxStats()
        {
            List<string> rVal = new List<string>();

            rVal.AddRange(mStats.GetRxStats());

            // The "Pruged Responses" counter is kept by the Synchronizer base class, not by
            // mStats.
            rVal.Add(StatsBase.Format("Pruged Responses", mPrugedResponses));

            return rVal;
        }
		#endregion

		#region ITransportable Members
		/// <summary>
		/// Gets the protocol type.
		/// </summary>
		/// <value>The protocol.</value>
		public TransportableProtocol Protocol
		{
			get
			{
				return TransportableProtocol.Connection2;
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
			// A packet that fails to decode is dropped without a trace, and any waiting Recv then
			// runs until its timeout.
			ConnectionPacket2 incomingpacket;

			try
			{
				incomingpacket = ConnectionProtocol2Decoder.Convert(data, 0);
			}
			catch (Exception)
			{
				return;
			}

			// The sequence number is used to wake the sender that registered the same key in Send.
			SignalSender(incomingpacket.SequenceNumber, incomingpacket);
		}

		/// <summary>
		/// Gets the parent transportation object.
		/// </summary>
		/// <returns>Parent transport object.</returns>
		public ITransport Transport
		{
			get
			{
				return mTransport;
			}
		}
		#endregion

		#region ITransportable2 Members

		public virtual void SignalLostConnection()
		{
		}

		#endregion

		#region ITransportable3 Members

		/// <summary>
		/// Sends the packet.
		/// </summary>
		/// <param name="packet">Packet to be serialized and sent.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>Instance of Integer that identifies the queued packet.</returns>
		/// <exception cref="System.ArgumentNullException">mTransport can't be null.</exception>
		/// <exception cref="System.ArgumentNullException">packet can't be null.</exception>
		public ushort Send(ConnectionPacket2 packet, int timeout)
		{
			if (mTransport == null)
			{
				throw new ArgumentNullException("mTransport");
			}

			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			// A packet without fragments is refused, because its header would say zero fragments
			// and carry no content.
			if (packet.Fragments.Count == 0)
			{
				throw new ArgumentException("No data to send.");
			}

            // The size on the wire is a 4-byte header plus 6 bytes per fragment; two fragments
            // come to 4 + 2 * 6 = 16 bytes.
            uint rawTxSize = (uint)(ConnectionProtocol2Decoder.HeaderLength + packet.Fragments.Count * ConnectionProtocol2Decoder.PacketLength);
            mStats.mTx.mFrames++;
            mStats.mTx.mBytes += rawTxSize;
            mStats.mTx.mLargestPacketSize = mStats.mTx.mLargestPacketSize > rawTxSize ? mStats.mTx.mLargestPacketSize : rawTxSize;

            // A client stamps a new sequence number on each packet; a server keeps the number
            // already on the packet so that its reply matches the request.
            if (!mServer)
			{
				packet.SequenceNumber = GetNextSequenceNumber();
			}

			// The key has to be registered before sending, so that a fast reply arriving in
			// OnReceive finds a waiter to signal.
			InsertKey(packet.SequenceNumber);
			mTransport.Send(this, ConnectionProtocol2Decoder.GetBytes(packet), timeout);
			return packet.SequenceNumber;
		}

		/// <summary>
		/// Get the Next Sequence Number, which should be used for the next packet to be sent.
		/// </summary>
		/// <returns>Returns the Next Sequence Number, which should be used for the next packet to be sent.</returns>
		private static byte GetNextSequenceNumber()
		{
			// The read and increment are done under a shared lock, so two threads sending at once
			// receive different numbers.
			lock (mSequenceLock)
			{
				byte returnValue = mNextSequenceNumber;
				mNextSequenceNumber += 1;
				return returnValue;
			}
		}

		/// <summary>
		/// Receives a packet at the designated buffer reference.
		/// </summary>
		/// <param name="key">Instance of Integer that identifies the queued packet.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>An instance of the ConnectionPacket class container for the received packet.</returns>
		public ConnectionPacket2 Recv(ushort key, int timeout)
		{
			// GetT blocks until the packet for the key arrives or the timeout passes; a null
			// result means no reply, and then no statistics are counted.
			ConnectionPacket2 rVal = GetT(key, timeout);
            if (rVal != null)
            {
                uint rawRxSize = (uint)(ConnectionProtocol2Decoder.HeaderLength + rVal.Fragments.Count * ConnectionProtocol2Decoder.PacketLength);
                mStats.mRx.mFrames++;
                mStats.mRx.mBytes += rawRxSize;
                mStats.mRx.mLargestPacketSize = mStats.mRx.mLargestPacketSize > rawRxSize ? mStats.mRx.mLargestPacketSize : rawRxSize;
            }

            return rVal;
		}

		/// <summary>
		/// Sends / Receives a packet to the device.
		/// </summary>
		/// <param name="packet">Packet to be serialized and sent.</param>
		/// <param name="timeout">Response timeout in milliseconds.</param>
		/// <returns>An instance of the ConnectionPacket class container for the received packet.</returns>
		public ConnectionPacket2 SendRecv(ConnectionPacket2 packet, int timeout)
		{
			// The same timeout is applied once to the send and again to the wait for the reply.
			return Recv(Send(packet, timeout), timeout);
		}

		public static ConnectionPacketFragment CreateNodeIdRequestPacket()
		{
			return new ConnectionPacketFragment()
			{
				Command = ConnectionCommand.NodeId,
				Type = ConnectionType.Request,
			};
		}
		
		public static ConnectionPacketFragment CreateConnectionIntentPacket(ConnectionIntent intent)
		{
			return new ConnectionPacketFragment()
			{
				Command = ConnectionCommand.Intent,
				Type = ConnectionType.Request,
				DataValue = (ushort)intent,
			};
		}

		public static ConnectionPacketFragment CreateKeepAliveTimeoutPacket(ushort keepAliveRate)
		{
			return new ConnectionPacketFragment()
			{
				Command = ConnectionCommand.KeepAliveTimeout,
				Type = ConnectionType.Request,
				DataValue = keepAliveRate,
			};
		}

		public static ConnectionPacketFragment CreateGetKeepAlivePacket()
		{
			return new ConnectionPacketFragment()
			{
				Command = ConnectionCommand.KeepAlive,
				Type = ConnectionType.Request,
			};
		}
		#endregion
	}
}
