/*
 * Holds the HARP transmit and receive counters that HarpProtocol2 updates in Send and OnReceive.
 * Each direction extends PacketStats with request, response, routing error and unsupported option
 * counts. GetTxStats and GetRxStats emit a heading, then the base lines, then these four counters.
 */
using System;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class HarpStats
    {
        internal HalfDuplexStats mTx;
        internal HalfDuplexStats mRx;

        public HarpStats()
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
            txStats.Add(String.Format("HARP Tx Stats:"));
            txStats.AddRange(mTx.GetStats());

            return txStats;
        }

        public List<String> GetRxStats()
        {
            List<String> rxStats = new List<String>();
            rxStats.Add(String.Format("HARP Rx Stats:"));
            rxStats.AddRange(mRx.GetStats());

            return rxStats;
        }

        [System.Runtime.InteropServices.ComVisible(false)]
        internal class HalfDuplexStats : PacketStats
        {
            /// <summary>
            /// One packet can raise more than one of these four counters, since Send and OnReceive
            /// test request, response, routing error and unsupported option independently.
            /// </summary>
            internal UInt32 mRequest;
            internal UInt32 mResponse;
            internal UInt32 mRoutingError;
            internal UInt32 mUnsupportedOption;

            internal HalfDuplexStats()
            {
                Reset();
            }

            /// <summary>
            /// Also runs from the constructor, so the base state and the four counters start at
            /// zero and can be cleared again later through HarpStats.Reset.
            /// </summary>
            internal override void Reset()
            {
                base.Reset();

                mRequest = 0;
                mResponse = 0;
                mRoutingError = 0;
                mUnsupportedOption = 0;
            }

            public override List<String> GetStats()
            {
                List<String> txStats = new List<String>();
                txStats.AddRange(base.GetStats());

                txStats.Add(StatsBase.Format("Request", mRequest));
                txStats.Add(StatsBase.Format("Response", mResponse));
                txStats.Add(StatsBase.Format("RoutingError", mRoutingError));
                txStats.Add(StatsBase.Format("UnsupportedOption", mUnsupportedOption));

                return txStats;
            }
        }
    }
}
