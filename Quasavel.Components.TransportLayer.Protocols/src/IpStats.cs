/*
 * Keeps IP-layer transmit and receive counters and formats them as text. Each direction extends
 * PacketStats with version error, unsupported option and other error counts. Reset clears both
 * directions, and each Get method returns a heading, the base lines and then these three counters.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class IpStats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;

        public IpStats()
        {
            mTx = new HalfDuplexStats();
            mRx = new HalfDuplexStats();

            Reset();
        }

        internal void Reset()
        {
            mTx.Reset();
            mRx.Reset();
        }

        public List<String> GetTxStats()
        {
            List<String> txStats = new List<String>();
            txStats.Add(String.Format("IP Tx Stats:"));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("IP Rx Stats:"));
            rxStats.AddRange(mRx.GetStats());

            return rxStats;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        internal class HalfDuplexStats : PacketStats
        {
            internal UInt32 mVersionErrors;
            internal UInt32 mUnsupportedOptions;
            /// <summary>
            /// General error counter, printed under the label OtherErrors rather than its field
            /// name.
            /// </summary>
            internal UInt32 mErrors;

            internal HalfDuplexStats()
            {
                Reset();
            }

            public override List<String> GetStats()
            {
                List<String> stats = new List<String>();
                stats.AddRange(base.GetStats());

                stats.Add(StatsBase.Format("VersionErrors", mVersionErrors));
                stats.Add(StatsBase.Format("UnsupportedOptions", mUnsupportedOptions));
                stats.Add(StatsBase.Format("OtherErrors", mErrors));
                
                return stats;
            }

            /// <summary>
            /// Declared after GetStats but called from the constructor through virtual dispatch, so
            /// the three counters are zeroed along with the base state when an instance is created.
            /// </summary>
            internal override void Reset()
            {
                base.Reset();

                mVersionErrors = 0;
                mUnsupportedOptions = 0;
                mErrors = 0;
            }
        }
    }
}
