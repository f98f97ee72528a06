/*
 * Keeps transmit and receive packet counters for the connection protocol and formats them as text.
 * Each direction is a HalfDuplexStats that adds nothing to PacketStats, so its output is just the
 * base lines, preceded in GetTxStats and GetRxStats by a direction heading.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
	[System.Runtime.InteropServices.ComVisible(false)]
    internal class ConnectionProtocolStats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;

        public ConnectionProtocolStats()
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
            txStats.Add(String.Format("Connection Protocol Tx Stats:"));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("Connection Protocol Rx Stats:"));
            rxStats.AddRange(mRx.GetStats());

            return rxStats;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        internal class HalfDuplexStats : PacketStats
        {
            internal HalfDuplexStats()
            {
                Reset();
            }

            public override List<String> GetStats()
            {
                // The returned list is created here, so callers can change it without touching
                // anything the base call returned.
                List<String> stats = new List<String>();
                stats.AddRange(base.GetStats());
                return stats;
            }
        }
    }
}
