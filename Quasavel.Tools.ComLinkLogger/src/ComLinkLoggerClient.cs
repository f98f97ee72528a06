namespace Quasavel.Tools.ComLinkLogger
{
    using System;
    using System.Net;
    using System.Net.Sockets;
    using System.Runtime.CompilerServices;
    using System.Threading;
    using System.Xml;
    using Quasavel.Components.TransportLayer.ComLib;
    using System.Collections.Generic;

    internal delegate void OnClosedCallback(ComLinkLoggerClient client);

    public enum ServedClientEventType
    {
        // No event
        None,

        // A client has connected
        Connected,

        // The connection is about to be closed
        ConnectionClosing,

        // The connection has been closed
        ConnectionClosed
    }

    /// <summary>
    /// ComLinkLoggerClient
    /// 
    /// Called for each client connected to the server.
    /// ServerThread() waits for messages from the client.
    /// Since each client is given its own thread, it will
    /// perform blocking calls.
    /// </summary>
    public class ComLinkLoggerClient
    {
        /// <summary>
        /// Thread sleep time when nothing to process in the write thread.
        /// </summary>
        private const int mWriteThreadSleepTimeMs = 100;

        /// <summary>
        /// Max number of log entries in a batch sent to log file at a time.
        /// </summary>
        private const int mMaxNumLogEntriesThatCanBeSentAtAnyOneTime = 1000;

        /// <summary>
        /// These status values are sent in the last byte of the NAK reply.
        /// </summary>
        private const byte mSuccess = 0;
        private const byte mInvalidVersion = 1;

        /// <summary>
        /// Used for s/r a thrown exception to the client.
        /// </summary>
        private EventHandler<ServedClientEventArgs> mServedClientEvent;

        /// <summary>
        /// Client client socket.
        /// </summary>
        protected Socket mSocket = null;

        private LogFileData mLogFileData = LogFileData.GetLogFileData();

        /// <summary>
        /// Server Thread.
        /// </summary>
        private Thread mServerThread;

        /// <summary>
        /// Thread to write to log file.
        /// </summary>
        private Thread mProcessDataThread;

        /// <summary>
        /// Event that tells the write thread to finish working.
        /// </summary>
        private ManualResetEvent mTerminateEvent;

        private OnClosedCallback mClientClosedCallback;

        /// <summary>
        /// The NAK packet is a 2-byte little-endian length (2) followed by the protocol version and
        /// a status byte.
        /// </summary>
        private byte[] mResponseNak = new byte[] { 2, 0, LogFileEntry.CurrentVersion, mInvalidVersion };

        /// <summary>
        /// This buffer is reused for every packet's 2-byte length prefix.
        /// </summary>
        private byte[] mPacketLength = new byte[2];

        /// <summary>
        /// Log entries list.
        /// </summary>
        private List<LogFileEntry> mEntryList;

        /// <summary>
        /// Constructor
        /// 
        /// This object is owned by the server class, so we need to pass
        /// a socket to it.
        /// </summary>
        /// <param name="socket">
        /// Open Client connection
        /// </param> 
        public ComLinkLoggerClient(Socket socket)
        {
            this.mServedClientEvent += new EventHandler<ServedClientEventArgs>(OnServedClientEvent);
            this.mEntryList = new List<LogFileEntry>();

            this.mTerminateEvent = new ManualResetEvent(false);

            // The write thread starts before mSocket is assigned; it only touches the entry list
            // and the log data.
            this.mProcessDataThread = new Thread(new ThreadStart(ProcessDataThread));

            this.mProcessDataThread.Name = "ProcessDataThread";
            this.mProcessDataThread.Start();

            this.mSocket = socket;

            // Buffers are kept near one Ethernet frame in size. Send and receive time out after 10
            // seconds.
            this.mSocket.SendBufferSize = 1500;
            this.mSocket.SendTimeout = 10000;
            this.mSocket.ReceiveBufferSize = 1500;
            this.mSocket.ReceiveTimeout = 10000;

            this.mServerThread = new Thread(new ThreadStart(ServerThread));

            this.mServerThread.Name = "ServerThread";
            this.mServerThread.Start();
        }

        /// <summary>
        /// Stops the client.
        /// </summary>
        internal void Stop()
        {
            Close();

            // Terminate the ProcessDataThread.
            this.mTerminateEvent.Set();
        }

        /// <summary>
        /// Closing the client's connection with the Server.
        /// </summary>
        public void Close()
        {
            ServedClientEventArgs args = new ServedClientEventArgs();

            args.EventType = ServedClientEventType.ConnectionClosing;
            this.SendEvent(args);

            // The receive thread is aborted before the socket is closed, so it cannot be
            // mid-Receive on a socket that was already disposed.
            this.mServerThread.Abort();
            this.mServerThread.Join();

            if (this.mSocket != null)
            {
                IPEndPoint remote = (IPEndPoint)this.mSocket.RemoteEndPoint;
                this.mSocket.Shutdown(SocketShutdown.Both);
                this.mSocket.Close();
                this.mSocket = null;

                args.EventType = ServedClientEventType.ConnectionClosed;
                this.SendEvent(args);
            }
        }

        /// <summary>
        /// The thread dedicated to waiting on data to process.
        /// </summary>
        public void ServerThread()
        {
            byte[] data = null;
            int receivedBytes;
            bool haveData;
            bool connectionLost = false;

            try
            {
                while (this.mSocket != null)
                {
                    receivedBytes = 0;

                    try
                    {
                        // Poll takes microseconds while ReceiveTimeout is in milliseconds, so this
                        // waits about 10 ms rather than 10 s.
                        haveData = this.mSocket.Poll(this.mSocket.ReceiveTimeout, SelectMode.SelectRead);
                    }
                    catch (Exception)
                    {
                        connectionLost = true;
                        break;
                    }

                    if (haveData)
                    {
                        try
                        {
                            data = Recv();
                            if (data != null)
                            {
                                receivedBytes = data.Length;
                            }
                        }
                        catch (SocketException e)
                        {
                            // This means that the remote side closed the connection
                            if ((receivedBytes == 0) && (e.SocketErrorCode != SocketError.TimedOut))
                            {
                                connectionLost = true;
                                break;
                            }
                        }

                        // A null packet means the peer closed the connection in an orderly way, so
                        // it is treated as a lost connection.
                        if (receivedBytes <= 0)
                        {
                            connectionLost = true;
                            break;
                        }

                        this.ProcessData(data);
                    }

                    // Give the other threads some time to work.
                    Thread.Sleep(0);
                }
            }
            catch (ThreadAbortException)
            {
                // Swallow the exception if it is raised
                // by the Server trying to abort this thread.
                //
                return;
            }

            // If the loop ended because mSocket became null through Close, Close has already
            // cleaned up and raised the events.
            if (!connectionLost)
            {
                return;
            }

            try
            {
                this.mSocket.Shutdown(SocketShutdown.Both);
                this.mSocket.Close();
                this.mSocket = null;
            }
            catch (Exception)
            {
            }

            ServedClientEventArgs args = new ServedClientEventArgs();

            args.EventType = ServedClientEventType.ConnectionClosed;
            // The ConnectionClosed event flushes the pending entries and tells the server to drop
            // this client.
            this.SendEvent(args);
        }

        /// <summary>
        /// Event handler for the client object.
        /// </summary>
        public event EventHandler<ServedClientEventArgs> ServedClientEventHandler
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.mServedClientEvent += value;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.mServedClientEvent -= value;
            }
        }

        protected void SendEvent(ServedClientEventArgs e)
        {
            try
            {
                if (this.mServedClientEvent != null)
                {
                    Delegate[] delegates = this.mServedClientEvent.GetInvocationList();
                    object[] args = { this, e };

                    foreach (Delegate d in delegates)
                    {
                        // DynamicInvoke runs the handlers one by one; an exception in one handler
                        // skips the ones after it.
                        d.DynamicInvoke(args);
                    }
                }
            }
            catch (Exception)
            {
                // Not much can be done unless the client handles
                // this in a thread.
                //
            }
        }

        internal void SetCallback(OnClosedCallback callback)
        {
            this.mClientClosedCallback = callback;
        }

        private void OnServedClientEvent(object sender, ServedClientEventArgs e)
        {
            if (e.EventType == ServedClientEventType.ConnectionClosed)
            {
                // Everything still queued is written out, not just one batch of 1000, before the
                // client goes away.
                this.SendEntriesToLogFile(this.mEntryList.Count);
                this.mLogFileData.Flush();

                this.mTerminateEvent.Set();

                if (this.mClientClosedCallback != null)
                {
                    this.mClientClosedCallback(this);
                }
            }

            if (e.EventType == ServedClientEventType.Connected)
            {
                this.mLogFileData.Flush();
            }
        }
        /// <summary>
        /// Read from the open Client connection.
        /// </summary>
        /// <returns>
        /// byte array from the received data.
        /// </returns>
        public byte[] Recv()
        {
            // Read 2 byte data length.
            int receivedBytes = this.mSocket.Receive(this.mPacketLength);

            // The remote side closed the connection.
            if (receivedBytes == 0)
            {
                return null;
            }

            // The two length bytes can arrive in two reads.
            if (receivedBytes == 1 && this.mSocket.Receive(this.mPacketLength, 1, 1, SocketFlags.None) == 0)
            {
                return null;
            }

            // Get the next packet length.
            int dataLength = BitConverter.ToUInt16(this.mPacketLength, 0) + 2;

            byte[] buffer = new byte[dataLength];
            Array.Copy(this.mPacketLength, buffer, 2);

            // Read the rest of the packet
            int bytesRead = 2;
            int numberOfRetries = 0;

            // A single Receive can return fewer bytes, so reading continues until the packet is
            // complete.
            while (dataLength > bytesRead)
            {
                receivedBytes = this.mSocket.Receive(buffer, bytesRead, buffer.Length - bytesRead, SocketFlags.None);
                bytesRead += receivedBytes;

                if (receivedBytes == 0)
                {
                    numberOfRetries++;
                    Thread.Sleep(10);
                }
                else
                {
                    numberOfRetries = 0;
                }

                // Exit the loop if it did not receive any data in the last 10 retries.
                if (numberOfRetries == 10)
                {
                    // After 10 empty reads about 10 ms apart, the partly filled buffer is returned
                    // with zeros in the unread tail.
                    break;
                }
            }

            return buffer;
        }

        public void ProcessData(byte[] inBuffer)
        {
            LogFileEntry entry;

            try
            {
                // The list is shared with the write thread, so parsing and adding happen under the
                // same lock that draining uses.
                lock (this.mEntryList)
                {
                    entry = new LogFileEntry(inBuffer);

                    this.mEntryList.Add(entry);

                    // NotifyData entries such as "EndSession" or "Flush" are drained right away,
                    // together with all entries queued before them, so they are handled in order.
                    if (entry.Type == LoggingEntryType.NotifyData)
                    {
                        this.SendEntriesToLogFile(this.mEntryList.Count);
                    }
                }
            }
            catch (InvalidVersionException e)
            {
                Trace.Write("ComLinkLogger.InvalidVersionException: " + e.Message);

                try
                {
                    // A packet that does not parse as a log entry may be an XML command; only when
                    // it is not a recognized command is the NAK sent.
                    if (!ProcessCommand(inBuffer))
                    {
                        Trace.Write("Naking");
                        this.mSocket.Send(this.mResponseNak);
                    }
                }
                catch (Exception exception)
                {
                    Trace.Write("Exception: " + exception.Message);
                }

                return;
            }
            catch (Exception e)
            {
                Trace.Write("Exception: " + e.Message);

                if (!ProcessCommand(inBuffer))
                {
                    string strErr;
                    strErr = e.Message + "\n" + e.StackTrace;
                    Trace.Write(strErr);
                }
            }
        }

        private bool ProcessCommand(byte[] data)
        {
            Trace.Write("Attempting to process as a command...");
            bool response = false;

            try
            {
                // The payload after the 2-byte length is read as ASCII XML, for example <cmd
                // type="req" cmd="version"/>.
                string str = System.Text.Encoding.ASCII.GetString(data, 2, data.Length - 2);

                Trace.Write("Command: " + str);

                XmlDocument document = new XmlDocument();
                // A null XmlResolver stops the command XML from loading external entities or DTDs.
                document.XmlResolver = null;

                document.LoadXml(str);
                XmlNode root = document.SelectSingleNode("cmd");

                switch (root.Attributes["type"].Value)
                {
                    case "req":
                        switch (root.Attributes["cmd"].Value)
                        {
                            case "version":

                                // The version byte holds the major version in its high nibble and
                                // the minor in its low nibble. For example, 0x12 gives major 1 and
                                // minor 2.
                                string xmlVersionString = string.Format("<version major=\"{0}\" minor=\"{1}\"></version>",
                                    (byte)(LogFileEntry.CurrentVersion >> 4),
                                    (byte)(LogFileEntry.CurrentVersion & 0x0f));

                                this.SendResponse("version", xmlVersionString);
                                response = true;

                                break;
                        }

                        break;
                }
            }
            catch (Exception e)
            {
                Trace.Write("Exception: " + e.Message);
            }

            return response;
        }

        private void SendResponse(string command, string str)
        {
            string responseString = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"{0}\" type=\"rsp\">{1}</cmd>",
                                                    command,
                                                    str);

            Trace.Write("Response: " + responseString);

            // The length prefix counts characters. This holds only because the response is ASCII,
            // so one character is one byte.
            byte[] data = new byte[responseString.Length + 2];

            // The first 2 bytes of the little-endian int are used, so responses must stay under
            // 65536 characters.
            Array.Copy(BitConverter.GetBytes(responseString.Length), data, 2);
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(responseString), 0, data, 2, responseString.Length);

            this.mSocket.Send(data);
        }

        private void ProcessDataThread()
        {
            try
            {
                for (; ; )
                {
                    // Wait for specified number of milliseconds. If return was because terminate event was set, exit the loop. If return was from timeout, continue polling.
                    bool eventReturn;

                    eventReturn = this.mTerminateEvent.WaitOne(mWriteThreadSleepTimeMs);
                    // Entries are drained even on the pass that sees the terminate event, so the
                    // last batch is written before the thread exits.
                    this.SendEntriesToLogFile(Math.Min(this.mEntryList.Count, mMaxNumLogEntriesThatCanBeSentAtAnyOneTime));

                    if (eventReturn == true)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                string strErr;
                strErr = e.Message + "\n" + e.StackTrace;
                Trace.Write(strErr);
            }
        }

        private void SendEntriesToLogFile(int numberOfItems)
        {
            LogFileEntry[] entryArray = null;

            // The write thread, a Flush and the close all drain this list. A batch is taken and
            // inserted under one lock, so the entries reach the log in the order they came.
            lock (this.mEntryList)
            {
                if (this.mEntryList.Count > 0)
                {
                    // No more than the requested number of entries are taken. The rest stay queued
                    // for the next pass.
                    entryArray = new LogFileEntry[Math.Min(numberOfItems, this.mEntryList.Count)];
                    this.mEntryList.CopyTo(0, entryArray, 0, entryArray.Length);
                    this.mEntryList.RemoveRange(0, entryArray.Length);
                }

                if (entryArray != null)
                {
                    // Insert all entries into the log file data.
                    for (int i = 0; i < entryArray.Length; i++)
                    {
                        try
                        {
                            if (
                                     entryArray[i].Type == LoggingEntryType.NotifyData)
                            {
                                // "EndSession" ends the write thread and is never written. Other
                                // NotifyData entries besides "Flush" are dropped.
                                if (entryArray[i].StringData == "EndSession")
                                {
                                    this.mTerminateEvent.Set();
                                }
                                else if (entryArray[i].StringData == "Flush")
                                {
                                    this.mLogFileData.Insert(entryArray[i]);
                                }
                            }
                            else
                            {
                                this.mLogFileData.Insert(entryArray[i]);
                            }
                        }
                        catch (Exception e)
                        {
                            string strErr;
                            strErr = e.Message + "\n" + e.StackTrace;
                            Trace.Write(strErr);
                        }
                    }

                    // Clear all array elements to allow garbage collection to free up more memory.
                    for (int i = 0; i < entryArray.Length; i++)
                    {
                        entryArray[i] = null;
                    }

                    entryArray = null;
                    // A full collection runs after every non-empty batch, which is once per 100 ms
                    // pass at most while data arrives.
                    GC.Collect();
                }
            }
        }
    }
}
