/*
 * Tracks transmit and receive packet counts for HARP registration traffic and turns them into text
 * lines. The two HalfDuplexStats instances carry only what PacketStats provides. Reset clears
 * both, and each Get method puts a direction heading before the base lines.
 */
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.Protocols
{
	[System.Runtime.InteropServices.ComVisible(false)]
    internal class HarpRegistrationStats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;

        public HarpRegistrationStats()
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
            txStats.Add(String.Format("HARP Registration Tx Stats:"));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("HARP Registration Rx Stats:"));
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
        }
    }
}
