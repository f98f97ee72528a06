using System;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This is the client that will be stored in the worker thread.
    /// It is a singleton class.
    /// </summary>
    internal class ComLinkLoggerClient
    {
        /// <summary>
        /// Constructor
        /// It is private to be a singleton.
        /// </summary>
        private ComLinkLoggerClient()
        {
            // Created before LaunchComLinkLogger so that the lock used by LaunchLogThreadInternal
            // exists by the time any instance registers.
            mLogThreadLockingObject = new object();
            mConnected = false;
            // Starts the logger tool early, so that it has time to begin listening before the
            // first LaunchLogThread call tries to connect.
            LaunchComLinkLogger();
            mGuidMap = new Dictionary<Guid, int>();

            // Timestamps are built as mReferenceTime plus elapsed stopwatch time. This keeps
            // entries in order even if the wall clock is adjusted between entries.
            mStopWatch = new Stopwatch();
            mStopWatch.Start();
            mReferenceTime = DateTime.Now;
         }

        #region Public Methods

        /// <summary>
        /// Launchs the ComLinkLogger application that preforms the logging.
        /// </summary>
        internal static void LaunchComLinkLogger()
        {
            try
            {
                Process p = new Process();
                // An empty path means the path lookup failed, and the Length check below then
                // skips the start.
                p.StartInfo.FileName = GetComLinkLoggerPath();
                
                if (p.StartInfo.FileName.Length > 0)
                {
                    p.Start();
                }
            }
            catch (Exception)
            {
                // Ignore exceptions; this is just informational logging.
            }
        }

        /// <summary>
        /// Reference counted per GUID, so the same instance may launch more than once. Each launch
        /// must be matched by a KillLogThread call before the thread stops.
        /// </summary>
        internal static void LaunchLogThread(Guid guid)
        {
            int refCount;
            if (mGuidMap.TryGetValue(guid, out refCount))
                mGuidMap[guid] = refCount + 1;
            else
                mGuidMap.Add(guid, 1);

            // Only the first successful call creates the thread and connection. Later calls return
            // early inside LaunchLogThreadInternal.
            mComLinkLoggerClient.LaunchLogThreadInternal();

            Assembly entry = System.Reflection.Assembly.GetExecutingAssembly();
            AssemblyName[] refAssemblies = entry.GetReferencedAssemblies();
            StringBuilder versionInfo = new StringBuilder();

            versionInfo.AppendLine("Loaded Assembly Versions:");
            versionInfo.AppendLine(String.Format("{0}: {1}", entry.GetName().Name, entry.GetName().Version));

            // Quasavel assemblies are listed first, then all others, so the product's own versions
            // appear at the top of the entry.
            foreach (AssemblyName refAssembly in refAssemblies)
            {
                if (refAssembly.Name.Contains("Quasavel"))
                {
                    versionInfo.AppendLine(String.Format("{0}: {1}", refAssembly.Name, refAssembly.Version));
                }
            }
            foreach (AssemblyName refAssembly in refAssemblies)
            {
                if (!refAssembly.Name.Contains("Quasavel"))
                {
                    versionInfo.AppendLine(String.Format("{0}: {1}", refAssembly.Name, refAssembly.Version));
                }
            }

            // Dropped silently if the connection attempts failed, because mLogThread stays null.
            SendLogFileEntry(LogFileEntryType.Info, versionInfo.ToString(), guid);

            // The handler is added on every launch but removed only once when the last GUID goes.
            // Repeated launches can therefore leave several subscriptions, and each one logs the
            // time change again.
            SystemEvents.TimeChanged += OnSystemEventsTimeChanged;
        }

        internal static void KillLogThread(Guid guid)
        {
            int refCount;
            // An unknown GUID is ignored, so extra kills cannot drive a count negative.
            if (!mGuidMap.TryGetValue(guid, out refCount))
                return;
            if (refCount == 1)
                mGuidMap.Remove(guid);
            else
                mGuidMap[guid] = refCount - 1;
            // The thread and socket are torn down only when no instance remains registered.
            if (mGuidMap.Count == 0)
            {
                mComLinkLoggerClient.KillLogThreadInternal();
                SystemEvents.TimeChanged -= OnSystemEventsTimeChanged;
            }
        }

        /// <summary>
        /// Use variables to create expanded log file entries
        /// </summary>
        /// <param name="type">Log type</param>
        /// <param name="data">Log data.</param>
        /// <param name="guid">The GUID representing the instance of ccomlink.</param>
        internal static void SendLogFileEntry(LogFileEntryType type, string data, Guid guid)
        {
            // Checks that the singleton has been built, in case this is called while static
            // initialisation is still running.
            if (mComLinkLoggerClient == null){
                return;
            }
            if (type == LogFileEntryType.None)
            {
                return;
            }
            if (data == null || data.Length == 0)
            {
                return;
            }
            // Without a running log thread there is no connection, so the entry is discarded
            // rather than queued.
            if (mComLinkLoggerClient.mLogThread != null)
            {
                // The thread ID recorded is the log thread's, not the caller's.
                LogFileEntry entry = new LogFileEntry(type, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, data, guid);
                mComLinkLoggerClient.SendLogFileEntry(entry);

                // Write an extra flush entry for commands or queries
                switch (type)
                {
                    case LogFileEntryType.DirectiveSent:
                    case LogFileEntryType.QuerySent:
                        // The Flush entry makes the private SendEntries drain the whole queue now,
                        // so commands and queries reach the logger without waiting for the 100 ms
                        // cycle.
                        entry = new LogFileEntry(LogFileEntryType.Flush, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, "Flush", guid);
                        mComLinkLoggerClient.SendLogFileEntry(entry);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Use variables to create expanded log file entries
        /// </summary>
        /// <param name="type">Log type</param>
        /// <param name="data">Log data.</param>
        /// <param name="guid">The GUID representing the instance of ccomlink.</param>
        internal static void SendLogFileEntry(LogFileEntryType type, byte[] data, Guid guid)
        {
            if (mComLinkLoggerClient == null)
            {
                return;
            }

            if (type == LogFileEntryType.None)
            {
                return;
            }
            if (data == null || data.Length == 0)
            {
                return;
            }

            if (mComLinkLoggerClient.mLogThread != null)
            {
                LogFileEntry entry = new LogFileEntry(type, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, data, guid);
                mComLinkLoggerClient.SendLogFileEntry(entry);

                // Write an extra flush entry for commands or queries
                switch (type)
                {
                    case LogFileEntryType.DirectiveSent:
                    case LogFileEntryType.QuerySent:
                        // The byte[] overload's Flush carries the same text as ASCII bytes,
                        // keeping both overloads identical on the wire.
                        entry = new LogFileEntry(LogFileEntryType.Flush, mReferenceTime + mStopWatch.Elapsed, mComLinkLoggerClient.mLogThread.ManagedThreadId, Encoding.ASCII.GetBytes("Flush"), guid);
                        mComLinkLoggerClient.SendLogFileEntry(entry);
                        break;
                    default:
                        break;
                }
            }
        }

        private static void OnSystemEventsTimeChanged(object sender, EventArgs e)
        {
            // The clock is rebased so that later timestamps follow the new system time. Entries
            // already queued keep their old base.
            mReferenceTime = System.DateTime.Now;
            mStopWatch = new Stopwatch();
            mStopWatch.Start();
            string message = String.Format("System time has changed: {0}, {1}.", mReferenceTime.ToLongDateString(), mReferenceTime.ToLongTimeString());
            // Each registered instance gets its own copy of the message, so every instance's log
            // shows the change.
            foreach (KeyValuePair<Guid, int> kvp in mGuidMap)
                SendLogFileEntry(LogFileEntryType.Info, message, kvp.Key);
        }

        #endregion

        #region Private function

        /// <summary>
        /// Send the current log file entry.
        /// </summary>
        /// <param name="entry">The log file entry to send.</param>
        private void SendLogFileEntry( LogFileEntry entry )
        {
            // Entries are dropped, not buffered, while disconnected.
            if (!mConnected)
                return;

            lock (mLogList)
            {
                mLogList.Add(entry);
            }

            // A Flush sends synchronously on the caller's thread, taking turns with the
            // background thread's batches.
            if (entry.Type == LogFileEntryType.Flush)
            {
                SendEntries(true);
            }
        }

        /// <summary>
        /// Send the pending entries to the com link logger.
        /// </summary>
        /// <param name="purgeAll">True; send all pending entries.  False; send only 100 entries.</param>
        private void SendEntries(bool purgeAll)
        {
            // The wire connection is checked before the queue is touched. If it is down, pending
            // entries stay queued for a later call.
            if(!mComLinkLogger.Connected)
            {
                return;
            }

            // One sender at a time, so batches and their acknowledgements stay in order on the socket.
            lock (mSendLock)
            {
            LogFileEntry[] entries = null;

            lock (mLogList)
            {
                if (mLogList.Count > 0)
                {
                    // Normal batches are capped at mMaxEntriesToSend. For example, with 250
                    // queued, three 100 ms cycles send 100, 100 and 50.
                    int numberOfEntriesToSend = Math.Min(mLogList.Count, mMaxEntriesToSend);
                    if (purgeAll == true)
                    {
                        numberOfEntriesToSend = mLogList.Count;
                    }

                    entries = new LogFileEntry[numberOfEntriesToSend];

                    mLogList.CopyTo(0, entries, 0, entries.Length);
                    // Entries are removed under the lock before sending. The socket I/O below then
                    // runs without holding mLogList, so producers are not blocked by the network.
                    mLogList.RemoveRange(0, entries.Length);
                }
            }

            byte[] data = new byte[1024];
            // iterate over the internal
            if (entries != null)
            {
                for (int iEntry = 0; iEntry < entries.Length; iEntry++)
                {
                    try
                    {
                        mComLinkLogger.Send(entries[iEntry].Serialize());
                        // Each entry waits for a reply before the next is sent. This
                        // acknowledgement is what keeps the sender in step with the logger. Recv
                        // returning 0 means nothing has arrived yet, and the loop spins.
                        while (mComLinkLogger.Recv(data, 4) == 0)
                        {
                            // wait for the entries to be received
                            Thread.Sleep(0);
                        }
                    }
                    catch (ConnectionException)
                    {
                        // On a connection failure the rest of this batch is discarded, since it
                        // was already removed from the queue.
                        return;
                    }

                    if (purgeAll == false)
                    {
                        // Yield to other threads
                        Thread.Sleep(0);
                    }
                }
            }
            }

        }
        
        /// <summary>
        /// The thread foor the log thread.
        /// </summary>
        private void LogThread()
        {
            bool bStop;
            do
            {
                // Waits up to mLogThreadSleepTime ms. It returns true once the terminate event is
                // set, and the loop then sends one last batch and exits.
                bStop = mLogThreadTerminateEvent.WaitOne(mLogThreadSleepTime, true);
                SendEntries(false);
            } while (!bStop);

            // The priority is raised for the final full drain, so shutdown is not delayed behind
            // other work.
            mLogThread.Priority = ThreadPriority.Highest;
            SendEntries(true);
        }


        /// <summary>
        /// Launch the log thread.
        /// </summary>
        private void LaunchLogThreadInternal()
        {
            lock (mLogThreadLockingObject)
            {
                // A thread that is already running means the connection exists, so a second launch
                // does nothing.
                if (mLogThread != null) return;

                // Two attempts are made. After the first failure the logger tool is started again,
                // in case it was not running yet.
                for (int retry=0; retry<2; retry++)
                {
                    try
                    {
                        mComLinkLogger = new TcpConnection(null);
                        // The logger tool is reached by host name on port 3000.
                        mComLinkLogger.Connect(Dns.GetHostName(), 3000);
                        // Set before the queue and thread exist. The SendLogFileEntry overloads
                        // still need mLogThread to be non-null before they enqueue anything.
                        mConnected = true;

                        mLogList = new List<LogFileEntry>();
                        mLogThreadTerminateEvent = new ManualResetEvent(false);
                        mLogThread = new Thread(LogThread);
                        mLogThread.Priority = ThreadPriority.BelowNormal;
                        mLogThread.Name = "LogThread";
                        mLogThread.Start();
                        break;
                    }
                    catch (ConnectionException)
                    {
                        LaunchComLinkLogger();
                    }
                }
            }
        }
        /// <summary>
        /// Kill the log thread.
        /// </summary>
        private void KillLogThreadInternal()
        {
            lock (mLogThreadLockingObject)
            {
                // Does nothing if the thread was never started or has already ended.
                if (mLogThread != null && mLogThread.IsAlive)
                {
                    mLogThreadTerminateEvent.Set();
                    // Join waits for the final full drain in LogThread before the socket is
                    // closed.
                    mLogThread.Join();
                    mLogThread = null;

                    try
                    {
                        // Cleared first, so that entries arriving during close are dropped rather
                        // than queued.
                        mConnected = false;
                        mComLinkLogger.Close();
                        mComLinkLogger.Dispose();
                        mComLinkLogger = null;
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }
                }
            }
        }

        /// <summary>
        /// Determine the path to the ComLinkLogger.
        /// </summary>
        private static string GetComLinkLoggerPath()
        {
            try
            {
                // The tool must sit beside the application's base directory.
                return AppDomain.CurrentDomain.BaseDirectory + "Quasavel.Tools.ComLinkLogger.exe";
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        #endregion

        #region Private Data

        /// <summary>
        /// The client class is a singleton.
        /// </summary>
        private static ComLinkLoggerClient mComLinkLoggerClient = new ComLinkLoggerClient();

        /// <summary>
        /// Log thread.
        /// </summary>
        private Thread mLogThread;

        /// <summary>
        /// The maximum number of entires to send per iteration when not sending all entries.
        /// </summary>
        private const int mMaxEntriesToSend = 100;

        /// <summary>
        /// The thread terminate event.
        /// </summary>
        private ManualResetEvent mLogThreadTerminateEvent;

        /// <summary>
        /// The log thread sleep time.
        /// </summary>
        private const int mLogThreadSleepTime = 100;

        /// <summary>
        /// The logging object interface.
        /// </summary>
        private TcpConnection mComLinkLogger;

        /// <summary>
        /// Int - reference count
        /// Keep track of each comlink instance running.
        /// </summary>
        private static Dictionary<Guid, int> mGuidMap;
        private static DateTime mReferenceTime;
		private static Stopwatch mStopWatch;

        /// <summary>
        /// The log thread object used to lock the thread.
        /// </summary>
        private object mLogThreadLockingObject;

        /// <summary>
        /// Serialises sending and acknowledgement reads on the logger connection.
        /// </summary>
        private readonly object mSendLock = new object();

        /// <summary>
        /// Log entry list; entries pending transmission.
        /// </summary>
        private List<LogFileEntry> mLogList;

        /// <summary>
        /// whether or not the log connection is active
        /// </summary>
        private bool mConnected;

        #endregion
    }

}
