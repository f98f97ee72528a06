using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;
using System.Globalization;

namespace Quasavel.Tools.ComLinkLogger
{
    /// <summary>
    /// One Log per client Guid. Its Entries nodes are keyed by thread id.
    /// </summary>
    class Log
    {
        internal XmlNode mLogNode;
        internal Dictionary<Int64, XmlNode> mEntriesDictionary = new Dictionary<Int64, XmlNode>();
    }

    /// <summary>
    /// Process-wide singleton that owns the in-memory XML log. Three threads work on it: one writes
    /// the file, one watches for rollover, one deletes old files. mDocumentLock guards the document
    /// and its index dictionaries.
    /// </summary>
    class LogFileData
    {
        private class XmlStrings
        {
            internal const string Settings = "Settings";
            internal const string Path = "Path";
            internal const string MaxFileSize = "MaxFileSize";
            internal const string UpdateRate = "UpdateRate";
            internal const string AutoTerminateTime = "AutoTerminateTime";

            private XmlStrings()
            {
            }
        }

        private Configuration mConfiguration;
        private string mLogFileName;
        private DateTime mCreationTime = DateTime.Now;
        /// <summary>
        /// Built on first use of the class. The constructor starts the background threads at that
        /// point.
        /// </summary>
        private static LogFileData mLogFileData = new LogFileData();

        private int mCurrentLogFileIndex;
        private int mCurrentFileSize;
        private XmlDocument mDocument;
        private object mDocumentLock;
        private bool mDirty;
        private XmlNode mLogFileNode;
        private Dictionary<string, Log> mLogDictionary; // <guid, log>

        private List<PacketDetailsContainer> mTxItems = new List<PacketDetailsContainer>();

        private Thread mDocumentWriterThread;
        private Thread mCreateNewFileThread;
        private Thread mDeleteLogFileThread;

        private System.Threading.AutoResetEvent mWriteEvent;
        private System.Threading.ManualResetEvent mTerminateEvent;

        internal static LogFileData GetLogFileData()
        {
            return (mLogFileData);
        }


        /// <summary>
        /// Reloads today's latest file if it can be parsed, so entries keep appending after a
        /// restart. A missing or broken file is replaced by a fresh document.
        /// </summary>
        private LogFileData()
        {
            // make copy of configuration
            mConfiguration = Configuration.GetConfiguration();
            mLogFileName = GetLogFileName();

            // initialize protecting lock
            mDocumentLock = new object();

            lock (mDocumentLock)
            {
                try
                {
                    mDocument = new XmlDocument();
                    mDocument.Load(mLogFileName);
                }
                catch (System.Exception)
                {
                    CreateNewXmlDocument();
                }

                InitializeLocalMembers();
            }

            /// create the events mechanisms
            mWriteEvent = new System.Threading.AutoResetEvent(false);
            mTerminateEvent = new System.Threading.ManualResetEvent(false);


            // create the thread to write the log file
            mDocumentWriterThread = new Thread(XmlDocumentWritingThread);
            mDocumentWriterThread.Priority = ThreadPriority.BelowNormal;
            mDocumentWriterThread.Name = "DocumentWriterThread";
            mDocumentWriterThread.Start();

            // create the thread to monitor the file size
            mCreateNewFileThread = new Thread(CreateNewFileThread);
            mCreateNewFileThread.Priority = ThreadPriority.Normal;
            mCreateNewFileThread.Name = "CreateNewFileThread";
            mCreateNewFileThread.Start();

            // create a thread to monitor old log files for deletion
            mDeleteLogFileThread = new Thread(DeleteLogFileThread);
            mDeleteLogFileThread.Priority = ThreadPriority.BelowNormal;
            mDeleteLogFileThread.Name = "DeleteLogFileThread";
            mDeleteLogFileThread.Start();
        }

        /// <summary>
        /// The size counter starts at the header length. The pending Tx list is cleared, so a reply
        /// that arrives after a rollover is not matched with a request from the old file.
        /// </summary>
        private void CreateNewXmlDocument()
        {
            DateTime systemTime = DateTime.Now;

            // Create a new document instead of clearing existing data.  This
            // implies that writes should be very rare as they may fragment
            // memory.
            StringBuilder logFileNode = new StringBuilder();
            logFileNode.Append("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            logFileNode.Append("<");
            logFileNode.Append(XmlTags.LogFile);
            logFileNode.Append(" Version=\"3.2\"");
            logFileNode.Append(" Date=\"");
            logFileNode.Append(systemTime.ToShortDateString());
            logFileNode.Append("\" Time=\"");
            logFileNode.Append(systemTime.TimeOfDay.ToString());
            logFileNode.Append("\"/>");

            try
            {
                mDocument = null;
                // The old document is dropped and collected before the new one is built, which
                // keeps two large documents from being in memory together.
                GC.Collect();
                mDocument = new XmlDocument();
                mCreationTime = systemTime;
                string Buf = logFileNode.ToString();
                mDocument.LoadXml(Buf);

                mCurrentFileSize = Buf.Length;
            }
            catch (XmlException msg)
            {
                Trace.Write("Unable to create new XML document. " + msg.Message);
                throw;
            }

            mDirty = false;

            lock (mTxItems)
            {
                mTxItems.Clear();
            }
        }

        /// <summary>
        /// Rebuilds the Guid and thread-id lookups from the document's nodes. Children of a Log
        /// node are read only up to the first node without a ThreadID attribute.
        /// </summary>
        private void InitializeLocalMembers()
        {
            mLogFileNode = mDocument.SelectSingleNode(XmlTags.LogFile);

            mLogDictionary = new Dictionary<string, Log>();
            XmlNode node = mLogFileNode.FirstChild;
            while (node != null)
            {
                XmlAttribute attribute = node.Attributes[XmlAttributes.Guid];
                if (attribute != null)
                {
                    string key = attribute.Value;
                    Log log = new Log();
                    log.mLogNode = node;

                    XmlNode entriesNode = node.FirstChild;
                    while (entriesNode != null)
                    {
                        attribute = entriesNode.Attributes[XmlAttributes.ThreadID];
                        if (attribute == null)
                            break;
                        // Add throws on a duplicate ThreadID under one Log. The constructor's load
                        // path does not catch that.
                        log.mEntriesDictionary.Add(Convert.ToInt64(attribute.Value, CultureInfo.InvariantCulture), entriesNode);

                        entriesNode = entriesNode.NextSibling;
                    }

                    mLogDictionary.Add(key, log);
                }
                node = node.NextSibling;
            }
        }

        /// <summary>
        /// Forces a save even when nothing has changed since the last write.
        /// </summary>
        internal void Flush()
        {
            mDirty = true;
            WriteXmlDocumentToFile();
        }

        /// <summary>
        /// Returns a clone, so callers can read it while inserts continue.
        /// </summary>
        internal XmlDocument GetLog()
        {
            XmlDocument doc;

            lock (mDocumentLock)
            {
                doc = (XmlDocument)mDocument.Clone();
            }

            return (doc);
        }

        /// <summary>
        /// A failed save leaves mDirty set, so the next cycle tries again. A rollover still happens
        /// after a failed save, and those unsaved entries are then lost.
        /// </summary>
        private void WriteXmlDocumentToFile()
        {
            if (mDirty == false)
            {
                return;
            }

            lock (mDocumentLock)
            {
                try
                {
                    mDocument.Save(mLogFileName);
                    mDirty = false;
                }
                catch (XmlException)
                {
                    Trace.Write("Unable to write log file.");
                }
                catch (System.Exception)
                {
                    Trace.Write("Unable to write log file.");
                }

                if (IsTimeForNewLogFile)
                {
                    CreateNewXmlDocument();

                    /// reinitialize local members pointers
                    InitializeLocalMembers();

                    // The new name is taken after the new document is created, so the next save
                    // writes the fresh document under the new name.
                    mLogFileName = GetNextLogFileName();
                }
            }
        }

        /// <summary>
        /// This thread periodically writes the log file to disk.  The XML Document needs to exist
        /// in memory for quick response time and for potential feedback into a display.
        /// </summary>
        private void XmlDocumentWritingThread()
        {
            System.Threading.WaitHandle[] waitHandles = new System.Threading.WaitHandle[2];
            waitHandles[0] = mWriteEvent;
            waitHandles[1] = mTerminateEvent;
            // The first wait is 1 second. Later waits use the configured rate, also in seconds.
            int timeout = 1;

            try
            {
                while (true)
                {
                    Int32 waitHandle = System.Threading.WaitHandle.WaitAny(waitHandles,
                        timeout * 1000);
                    // WaitAny returns 1 for mTerminateEvent. One final write is still done before
                    // the loop exits.
                    bool terminate = (waitHandle == 1);

                    WriteXmlDocumentToFile();

                    if (terminate == true)
                    {
                        break;
                    }

                    timeout = mConfiguration.mXmlDocumentWritingRate;
                }
            }
            catch (Exception msg)
            {
                string reason = "XmlDocumentWritingThread threw an unexpected exception : " + msg.Message + "\n" + msg.StackTrace;
                Trace.Write(reason);
            }
        }

        /// <summary>
        /// Checks every 100 ms and only signals the writer thread. The rollover itself happens
        /// inside WriteXmlDocumentToFile.
        /// </summary>
        private void CreateNewFileThread()
        {
            bool terminate = false;
            do
            {
                terminate = mTerminateEvent.WaitOne(100);

                if (IsTimeForNewLogFile)
                {
                    // Only wakes the writer. If mDirty is false, WriteXmlDocumentToFile returns
                    // early and does not roll over.
                    mWriteEvent.Set();
                }

            } while (terminate == false);
        }

        /// <summary>
        /// Reads the configuration once, and the thread ends at once if both limits are -1. Each
        /// pass runs after a wait of up to 60 s, so files are first checked a minute after start.
        /// </summary>
        private void DeleteLogFileThread()
        {
            Configuration configuration = Configuration.GetConfiguration();

            if ((configuration.mMaxLogFileAge > -1) ||
                (configuration.mMaxLogFileBytes > -1))
            {
                bool terminate = false;
                do
                {
                    terminate = mTerminateEvent.WaitOne(60000);

                    List<FileInfo> fileList = GetFiles();

                    long totalBytes = 0;
                    foreach (FileInfo file in fileList)
                    {
                        totalBytes += file.Length;
                    }

                    // delete old files
                    if (configuration.mMaxLogFileBytes > -1)
                    {
                        // mMaxLogFileBytes is given in MiB. For example, a value of 50 becomes
                        // 52,428,800 bytes.
                        DeleteFilesDueToDiskSpace(ref fileList, totalBytes,
                            (1024 * 1024 * configuration.mMaxLogFileBytes));
                    }

                    // delete old files
                    if (configuration.mMaxLogFileAge > -1)
                    {
                        DeleteFilesDueToAge(ref fileList, configuration.mMaxLogFileAge);
                    }

                } while (terminate == false);
            }
        }

        /// <summary>
        /// fileList is sorted by name, so the oldest date comes first. Files are deleted from the
        /// front until the total fits, always keeping the newest one.
        /// </summary>
        private void DeleteFilesDueToDiskSpace(ref List<FileInfo> fileList,
            long totalBytes, long maxBytes)
        {
            while (fileList.Count > 1) // always keep the most recent
            {
                // check the size to see if it's time
                if (totalBytes <= maxBytes)
                {
                    break;
                }

                // The size is subtracted even if the delete fails, so a locked file does not stall
                // the loop.
                totalBytes -= fileList[0].Length;

                try
                {
                    File.Delete(Path.Combine(mConfiguration.mLogFilePath,
                        fileList[0].Name));
                }
                catch (Exception)
                {
                }

                fileList.RemoveAt(0);
            }
        }

        /// <summary>
        /// Stops at the first file younger than maxAge days, measured by last write time, and
        /// always keeps the newest file.
        /// </summary>
        private void DeleteFilesDueToAge(ref List<FileInfo> fileList,
            int maxAge)
        {
            DateTime currentDate = DateTime.Now;

            while (fileList.Count > 1) // always keep the most recent
            {
                // check the age to see if it's time
                if ((currentDate - fileList[0].LastWriteTime).TotalDays <= maxAge)
                {
                    break;
                }

                try
                {
                    File.Delete(Path.Combine(mConfiguration.mLogFilePath,
                        fileList[0].Name));
                }
                catch (Exception)
                {
                }

                fileList.RemoveAt(0);
            }
        }

        /// <summary>
        /// An ordinal sort of the date-stamped names gives oldest-first order. Any error returns an
        /// empty list, so nothing is deleted.
        /// </summary>
        private List<FileInfo> GetFiles()
        {
            List<FileInfo> fileList = new List<FileInfo>();
            try
            {
                string[] files = Directory.GetFiles(mConfiguration.mLogFilePath, "*.xml");
                List<string> fileSortList = new List<string>();

                foreach (string file in files)
                {
                    fileSortList.Add(file);
                }

                fileSortList.Sort();

                foreach (string file in fileSortList)
                {
                    fileList.Add(new FileInfo(file));
                }
            }
            catch (Exception)
            {
            }

            return (fileList);
        }

        /// <summary>
        /// Unlike the write path, this rolls over even when nothing is dirty and regardless of size
        /// or date.
        /// </summary>
        internal void ForceNewFile()
        {
            lock (mDocumentLock)
            {
                /// write the current doc just in case
                try
                {
                    mDocument.Save(mLogFileName);
                    mDirty = false;
                }
                catch (XmlException)
                {
                    Trace.Write("Unable to write log file.");
                }
                catch (System.Exception)
                {
                    Trace.Write("Unable to write log file.");
                }

                CreateNewXmlDocument();

                /// reinitialize local members pointers
                InitializeLocalMembers();

                mLogFileName = GetNextLogFileName();
            }
        }

        internal void Close()
        {
            mTerminateEvent.Set();
        }

        /// <summary>
        /// Entries of type 0 are ignored. Flush commands only wake the writer and add nothing to
        /// the document.
        /// </summary>
        internal void Insert(Components.TransportLayer.ComLib.LogFileEntry entry)
        {
            if (entry == null)
                return;

            if (entry.Type == 0)
                return;

            try
            {
                lock (mDocumentLock)
                {
                    switch (entry.Type)
                    {
                        // trigger the writing of the file
                        case Components.TransportLayer.ComLib.LoggingEntryType.IPCFlush:
                            mWriteEvent.Set();
                            break;

                        case Components.TransportLayer.ComLib.LoggingEntryType.IPCCommand:
                            if (entry.StringData == "Flush")
                            {
                                mWriteEvent.Set();
                            }
                            break;

                        default:
                            {
                                // add the comlink entry node
                                XmlElement xmlData = mDocument.CreateElement(XmlTags.Entry);
                                // Ticks are written in hex, matching the Time attribute on Log and
                                // Entries nodes.
                                xmlData.SetAttribute(XmlAttributes.Time, entry.TimeStamp.Ticks.ToString("x"));
                                xmlData.SetAttribute(XmlAttributes.Type, entry.Type.ToString());
                                xmlData.SetAttribute(XmlAttributes.Transport, entry.Transport.ToString());

                                // add text field with data inside node
                                XmlElement xmlDataText = mDocument.CreateElement(XmlTags.Data);
                                xmlDataText.InnerText = entry.StringData;
                                xmlData.AppendChild(xmlDataText);

                                /// get the entries to add information
                                XmlNode entriesNode = GetEntriesNode(entry.Guid.ToString(),
                                    entry.ThreadID, entry.TimeStamp);

                                /// append the node to set of entries
                                entriesNode.AppendChild(xmlData);
                                mDirty = true;
                                // This is an estimate of the file size, not a measured one. The
                                // fixed 26 is added for each entry on top of the node's length.
                                mCurrentFileSize += xmlData.OuterXml.Length; // add the size of the xml node
                                mCurrentFileSize += 26;      // add the size of the attributes

                                switch (entry.Type)
                                {
                                    case Components.TransportLayer.ComLib.LoggingEntryType.TxPacket:
                                        // The Timeout is set after the size is counted, so it is
                                        // not included in mCurrentFileSize.
                                        xmlData.SetAttribute(XmlAttributes.Timeout, entry.Timeout.ToString());
                                        AddToTxList(xmlData, entry);
                                        break;

                                    case Components.TransportLayer.ComLib.LoggingEntryType.RxPacket:
                                        AddToRxList(xmlData, entry);
                                        break;
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception msg)
            {
                string reason = msg.Message + "\n" + msg.StackTrace;
                Trace.Write(reason);
            }
        }

        /// <summary>
        /// Creates the Log node the first time a Guid is seen. Its fixed overhead counted is 8.
        /// </summary>
        private XmlNode GetEntriesNode(string guid, long threadID, DateTime dateTime)
        {
            Log log = null;

            if (mLogDictionary.TryGetValue(guid, out log) == false)
            {
                XmlElement logNode = mDocument.CreateElement(XmlTags.Log);
                logNode.SetAttribute(XmlAttributes.Time, dateTime.Ticks.ToString("x"));
                logNode.SetAttribute(XmlAttributes.Guid, guid);
                mLogFileNode.AppendChild(logNode);
                mCurrentFileSize += logNode.OuterXml.Length; // add the size of the xml node
                mCurrentFileSize += 8;      // add the size of the attributes

                log = new Log();
                log.mLogNode = logNode;
                mLogDictionary.Add(guid, log);
            }

            return (GetEntriesNode(threadID, dateTime, log));
        }

        /// <summary>
        /// Creates an Entries node for each new thread id under a Log. Its fixed overhead counted
        /// is 12.
        /// </summary>
        private XmlNode GetEntriesNode(long threadID, DateTime dateTime, Log logNode)
        {
            XmlNode entriesNode = null;

            if (logNode.mEntriesDictionary.TryGetValue(threadID, out entriesNode) == false)
            {
                XmlElement newEntriesNode = mDocument.CreateElement(XmlTags.Entries);
                newEntriesNode.SetAttribute(XmlAttributes.ThreadID, threadID.ToString(CultureInfo.InvariantCulture));
                newEntriesNode.SetAttribute(XmlAttributes.Time, dateTime.Ticks.ToString("x"));
                logNode.mLogNode.AppendChild(newEntriesNode);
                mCurrentFileSize += newEntriesNode.OuterXml.Length; // add the size of the xml node
                mCurrentFileSize += 12;      // add the size of the attributes

                logNode.mEntriesDictionary.Add(threadID, newEntriesNode);

                entriesNode = newEntriesNode;
            }

            return (entriesNode);
        }

        /// <summary>
        /// Each "..\" or "../" removes one folder level beyond the last separator. For example,
        /// base "C:\a\b\c" with "..\x" cuts two levels and gives "C:\a\x". Paths using "." are
        /// joined to the base without adding a separator.
        /// </summary>
        private static string GeneratePath(string baseDirectory, string path)
        {
            string logPath = string.Empty;
            string strip = path.Replace(@"..\", "");

            strip = strip.Replace("../", "");

            int diff = (path.Length - strip.Length) / 3;
            if (diff > 0)
            {
                for (int i = 0; i < (diff + 1); i++)
                {
                    baseDirectory = baseDirectory.Substring(0, baseDirectory.LastIndexOf(@"\"));
                }

                logPath = baseDirectory + @"\" + strip;
            }
            else if (path.Contains(@".\") || path.Contains("./"))
            {
                strip = path.Replace(@".\", "");
                strip = strip.Replace("./", "");
                logPath = baseDirectory + strip;
            }
            else
            {
                logPath = path;
            }

            return (logPath);
        }

        /// <summary>
        /// Resumes after the highest-numbered file for today. Its name is reused if it is still
        /// smaller than mMaxFileSize; otherwise the first free index is used.
        /// </summary>
        private string GetLogFileName()
        {
            if (!Directory.Exists(mConfiguration.mLogFilePath))
            {
                Directory.CreateDirectory(mConfiguration.mLogFilePath);
            }

            DateTime dt = DateTime.Now;

            // create the text file (implies it is not already in use)
            mCurrentLogFileIndex = 0;

            string descriptiveName = Path.Combine(mConfiguration.mLogFilePath,
                string.Format("ComLinkLogFile_{0:D4}{1:D2}{2:D2}",
                dt.Year, dt.Month, dt.Day));

            string pathName = System.IO.Path.GetDirectoryName(descriptiveName);
            string searchPattern =
                string.Format("*{0}*.xml",
                System.IO.Path.GetFileName(descriptiveName));

            string[] logFileList = System.IO.Directory.GetFiles(pathName, searchPattern);

            if (logFileList.Length > 0)
            {
                Trace.Write("GetLogFileName(): Found " + logFileList.Length.ToString() + " files.");
                Array.Sort(logFileList);

                string lastFilePath =
                    logFileList[logFileList.Length - 1].Replace(descriptiveName + "_", "").Replace(".xml", "");

                try
                {
                    // Turns a name like "..._20240101_007.xml" into 7. Any other suffix falls back
                    // to the number of files found.
                    mCurrentLogFileIndex = System.Convert.ToInt32(lastFilePath);
                }
                catch (System.Exception)
                {
                    mCurrentLogFileIndex = logFileList.Length;
                }
            }

            string oldFileName = String.Empty;
            string fileName;

            do
            {
                fileName =
                    descriptiveName +
                    string.Format(CultureInfo.InvariantCulture, "_{0:D3}.xml", 
                    mCurrentLogFileIndex++);

                if (System.IO.File.Exists(fileName) == false)
                {
                    break;
                }
                else
                {
                    Trace.Write("GetLogFileName(): " + fileName + " exists.");
                    oldFileName = fileName;
                }
            }
            while (true);

            // oldFileName is the last existing index before the free one. Reusing it keeps
            // appending to a file that is not yet full.
            if (File.Exists(oldFileName))
            {
                FileInfo info = new FileInfo(oldFileName);
                if (mConfiguration.mMaxFileSize > info.Length)
                {
                    fileName = oldFileName;
                }
            }

            Trace.Write(string.Format("Next file name generated: {0}", fileName));
            return (fileName);
        }

        /// <summary>
        /// Uses the index left after GetLogFileName. It does not check whether that file already
        /// exists.
        /// </summary>
        private string GetNextLogFileName()
        {
            DateTime dt = DateTime.Now;

            // create the text file (implies it is not already in use)

            string descriptiveName = Path.Combine(mConfiguration.mLogFilePath, "ComLinkLogFile");
            // grab the year
            descriptiveName += "_";
            descriptiveName += string.Format(CultureInfo.InvariantCulture, "{0:D4}", dt.Year);
            descriptiveName += string.Format(CultureInfo.InvariantCulture, "{0:D2}", dt.Month);
            descriptiveName += string.Format(CultureInfo.InvariantCulture, "{0:D2}", dt.Day);

            string fileName =
                descriptiveName +
                string.Format(CultureInfo.InvariantCulture, "_{0:D3}.xml", 
                mCurrentLogFileIndex++);

            Trace.Write(string.Format("Next file name generated: {0}", fileName));
            return (fileName);
        }

        /// <summary>
        /// Rolls over when the estimated size reaches the limit, when the clock moves back, or when
        /// the day of the month changes.
        /// </summary>
        private bool IsTimeForNewLogFile
        {
            get
            {
                if (mCurrentFileSize >= mConfiguration.mMaxFileSize)
                {
                    return (true);
                }

                DateTime currentTime = DateTime.Now;
                if (currentTime < mCreationTime)
                {
                    /// this happens when a plugin was left open and daylight savings time
                    /// happens
                    return (true);
                }

                // Only the day of the month is compared. A gap of exactly a month on the same day
                // would not trigger a rollover.
                return ((currentTime.Day == mCreationTime.Day) == false);
            }
        }

        private void AddToTxList(XmlElement xmlData, Quasavel.Components.TransportLayer.ComLib.LogFileEntry logFileEntry)
        {
            lock (mTxItems)
            {
                mTxItems.Add(new PacketDetailsContainer(xmlData, logFileEntry));
            }
        }

        /// <summary>
        /// Matches a reply to the newest stored request with the same sequence number. For HARP,
        /// the request's destination must equal the reply's source, unless it was a registration. A
        /// matched request is removed so it is used only once.
        /// </summary>
        private void AddToRxList(XmlElement xmlData, Quasavel.Components.TransportLayer.ComLib.LogFileEntry logFileEntry)
        {
            PacketDetailsContainer rxPacket = new PacketDetailsContainer(xmlData, logFileEntry);
            PacketDetailsContainer txPacket = null;

            if (rxPacket.mDPC.HarpPacket2 != null)
            {
                lock (mTxItems)
                {
                    UInt16 sequenceNumber = rxPacket.mDPC.HarpPacket2.SequenceNumber;
                    string address = rxPacket.mDPC.HarpPacket2.SrcAddress.ToString();

                    // search to see if we match one in our list
                    for (int i = mTxItems.Count - 1; i > -1; i--) // search from end for 'reach response'
                    {
                        if (mTxItems[i].mDPC.HarpPacket2 != null &&
                            mTxItems[i].mDPC.HarpPacket2.SequenceNumber == sequenceNumber)
                        {
                            // make sure the addresses match
                            if (((mTxItems[i].mDPC.HoiPacket2 != null) &&
                                (mTxItems[i].mDPC.HarpPacket2.DstAddress.ToString() == address)) ||
                                (mTxItems[i].mDPC.RegistrationPacket2 != null))
                            {
                                txPacket = mTxItems[i];
                                mTxItems.RemoveAt(i);
                                break;
                            }
                        }
                    }
                }
            }
            else if (rxPacket.mDPC.ConnectionPackets2 != null)
            {
                lock (mTxItems)
                {
                    UInt16 sequenceNumber = rxPacket.mDPC.ConnectionPackets2.SequenceNumber;

                    // search to see if we match one in our list
                    for (int i = mTxItems.Count - 1; i > -1; i--) // search from end for 'reach response'
                    {
                        if (mTxItems[i].mDPC.ConnectionPackets2 != null &&
                            mTxItems[i].mDPC.ConnectionPackets2.SequenceNumber == sequenceNumber)
                        {
                            txPacket = mTxItems[i];
                            mTxItems.RemoveAt(i);
                            break;
                        }
                    }
                }
            }

            /// okay if we found a match then we need to calculate the time remaining
            if (txPacket != null)
            {
                // The time left is the timeout minus the round trip. For example, a timeout of 500
                // with a 120 ms gap gives 380, and a late reply gives a negative number.
                int timeRemaining = (int)(txPacket.mLogFileEntry.Timeout - 
                    (rxPacket.mDPC.TimeStamp - txPacket.mDPC.TimeStamp).TotalMilliseconds);

                /// insert the attribute into the xml node
                rxPacket.mEntry.SetAttribute(XmlAttributes.TimeRemaining, timeRemaining.ToString());
            }
        }
    }

}
