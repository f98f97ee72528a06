/*
 * Implements ILogging with members that do nothing, so a caller can hold a logger that starts no
 * process, opens no connection and discards every entry.
 */
using System;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.SysCon
{
    class LoggingStub : ILogging
    {
        public void LaunchLogThread(Guid guid)
        {
        }

        public void KillLogThread()
        {
        }

        public void SendLogFileEntry(LoggingEntryType type, string data)
        {
        }

        public void SendLogFileEntry(LoggingEntryType type, byte[] data, LoggingTransport transport, int timeout)
        {
        }

        public void Purge()
        {
        }

        public DateTime TimeStamp()
        {
            // Reads the wall clock directly, with no reference time or stopwatch behind it.
            return DateTime.Now;
        }
    }
}
