/*
 * Runs the stop-and-wait layer of serial protocol 0 on top of the RS-232 PPP interface. Send
 * serializes callers with a mutex, publishes the frame as the single outstanding frame, transmits
 * it and retransmits until the receive side signals a matching Ack or Nak. Each received packet is
 * handled on its own thread. Acknowledgements are matched against the outstanding frame by
 * sequence number, while Syn, Fin and Dat frames are acknowledged back and, when they carry Fin,
 * handed to the ITransportable registered for their protocol byte. Statistics for both directions
 * build up in one shared stats object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Runtime.InteropServices;
using System.Threading;

using ProtocolBitConverter = Quasavel.Components.TransportLayer.Protocols.MsbBitConverter;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public abstract class SerialProtocol0Interface : Rs232PppInterface, ITransport, IWireProtocol
    {
        /// <summary>
        /// With a 500 ms wait per attempt, a frame is sent at most 1 + 5 = 6 times, and Send waits
        /// up to 6 × 500 = 3000 ms before giving up.
        /// </summary>
        const byte MAXIMUM_RETRANSMIT_COUNT = 5;
        const int MINIMUM_RETRANSMIT_TIME = 500;

        public SerialProtocol0Interface() : base()
        {
            mStopWatch = new Stopwatch();
            mStopWatch.Start();

            mStats = new SerialWireProtocol0Stats();

            mMutex = new Mutex(false);

            // One slot per protocol byte value 0 to 9, filled by Introduce.
            mTransportable = new ITransportable[10];
            // A single reused frame whose flags, sequence number and response code are overwritten
            // for each acknowledgement sent.
            mAckFrame = new SerialProtocol0Frame();

            mExitContext = true;
        }

        public override List<string> GetTxStats()
        {
            List<string> stats = new List<string>();
            stats.AddRange(base.GetTxStats());
            stats.AddRange(mStats.GetTxStats());
            return stats;
        }

        public override List<string> GetRxStats()
        {
            List<string> stats = new List<string>();
            stats.AddRange(base.GetRxStats());
            stats.AddRange(mStats.GetRxStats());
            return stats;
        }

        /// <summary>
        /// Registers the handler under its protocol byte, then gives it a reference back to this
        /// transport. A protocol value of 10 or more throws IndexOutOfRangeException on the array
        /// store, before the handler is told anything; null is ignored.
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
            try
            {
                // Time spent waiting for the mutex is kept as the longest queue time, so
                // contention between senders shows in the statistics.
                long queuingStart = mStopWatch.ElapsedMilliseconds;
                if (mMutex.WaitOne(Timeout.Infinite, mExitContext) == true)
                {
                    long queuingTime = mStopWatch.ElapsedMilliseconds - queuingStart;
                    mStats.mLongestQueueTime = mStats.mLongestQueueTime > queuingTime ? mStats.mLongestQueueTime : queuingTime;
                    mStats.mTx.mBytes += (uint)data.Length;
                    mStats.mTx.mFrames += 1;
                    mStats.mTx.mLargestPacketSize = mStats.mTx.mLargestPacketSize > data.Length ? mStats.mTx.mLargestPacketSize : (uint)data.Length;
                    // The payload goes out as a single Syn|Fin frame with a random sequence
                    // number, serialized once by the wrapper and reused for every retransmission.
                    SerialProtocol0Frame packet = new SerialProtocol0Frame(data, sender.Protocol);
                    SerialProtocol0FrameWrapper frameWrapper = new SerialProtocol0FrameWrapper(packet);

                    if (SerialProtocol0Decoder.IsSynFrame(packet))
                    {
                        mStats.mTx.mSyns += 1;
                    }

                    if (SerialProtocol0Decoder.IsFinFrame(packet))
                    {
                        mStats.mTx.mFins += 1;
                    }

                    if (SerialProtocol0Decoder.IsDatFrame(packet))
                    {
                        mStats.mTx.mDats += 1;
                    }

                    // Published before the first transmission so the receive thread can match an
                    // incoming Ack or Nak to this frame; holding the mutex keeps it the only
                    // outstanding frame.
                    mOutstandingFrame = frameWrapper;
                    Send(frameWrapper.mFrameBytes, timeout);

                    // Each pass waits 500 ms for the receive thread to set mRxEvent and resends on
                    // timeout. For example, with no reply the count goes from 0 to 5, giving five
                    // retransmits after the first send.
                    while (frameWrapper.mRetransmitCount < MAXIMUM_RETRANSMIT_COUNT)
                    {
                        if (frameWrapper.mRxEvent.WaitOne(MINIMUM_RETRANSMIT_TIME, mExitContext) == true)
                        {
                            /* The frame was signalled, break out of the loop */
                            break;
                        }

                        frameWrapper.mRetransmitCount += 1;

                        AddStringToLog(Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Low, string.Format("Retransmiting frame, sequence number: 0x{0:X8}",
                            frameWrapper.mFrame.SequenceNumber), timeout);

                        Send(frameWrapper.mFrameBytes, timeout);
                        mStats.mTx.mRetransmits += 1;
                    }

                    // Gives the last retransmission its own 500 ms to be answered. If the loop
                    // broke on a signal, the manual-reset event is still set and this returns at
                    // once.
                    frameWrapper.mRxEvent.WaitOne(MINIMUM_RETRANSMIT_TIME, mExitContext);

                    // The receive thread sets this for a matching Nak as well as an Ack, so Send
                    // returns normally on either and throws only when no matching reply came.
                    if (mOutstandingFrame.mFrameReceived == false)
                    {
                        throw new System.Exception("Ack/Nak frame was not received.");
                    }
                }
                else
                {
                    long queuingTime = mStopWatch.ElapsedMilliseconds - queuingStart;
                    mStats.mLongestQueueTime = mStats.mLongestQueueTime > queuingTime ? mStats.mLongestQueueTime : queuingTime;
                    SerialProtocol0Frame packet = new SerialProtocol0Frame(data, sender.Protocol);

                    throw new Exception(string.Format("Unable to get the SerialWireProtocol0 Tx synchronization object after {0} ms (thread priority: {1}, id: {2}).\n{3}",
                        timeout, Thread.CurrentThread.Priority, Thread.CurrentThread.ManagedThreadId, BitConverter.ToString(data).Replace("-", "")));
                }
            }
            finally
            {
                mMutex.ReleaseMutex();
            }
        }

        /// <summary>
        /// Called when receiving bytes in a complete packet.
        /// No check as to the validity of the packet is done before this function returns in order to free up the PPP portion of the decoder.
        /// </summary>
        /// <param name="data">The data.</param>
        public void OnReceive(byte[] data)
        {
            // Starts one new thread per packet, so several received packets may be processed at
            // the same time.
            Thread receiveThread = new Thread(new ParameterizedThreadStart(OnReceiveThread));
            receiveThread.Start(data);
        }

        private void OnReceiveThread(Object param)
        {
            byte[] data = (byte[])param;

            // Every packet is counted before the length check, including those dropped as too
            // short.
            mStats.mRx.mBytes += (uint)data.Length;
            mStats.mRx.mFrames += 1;
            mStats.mRx.mLargestPacketSize = mStats.mRx.mLargestPacketSize > data.Length ? mStats.mRx.mLargestPacketSize : (uint)data.Length;

            // Anything shorter than the 12-byte header cannot be parsed and is dropped without a
            // reply.
            if (data.Length < SerialProtocol0Frame.HeaderLength)
            {
                return;
            }

            SerialProtocol0Frame packet = SerialProtocol0Decoder.Convert(data, 0);

            if (SerialProtocol0Decoder.IsAckFrame(packet) || SerialProtocol0Decoder.IsNakFrame(packet))
            {
                // Read once into a local so the check and the signal act on the same wrapper. A
                // reply matches when its sequence number equals the outstanding frame's sequence
                // number plus its payload length: a frame at 0x00001000 carrying 16 bytes expects
                // 0x00001010.
                SerialProtocol0FrameWrapper outstandingFrame = mOutstandingFrame;
                if (outstandingFrame != null && outstandingFrame.mFrame.SequenceNumber + outstandingFrame.mFrame.Length == packet.SequenceNumber)
                {
                    if (SerialProtocol0Decoder.IsAckFrame(packet))
                    {
                        mStats.mRx.mAcks += 1;
                    }
                    if (SerialProtocol0Decoder.IsNakFrame(packet))
                    {
                        mStats.mRx.mNaks += 1;
                    }

                    outstandingFrame.mFrameReceived = true;
                    outstandingFrame.mRxEvent.Set();
                }
                else
                {
                    // A reply with no matching outstanding frame only increments the unsolicited
                    // counters.
                    if (SerialProtocol0Decoder.IsAckFrame(packet))
                    {
                        mStats.mRx.mUnsolicitedAcks += 1;
                    }
                    if (SerialProtocol0Decoder.IsNakFrame(packet))
                    {
                        mStats.mRx.mUnsolicitedNaks += 1;
                    }
                }
            }
            else if (SerialProtocol0Decoder.IsSynFrame(packet) || SerialProtocol0Decoder.IsFinFrame(packet) || SerialProtocol0Decoder.IsDatFrame(packet))
            {
                if (SerialProtocol0Decoder.IsSynFrame(packet))
                {
                    mStats.mRx.mSyns += 1;
                }
                if (SerialProtocol0Decoder.IsFinFrame(packet))
                {
                    mStats.mRx.mFins += 1;
                }
                if (SerialProtocol0Decoder.IsDatFrame(packet))
                {
                    mStats.mRx.mDats += 1;
                }

                // The acknowledgement echoes the received flags with Ack added and carries
                // sequence number plus length, the value the sender's match check expects.
                mAckFrame.Flags = packet.Flags | SerialProtocol0Constants.FrameType.Ack;
                mAckFrame.SequenceNumber = packet.SequenceNumber + packet.Length;

                // A repeat of the last accepted sequence number, as the peer sends when it
                // retransmits after a lost ack, is acknowledged as DuplicateFrame and not
                // delivered again.
                if (mLastRxSequenceNumber == packet.SequenceNumber)
                {
                    mAckFrame.ResponseCode = (byte)SerialProtocol0Constants.AckCode.DuplicateFrame;
                    byte[] frame = SerialProtocol0Decoder.GetBytes(mAckFrame);

                    // Uses the inherited two-argument Send, so acknowledgements bypass the mutex
                    // and retransmit loop of the Send above.
                    Send(frame, 100);
                }
                else
                {
                    mAckFrame.ResponseCode = (byte)SerialProtocol0Constants.AckCode.Success;
                    mLastRxSequenceNumber = packet.SequenceNumber;
                    byte[] frame = SerialProtocol0Decoder.GetBytes(mAckFrame);

                    // The ack goes out before the payload is handed on, so the peer is released
                    // without waiting for the handler.
                    Send(frame, 100);

                    // Only frames with Fin set are delivered. The protocol byte selects the
                    // handler, and frames for unknown or unregistered protocols are dropped after
                    // being acknowledged.
                    if (SerialProtocol0Decoder.IsFinFrame(packet))
                    {
                        int protocolIndex = (byte)packet.Protocol;
                        if (protocolIndex < mTransportable.Length && mTransportable[protocolIndex] != null)
                        {
                            mTransportable[protocolIndex].OnReceive(packet.Data);
                        }
                    }
                }

                // Counts both Success and DuplicateFrame acknowledgements.
                mStats.mTx.mAcks += 1;
            }
        }

        #region IWireProtocol Members

        public WireProtocol Protocol
        {
            get { return WireProtocol.WireProtocol0; }
        }

        #endregion

        bool mExitContext;
        ITransportable[] mTransportable;
        /// <summary>
        /// Sequence number of the last accepted Syn, Fin or Dat frame; duplicates are detected only
        /// against that one frame.
        /// </summary>
        uint mLastRxSequenceNumber;
        SerialProtocol0Frame mAckFrame;

        /// <summary>
        /// Tracks one outgoing frame: its serialized bytes, its retransmit count, and the event and
        /// flag through which the receive thread reports a matching Ack or Nak.
        /// </summary>
        [DebuggerDisplay("Sequence Number = 0x{mFrame.SequenceNumber.ToString(\"X8\")}")]
        class SerialProtocol0FrameWrapper
        {
            internal SerialProtocol0FrameWrapper(SerialProtocol0Frame frame)
            {
                mReferenceTime = DateTime.Now;
                mStopWatch = new Stopwatch();
                mStopWatch.Start();

                mFrame = frame;
                mFrameBytes = SerialProtocol0Decoder.GetBytes(mFrame);
                mRetransmitCount = 0;
                mExpiryTime = MINIMUM_RETRANSMIT_TIME;
                // Manual reset, so once set it stays signalled for every later wait on this
                // wrapper.
                mRxEvent = new ManualResetEvent(false);
                mFrameReceived = false;
            }

            /// <summary>
            /// The stopwatch measures the time since construction, and each time it passes
            /// mExpiryTime the deadline moves 500 ms later. For example, a check at 620 ms returns
            /// true, and the next one is due after 1000 ms.
            /// </summary>
            internal bool IsTimeExpired()
            {
                DateTime now = mReferenceTime + mStopWatch.Elapsed;
                bool expired = (now - mReferenceTime).TotalMilliseconds > mExpiryTime;
                if (expired)
                {
                    mExpiryTime += MINIMUM_RETRANSMIT_TIME;
                }

                return expired;
            }

            DateTime mReferenceTime;
            Stopwatch mStopWatch;
            public SerialProtocol0Frame mFrame;
            public byte[] mFrameBytes;
            public byte mRetransmitCount;
            int mExpiryTime;

            internal ManualResetEvent mRxEvent;
            internal bool mFrameReceived;
        }

        SerialProtocol0FrameWrapper mOutstandingFrame;
        SerialWireProtocol0Stats mStats;
        Stopwatch mStopWatch;
        Mutex mMutex;
    }
}
