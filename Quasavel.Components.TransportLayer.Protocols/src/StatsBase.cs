using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
  [ComVisible(false)]
  public abstract class StatsBase
  {
    internal abstract void Reset();

    public StatsBase()
    {
      // This calls the derived Reset before the derived constructor runs, so a Reset may only
      // touch fields that need no constructor setup first.
      Reset();
    }

    /// <summary>
    /// Assist in formatting of privided statistics value.
    /// </summary>
    /// <param name="name">
    /// Properly formatted name of the statistic.  Any prefixed with numbers are invalid.
    /// </param>
    /// <param name="o">
    /// The statistic to be formatted in the string.  It will be comma formatted per a thousand.
    /// </param>
    /// <returns>
    /// Returns the name of the statistic with its value formatted.
    /// </returns>
    /// <remarks>No newline added</remarks>
    public static string Format(string name, UInt32 o)
    {
      // The doubled braces survive as a {0,15} placeholder, so the name is padded left in 20
      // columns and the value right in 15.
      string leftJustified = string.Format("  {0,-20}:{{0,15}}", name);
      // N0 adds thousands separators by the current culture, e.g. 1234567 shows as 1,234,567 in
      // en-US.
      return string.Format(leftJustified, o.ToString("N0"));
    }
  }

  [ComVisible(false)]
  internal class PacketStats : StatsBase
  {
    internal UInt32 mBytes;
    internal UInt32 mFrames;
    internal UInt32 mLargestPacketSize;    

    public PacketStats()
    {
      // Resets a second time after the base constructor's Reset call; the counters just end up at
      // zero.
      Reset();
    }

    internal override void Reset()
    {
      mBytes = 0;
      mFrames = 0;
      mLargestPacketSize = 0;
    }

    public virtual List<string> GetStats()
    {
      return new List<string>(new string[]
      {
        StatsBase.Format("Bytes", this.mBytes),
        StatsBase.Format("Frames", this.mFrames),
        StatsBase.Format("LargestPacketSize", this.mLargestPacketSize),
      });
    }
  }
}
