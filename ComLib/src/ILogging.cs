using System;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// The logger a device-side system controller writes to: one session per LaunchLogThread,
    /// text and packet entries, a purge that makes the logger write its file, and the time base
    /// the entries are stamped with.
    /// </summary>
    public interface ILogging
    {
        void LaunchLogThread(Guid guid);

        void KillLogThread();

        void SendLogFileEntry(LoggingEntryType type, string data);

        void SendLogFileEntry(LoggingEntryType type, byte[] data, LoggingTransport transport, int timeout);

        void Purge();

        DateTime TimeStamp();
    }
}
