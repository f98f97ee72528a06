using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// Raised by ComLinkLoggerClient for each entry it logs, so the application can show the log.
    /// </summary>
    public delegate void DataLogEventHandler(object sender, DataLogEventArgs e);

    /// <summary>
    /// One log entry as seen by an event consumer.
    /// </summary>
    [ComVisible(true)]
    public interface IDataLogEventArgs
    {
        LoggingEntryType Type { get; }

        DateTime TimeStamp { get; }

        /// <summary>
        /// The entry text; packets are given as hex.
        /// </summary>
        string Data { get; }
    }

    public class DataLogEventArgs : EventArgs, IDataLogEventArgs
    {
        private LogFileEntry mEntry;

        public DataLogEventArgs(LogFileEntry entry)
        {
            mEntry = entry;
        }

        public LoggingEntryType Type
        {
            get { return mEntry.Type; }
        }

        public DateTime TimeStamp
        {
            get { return mEntry.TimeStamp; }
        }

        public string Data
        {
            get { return mEntry.StringData; }
        }
    }
}
