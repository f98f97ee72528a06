using System;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Small formatting helpers.
    /// </summary>
    internal static class HcLib
    {
        /// <summary>
        /// Formats a time as hh:mm:ss.mmm_ followed by the fractional digits of the total
        /// milliseconds of the day, as the system controller's exception formatter does.
        /// </summary>
        internal static string FromTimeToString(DateTime time)
        {
            string timeString;

            timeString = time.Hour.ToString("00") + ":";
            timeString += time.Minute.ToString("00") + ":";
            timeString += time.Second.ToString("00") + ".";
            timeString += time.Millisecond.ToString("000") + "_";

            string tod = time.TimeOfDay.TotalMilliseconds.ToString("000.000", System.Globalization.CultureInfo.InvariantCulture);
            tod = tod.Substring(tod.LastIndexOf('.') + 1);

            timeString += tod;

            return timeString;
        }
    }
}
