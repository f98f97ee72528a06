/*
 * Records HOI transmit and receive counters and formats them as text. Each direction extends
 * PacketStats with counts for status, command, error, warning, system event, acknowledgement,
 * response and event messages. One extra counter for badly formatted received events lives outside
 * the per-direction objects. The outer Reset clears it, and it appears only at the end of the
 * receive output.
 */
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class HoiStats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;

        /// <summary>
        /// Receive-only counter kept at the outer level, so HalfDuplexStats.Reset does not clear
        /// it; only HoiStats.Reset does.
        /// </summary>
        internal UInt32 mIncorrectlyFormattedRxEvents;

        public HoiStats()
        {
            mTx = new HalfDuplexStats();
            mRx = new HalfDuplexStats();

            Reset();
        }

        internal void Reset()
        {
            mTx.Reset();
            mRx.Reset();

            mIncorrectlyFormattedRxEvents = 0;
        }

        public List<String> GetTxStats()
        {
            List<String> txStats = new List<String>();
            txStats.Add(String.Format("HOI Tx Stats:"));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("HOI Rx Stats:"));
            rxStats.AddRange(mRx.GetStats());

            // Appended after the base and per-direction lines, making it the last receive line.
            rxStats.Add(StatsBase.Format("EventFormatErrors", mIncorrectlyFormattedRxEvents));

            return rxStats;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        internal class HalfDuplexStats : PacketStats
        {
            internal UInt32 mStatus;
            internal UInt32 mCommand;
            internal UInt32 mErrors;
            internal UInt32 mWarnings;
            internal UInt32 mSystemEvent;
            internal UInt32 mAck;
            internal UInt32 mResponse;
            internal UInt32 mEvents;


            internal HalfDuplexStats()
            {
                Reset();
            }

            internal override void Reset()
            {
                base.Reset();

                mCommand = 0;
                mStatus = 0;
                mErrors = 0;
                mWarnings = 0;
                mSystemEvent  = 0;
                mAck = 0;
                mResponse = 0;
                mEvents = 0;
            }

            public override List<String> GetStats()
            {
                List<String> txStats = new List<String>();
                txStats.AddRange(base.GetStats());

                // Command is printed before Status, unlike the field declaration order; anything
                // that reads these lines by position depends on this order.
                txStats.Add(StatsBase.Format("Command", mCommand));
                txStats.Add(StatsBase.Format("Status", mStatus));
                txStats.Add(StatsBase.Format("Errors", mErrors));
                txStats.Add(StatsBase.Format("Warnings", mWarnings));
                txStats.Add(StatsBase.Format("SystemEvent", mSystemEvent));
                txStats.Add(StatsBase.Format("Ack", mAck));
                txStats.Add(StatsBase.Format("Response", mResponse));
                txStats.Add(StatsBase.Format("Events", mEvents));
                return txStats;
            }
        }
    }
}
