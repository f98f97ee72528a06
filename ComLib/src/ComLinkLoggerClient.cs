using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Quasavel.Components.TransportLayer.DorvaZa;

namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// The sending side of the ComLinkLogger: one per ComLink or ResourceBrowser. Entries are
    /// stamped, raised as DataLogEvent and, in External mode, sent over TCP to the logger tool on
    /// port 3000 of this host, which is started when it is not running. Logging is best effort: a
    /// failed send drops the connection and later entries are discarded; callers never see an
    /// error. Entries are sent without waiting for a reply; the logger answers only commands and
    /// entries it cannot read.
    /// </summary>
    public class ComLinkLoggerClient
    {
        /// <summary>
        /// The logger tool's file name; it is started from LoggerPath.
        /// </summary>
        private const string mLoggerFileName = "Quasavel.Tools.ComLinkLogger.exe";

        /// <summary>
        /// The port the logger tool listens on, on this host.
        /// </summary>
        private const int mLoggerPort = 3000;

        private TcpConnection mComLinkLogger;
        private object mLock = new object();
        private LogMode mLoggingMode;
        private string mLoggerPath;
        private Guid mGuid;
        private event DataLogEventHandler mDataLogEvent;

        /// <summary>
        /// Timestamps are the reference time plus the stopwatch's elapsed time, so entries stay in
        /// order if the wall clock is adjusted; the time-change handler rebases both.
        /// </summary>
        private DateTime mReferenceTime;
        private Stopwatch mStopWatch;

        public ComLinkLoggerClient()
        {
            mComLinkLogger = null;
            mLoggingMode = LogMode.None;
            mLoggerPath = GetComLinkLoggerPath();

            mStopWatch = new Stopwatch();
            mStopWatch.Start();
            mReferenceTime = DateTime.Now;
        }

        #region Public properties and events

        /// <summary>
        /// Raised for every entry logged while the mode is Internal or External.
        /// </summary>
        public event DataLogEventHandler DataLogEvent
        {
            add { lock (mLock) { mDataLogEvent += value; } }
            remove { lock (mLock) { mDataLogEvent -= value; } }
        }

        /// <summary>
        /// Takes effect at the next LaunchLogThread.
        /// </summary>
        public LogMode LoggingMode
        {
            get { return mLoggingMode; }
            set { mLoggingMode = value; }
        }

        /// <summary>
        /// The folder the logger tool is started from; the application's base directory unless set.
        /// </summary>
        public string LoggerPath
        {
            get { return mLoggerPath; }
            set { mLoggerPath = value; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Opens the session for the given instance: in External mode connects to the logger,
        /// starting it first when nobody listens, then logs the loaded assembly versions. A
        /// session already open is kept.
        /// </summary>
        public void LaunchLogThread(Guid guid)
        {
            mGuid = guid;

            if (mLoggingMode == LogMode.None)
                return;

            if (mLoggingMode == LogMode.External)
            {
                lock (mLock)
                {
                    if (mComLinkLogger != null)
                        return;

                    // One attempt; when it fails the logger is started and given about 3 seconds
                    // (60 attempts 50 ms apart) to listen.
                    if (!Connect() && LaunchComLinkLogger())
                    {
                        for (int i = 0; i < 60 && !Connect(); i++)
                        {
                            Thread.Sleep(50);
                        }
                    }
                }
            }

            InsertLoadedAssemblies();

            SystemEvents.TimeChanged -= OnSystemEventsTimeChanged;
            SystemEvents.TimeChanged += OnSystemEventsTimeChanged;
        }

        /// <summary>
        /// Closes the session; a second call does nothing.
        /// </summary>
        public void KillLogThread()
        {
            SystemEvents.TimeChanged -= OnSystemEventsTimeChanged;

            lock (mLock)
            {
                if (mComLinkLogger == null)
                    return;

                try
                {
                    mComLinkLogger.Close();
                    mComLinkLogger.Dispose();
                }
                catch (Exception)
                {
                }
                mComLinkLogger = null;
            }
        }

        /// <summary>
        /// Uses the same clock as log entries, so callers can line up their own records with the log.
        /// </summary>
        public DateTime TimeStamp()
        {
            return mReferenceTime + mStopWatch.Elapsed;
        }

        /// <summary>
        /// Makes the logger write its file now.
        /// </summary>
        public void Purge(Guid guid)
        {
            SendLogFileEntry(LoggingEntryType.Flush, "Flush", guid);
        }

        public void SendLogFileEntry(LoggingEntryType type, string data, Guid guid)
        {
            SendLogFileEntry(type, data, guid, 0);
        }

        /// <summary>
        /// Entries of type None and empty text are dropped.
        /// </summary>
        public void SendLogFileEntry(LoggingEntryType type, string data, Guid guid, int timeout)
        {
            if (type == LoggingEntryType.None || data == null || data.Length == 0)
                return;

            SendLogFileEntry(new LogFileEntry(type, TimeStamp(), Thread.CurrentThread.ManagedThreadId,
                data, guid, LoggingTransport.None, timeout));
        }

        /// <summary>
        /// A packet with the transport it went over and the time its sender waits for the reply.
        /// </summary>
        public void SendLogFileEntry(LoggingEntryType type, byte[] data, Guid guid, LoggingTransport transport, int timeout)
        {
            if (type == LoggingEntryType.None || data == null || data.Length == 0)
                return;

            SendLogFileEntry(new LogFileEntry(type, TimeStamp(), Thread.CurrentThread.ManagedThreadId,
                data, guid, transport, timeout));
        }

        #endregion

        #region Private methods

        private void SendLogFileEntry(LogFileEntry entry)
        {
            if (mLoggingMode == LogMode.None)
                return;

            try
            {
                DataLogEventHandler handler = mDataLogEvent;
                if (handler != null)
                {
                    handler(this, new DataLogEventArgs(entry));
                }
            }
            catch (Exception)
            {
                // A consumer's exception must not stop the logging.
            }

            TcpConnection logger = mComLinkLogger;
            if (logger == null)
                return;

            try
            {
                logger.Send(entry.GetBytes());
            }
            catch (Exception)
            {
                KillLogThread();
            }
        }

        private bool Connect()
        {
            try
            {
                TcpConnection connection = new TcpConnection(null);
                connection.Connect(Dns.GetHostName(), mLoggerPort);
                mComLinkLogger = connection;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns false when the logger cannot be started, e.g. it is not in LoggerPath.
        /// </summary>
        private bool LaunchComLinkLogger()
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = Path.Combine(mLoggerPath, mLoggerFileName);
                p.StartInfo.UseShellExecute = false;
                return p.Start();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Company assemblies first, then the rest, as one information entry.
        /// </summary>
        private void InsertLoadedAssemblies()
        {
            StringBuilder versionInfo = new StringBuilder();
            versionInfo.AppendLine("Loaded Assembly Versions:");

            Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
            foreach (Assembly a in assemblies)
            {
                if (a.GetName().Name.Contains("Quasavel"))
                    versionInfo.AppendLine(String.Format("{0}: {1}", a.GetName().Name, a.GetName().Version));
            }
            foreach (Assembly a in assemblies)
            {
                if (!a.GetName().Name.Contains("Quasavel"))
                    versionInfo.AppendLine(String.Format("{0}: {1}", a.GetName().Name, a.GetName().Version));
            }

            SendLogFileEntry(LoggingEntryType.Information, versionInfo.ToString(), mGuid);
        }

        private void OnSystemEventsTimeChanged(object sender, EventArgs e)
        {
            mReferenceTime = DateTime.Now;
            mStopWatch = new Stopwatch();
            mStopWatch.Start();
            SendLogFileEntry(LoggingEntryType.Information,
                String.Format("System time has changed: {0}, {1}.", mReferenceTime.ToLongDateString(), mReferenceTime.ToLongTimeString()),
                mGuid);
        }

        /// <summary>
        /// The logger is expected beside the application; empty if the directory cannot be read.
        /// </summary>
        private static string GetComLinkLoggerPath()
        {
            try
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion
    }
}
