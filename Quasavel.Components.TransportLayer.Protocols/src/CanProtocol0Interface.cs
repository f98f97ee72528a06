/*
 * Carries whole byte messages over CAN. Outbound data gets a two-byte header and is sent as a
 * start frame carrying the length and version, then data frames with an alternating sequence bit,
 * then an empty end frame, and each frame waits for a response. Inbound packets enter through
 * OnReceive(ref CanPacket), which filters them by address and sends each frame type to a handler.
 * The handlers assemble messages per transaction id, answer every frame not sent to broadcast with
 * an ACK or NAK, and on a clean end frame pass the payload to the transportable registered under
 * its first byte. Derived classes supply the wire through OnSend and the logging, and must feed
 * received packets into OnReceive(ref CanPacket). One semaphore serializes whole outbound
 * messages, another guards the message lists, and the ACK event links the two directions: the
 * receive path sets it and the transmit path waits on it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.ComLib;


namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Counters for every frame sent and received are kept in mStats and reported as text lines by
	/// GetTxStats and GetRxStats.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public abstract class CanProtocol0Interface : ITransport, IWireProtocol
	{
		/// <summary>
		/// Wraps the various ACK responses into a single structure.
		/// </summary>
		internal class AckEventWrapper
		{
			//
			// Locals
			//
			internal CanProtocol0Constants.NakCode mResponse = CanProtocol0Constants.NakCode.NoError;
			/// <summary>
			/// Stays unsignalled until ProcessResponseFrame stores a code in mResponse and sets it;
			/// Send(CanPacket, int) resets it before its attempts so a response left from an
			/// earlier frame is not read as the answer to this one.
			/// </summary>
			private System.Threading.ManualResetEvent mAckEvent = new System.Threading.ManualResetEvent(false);

			internal AckEventWrapper()
			{
				mAckEvent = new System.Threading.ManualResetEvent(false);
			}
			//
			// Reset
			//
			internal void Reset()
			{
				mAckEvent.Reset();
			}
			//
			// Set
			//
			internal void Set()
			{
				mAckEvent.Set();
			}
			//
			// WaitOne
			//
			internal bool WaitOne(int timeOut)
			{
				return mAckEvent.WaitOne(timeOut);
			}
		}
		//
		// Locals
		//
		private List<CanWireProtocol0Message> mMessages = new List<CanWireProtocol0Message>();
		/// <summary>
		/// Finished messages with their mSuccess outcome, so a repeated end frame can be answered
		/// with the same result; mMessages holds transfers still being assembled, at most one per
		/// transaction id.
		/// </summary>
		private List<CanWireProtocol0Message> mMessageHistory = new List<CanWireProtocol0Message>();
		private CanPacket mAckPacket = null;
		/// <summary>
		/// Receivers indexed by protocol number, which is also the first byte of every message
		/// body; the constructor sizes this table to 10 slots.
		/// </summary>
		private ITransportable[] mTransportable = null;
		/// <summary>
		/// One entry per remote address, packed with the address in the high byte and the version
		/// sent back in the low byte; address 5 answered with 16 is stored as 0x0510.
		/// </summary>
		private List<UInt16> mEndPointVersionVector = new List<UInt16>();
		private CanWireProtocol0Stats mStats = null;
		protected Byte mLocalAddress;
		/// <summary>
		/// Destination of outbound start frames; ProcessEndFrame sets it to the source of the last
		/// fully delivered message, so outbound messages go to the last peer that completed a
		/// transfer.
		/// </summary>
		protected Byte mRemoteAddress;

		/// <summary>
		/// Guards mMessages and mMessageHistory across the start, data and end frame handlers.
		/// </summary>
		private System.Threading.Semaphore mMessageSemaphore = new System.Threading.Semaphore(1, 1);
		/// <summary>
		/// Held for a whole outbound message, so the frames of two messages never interleave on the
		/// single ACK event.
		/// </summary>
		private System.Threading.Semaphore mTransmitSemaphore = new System.Threading.Semaphore(1, 1);
		private AckEventWrapper mAckEventWrapper = new AckEventWrapper();

		/// <summary>
		/// init
		/// </summary>
		public CanProtocol0Interface()
		{
			mTransportable = new ITransportable[10];
			mStats = new CanWireProtocol0Stats();
			// Reused for every response: SendResponse rewrites the addresses, code and sequence
			// bit on this one packet before each send.
			mAckPacket = new CanPacket(CanType.CAN_COMMAND);
			mAckPacket.mIdentifier = CanWireProtocol0IdInterpreter.MakeResponseFrame(0);
			// At 255, SendStartFrame announces version 0; this holds until a peer has delivered a
			// complete message.
			mRemoteAddress = 255;
		}
		//
		// ITransport
		//
		public List<string> GetTxStats()
		{
			List<string> tx = new List<string>();
			tx.AddRange(mStats.GetTxStats());
			return tx;
		}
		public List<string> GetRxStats()
		{
			List<string> rx = new List<string>();
			rx.AddRange(mStats.GetRxStats());
			return rx;
		}
		public void Introduce(ITransportable transportable)
		{
			if (transportable != null)
			{
				// The protocol value is the slot index, so a later transportable with the same
				// protocol replaces the earlier one; the transportable then gets this transport so
				// it can call Send.
				mTransportable[(byte)transportable.Protocol] = transportable;
				transportable.Introduce(this);
			}
		}
		public void Send(ITransportable sender, Byte[] data, int timeout)
		{
			// Released after the try block, so an exception while sending still frees the next
			// sender.
			mTransmitSemaphore.WaitOne();

			try
			{
				mStats.mTx.mLargestMessage = (mStats.mTx.mLargestMessage > data.Length) ? mStats.mTx.mLargestMessage : (UInt32)data.Length;
				//
				// Add Transport Layer Id
				//
				Byte[] buffer = new Byte[data.Length + 2];
				// Byte 0 names the receiving protocol; byte 1 keeps its default 0, and the
				// receiver's OnReceive strips both bytes.
				buffer[0] = (Byte)sender.Protocol;
				Array.ConstrainedCopy(data, 0, buffer, 2, data.Length);
				//
				// Send data
				//
				CanPacket packet = SendStartFrame(buffer.Length, timeout);

				// The start frame's identifier, already holding the destination and a sequence bit
				// of false, becomes the template for the data frames.
				packet.mIdentifier = CanWireProtocol0IdInterpreter.MakeDataFrame(packet.mIdentifier);
				Int64 index = 0;
				for (int i = 0; i < buffer.Length; i += CanDecoder.mMaxPacketLength)
				{
					// Each chunk is the remaining bytes capped at CanDecoder.mMaxPacketLength;
					// with a cap of 8, an 11-byte array becomes a 13-byte buffer sent as 8 bytes
					// and then 5 bytes.
					packet.mDataLength = (int)((buffer.Length - index) >= CanDecoder.mMaxPacketLength ? CanDecoder.mMaxPacketLength : buffer.Length - index);
					Array.ConstrainedCopy(buffer, (Int32)index, packet.mData, 0, packet.mDataLength);
					index += packet.mDataLength;
					// Toggling before each send starts the data frames at true, since the start
					// frame went out with false; the receiver treats a bit equal to the last one
					// as a duplicate.
					packet.mIdentifier = CanWireProtocol0IdInterpreter.ToggleSequenceBit(packet.mIdentifier);
					Send(packet, 100);
					mStats.mTx.mDataFrames++;
				}
				// The end frame reuses the packet and toggles once more, so its bit differs from
				// the last data frame's, which receivers on version 1 or higher check.
				SendEndFrame(packet);
			}
			catch (Exception)
			{
			}
			mTransmitSemaphore.Release();
		}
		public void OnReceive(Byte[] data)
		{
			try
			{
				// Data shorter than the two header bytes, and protocols with no registered
				// receiver, are dropped without any response.
				if (data == null || data.Length < 2)
					return;
				Int32 protocol = (Int32)data[0];
				if (protocol >= mTransportable.Length)
					return;
				ITransportable transportable = mTransportable[protocol];
				if (transportable == null)
					return;
				Byte[] messageData = new Byte[data.Length - 2];
				Array.ConstrainedCopy(data, 2, messageData, 0, messageData.Length);
				//
				// Call the appropriate transportable with the received message
				//
				transportable.OnReceive(messageData);
			}
			catch (Exception)
			{
			}
		}
		public WireProtocol Protocol
		{
			get { return WireProtocol.WireProtocol0; }
		}
		protected void OnReceive(ref CanPacket packet)
		{
			if (packet.mCanType == CanType.CAN_ERROR)
				return;

			// Frames of other wire protocols are ignored and update no counters.
			if ((byte)CanExtendedIdInterpreter.GetWireProtocol(packet.mIdentifier) == (byte)WireProtocol.WireProtocol0)
			{
				if (CanWireProtocol0IdInterpreter.IsFromBroadcast(packet.mIdentifier))
					mStats.mRx.mBroadcastFrames++;

				mStats.mRx.mFrames++;
				mStats.mRx.mBytes += (UInt32)packet.mDataLength;
				mStats.mRx.mLargestPacketSize = (mStats.mRx.mLargestPacketSize > packet.mDataLength) ? mStats.mRx.mLargestPacketSize : (UInt32)packet.mDataLength;
				//
				// Address this message to a specific device or broadcast to all
				//
				bool isForInstrument = false;
				// A frame is accepted when addressed to this node, when it comes from broadcast
				// with this node's address as its source, or when it is sent to broadcast.
				if (CanWireProtocol0IdInterpreter.GetDstAddress(packet.mIdentifier) == mLocalAddress)
					isForInstrument = true;
				else if (CanWireProtocol0IdInterpreter.IsFromBroadcast(packet.mIdentifier) &&
					CanWireProtocol0IdInterpreter.GetSrcAddress(packet.mIdentifier) == mLocalAddress)
					isForInstrument = true;
				else if (CanWireProtocol0IdInterpreter.IsToBroadcast(packet.mIdentifier))
					isForInstrument = true;

				if (isForInstrument)
				{
					WriteDataToLogFile(packet, LoggingEntryType.Hardware, 0);

					switch (CanWireProtocol0IdInterpreter.GetFrameType(packet.mIdentifier))
					{
						case CanProtocol0Constants.FrameType.StartFrame:
							ProcessStartFrame(packet);
							break;
						case CanProtocol0Constants.FrameType.EndFrame:
							ProcessEndFrame(packet);
							break;
						case CanProtocol0Constants.FrameType.ResponseFrame:
							ProcessResponseFrame(packet);
							break;
						case CanProtocol0Constants.FrameType.DataFrame:
							ProcessDataFrame(packet);
							break;
						default:
							mStats.mRx.mUnknownFrames++;
							break;
					}
				}
			}
		}
		/// <summary>
		/// Counts each NAK in the transmit error stats, then answers unless the incoming frame went
		/// to broadcast; the reply swaps source and destination and copies the incoming sequence
		/// bit so the sender can match it.
		/// </summary>
		private void SendResponse(int id, CanProtocol0Constants.NakCode responseCode)
		{
			switch (responseCode)
			{
				case CanProtocol0Constants.NakCode.StartRefused:
					mStats.mTx.mErrors.mRefusedStarts++;
					break;
				case CanProtocol0Constants.NakCode.BufferOverrun:
					mStats.mTx.mErrors.mBufferOverruns++;
					break;
				case CanProtocol0Constants.NakCode.InvalidFrame:
					mStats.mTx.mErrors.mInvalidFrames++;
					break;
				case CanProtocol0Constants.NakCode.StrayDataFrame:
					mStats.mTx.mErrors.mStrayDataFrames++;
					break;
				case CanProtocol0Constants.NakCode.MessageTooShort:
					mStats.mTx.mErrors.mRunt++;
					break;
				case CanProtocol0Constants.NakCode.MessageTooLong:
					mStats.mTx.mErrors.mJabber++;
					break;
				case CanProtocol0Constants.NakCode.VersionConflict:
					mStats.mTx.mErrors.mVersionConflicts++;
					break;
				case CanProtocol0Constants.NakCode.LastMessageFailed:
					mStats.mTx.mErrors.mLastMessageFailed++;
					break;
			}
			if (!CanWireProtocol0IdInterpreter.IsToBroadcast(id))
			{
				mAckPacket.mIdentifier = CanWireProtocol0IdInterpreter.SetSrcAddress(mAckPacket.mIdentifier, CanWireProtocol0IdInterpreter.GetDstAddress(id));
				mAckPacket.mIdentifier = CanWireProtocol0IdInterpreter.SetDstAddress(mAckPacket.mIdentifier, CanWireProtocol0IdInterpreter.GetSrcAddress(id));
				mAckPacket.mIdentifier = CanWireProtocol0IdInterpreter.SetResponseCode(mAckPacket.mIdentifier, (Byte)responseCode);
				mAckPacket.mIdentifier = CanWireProtocol0IdInterpreter.SetSeq(mAckPacket.mIdentifier, CanWireProtocol0IdInterpreter.GetSeq(id));

				mStats.mTx.mResponses++;
				mStats.mTx.mFrames++;
				// Responses go out once, without the retry and ACK wait used for data.
				OnSend(mAckPacket, 0);
			}
		}
		private void ProcessStartFrame(CanPacket packet)
		{
			mStats.mRx.mStartFrames++;
			//
			// We only accept the message if the length is exactly 3 bytes.
			//
			if (3 != packet.mDataLength)
			{
				// A start frame must carry exactly 3 payload bytes: two length bytes and a version
				// byte.
				SendResponse(packet.mIdentifier, CanProtocol0Constants.NakCode.InvalidFrame);
				return;
			}
			//
			// Make sure that we don't destroy an exising message.
			// We can only process one message per source address at a given time.
			//
			Byte version = (Byte)((packet.mData[2] & 240) >> 4);
			UInt16 totalBytes = BitConverter.ToUInt16(packet.mData, 0);
			CanProtocol0Constants.NakCode responseCode = CanProtocol0Constants.NakCode.NoError;
			LockMessageMap();
			{
				CanWireProtocol0Message message = GetMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), false);
				// A transfer for this transaction id that already holds data is counted as aborted
				// and replaced; one that has received nothing is reused.
				if (message != null && message.mBytesProcessed > 0)
				{
					mStats.mRx.mAborts++;
					message = null;
				}
				if (message == null)
				{
					//
					// First sequence bit must be 0 for version 0
					//
					bool seq = CanWireProtocol0IdInterpreter.GetSeq(packet.mIdentifier);
					// Version 0 always starts from false; later versions take the start frame's
					// own bit.
					if (version == 0)
						seq = false;
					// If the message cannot be created, the start is answered with StartRefused.
					try
					{
						message = new CanWireProtocol0Message(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), version, seq, totalBytes);
					}
					catch (Exception) { message = null; }
				}
				if (message != null)
				{
					if (message.mBytesProcessed > 0)
					{
						mStats.mRx.mAborts++;
						message.mLastSequence = CanWireProtocol0IdInterpreter.GetSeq(packet.mIdentifier);
					}
					mStats.mRx.mLargestMessage = (mStats.mRx.mLargestMessage > totalBytes) ? mStats.mRx.mLargestMessage : totalBytes;
					// Removing before adding keeps a single in-progress entry per transaction id.
					RemoveMessageContainer(message.mTransactionID);
					mMessages.Add(message);
				}
				else
					responseCode = CanProtocol0Constants.NakCode.StartRefused;
			}
			UnlockMessageMap();
			//
			// Send Ack
			//
			if (CanProtocol0Constants.NakCode.NoError == responseCode)
			{
				// For a nonzero version, the ACK carries one data byte, 16, announcing version 1;
				// the shared ACK packet goes back to zero length right after, so other responses
				// stay empty.
				if (version != 0)
				{
					version = 16;
					mAckPacket.mDataLength = 1;
					mAckPacket.mData[0] = version;
				}
				SendResponse(packet.mIdentifier, responseCode);
				if (version != 0)
				{
					mAckPacket.mDataLength = 0;
				}
				// The version recorded for the sender replaces any earlier entry for that address;
				// broadcast starts record nothing.
				if (!CanWireProtocol0IdInterpreter.IsToBroadcast(packet.mIdentifier))
				{
					byte remoteAddr = CanWireProtocol0IdInterpreter.GetSrcAddress(packet.mIdentifier);
					foreach (UInt16 i in mEndPointVersionVector)
					{
						if ((i >> 8) == remoteAddr)
						{
							mEndPointVersionVector.Remove(i);
							break;
						}
					}
					mEndPointVersionVector.Add((UInt16)((remoteAddr << 8) | version));
				}
			}
			else
				SendResponse(packet.mIdentifier, responseCode);
		}
		/// <summary>
		/// With no transfer in progress, the end frame is treated as a repeat and answered from
		/// history: NoError if that transaction last succeeded, LastMessageFailed if it failed or
		/// is unknown, and InvalidFrame if the frame carries data.
		/// </summary>
		private void ProcessEndFrame(CanPacket packet)
		{
			mStats.mRx.mEndFrames++;
			CanProtocol0Constants.NakCode responseCode = CanProtocol0Constants.NakCode.NoError;
			//
			// Do the following atomically
			//
			int id = packet.mIdentifier;
			LockMessageMap();
			CanWireProtocol0Message message = GetMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), false);
			if (message == null)
			{
				message = GetMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), true);
				if (message == null)
					responseCode = CanProtocol0Constants.NakCode.LastMessageFailed;
				else
					responseCode = (message.mSuccess) ? CanProtocol0Constants.NakCode.NoError : CanProtocol0Constants.NakCode.LastMessageFailed;
				//
				// End frame can not contain and data
				//
				if (packet.mDataLength > 0)
				{
					responseCode = CanProtocol0Constants.NakCode.InvalidFrame;
					mStats.mRx.mErrors.mInvalidFrames += 1;
				}

				UnlockMessageMap();
				//
				// Respond
				//
				SendResponse(id, responseCode);
				return;
			}
			//
			// Sanity check
			//
			if (message.mBytesProcessed < message.mData.Length)
			{
				// Checks run in order: fewer bytes than announced gives MessageTooShort, an end
				// frame with data gives InvalidFrame, and on version 1 or higher a sequence bit
				// equal to the last data frame's gives InvalidFrame.
				responseCode = CanProtocol0Constants.NakCode.MessageTooShort;
				mStats.mRx.mErrors.mRunt++;
			}
			else if (packet.mDataLength > 0)
			{
				responseCode = CanProtocol0Constants.NakCode.InvalidFrame;
				mStats.mRx.mErrors.mInvalidFrames += 1;
			}
			else if ((message.mVersion > 0) && CanWireProtocol0IdInterpreter.GetSeq(id) == message.mLastSequence)
			{
				responseCode = CanProtocol0Constants.NakCode.InvalidFrame;
				mStats.mRx.mErrors.mInvalidFrames += 1;
			}
			// The message leaves the in-progress list on any outcome; its history copy is created
			// once per transaction id, and its success flag is overwritten with this outcome.
			RemoveMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(id));
			CanWireProtocol0Message lastMessage = GetMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), true);
			if (lastMessage == null)
			{
				lastMessage = new CanWireProtocol0Message(message);
				if (lastMessage != null)
					mMessageHistory.Add(lastMessage);
			}
			if (lastMessage != null)
				lastMessage.mSuccess = (CanProtocol0Constants.NakCode.NoError == responseCode) ? true : false;
			UnlockMessageMap();
			//
			// Respond
			//
			SendResponse(id, responseCode);
			//
			// Deliver Message
			//
			if ((CanProtocol0Constants.NakCode.NoError == responseCode) && (message != null))
			{
				// Only a clean transfer is delivered, after the response is sent and outside the
				// lock, and its sender becomes the destination of later outbound messages.
				mRemoteAddress = CanWireProtocol0IdInterpreter.GetSrcAddress(id);
				OnReceive(message.mData);
			}
		}
		private void ProcessResponseFrame(CanPacket packet)
		{
			mStats.mRx.mResponses++;
			// Any response, ACK or NAK, wakes the waiting sender, which reads the stored code
			// after its wait.
			mAckEventWrapper.mResponse = CanWireProtocol0IdInterpreter.GetResponseCode(packet.mIdentifier);
			mAckEventWrapper.Set();
		}
		private void ProcessDataFrame(CanPacket packet)
		{
			mStats.mRx.mDataFrames++;
			CanProtocol0Constants.NakCode responseCode = CanProtocol0Constants.NakCode.NoError;
			LockMessageMap();
			//
			// If we are not getting a response frame then we must have
			// dropped the ball otherwise we received a start frame
			//
			CanWireProtocol0Message message = GetMessageContainer(CanWireProtocol0IdInterpreter.GetTransactionID(packet.mIdentifier), false);
			if (message == null)
			{
				// A data frame with no start frame before it for its transaction id is answered
				// with StrayDataFrame.
				responseCode = CanProtocol0Constants.NakCode.StrayDataFrame;
			}
			else
			{
				bool seq = CanWireProtocol0IdInterpreter.GetSeq(packet.mIdentifier);
				bool lastSeq = message.mLastSequence;
				//
				// If we have a dupe or a fires start toggle frame then don't
				// process packet.
				//
				if (seq == lastSeq)
				{
					// An unchanged sequence bit is a duplicate and is acknowledged without
					// appending, unless the previous frame was the start frame; then the first
					// data frame failed to toggle and is rejected.
					if (message.WasLastFrameStartFrame())
						responseCode = CanProtocol0Constants.NakCode.InvalidFrame;
					else
						mStats.mRx.mDuplicateFrames++;
				}
				else
				{
					try
					{
						message.AppendData(packet.mData, packet.mDataLength, CanWireProtocol0IdInterpreter.GetSeq(packet.mIdentifier));
					}
					catch (Exception ex)
					{
						// An append failure is only logged, and the frame is still acknowledged
						// with NoError.
						WriteDataToLogFile(ex.Message, LoggingEntryType.Error, 0);
					}

				}
			}
			UnlockMessageMap();
			//
			// Respond
			//
			SendResponse(packet.mIdentifier, responseCode);
		}
		/// <summary>
		/// Builds the 3-byte start payload, with the body length and then the version byte, and
		/// sends it through the retry loop; the returned packet carries the identifier that the
		/// caller turns into data frames.
		/// </summary>
		private CanPacket SendStartFrame(int packetLength, int timeout)
		{
			mStats.mTx.mStartFrames++;
			//
			// Build packet
			//
			Byte[] payload = new Byte[3];
			Array.ConstrainedCopy(BitConverter.GetBytes((UInt16)packetLength), 0, payload, 0, 2);
			// Version 0 is offered until a remote address is known, and 16 after that, which the
			// receiver reads as version 1 from the upper nibble.
			if (255 == mRemoteAddress)
			{
				payload[2] = 0;
			}
			else
			{
				payload[2] = 16;
			}
			CanPacket packet = new CanPacket(payload);
			packet.mCanType = CanType.CAN_COMMAND;
			packet.mIdentifier = CanWireProtocol0IdInterpreter.MakeStartFrame(packet.mIdentifier);
			packet.mIdentifier = CanExtendedIdInterpreter.SetWireProtocol(packet.mIdentifier, WireProtocol.WireProtocol0);
			packet.mIdentifier = CanWireProtocol0IdInterpreter.SetDstAddress(packet.mIdentifier, mRemoteAddress);
			packet.mIdentifier = CanWireProtocol0IdInterpreter.SetSeq(packet.mIdentifier, false);
			Send(packet, timeout);
			return packet;
		}
		private void SendEndFrame(CanPacket packet)
		{
			mStats.mTx.mEndFrames++;
			packet.mIdentifier = CanWireProtocol0IdInterpreter.ToggleSequenceBit(packet.mIdentifier);
			packet.mIdentifier = CanWireProtocol0IdInterpreter.MakeEndFrame(packet.mIdentifier);
			packet.mDataLength = 0;
			Send(packet, 100);
		}
		/// <summary>
		/// Sends one frame and, unless it goes to broadcast, waits up to 100 ms for a response,
		/// with up to 6 sends in all; the timeout only goes to OnSend. Any response, even a NAK,
		/// ends the retries, and any result other than NoError counts as a transmit abort. For
		/// example, two silent attempts and then an InvalidFrame NAK give three sends, one receive
		/// error and one abort.
		/// </summary>
		private void Send(CanPacket packet, int timeout)
		{
			mStats.mTx.mFrames++;
			mStats.mTx.mBytes += (UInt32)packet.mDataLength;
			mStats.mTx.mLargestPacketSize = (mStats.mTx.mLargestPacketSize > packet.mDataLength) ? mStats.mTx.mLargestPacketSize : (UInt32)packet.mDataLength;

			if (!CanWireProtocol0IdInterpreter.IsToBroadcast(packet.mIdentifier))
				mAckEventWrapper.Reset();
			else
				mStats.mTx.mBroadcastFrames++;

			bool success = false;
			for (Int32 attempt = 0; attempt < 6; attempt++)
			{
				success = false;
				//
				// Send out the wire.
				//
				OnSend(packet, timeout);
				//
				// If we're sending this to broadcast we don't expect anything
				//
				if (CanWireProtocol0IdInterpreter.IsToBroadcast(packet.mIdentifier))
					break;
				//
				// Wait for ack, any response ends the attempts
				//
				if (mAckEventWrapper.WaitOne(100))
				{
					switch (mAckEventWrapper.mResponse)
					{
						case CanProtocol0Constants.NakCode.NoError:
							success = true;
							break;
						case CanProtocol0Constants.NakCode.StartRefused:
							mStats.mRx.mErrors.mRefusedStarts++;
							break;
						case CanProtocol0Constants.NakCode.BufferOverrun:
							mStats.mRx.mErrors.mBufferOverruns++;
							break;
						case CanProtocol0Constants.NakCode.InvalidFrame:
							mStats.mRx.mErrors.mInvalidFrames++;
							break;
						case CanProtocol0Constants.NakCode.StrayDataFrame:
							mStats.mRx.mErrors.mStrayDataFrames++;
							break;
						case CanProtocol0Constants.NakCode.MessageTooShort:
							mStats.mRx.mErrors.mRunt++;
							break;
						case CanProtocol0Constants.NakCode.MessageTooLong:
							mStats.mRx.mErrors.mJabber++;
							break;
						case CanProtocol0Constants.NakCode.VersionConflict:
							mStats.mRx.mErrors.mVersionConflicts++;
							break;
						case CanProtocol0Constants.NakCode.LastMessageFailed:
							mStats.mRx.mErrors.mLastMessageFailed++;
							break;
						default:
							mStats.mRx.mErrors.mUnknownError++;
							break;
					}
					break;
				}
			}
			if (!success)
				mStats.mTx.mAborts++;
			if (!CanWireProtocol0IdInterpreter.IsToBroadcast(packet.mIdentifier))
				mAckEventWrapper.Reset();
		}
		internal static bool IsCompatible(Version version)
		{
			// True when the decoder's latest version is at least the given version's MajorMinor
			// value.
			return CanProtocol0Decoder.LatestVersion >= version.MajorMinor;
		}
		/// <summary>
		/// Searches the in-progress list, or the history when historicalMessage is true, and
		/// returns the first match or null.
		/// </summary>
		private CanWireProtocol0Message GetMessageContainer(int id, bool historicalMessage)
		{
			CanWireProtocol0Message message = null;
			if (historicalMessage == false)
			{
				foreach (CanWireProtocol0Message m in mMessages)
				{
					if (m.mTransactionID == id)
					{
						message = m;
						break;
					}
				}
			}
			else
			{
				foreach (CanWireProtocol0Message m in mMessageHistory)
				{
					if (m.mTransactionID == id)
					{
						message = m;
						break;
					}
				}
			}
			return message;
		}
		private void RemoveMessageContainer(int id)
		{
			// Stopping right after Remove keeps the foreach from enumerating a modified list.
			foreach (CanWireProtocol0Message m in mMessages)
			{
				if (m.mTransactionID == id)
				{
					mMessages.Remove(m);
					break;
				}
			}
		}
		/// <summary>
		/// Each frame handler pairs this with UnlockMessageMap and releases it before sending a
		/// response or delivering a message, so no send or receiver callback runs under the lock.
		/// </summary>
		private void LockMessageMap()
		{
			mMessageSemaphore.WaitOne();
		}
		private void UnlockMessageMap()
		{
			mMessageSemaphore.Release();
		}
		//
		// These functions must be implemented by derived classes
		//
		protected abstract void OnSend(CanPacket packet, Int32 timeout);
		protected abstract void OnReceiveError(System.Exception ex);
		protected abstract bool OnDecodedPacket(CanProtocol0Packet packet);
		/// <summary>
		/// The packet overload is called for each accepted frame in OnReceive(ref CanPacket); the
		/// string overload logs append failures in ProcessDataFrame.
		/// </summary>
		protected abstract void WriteDataToLogFile(CanPacket packet, LoggingEntryType entryType, Int32 timeout);
		protected abstract void WriteDataToLogFile(String message, LoggingEntryType entryType, Int32 timeout);
	}
}
