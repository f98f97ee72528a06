using System;
using System.Runtime.CompilerServices;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	using System.Collections.Generic;

	/// <summary>
	/// Summary description for HoiProtocol.
	/// </summary>
	[ComVisible(false)]
	public class HoiProtocol2 : Synchronizer<HoiPacket2>, IHarpable
	{

		/// <summary>
		/// Publicly declared access to a handler for HOI events.
		/// </summary>
		public delegate void HoiEventHandler(object sender, HoiEventArgs e);

		/// <summary>
		/// Packages the source, destination and packet for an HOI event.
		/// </summary>
		public class HoiEventArgs:EventArgs
		{
			/// <summary>
			/// Private constructor so that the default contsructor for EventArgs is
			/// not accessible.
			/// </summary>
			private HoiEventArgs() {}

			private HarpAddress mSrc;

			/// <summary>
			/// Gets the source address of the event.
			/// </summary>
			public HarpAddress SrcAddress
			{
				get{return mSrc;}
			}

			private HarpAddress mDst;

			/// <summary>
			/// Gets the destination address of the event.
			/// </summary>
			public HarpAddress DstAddress
			{
				get{return mDst;}
			}

			private HoiPacket2 mPacket;

			/// <summary>
			/// Gets the event packet.
			/// </summary>
			public HoiPacket2 Packet
			{
				get{return mPacket;}
			}

			private byte mId;

			/// <summary>
			/// Gets the event ID.
			/// </summary>
			public byte EventId
			{
				get {return mId; }
			}

			/// <summary>
			/// Constructor for a server generated event.
			/// </summary>
			/// <param name="src">Source of the packet.</param>
			/// <param name="dst">Destination of the packet.</param>
			/// <param name="packet">Packet to wrap.</param>
			public HoiEventArgs(HarpAddress src, HarpAddress dst, HoiPacket2 packet)
			{
				mSrc = src;
				mDst = dst;
				mPacket = packet;
				// The first fragment carries the event ID, cast to a byte. The packet that is kept
				// is rebuilt with at most the second fragment as its payload.
				mId = (byte)packet.Fragments[0].FragmentData;
				mPacket = new HoiPacket2(packet.InterfaceID, packet.Action, packet.ActionID, null,null);
				// An event packet must have exactly one or two fragments; any other count throws,
				// and OnReceive counts that as a badly formatted event.
				if(packet.Fragments.Count == 2)
					mPacket.Add(packet.Fragments[1]);
				else if(packet.Fragments.Count != 1)
					throw new Exception("Invalid event format");
			}
		}

		/// <summary>
		/// Dispatched when an HOI event is received by the protocol.
		/// </summary>
		public event HoiEventHandler HoiEvent
		{
			// Synchronized locks the whole instance, so adding and removing handlers is serialized
			// against the other synchronized members of this object.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				f += value;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				f -= value;
			}
		}

		private HoiEventHandler f;

		private IHarpProtocol mHarpProtocol;
		private HoiEventCallBack2 mHoiEventCallBack;


		HoiStats mStats;

		public HoiProtocol2(HoiEventCallBack2 asynchronousEventHandler)
		{
			mHarpProtocol = null;

			// Without a callback, system events are not handled separately; they fall through to
			// the instrument event and response checks in OnReceive.
			if(asynchronousEventHandler!=null)
				mHoiEventCallBack +=asynchronousEventHandler;

			mStats = new HoiStats();
		}

		public List<string> GetTxStats()
		{
			List<string> txStats = new List<string>();
			
			txStats.AddRange(mStats.GetTxStats());

			return txStats;
		}

		public List<string> GetRxStats()
		{
			List<string> rxStats = new List<string>();

			rxStats.AddRange(mStats.GetRxStats());

			// Adds the count of pruned responses, kept by the base Synchronizer, to the receive
			// statistics.
			rxStats.Add(StatsBase.Format("Pruged Responses", mPrugedResponses));

			return rxStats;
		}

		#region IHarpable Members

		///<summary>
		///<para>
		///Returns the <see cref="HarpTransportableProtocol" /> for this Harpable object.
		///</para><para>
		///The <see cref="HarpTransportableProtocol" /> must match the enumeration used when the
		/// underlying transportable protocol was introduced to the
		/// <see cref="IHarpProtocol" /> using the <see cref="Introduce" /> method.
		///</para></summary>
		public HarpTransportableProtocol ProtocolType
		{
			get
			{
				return HarpTransportableProtocol.Hoi2;
			}
		}

		public void Introduce(IHarpProtocol harpProtocol)
		{
			if(harpProtocol==null)
				throw new ArgumentNullException("harpProtocol");

			mHarpProtocol = harpProtocol;
		}

		public virtual void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
		{
			HoiPacket2 hp = null;
			
			//try to convert and if conversion doesnt work release the waiting sender
			try
			{
				 hp = HoiDecoder2.Convert(data, 0, context);
			}
			catch(Exception)
			{
				//If we can not determine packet type, release all locks.
				SignalSender(HarpProtocol2.GenerateKey(srcAddress,key),hp);
				
				return;
			}

			if(!HoiDecoder2.IsCompatible(hp.Version))
			{
				//release all threads 
				SignalSender(HarpProtocol2.GenerateKey(srcAddress,key),hp);
				
				return;
			}

			if(HoiDecoder2.IsSystemEvent(hp) && mHoiEventCallBack != null)
			{
				//packet is a system event
				mStats.mRx.mSystemEvent++;
				// System events are raised on the callback and are not matched to any waiting
				// sender.
				mHoiEventCallBack(this, new HoiEventArgs2(srcAddress,hp));
			}
			else if(HoiDecoder2.IsInstrumentEvent(hp))
			{

				HoiEventArgs hea = null;

				//Validate format, if wrong, release all threads 
				try
				{
					hea =  new HoiEventArgs(srcAddress,dstAddress, hp);
					mStats.mRx.mEvents++;
				}
				catch(Exception)
				{
					
					mStats.mIncorrectlyFormattedRxEvents++;
				}

				//throw event to maintain compatiblilty
				try
				{
					if(hea != null)
						f(this, hea);
				}
				catch(Exception){}

			}

			else if(!HoiDecoder2.IsAck(hp))
			{
				//release all threads 
				//signal with packet because response
				SignalSender(HarpProtocol2.GenerateKey(srcAddress,key),hp);
				// Frees the sequence number only after the waiting sender has been signaled.
				mHarpProtocol.ReleaseSequenceNumber(srcAddress, (byte)key);
			}
		}

		public virtual void OnReceiveError(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data)
		{
			// SrcAddress+Key is the key into the Synchronizer
			SignalSender(HarpProtocol2.GenerateKey(srcAddress,key), null);
			// Error frames complete the transaction with no packet, so Recv returns null and
			// SendRecv throws.
			mHarpProtocol.ReleaseSequenceNumber(srcAddress, (byte)key);
		}

		public virtual void OnConnectionClosed()
		{
			// Clean up any blocking callers when the connection is closed.
			SignalAllSenders();

		}


		#endregion


		/// <summary>
		///<para>
		///Sends an HOI packet from the specified source address to the specified destination address
		/// and in accordance with the parameters submitted for transmission.
		///</para></summary>
		internal HarpTransactionContainer Send(HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, HoiPacket2 packet, bool response, int timeout)
		{
			if(srcAddress==null)
				throw new ArgumentNullException("srcAddress");
			if(dstAddress==null)
				throw new ArgumentNullException("dstAddress");

			if(mHarpProtocol==null)
				throw new ArgumentNullException("mHarpProtocol");


            if (HoiDecoder2.IsStatus(packet)) mStats.mTx.mStatus++;
            if (HoiDecoder2.IsCommand(packet)) mStats.mTx.mCommand++;

			byte sequenceNumber = 0;

			// To send a response, the sequence number is always zero
			if(!response)
			{
				// Only requests take a fresh sequence number per destination; responses reuse 0.
				sequenceNumber= mHarpProtocol.GetNextSequenceNumber(dstAddress);
			}

			// The key is registered before sending, so a reply that arrives quickly still finds
			// its waiter. Without a packet, the interface and action IDs are zero.
			HarpTransactionContainer htc = (packet == null)
				? new HarpTransactionContainer(srcAddress, dstAddress, 0, 0, sequenceNumber, timeout)
				: new HarpTransactionContainer(srcAddress, dstAddress, packet.InterfaceID, packet.ActionID, sequenceNumber, timeout);
			InsertKey(htc.TransactionKey);

			//track statistics
			mStats.mTx.mFrames++;

			if (packet == null)
			{
				mHarpProtocol.Send(this, ref htc, result, 0, false, null, timeout, null);
			}
			else
			{
				byte[] array = HoiDecoder2.GetBytes(packet);
				mStats.mTx.mBytes += (uint)array.Length;
				// Keeps the largest byte count ever sent.
				mStats.mTx.mLargestPacketSize = (uint)((mStats.mTx.mLargestPacketSize > (uint)(array.Length))?mStats.mTx.mLargestPacketSize:(uint)array.Length);

				byte action = (byte)packet.Action;
				mHarpProtocol.Send(this, ref htc, result, action , !response, array, timeout, packet.Context);
			}


			return htc;
		}

		internal HarpTransactionContainer SendEvent(HarpAddress srcAddress, HarpAddress dstAddress, HoiPacket2 packet, int timeout)
		{
			if(srcAddress==null)
				throw new ArgumentNullException("srcAddress");
			if(dstAddress==null)
				throw new ArgumentNullException("dstAddress");

			if(packet==null)
				throw new ArgumentNullException("packet");

			if(mHarpProtocol==null)
				throw new ArgumentNullException("mHarpProtocol");

            if (HoiDecoder2.IsStatus(packet)) mStats.mTx.mEvents++;

			//track statistics
			mStats.mTx.mFrames++;
			
			HarpTransactionContainer htc = new HarpTransactionContainer(srcAddress, dstAddress, packet.InterfaceID, packet.ActionID, 0, timeout);

			byte[] array = HoiDecoder2.GetBytes(packet);
			mStats.mTx.mBytes += (uint)array.Length;
			mStats.mTx.mLargestPacketSize = (uint)((mStats.mTx.mLargestPacketSize > (uint)(array.Length))?mStats.mTx.mLargestPacketSize:(uint)array.Length);

			// Events go out with result 0, action 9, no response requested and sequence 0. No key
			// is registered, so Recv cannot wait on one.
			mHarpProtocol.Send(this, ref htc, 0x0000, 0x09, false, array, timeout, packet.Context);

			return htc;
		}

		internal HoiPacket2 Recv(HarpTransactionContainer htc, int timeout)
		{
			// Blocks until the response arrives or the timeout runs out; null means no packet
			// came, or the transaction was released on an error or a closed connection.
			HoiPacket2 response = base.GetT(htc.TransactionKey, timeout);
			
			if(response != null)
			{
				if(!HoiDecoder2.IsCompatible(response.Version))
				{
					// A response whose version is not compatible throws before any receive
					// statistics are counted.
					throw new HoiVersionException(response);
				}
				//account for the frame

				int length = HoiDecoder2.GetPacketLength(response);
				mStats.mRx.mBytes += (uint)length;
				mStats.mRx.mFrames++;

				mStats.mRx.mLargestPacketSize = (uint)((mStats.mRx.mLargestPacketSize > (uint)length)?mStats.mRx.mLargestPacketSize:(uint)length);

				if(HoiDecoder2.IsException(response)) mStats.mRx.mErrors++;
				if(HoiDecoder2.IsWarning(response)) mStats.mRx.mWarnings++;

				if(HoiDecoder2.IsSystemEvent(response)) mStats.mRx.mSystemEvent++;
				else if(HoiDecoder2.IsAck(response)) mStats.mRx.mAck++;
				else mStats.mRx.mResponse++;

                if (HoiDecoder2.IsStatus(response)) mStats.mRx.mStatus++;
                if (HoiDecoder2.IsCommand(response)) mStats.mRx.mCommand++;
			}

			return response;
		}


		/// <summary>
		/// <para>
		/// Sends an HOI packet from the specified source address to the specified destination address
		/// and in accordance with the parameters submitted for transmission, then waits for the response.
		/// </para>
		/// <para>
		/// If no response arrives, the pending protocol exception of the calling thread is thrown, or an
		/// <see cref="HoiTimeoutException" /> if there is none. An exception response is thrown as an
		/// <see cref="HoiException" />.
		/// </para>
		///</summary>
		public HoiPacket2 SendRecv(HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, HoiPacket2 packet, bool response, int timeout)
		{
			HarpTransactionContainer htc = Send(srcAddress, dstAddress, result, packet, response, timeout);


			HoiPacket2 hp = Recv(htc, timeout);

			// Is there a response?
			if ( hp == null )
			{
				// Wrap the HarpProtocol exception into an HoiException.
				int tid = System.Threading.Thread.CurrentThread.ManagedThreadId;
				// An error recorded for this thread by the HARP layer takes precedence over a
				// plain timeout.
				HarpProtocolException harpException = HarpProtocolException.GetException(tid);
				if ( harpException != null )
				{
					throw harpException;
				}
				else
					throw new HoiTimeoutException(htc);
			}
			else if(HoiDecoder2.IsException(hp))
			{
				// Instrument-event configuration exceptions keep their result code in the first
				// fragment, and it is wrapped together with the source address.
				if(!HoiDecoder2.IsInstrumentEventConfiguration(hp))
				{
					throw new HoiException(htc, new HoiResult(hp));

				}
				else
				{
					HcResultEx hcrex = new HcResultEx(srcAddress, hp.InterfaceID, hp.ActionID, (HcResult)(hp.Fragments[0].FragmentData));
					HoiResult hres = new HoiResult(hcrex);
					throw new HoiException(htc, hres);
				}
			}
			else
			{
				return hp;
			}
		}
	}
}
