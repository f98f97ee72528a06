/*
 * Two transport adapters that implement ICommunication: one over a serial port and one over a TCP
 * connection. Both log traffic and errors through a ComLinkLoggerClient, tagging each entry with
 * the adapter's Guid. Each adapter must have Connect called before use, which starts a receive
 * thread. Close sets that thread's terminate event before shutting the link. The serial adapter
 * supplies Read, Send2 and the terminate flag to its base class's receive loop, and reports link
 * changes through SerialConnectionEvent. The TCP adapter runs its own loop that polls, reads a
 * length-prefixed header and then the body, and passes each packet to OnReceive.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;
using Rs232 = Quasavel.Components.TransportLayer.Protocols.Rs232PppInterface;
using Quasavel.Components.TransportLayer.ComLib;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using Quasavel.Components.TransportLayer.DorvaZa;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Serial adapter: Connect configures and opens a SerialPort, and the inherited receive loop
    /// pulls bytes through Read until KillReceiveThread sets the terminate event.
    /// </summary>
    class SerialProtocol0InterfaceEx : SerialProtocol0Interface, ICommunication
    {
        public delegate void SerialConnectionEventCallBack(object sender, ConnectionEventArgs e);
        /// <summary>
        /// Combined subscriber list for connection events, changed by the synchronized add/remove
        /// accessors and by the constructor, and invoked by SendEvent.
        /// </summary>
        private SerialConnectionEventCallBack mSerialConnectionEvent = null;
        SerialProtocol0Frame mAckFrame = new SerialProtocol0Frame();
        /// <summary>
        /// Passed as the exitContext argument to each WaitOne on the terminate event; the
        /// constructor sets it to true.
        /// </summary>
        bool mExitContext = false; // kinda arbitrary

        SerialPort mSerialPort = null;
        /// <summary>
        /// Set while CloseThread runs, so that a second port failure seen by Read does not start
        /// another close.
        /// </summary>
        bool mInCloseThread = false;
        Thread mReceiveThread = null;
        /// <summary>
        /// Created by LaunchReceiveThread and set by KillReceiveThread; Read and
        /// TernimateRecvThread poll it without waiting.
        /// </summary>
        ManualResetEvent mReceiveThreadTerminateEvent = null;
        /// <summary>
        /// Tags every log entry this adapter writes; callers can replace it through the Guid
        /// property.
        /// </summary>
        Guid mGuid = new Guid();
        /// <summary>
        /// Time of the last Send2 write; stays DateTime.MinValue until the first send.
        /// </summary>
        private DateTime mLastTxTime = DateTime.MinValue;
        ComLinkLoggerClient mLogger = null;

        public event SerialConnectionEventCallBack SerialConnectionEvent
        {
            // Synchronized locks on the instance, so concurrent subscribe and unsubscribe calls
            // cannot lose a handler while the delegate is being recombined.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                mSerialConnectionEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                mSerialConnectionEvent -= value;
            }
        }
        /// <summary>
        /// A null callback is allowed and just leaves the event without subscribers. The logger is
        /// used by every send, error and flush path, so it must not be null.
        /// </summary>
        public SerialProtocol0InterfaceEx(SerialConnectionEventCallBack callBack, ComLinkLoggerClient logger)
        {
            if (callBack != null)
            {
                mSerialConnectionEvent += callBack;
            }
            mLogger = logger;
            Introduce(this);
            mExitContext = true;
        }

        #region Send, Connected, OnConnected, OnClosed, OnConnectionLost, OnReceiveError

        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void Send(byte[] buffer)
        {
            // Forwards to Send2 with a timeout of 0, which is passed on only to the logger.
            this.Send2(buffer, 0);
        }

        protected override void Send2(byte[] buffer, int timeout)
        {
            // The buffer must hold at least two bytes. Its first and last bytes are left out of
            // the copy, so only the inner bytes go through UnTranslate for the log entry.
            byte[] data = new byte[buffer.Length - 2];
            Array.Copy(buffer, 1, data, 0, data.Length);
            Rs232.UnTranslatedData unTranslatedData = base.UnTranslate(data, 0);
            AddDataToLog(LoggingEntryType.OUTGOING_PACKET, unTranslatedData.mData, timeout);
            // The whole buffer, including the two bytes left out of the log, is written to the
            // port after the log entry. The send time is recorded only if the write does not
            // throw.
            mSerialPort.Write(buffer, 0, buffer.Length);
            mLastTxTime = DateTime.Now;
        }

        protected override void OnConnected()
        {
            ConnectionEventArgs ea = new ConnectionEventArgs(ConnectionEventType.ConnectedLowLevel);
            SendEvent(ea);
        }

        protected override void OnClosed()
        {
            ConnectionEventArgs ea = new ConnectionEventArgs(ConnectionEventType.ConnectionClosed);
            SendEvent(ea);
        }

        protected override void OnConnectionLost()
        {
            ConnectionEventArgs ea = new ConnectionEventArgs(ConnectionEventType.ConnectionLost);
            SendEvent(ea);
        }

        /// <summary>
        /// Receive errors are only logged, as the message followed by the stack trace; no
        /// connection event is raised here.
        /// </summary>
        protected override void OnReceiveError(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("Exception caught:\n\n{0}\n", ex.Message));
            sb.Append(ex.StackTrace);

            AddStringToLog(LoggingEntryType.EXCEPTION_INFORMATION, sb.ToString(), 0);
        }

        public override bool Connected
        {
            get
            {
                // False before Connect has created the port, and also after Close has closed it.
                return (mSerialPort != null && mSerialPort.IsOpen);
            }
        }

        #endregion Send, Connected, OnConnected, OnClosed, OnConnectionLost, OnReceiveError

        #region AddStringToLog, AddDataToLog

        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void AddStringToLog(LoggingEntryType entryType, string data)
        {
            mLogger.SendLogFileEntry(entryType, data, mGuid);
        }

        protected override void AddStringToLog(LoggingEntryType entryType, string data, int timeout)
        {
            mLogger.SendLogFileEntry(entryType, data, mGuid, timeout);
        }

        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void AddDataToLog(LoggingEntryType entryType, byte[] packetData)
        {
            if (packetData == null || packetData.Length == 0)
            {
                return;
            }
            mLogger.SendLogFileEntry(entryType, packetData, mGuid, LoggingTransport.SERIAL, 0);
        }

        protected override void AddDataToLog(LoggingEntryType entryType, byte[] packetData, int timeout)
        {
            if (packetData == null || packetData.Length == 0)
            {
                return;
            }
            mLogger.SendLogFileEntry(entryType, packetData, mGuid, LoggingTransport.SERIAL, timeout);
        }

        #endregion AddStringToLog, AddDataToLog

        #region TernimateRecvThread, Read, FlushRxBuffer

        protected override bool TernimateRecvThread
        {
            get
            {
                // Returns at once, true once KillReceiveThread has set the event. The event is
                // created in LaunchReceiveThread, so this must not be read before Connect has
                // started the thread.
                return mReceiveThreadTerminateEvent.WaitOne(0, mExitContext);
            }
        }

        /// <summary>
        /// Fills exactly count bytes or returns 0. Partial reads are added up across calls to
        /// SerialPort.Read until the total reaches count. A return of 0 means either that the
        /// thread was asked to stop or that the port failed.
        /// </summary>
        protected override int Read(byte[] buffer, int offset, uint count, int timeOut)
        {
            int bytesRead = 0;

            lock (mSerialPort)
            {
                // ReadTimeout applies to each single SerialPort.Read in the loop, not to the whole
                // call, so a slow trickle of bytes can keep Read going longer than timeOut.
                mSerialPort.ReadTimeout = timeOut;
                while (true)
                {
                    try
                    {
                        // Each read asks only for what is still missing: with count 8 and 5 bytes
                        // already read, the next call requests 3 bytes at offset + 5.
                        int read = mSerialPort.Read(buffer, offset + bytesRead, (int)(count - bytesRead));
                        bytesRead += read;

                        if (bytesRead == count)
                        {
                            break;
                        }

                        // A port whose other end hung up reads nothing at once: bail as below.
                        if (read == 0 && mReceiveThreadTerminateEvent.WaitOne(0, mExitContext))
                        {
                            bytesRead = 0;
                            break;
                        }
                    }
                    catch (TimeoutException)
                    {
                        // A timeout goes to the caller; bytes already collected in this call are
                        // not returned.
                        throw;
                    }
                    catch (InvalidOperationException)
                    {
                        // most likely a serial port remove.
                        if (!mInCloseThread)
                        {
                            // Close joins the receive thread, so it runs on a new thread and Read
                            // returns 0 at once instead of waiting for that join.
                            Thread t = new Thread(CloseThread);
                            t.Start();
                        }
                        bytesRead = 0;
                        break;
                    }
                    catch (Exception)
                    {
                        // Any other exception is retried with the same partial count, unless a
                        // stop has been requested.
                        if (mReceiveThreadTerminateEvent.WaitOne(0, mExitContext))
                        {
                            bytesRead = 0;
                            break;
                        }
                    }
                }
            }

            return bytesRead;
        }

        /// <summary>
        /// Closes the port, then reports ConnectionLost after the Closing and Closed events that
        /// Close itself sends.
        /// </summary>
        private void CloseThread()
        {
            if (mInCloseThread)
            {
                return;
            }
            mInCloseThread = true;
            Close();
            SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionLost));
            mInCloseThread = false;
        }

        /// <summary>
        /// Drains whatever is still waiting on the port and logs it, together with the given data,
        /// as one incoming packet. Failures are logged and not rethrown.
        /// </summary>
        protected override void FlushRxBuffer(byte[] data)
        {
            try
            {
                int timeout = mSerialPort.ReadTimeout;
                // With a 1 ms timeout, the one-byte loop ends with the first TimeoutException once
                // the line is quiet; that exception is the loop's only normal exit.
                mSerialPort.ReadTimeout = 1;
                byte[] extraByte = new byte[1];
                List<byte> extraData = new List<byte>();
                try
                {
                    while (true)
                    {
                        mSerialPort.Read(extraByte, 0, 1);
                        extraData.Add(extraByte[0]);
                    }
                }
                catch (TimeoutException) { }

                mSerialPort.ReadTimeout = timeout;

                // The logged bytes are the given data followed by the drained bytes: 3 given plus
                // 2 drained gives a 5-byte entry.
                extraByte = new byte[data.Length + extraData.Count];
                Array.Copy(data, extraByte, data.Length);
                Array.Copy(extraData.ToArray(), 0, extraByte, data.Length, extraData.Count);
                AddDataToLog(LoggingEntryType.INCOMING_PACKET, extraByte, 0);
            }

            catch (Exception ex)
            {
                AddStringToLog(LoggingEntryType.EXCEPTION_INFORMATION, "Error while flushing the serial port Rx buffer:"
                                + "\n\n" + ex.Message, 0);
            }
        }

        #endregion TernimateRecvThread, Read, FlushRxBuffer

        /// <summary>
        /// Raises the event on the caller's thread. An exception thrown by a subscriber propagates
        /// to the caller of SendEvent.
        /// </summary>
        private void SendEvent(ConnectionEventArgs e)
        {
            if (e == null || mSerialConnectionEvent == null)
            {
                return;
            }
            this.mSerialConnectionEvent(this, e);
        }

        /// <summary>
        /// Reuses an existing SerialPort object and only overwrites its settings, so a later
        /// Connect changes port name and line parameters in place.
        /// </summary>
        public void Connect(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            if (mSerialPort == null)
            {
                mSerialPort = new SerialPort();
            }
            mSerialPort.PortName = portName;
            mSerialPort.BaudRate = baudRate;
            mSerialPort.DataBits = dataBits;
            mSerialPort.StopBits = stopBits;
            mSerialPort.Parity = parity;
            // No flow control is used, and both RTS and DTR are held low.
            mSerialPort.Handshake = Handshake.None;
            mSerialPort.RtsEnable = false;
            mSerialPort.DtrEnable = false;

            // When using the USB port the serial handle can get in a weird
            // state and this call seems to fix the issue.
            SerialPortFixer.Execute(portName);

            try
            {
                // Connecting is raised before Open, so if Open fails, subscribers see Connecting
                // and then the Closing and Closed events from Close in the catch below.
                SendEvent(new ConnectionEventArgs(ConnectionEventType.Connecting));
                mSerialPort.Open();

                LaunchReceiveThread();
            }
            catch (Exception e)
            {
                // Any failure, including one while starting the thread, closes the link and is
                // rethrown as ComLinkRs232ConnectionFailed. The original exception is kept as the
                // inner one.
                Close();
                HoiResult result = new HoiResult(HcResult.ComLinkRs232ConnectionFailed);
                ComLinkException comLinkException = new ComLinkException(result, e);
                throw comLinkException;
            }
        }

        #region Receive thread methods
        /// <summary>
        /// Each launch gets a new, unset terminate event. RecvThread is the base class's loop, and
        /// it stops through TernimateRecvThread and Read.
        /// </summary>
        private void LaunchReceiveThread()
        {
            mReceiveThreadTerminateEvent = new ManualResetEvent(false);
            mReceiveThread = new Thread(RecvThread);
            mReceiveThread.Name = "Rs232RecvThread";
            mReceiveThread.Start();
        }

        /// <summary>
        /// Blocks until the receive thread has ended. Join on the current thread never returns, so
        /// this must not be called from the receive thread itself.
        /// </summary>
        private void KillReceiveThread()
        {
            if (mReceiveThread != null)
            {
                mReceiveThreadTerminateEvent.Set();
                try
                {
                    mReceiveThread.Join();
                }
                catch (Exception)
                {
                }
                mReceiveThread = null;
            }
        }
        #endregion Receive thread methods

        #region Com link event handlers

        /// <summary>
        /// Logs the event as a protocol event and then passes it to subscribers. Unlike SendEvent,
        /// it catches and logs any exception a subscriber throws.
        /// </summary>
        private void OnConnectionEvent(object sender, ConnectionEventArgs e)
        {
            if (e == null)
            {
                return;
            }
            mLogger.SendLogFileEntry(LoggingEntryType.PROTOCOL_EVENT,
                                        string.Format("{0}: {1}",
                                        e.EventType.ToString(),
                                        e.Message),
                                        this.Guid);

            try
            {
                if (mSerialConnectionEvent != null)
                {
                    mSerialConnectionEvent(this, e);
                }
            }
            catch (Exception e_)
            {
                mLogger.SendLogFileEntry(LoggingEntryType.EXCEPTION_INFORMATION,
                                        string.Format("Consumer of event type: ({0}) threw an exception: {1}\n\n{2}", 
                                                        e.EventType.ToString(),
                                                        e.Message,
                                                        e_.StackTrace),
                                        this.Guid);
            }
        }
        #endregion Com link event handlers

        /// <summary>
        /// Order matters: the receive thread is stopped first, so nothing is reading while the
        /// close packet is sent and the port is closed. Errors in sending, flushing or closing are
        /// ignored, so Dispose and the Closed event still happen.
        /// </summary>
        public void Close()
        {
            SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionClosing));

            KillReceiveThread();

            if (mSerialPort != null && mSerialPort.IsOpen)
            {
                try
                {
                    base.SendClosePacket();
                    mSerialPort.BaseStream.Flush();
                    mSerialPort.Close();
                }
                catch (Exception)
                {
                }
            }

            if (mSerialPort != null)
            {
                // Disposed whether or not it was open. The field keeps the disposed object, which
                // the next Connect reuses.
                mSerialPort.Dispose();
            }

            SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionClosed));
        }

        public string RemoteEP
        {
            get
            {
                if (mSerialPort != null)
                {
                    // Returns a fixed string while a port object exists, since a serial link has
                    // no remote address to report.
                    return "RemoteEP";
                }
                return "Unknown";
            }
        }

        public string LocalEP
        {
            get
            {
                if (mSerialPort != null)
                {
                    return mSerialPort.PortName;
                }
                return "Unknown";
            }
        }

        public Guid Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        public DateTime LastTxTime
        {
            get { return mLastTxTime; }
        }

        public bool ShouldTryConnectionProtocol
        {
            get    // we want to send the protocol header immediately
            {
                return true;
            }
        }
        Quasavel.Components.TransportLayer.Protocols.Version ICommunication.Version
        {
            get
            {
                return base.Version;
            }
        }
    }
    #region Object interface code
    /// <summary>
    /// Hands out client addresses that share this object's module and node IDs, with the root's own
    /// address counted as the first entry in the list.
    /// </summary>
    class RootObject
    {
        HarpAddress mAddress = null;
        List<HarpAddress> mClientAddress = null;

        internal RootObject(Guid guid, HarpAddress address)
        {
            mAddress = address;
            mClientAddress = new List<HarpAddress>();
            mClientAddress.Add(mAddress);
        }

        internal HarpAddress GetClientAddress()
        {
            // The third component is the list count plus one: with only the root address listed,
            // the first call returns 2, the next returns 3, and so on.
            HarpAddress newAddress = new HarpAddress(mAddress.ModuleID, mAddress.NodeID, (UInt16)(mClientAddress.Count + 1));
            mClientAddress.Add(newAddress);
            return newAddress;
        }

        internal HarpAddress Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }

        internal bool IsAClient(HarpAddress address)
        {
            // Linear search by Equals, which includes the root's own address.
            foreach (HarpAddress _address in mClientAddress)
            {
                if (_address.Equals(address))
                {
                    return true;
                }
            }
            return false;
        }
    }

    /// <summary>
    /// TCP adapter: Connect opens a TcpConnection and starts RecvThread. Outgoing packets go
    /// through OnSend, and connection events are logged, forwarded and turned into lost-connection
    /// signals in OnTcpConnectionEvent.
    /// </summary>
    class IpInterfaceEx : IpInterface, ICommunication
    {
        ComLinkLoggerClient mLogger;
        bool mExitContext = false; // kinda arbitrary
        TcpConnection mConnection = null;
        Guid mGuid = new Guid();
        private DateTime mLastTxTime = DateTime.MinValue;
        /// <summary>
        /// Set by StartSystemController; after that, Connect and Close throw.
        /// </summary>
        bool mSystemController = false;
        Thread mReceiveThread = null;
        ManualResetEvent mReceiveThreadTerminateEvent = null;

        /// <summary>
        /// Raised from OnTcpConnectionEvent for every event that the receive loop reports.
        /// </summary>
        public event TcpConnectionEventHandler TcpConnectionEvent;

        public IpInterfaceEx(TcpConnectionEventCallBack asynchronousEventHandler, ComLinkLoggerClient logger)
        {
            mLogger = logger;
            // This connection reports its events to the caller's handler, not to
            // OnTcpConnectionEvent.
            mConnection = new TcpConnection(asynchronousEventHandler);
            mExitContext = true;
        }

        #region Send

        [Obsolete("Use the overload that takes an int parameter indicating a timeout value", true)]
        protected override void OnSend(byte[] data)
        {
        }

        /// <summary>
        /// The packet is logged before it is sent. The send time is stored under the mConnection
        /// lock, the same lock that LastTxTime and the receive loop's packet reads take.
        /// </summary>
        protected override void OnSend(byte[] data, int timeout)
        {
            WriteDataToLogFile(data, LoggingEntryType.OUTGOING_PACKET, timeout);
            mConnection.Send(data);
            lock (mConnection)
            {    // mark the last time we sent a message.
                mLastTxTime = DateTime.Now;
            }
        }

        #endregion Send

        #region OnReceive

        protected override bool OnDecodedPacket(IpPacket2 packet)
        {
            // Returns false for every packet.
            return false;
        }

        protected override void OnReceiveError(Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(string.Format("Exception caught:\n\n{0}\n", ex.Message));
            sb.Append(ex.StackTrace);

            mLogger.SendLogFileEntry(LoggingEntryType.EXCEPTION_INFORMATION,
                                    sb.ToString(),
                                    mGuid);

            try
            {
                // For an exception that is not a ConnectionException, conEx is null and the
                // resulting exception is swallowed below. Only a ConnectionException that reports
                // the connection as closed records the outstanding-request error and signals
                // senders.
                ConnectionException conEx = ex as ConnectionException;
                if (conEx.ConnectionClosed)
                {
                    IpProtocolException.AddException(0, new IpProtocolException(HcResult.ComLinkConnectionClosedWithOutstandingRequest));
                    SignalSendersOfLostConnection();
                }
            }
            catch (Exception) { }
        }

        #endregion

        #region Connect and Close

        internal void Connect(string addr, int port)
        {
            if (mSystemController)
            {
                throw new Exception("already running as a system controller");
            }

            if (mConnection == null)
            {
                // A connection created here reports to OnTcpConnectionEvent rather than to the
                // constructor's handler.
                mConnection = new TcpConnection(this.OnTcpConnectionEvent);
            }
            try
            {
                lock (mConnection)
                {
                    mConnection.Connect(addr, port);
                }
                LaunchReceiveThread();
            }
            catch (ConnectionException)
            {
                // Connection failures reach the caller. Any other failure stops a receive thread
                // that may have started, and Connect then returns normally.
                throw;
            }
            catch (Exception)
            {
                KillReceiveThread();
            }
        }

        public void Close()
        {
            if (mSystemController)
            {
                throw new Exception("implement me.");
            }

            // KillReceiveThread sets the loop's terminate event but returns before the receive
            // thread has stopped. The connection may therefore be closed, or connected again,
            // while the loop is still running; the loop then ends on its own terminate event.
            KillReceiveThread();
            if (mConnection != null && mConnection.Connected)
            {
                mConnection.Close();
            }
        }

        #endregion

        #region Receive thread

        private void LaunchReceiveThread()
        {
            // A new event for each loop; KillReceiveThread sets only the one belonging to the
            // current loop.
            mReceiveThreadTerminateEvent = new ManualResetEvent(false);
            mReceiveThread = new Thread(RecvThread);
            mReceiveThread.Name = "RecvThread";
            // Each loop gets its own terminate event, so a Connect that replaces the fields
            // does not keep a loop that Close has stopped running.
            mReceiveThread.Start(mReceiveThreadTerminateEvent);
        }

        private void KillReceiveThread()
        {
            if (mReceiveThread != null)
            {
                // The event is set and the field cleared here, before a Connect can put in those
                // of a new loop. Only the Join runs on a separate thread so the caller does not
                // block until the receive loop notices the terminate event.
                mReceiveThreadTerminateEvent.Set();
                Thread t = new Thread(KillReceiveThreadInternal);
                t.Name = "KillReceiveThreadInternal";
                t.Start(mReceiveThread);
                mReceiveThread = null;
            }
        }
        /// <summary>
        /// Waits for the old receive thread on a separate thread; any exception from Join is
        /// ignored.
        /// </summary>
        private void KillReceiveThreadInternal(object receiveThread)
        {
            try
            {
                ((Thread)receiveThread).Join();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads packets made of a fixed header, which starts with a length field, followed by a
        /// body. Each packet is logged and passed to OnReceive. The loop ends when its own
        /// terminate event is set, when checking Connected throws, when the peer closes, or when a
        /// length is invalid.
        /// </summary>
        private void RecvThread(object state)
        {
            ManualResetEvent terminateEvent = (ManualResetEvent)state;
            byte[] recvLengthBuffer = new byte[IpDecoder2.OldHeaderLength];
            byte[] buffer;
            bool isReady = false;
            bool isTerminated = false;
            // Poll is given timeout / waits = 50000 per try, and while disconnected the loop waits
            // timeout / waits / 1000 = 50 ms between checks.
            int timeout = 5000000;
            int waits = 100;

            while (true)
            {
                bool connected = false;
                try
                {
                    connected = (mConnection.Connected);
                }
                catch (Exception) // Object already closed
                {
                    break;
                }

                if (connected)
                {
                    int bytesRead = 0;
                    // Up to 99 polls (i runs from 1 to 99), each checked against the terminate
                    // event first. If none reports data, the outer loop checks Connected again and
                    // starts over.
                    for (int i = 1; i < waits; i++)
                    {
                        if ((isTerminated = terminateEvent.WaitOne(0, mExitContext)) == true)
                        {
                            break;
                        }
                        try
                        {
                            if ((isReady = mConnection.Poll(timeout / waits)) == true)
                            {
                                break;
                            }
                        }
                        catch (ConnectionException) { }
                        catch (Exception) { }

                    }
                    if (isTerminated)
                    {
                        return;
                    }
                    if (isReady)
                    {
                        lock (mConnection)
                        {
                            // A Close since the poll has set the event; a Connect may already
                            // have put a new link in mConnection, which is not this loop's.
                            if (terminateEvent.WaitOne(0, mExitContext))
                            {
                                return;
                            }
                            try
                            {
                                // The first read takes only the length field, so that a zero
                                // return, meaning a closed peer, can be found before the rest of
                                // the header is read.
                                bytesRead = mConnection.Recv(recvLengthBuffer, (int)IpDecoder2.SizeLength);
                            }
                            catch (ConnectionException ex)
                            {
                                if (ex.ConnectionClosed)
                                {
                                    OnReceiveError(ex);
                                }
                            }
                            // Zero bytes, whether returned by Recv or left by an exception, is
                            // treated as a close: subscribers get Closed, the link is closed and
                            // the loop ends.
                            if (bytesRead == 0)
                            {
                                try
                                {
                                    OnTcpConnectionEvent(this, new TcpConnectionEventArgs(TcpConnectionEventType.Closed));
                                    mConnection.Close();
                                }
                                catch (ConnectionException) { }
                                break;
                            }
                            else if (bytesRead > 0)
                            {
                                try
                                {
                                    // This overwrites bytesRead with the count of the remaining
                                    // header bytes only. That fits the length field, which counts
                                    // the bytes that follow the field itself.
                                    bytesRead = mConnection.Recv(recvLengthBuffer, (int)IpDecoder2.SizeLength, (int)(IpDecoder2.OldHeaderLength - IpDecoder2.SizeLength));
                                }
                                catch (ConnectionException) { }
                            }
                            if (bytesRead > 0)
                            {
                                ushort packetLength = 0;
                                ProtocolBitConverter.BytesToUInt16(out packetLength, recvLengthBuffer, 0);
                                // The field must cover at least the header bytes read after it;
                                // otherwise the link is closed and the loop ends.
                                if (packetLength < bytesRead)
                                {
                                    string lengthError = String.Format(System.Globalization.CultureInfo.InvariantCulture, "Packet length {0} is shorter than the {1} header bytes already received from the remote server.", packetLength, bytesRead);
                                    mLogger.SendLogFileEntry(LoggingEntryType.INCOMING_PACKET,
                                               lengthError,
                                               mGuid);
                                    try
                                    {
                                        OnTcpConnectionEvent(this, new TcpConnectionEventArgs(TcpConnectionEventType.Closed));
                                        mConnection.Close();
                                    }
                                    catch (ConnectionException) { }
                                    break;
                                }
                                // What remains is the body: a field of 10 with 4 header bytes read
                                // after it leaves 6 body bytes.
                                packetLength = (ushort)(packetLength - bytesRead);

                                // The buffer holds the full header plus the body; any part of the
                                // body that is not read stays zero.
                                buffer = new byte[IpDecoder2.OldHeaderLength + packetLength];
                                Array.Copy(recvLengthBuffer, buffer, recvLengthBuffer.Length);

                                // A body read that throws counts no bytes, not the header's.
                                bytesRead = 0;
                                try
                                {
                                    bytesRead = mConnection.Recv(buffer, (int)IpDecoder2.OldHeaderLength, (int)packetLength);
                                }
                                catch (ConnectionException ex)
                                {
                                    mLogger.SendLogFileEntry(LoggingEntryType.INCOMING_PACKET,
                                               ex.Message,
                                               mGuid);
                                }
                                catch (Exception ex)
                                {
                                    mLogger.SendLogFileEntry(LoggingEntryType.INCOMING_PACKET,
                                           ex.Message,
                                           mGuid);
                                }

                                // The whole buffer is logged, including any zero tail left by a
                                // short read.
                                WriteDataToLogFile(buffer, LoggingEntryType.INCOMING_PACKET, 0);

                                // A short body is only logged. The packet still goes to OnReceive
                                // if the read returned any body bytes.
                                if (packetLength != bytesRead)
                                {
                                    string error = String.Format(System.Globalization.CultureInfo.InvariantCulture, "Expected {0} bytes but received {1} while reading the packet from the remote server.", packetLength, bytesRead);
                                    mLogger.SendLogFileEntry(LoggingEntryType.INCOMING_PACKET,
                                               error,
                                               mGuid);
                                }

                                if (bytesRead > 0)
                                {
                                    OnReceive(buffer);
                                }
                            }
                        }
                    }
                }
                else if (terminateEvent.WaitOne(timeout / waits / 1000, mExitContext))
                {
                    return;
                }
            }
        }
        #endregion Receive thread

        #region Event handlers
        /// <summary>
        /// Subscribers are called first. On Closed, the outstanding-request error is then recorded
        /// and waiting senders are signaled. Any exception on this path is swallowed, so an event
        /// never fails the receive loop.
        /// </summary>
        private void OnTcpConnectionEvent(object sender, TcpConnectionEventArgs e)
        {
            mLogger.SendLogFileEntry(LoggingEntryType.CONNECTION_EVENT,
                                        string.Format("Event from TcpConnection: {0}",
                                        e.EventType.ToString()),
                                        mGuid);
            try
            {
                if (TcpConnectionEvent != null)
                {
                    TcpConnectionEvent(this, e);
                }
                if (e.EventType == TcpConnectionEventType.Closed)
                {
                    IpProtocolException.AddException(0, new IpProtocolException(HcResult.ComLinkConnectionClosedWithOutstandingRequest));
                    SignalSendersOfLostConnection();
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion Event handlers

        public string RemoteEP
        {
            // Both endpoint strings come straight from the connection.
            get { return mConnection.RemoteEP; }
        }

        public string LocalEP
        {
            get { return mConnection.LocalEP; }
        }

        public bool Connected
        {
            get
            {
                return (mConnection != null && mConnection.Connected);
            }
        }

        #region Private methods

        /// <summary>
        /// Logs only as much of packetData as its leading length field claims, which is the field
        /// value plus the field's own size, capped at the array length.
        /// </summary>
        private void WriteDataToLogFile(byte[] packetData, LoggingEntryType entryType, int timeout)
        {
            if (packetData == null || packetData.Length == 0)
            {
                return;
            }
            UInt16 length = 0;
            ProtocolBitConverter.BytesToUInt16(out length, packetData, 0);
            // A field of 10 in a 30-byte array logs 10 plus the field size bytes; a field larger
            // than the array logs the whole array.
            length = (UInt16)(length + ProtocolBitConverter.BytesPerInt16);
            if (length > packetData.Length)
            {
                length = (UInt16)packetData.Length;
            }
            byte[] packet = new byte[length];

            int offset = 0;
            try
            {
                offset += ProtocolBitConverter.BytesToBytes(packet, offset, packetData, 0, length);
            }
            catch (Exception ex)
            {
                // If the copy fails, its message is logged, and the packet bytes are still logged
                // afterwards.
                mLogger.SendLogFileEntry(entryType,
                                   ex.Message,
                                   mGuid,
                                   timeout);
            }
            mLogger.SendLogFileEntry(entryType,
                                        packet,
                                        mGuid,
                                        LoggingTransport.ETHERNET,
                                        timeout);
        }

        #endregion Private methods

        public override string ToString()
        {
            return mConnection.ToString();
        }

        #region ICommunications members

        public Guid Guid
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        public DateTime LastTxTime
        {
            get
            {
                DateTime dt;
                // Taken under the same lock as the write in OnSend, so the DateTime is never read
                // while half written.
                lock (mConnection)
                {
                    dt = mLastTxTime;
                }
                return dt;
            }
        }

        public bool ShouldTryConnectionProtocol
        {
            get
            {
                return true;
            }
        }

        #endregion ICommunications members

        #region ComLink system controller

        /// <summary>
        /// Only sets the flag; from then on, Connect and Close throw.
        /// </summary>
        public void StartSystemController(string addr, int port)
        {
            mSystemController = true;
        }
        #endregion ComLink system controller

        Quasavel.Components.TransportLayer.Protocols.Version ICommunication.Version
        {
            get
            {
                // Exposes the base class's Version through the interface, as the serial adapter
                // does.
                return base.Version;
            }
        }
    }
}
#endregion Object interface code
