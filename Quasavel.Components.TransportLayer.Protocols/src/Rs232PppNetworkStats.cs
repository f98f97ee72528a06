/*
 * Keeps separate transmit and receive counters for an RS-232 PPP link and turns them into
 * printable text lines. Each direction is a HalfDuplexStats, which adds frame and CRC counters to
 * the byte, frame and largest-packet counts of PacketStats. Reset clears both directions.
 * GetTxStats and GetRxStats each put a heading line first, then the PacketStats lines and then the
 * five counters for that side.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
  [ComVisible(false)]
  internal class Rs232PppNetworkStats
  {
    internal HalfDuplexStats mTx;
    internal HalfDuplexStats mRx;

    public Rs232PppNetworkStats()
    {
      mTx = new HalfDuplexStats();
      mRx = new HalfDuplexStats();
    }

    public void Reset()
    {
      mTx.Reset();
      mRx.Reset();
    }

    public List<string> GetTxStats()
    {
      List<string> ret = new List<string>();
      ret.Add(string.Format("Rs-232 PPP Network Tx Stats:"));
      ret.AddRange(mTx.GetStats());
      return ret;
    }

    public List<string> GetRxStats()
    {
      List<string> ret = new List<string>();
      ret.Add(string.Format("Rs-232 PPP Network Rx Stats:"));
      ret.AddRange(mRx.GetStats());
      return ret;
    }

    [ComVisible(false)]
    internal class HalfDuplexStats : PacketStats
    {
      internal UInt32 mDiscoveryFrames;
      internal UInt32 mDataFrames;
      internal UInt32 mHeaderCrcErrors;
      internal UInt32 mDataCrcErrors;
      internal UInt32 mUnconnectedDataTxAttempts;

      /// <summary>
      /// StatsBase and PacketStats also call Reset from their constructors, which run first.
      /// Because Reset is an override, those calls reach this class too, so all eight counters
      /// start at zero.
      /// </summary>
      internal HalfDuplexStats()
      {
        Reset();
      }

      internal override void Reset()
      {
        base.Reset();
        mDiscoveryFrames = 0;
        mDataFrames = 0;
        mHeaderCrcErrors = 0;
        mDataCrcErrors = 0;
        mUnconnectedDataTxAttempts = 0;
      }

      public override List<string> GetStats()
      {
        List<string> ret = new List<string>();
        ret.AddRange(base.GetStats());
        ret.Add(StatsBase.Format("DiscoveryFrames", this.mDiscoveryFrames));
        ret.Add(StatsBase.Format("DataFrames", this.mDataFrames));
        ret.Add(StatsBase.Format("HeaderCrcErrors", this.mHeaderCrcErrors));
        ret.Add(StatsBase.Format("DataCrcErrors", this.mDataCrcErrors));
        ret.Add(StatsBase.Format("UnconnectedDataTxAttempts", this.mUnconnectedDataTxAttempts));
        return ret;
      }
    }
  }
}
