/*
 * Collects transmit and receive counters for serial wire protocol 0 and renders them as aligned
 * text lines. Each direction is a HalfDuplexStats, which extends PacketStats with retransmit and
 * per-frame-type counts. The longest queue time is a single value kept beside them and shown only
 * in the transmit list. Reset zeroes both directions and that value, and the constructor calls it
 * once more after setting the fields itself.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;

using System.Xml.XPath;
using System.Xml.Serialization;

namespace Quasavel.Components.TransportLayer.Protocols
{
  [ComVisible(false)]
  internal class SerialWireProtocol0Stats
  {
    internal HalfDuplexStats mTx;
    internal HalfDuplexStats mRx;
    internal long mLongestQueueTime;

    public SerialWireProtocol0Stats()
    {
      mTx = new HalfDuplexStats();
      mRx = new HalfDuplexStats();
      mLongestQueueTime = 0;
      Reset();
    }

    internal void Reset()
    {
      mTx.Reset();
      mRx.Reset();
      mLongestQueueTime = 0;
    }

    public List<string> GetTxStats()
    {
      List<string> ret = new List<string>();
      ret.Add(string.Format("Serial Wire Protocol 0 Tx Stats:"));
      // The long is narrowed to UInt32 for StatsBase.Format, which pads the name to 20 columns and
      // right-aligns the grouped value in 15. Under a culture that groups with commas, 1234
      // becomes "  Longest Queue Time  :          1,234". In an unchecked context, values above
      // UInt32.MaxValue keep only their low 32 bits.
      ret.Add(StatsBase.Format("Longest Queue Time", (UInt32)this.mLongestQueueTime));
      ret.AddRange(mTx.GetStats());
      return ret;
    }

    public List<string> GetRxStats()
    {
      List<string> ret = new List<string>();
      ret.Add(string.Format("Serial Wire Protocol 0 Rx Stats:"));
      ret.AddRange(mRx.GetStats());
      return ret;
    }

    [ComVisible(false)]
    internal class HalfDuplexStats : PacketStats
    {
      internal UInt32 mRetransmits;
      internal UInt32 mAcks;
      internal UInt32 mNaks;
      internal UInt32 mSyns;
      internal UInt32 mFins;
      internal UInt32 mDats;
      internal UInt32 mUnsolicitedAcks;
      internal UInt32 mUnsolicitedNaks;

      internal HalfDuplexStats()
      {
        Reset();
      }

      internal override void Reset()
      {
        base.Reset();
        mRetransmits = 0;
        mAcks = 0;
        mNaks = 0;
        mSyns = 0;
        mFins = 0;
        mDats = 0;
        mUnsolicitedAcks = 0;
        mUnsolicitedNaks = 0;
      }

      public override List<string> GetStats()
      {
        List<string> ret = new List<string>();
        ret.AddRange(base.GetStats());
        ret.Add(StatsBase.Format("Retransmits", this.mRetransmits));
        ret.Add(StatsBase.Format("Acks", this.mAcks));
        ret.Add(StatsBase.Format("Naks", this.mNaks));
        ret.Add(StatsBase.Format("Syns", this.mSyns));
        ret.Add(StatsBase.Format("Fins", this.mFins));
        ret.Add(StatsBase.Format("Dats", this.mDats));
        ret.Add(StatsBase.Format("UnsolicitedAcks", this.mUnsolicitedAcks));
        ret.Add(StatsBase.Format("UnsolicitedNaks", this.mUnsolicitedNaks));
        return ret;
      }
    }
  }
}
