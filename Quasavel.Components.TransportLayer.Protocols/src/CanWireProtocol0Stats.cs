/*
 * Keeps transmit and receive counters for CAN wire protocol 0 and renders them as text lines. Each
 * direction has its own HalfDuplexStats, which extends PacketStats with frame-type counts and an
 * ErrorStats block. The outer Reset clears both directions plus the longest queue time. GetTxStats
 * and GetRxStats each return a heading line, then the base packet lines, then the frame counters,
 * with the queue time shown only on the transmit side.
 */
using System;
using System.Collections.Generic;
using System.Resources;
using Quasavel.Components.TransportLayer.Canalyzer.Net;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class CanWireProtocol0Stats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;
        /// <summary>
        /// Longest queue time seen on the transmit path; only GetTxStats reports it.
        /// </summary>
        internal Int64 mLongestQueueTime;

        public CanWireProtocol0Stats()
        {
            mTx = new HalfDuplexStats();
            mRx = new HalfDuplexStats();
            mLongestQueueTime = 0;
            
            // Both HalfDuplexStats constructors already reset themselves, so this call repeats the
            // zeroing and leaves a new object in the same state as after an explicit Reset.
            Reset();
        }

        internal void Reset()
        {
            mTx.Reset();
            mRx.Reset();
            mLongestQueueTime = 0;
        }

        public List<String> GetTxStats()
        {
            List<String> txStats = new List<String>();
            txStats.Add(String.Format("Can Wire Protocol 0 Tx Stats:"));
            // The queue time line sits between the heading and the per-direction counters.
            txStats.Add(StatsBase.Format("Longest Queue Time", (uint)mLongestQueueTime));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("Can Wire Protocol 0 Rx Stats:"));
            rxStats.AddRange(mRx.GetStats());

            return rxStats;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        internal class HalfDuplexStats : PacketStats
        {
            internal UInt32 mStartFrames;
            internal UInt32 mEndFrames;
            internal UInt32 mDataFrames;
            internal UInt32 mDuplicateFrames;
            internal UInt32 mUnknownFrames;
            internal UInt32 mBroadcastFrames;
            internal UInt32 mAborts;
            internal UInt32 mResponses;
            internal UInt32 mLargestMessage;
            /// <summary>
            /// GetStats does not print these error counters; they can only be read through this
            /// field.
            /// </summary>
            internal ErrorStats mErrors;

            internal HalfDuplexStats()
            {
                Reset();
            }

            internal override void Reset()
            {
                base.Reset();

                // Reset swaps in a new ErrorStats instead of zeroing the old one, so any reference
                // taken to the previous instance keeps its old counts.
                mErrors = new ErrorStats();

                mStartFrames = 0;
                mEndFrames = 0;
                mDataFrames = 0;
                mDuplicateFrames = 0;
                mUnknownFrames = 0;
                mBroadcastFrames = 0;
                mAborts = 0;
                mResponses = 0;
                mLargestMessage = 0;
            }

            public override List<String> GetStats()
            {
                List<String> txStats = new List<String>();
                // The base PacketStats lines come first, followed by the frame counters in a fixed
                // order.
                txStats.AddRange(base.GetStats());

                txStats.Add(StatsBase.Format("Start Frames", mStartFrames));
                txStats.Add(StatsBase.Format("End Frames", mEndFrames));
                txStats.Add(StatsBase.Format("Data Frames", mDataFrames));
                txStats.Add(StatsBase.Format("Duplicate Frames", mDuplicateFrames));
                txStats.Add(StatsBase.Format("Unknown Frames", mUnknownFrames));
                txStats.Add(StatsBase.Format("Broadcast Frames", mBroadcastFrames));
                txStats.Add(StatsBase.Format("Aborts", mAborts));
                txStats.Add(StatsBase.Format("Responses", mResponses));
                txStats.Add(StatsBase.Format("Largest Message", mLargestMessage));

                return txStats;
            }
        }

        /// <summary>
        /// Plain holder of error counters. A new instance starts with all nine at zero, and it has
        /// no Reset of its own, which is why HalfDuplexStats.Reset allocates a fresh one.
        /// </summary>
        internal class ErrorStats
        {
            internal UInt32 mRefusedStarts;
            internal UInt32 mBufferOverruns;
            internal UInt32 mInvalidFrames;
            internal UInt32 mStrayDataFrames;
            internal UInt32 mRunt;
            internal UInt32 mJabber;
            internal UInt32 mVersionConflicts;
            internal UInt32 mUnknownError;
            internal UInt32 mLastMessageFailed;

            internal ErrorStats()
            {
                mRefusedStarts = 0;
                mBufferOverruns = 0;
                mInvalidFrames = 0;
                mStrayDataFrames = 0;
                mRunt = 0;
                mJabber = 0;
                mVersionConflicts = 0;
                mUnknownError = 0;
                mLastMessageFailed = 0;
            }
        }
    }
}
