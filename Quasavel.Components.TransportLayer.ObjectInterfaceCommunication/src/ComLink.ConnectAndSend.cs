namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Cryptography.X509Certificates;
    using System.Security.Permissions;
    using System.Security.Policy;
    using System.Text;
    using System.Threading;

    using Microsoft.Win32;

    using Quasavel.Components.TransportLayer.ComLib;
    using Quasavel.Components.TransportLayer.DorvaZa;
    using Quasavel.Components.TransportLayer.Protocols;

    #endregion

    /// <summary>
    /// The primary class the caller will use to open and close 
    /// exclusive access to an interface.
    /// </summary>
    public partial class ComLink : IDisposable, IComLink
    {
        /// <summary>
        /// Open a connection via a CAN bus port to the other controller.
        /// </summary>
        /// <param name="guid">Guid that identifies this link and object.</param>
        /// <param name="canPortSettings">Object containing the parameters for
        /// configuring the CAN port. It is the responsibility of the caller to
        /// range check these values.</param>
        /// <param name="intent">
        /// Open the path for master control or for execution.
        /// This relates to the execution of commands.
        /// </param>
        /// <param name="keepAliveRate">Continuously keep alive rate in milliseconds.</param>
        /// <remarks>
        /// This sends a Register request via the HOI layer.
        /// <para>The connect method should be called repeatedly until it succeeds.</para>
        /// <para>Connect throws on an error.</para>
        /// <para>Connect times out after 15 seconds with a Timeout error code.</para>
        /// <note type="implementnotes">
        /// If we're connecting to RTX or VXWorks, we need
        /// to create a firmware thread and make the HOI and 
        /// registration protocol communication pipe the same since they
        /// will be conversing bi-directionally over one channel. This is
        /// unlike using the Motorola where the ComLink tries to communicate
        /// with the firmware in a master/slave configuration.
        /// </note>
        /// 
        /// </remarks>        
        [ComVisible(false)]
        public void Connect(
            string guid,
            ICanPortSettings canPortSettings,
            ConnectionIntent intent,
            ushort keepAliveRate)
        {
            try
            {
                if (guid == null)
                {
                    throw new ArgumentNullException("guid");
                }

                if (guid.Length == 0)
                {
                    throw new ArgumentOutOfRangeException("guid");
                }

                if (canPortSettings == null)
                {
                    throw new ArgumentNullException("canPortSettings");
                }

                // Only one transport may be connected at a time. An open CAN, TCP or serial link
                // blocks a new CAN connect.
                if ((mCanInterface != null) && mCanInterface.Connected)
                {
                    throw new UnauthorizedAccessException(
                        "Access to the CAN port is denied because the connection already exists.");
                }

                if ((mIpInterface != null) && mIpInterface.Connected)
                {
                    throw new UnauthorizedAccessException(
                        "A connection already exists via a TCP connection.");
                }

                if ((mSerialInterface != null) && mSerialInterface.Connected)
                {
                    throw new UnauthorizedAccessException(
                        "A connection already exists via a RS-232 connection.");
                }
            }
            catch (Exception ex)
            {
                // Every validation failure, including the access checks, reaches the caller as a
                // ComLinkException carrying HcResult.ComLinkReferToInnerException, with the original exception as the
                // inner exception.
                throw new ComLinkException(
                    new HoiResult(HcResult.ComLinkReferToInnerException),
                    ex);
            }

            // Set before the shared Connect runs, because that method chooses the registration
            // steps from this property.
            this.Transport = Transport.Can;

            // CAN takes no IP address, so it passes an empty address and port 0. Resume reconnects
            // with the cached CAN settings.
            Connect(guid, string.Empty, 0, null, canPortSettings, intent, keepAliveRate);
        }

        /// <summary>
        /// Connect to a remote host
        /// </summary>
        /// <param name="guid">Guid that identifies this link and object</param>
        /// <param name="addr">Ip addr of controller to connect to</param>
        /// <param name="port">port object is listening on.</param>
        /// <remarks>This sends a Register request via the HOI layer.
        /// <para>The connect method should be called repeatedly until it succeeds.</para>
        /// <para>Connect throws on an error.</para>
        /// <para>Connect times out after 15 seconds with a ProtocolResult.Timeout error code.</para>
        /// </remarks>
        public void Connect(string guid, string addr, int port)
        {
            // The default intent is ExecuteAdmin.
            Connect(guid, addr, port, ConnectionIntent.ExecuteAdmin);
        }

        /// <summary>
        /// Connect to a remote host
        /// </summary>
        /// <param name="guid">Guid that identifies this link and object</param>
        /// <param name="addr">Ip addr of controller to connect to</param>
        /// <param name="port">port object is listening on.</param>
        /// <param name="intent">Open the path for master control or for execution.  This relates to the execution of commands</param>
        /// <remarks>This sends a Register request via the HOI layer.
        /// <para>The connect method should be called repeatedly until it succeeds.</para>
        /// <para>Connect throws on an error.</para>
        /// <para>Connect times out after 15 seconds with a ProtocolResult.Timeout error code. </para>
        /// </remarks>
        public void Connect(string guid, string addr, int port, ConnectionIntent intent)
        {
            // The default keep-alive rate is 300 ms.
            Connect(guid, addr, port, intent, 300);
        }

        /// <summary>
        /// Connect to a remote host
        /// </summary>
        /// <param name="guid">Guid that identifies this link and object</param>
        /// <param name="addr">Ip addr of controller to connect to</param>
        /// <param name="port">port object is listening on.</param>
        /// <param name="intent">Open the path for master control or for execution.  This relates to the execution of commands</param>
        /// <param name="keepAliveRate">Continuously keep alive rate in milliseconds.</param>
        /// <remarks>This sends a Register request via the HOI layer.
        /// <para>The connect method should be called repeatedly until it succeeds.</para>
        /// <para>Connect throws on an error.</para>
        /// <para>Connect times out after 15 seconds with a ProtocolResult.Timeout error code. </para>
        /// </remarks>
        public void Connect(string guid, string addr, int port, ConnectionIntent intent, ushort keepAliveRate)
        {
            try
            {
                if (guid == null)
                {
                    throw new ArgumentNullException("guid");
                }

                if (guid.Length == 0)
                {
                    throw new ArgumentOutOfRangeException("guid");
                }

                if (addr == null)
                {
                    throw new ArgumentNullException("addr");
                }

                if (addr.Length == 0)
                {
                    throw new ArgumentOutOfRangeException("addr");
                }

                if ((mIpInterface != null) && mIpInterface.Connected)
                {
                    // Although a SocketException is thrown here, it is still wrapped below as
                    // HcResult.ComLinkReferToInnerException, not as AlreadyConnected.
                    throw new SocketException((int)SocketError.IsConnected);
                }

                if ((mSerialInterface != null) && mSerialInterface.Connected)
                {
                    throw new UnauthorizedAccessException(
                        "A connection is either made or being attempted via a serial port.");
                }

                if ((mCanInterface != null) && mCanInterface.Connected)
                {
                    throw new UnauthorizedAccessException(
                        "A connection already exists via a CAN connection.");
                }
            }
            catch (Exception ex)
            {
                throw new ComLinkException(
                    new HoiResult(HcResult.ComLinkReferToInnerException),
                    ex);
            }

            // Set before the shared Connect, which starts the keep-alive thread only for TCP.
            this.Transport = Transport.Tcp;

            // No serial or CAN settings are passed, so those fields in the cache end up null.
            Connect(guid, addr, port, null, null, intent, keepAliveRate);
        }

        /// <summary>
        /// Open a connection via a CAN bus port or a Ethernet TCP socket
        /// to the other controller.
        /// </summary>
        /// <param name="guid">Guid that identifies this link and object.</param>
        /// <param name="addr">Ip addr of controller to connect to.</param>
        /// <param name="port">port object is listening on.</param>
        /// <param name="serialPortSettings">Object containing the parameters for
        /// configuring the serial communication port. It is the responsibility
        /// of the caller to range check these values.</param>
        /// <param name="canPortSettings">Object containing the parameters for
        /// configuring the CAN port. It is the responsibility of the caller to
        /// range check these values.</param>
        /// <param name="intent">
        /// Open the path for master control or for execution.
        /// This relates to the execution of commands.
        /// </param>
        /// <param name="keepAliveRate">Continuously keep alive rate in milliseconds.</param>
        /// <note type="note">    
        /// For internal use only.
        /// <para>This sends a Register request via the HOI layer.</para>
        /// <para>The connect method should be called repeatedly until it succeeds.</para>
        /// <para>Connect throws on an error.</para>
        /// <para>Connect times out after 15 seconds with a ProtocolResult.Timeout error code. </para>
        /// <note type="implementnotes">
        /// If we're connecting to RTX or VxWorks, we need
        /// to create a firmware thread and make the HOI and 
        /// registration protocol communication pipe the same since they
        /// will be conversing bi-directionally over one channel. This is
        /// unlike using the Motorola where the ComLink tries to communicate
        /// with the firmware in a master/slave configuration.
        /// </note>
        /// </note>
        private void Connect(
            string guid,
            string addr,
            int port,
            ISerialPortSettings serialPortSettings,
            ICanPortSettings canPortSettings,
            ConnectionIntent intent,
            ushort keepAliveRate)
        {
            try
            {
                // A guid string that does not parse as a Guid does not fail the connect. A new
                // random Guid is used instead, so the link identity then differs on every attempt.
                this.mGuid = new Guid(guid);
            }
            catch (Exception)
            {
                // The fallback Guid is also what gets cached, so a later resume reconnects with
                // this generated value rather than the caller's string.
                this.mGuid = System.Guid.NewGuid();
            }

            this.mCommunication.Guid = this.mGuid;

            if (Transport.Serial == this.Transport)
            {
                // Reset before the port opens, so a registration signal left over from an earlier
                // session cannot satisfy the wait below. Only the serial path waits on this event.
                this.mRegisteredEvent.Reset();
            }

            // Open a connection to the remote device.
            Connect(addr, port, serialPortSettings, canPortSettings);

            try
            {
                // TCP registers and then starts the keep-alive thread. CAN registers but starts no
                // keep-alive thread. Serial registers only after the controller has announced
                // itself.
                switch (this.Transport)
                {
                    case Transport.Tcp:
                        RegisterPC(intent, keepAliveRate);
                        LaunchKeepAliveThread(keepAliveRate);
                        break;
                    case Transport.Can:
                        RegisterPC(intent, keepAliveRate);
                        break;
                    case Transport.Serial:
                        // Wait for the first event indicating that the controller
                        // has registered itself and is ready for our register request.
                        if (false == this.mRegisteredEvent.WaitOne(10000, this.mExitContext))
                        {
                            // We invalidate our connection so we don't 
                            // subsequently assume we're connected when
                            // we're not.
                            this.mCommunication.Close();

                            // Throw a registration failure.
                            throw new ComLinkException(
                                new HoiResult(HcResult.NetworkNotRegistered));
                        }
                        else
                        {
                            // Continue on with the registration process.
                            RegisterPC(intent, keepAliveRate);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Error,
                    ex.ToString(),
                    this.mGuid);

                // On a registration failure, the firmware event thread is stopped before the
                // channel closes. The failure then propagates to the caller.
                KillFirmwareEventThread();

                try
                {
                    this.mLogger.SendLogFileEntry(
                        LoggingEntryType.Informational,
                        string.Format(
                            CultureInfo.InvariantCulture,
                            "Disconnecting from {0}.",
                            this.mCommunication.RemoteEP),
                        this.mGuid);

                    // Cleared before this close and set again once the log thread has been killed.
                    // While it is false, a nested Close does not send an EndSession entry or kill
                    // the log thread a second time. Afterwards, a later Close will end the logger
                    // session.
                    this.mCloseComLinkLoggerConnection = false;
                    this.mCommunication.Close();
                }
                catch (ConnectionException cex)
                {
                    this.mLogger.SendLogFileEntry(
                        LoggingEntryType.Error,
                        string.Format(
                            "Failed to close our connection. Server: {0}. Exception Message: {1}\n\n",
                            this.mCommunication.RemoteEP,
                            cex.Message),
                        this.mGuid);
                }

                // The log thread stops before mConnecting is cleared, so no log entries are queued
                // after the session ends.
                this.mLogger.KillLogThread();

                // Store whether we need to close the ComLinkLogger
                // connection before exiting.
                this.mCloseComLinkLoggerConnection = true;

                // Tell the connect routine it can leave
                this.mConnecting = false;

                // Pass the exception on to the caller.
                throw ex;
            }

            // Only TCP logs the Connected entry; serial and CAN connects log only their Connecting
            // entry.
            if (this.Transport == Transport.Tcp)
            {
                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Achieved,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Connected to {0}.",
                        this.mCommunication.RemoteEP),
                    this.mGuid);
            }

            // Cache connection parameters
            this.mCachedConnectionSettings = new CachedConnectionSettings();
            // The settings are cached only after registration succeeds, so a failed attempt leaves
            // the previous cached values in place for resume.
            this.mCachedConnectionSettings.mAddress = addr;
            this.mCachedConnectionSettings.mGuid = this.mGuid.ToString();
            this.mCachedConnectionSettings.mIntent = intent;
            this.mCachedConnectionSettings.mKeepAliveRate = keepAliveRate;
            this.mCachedConnectionSettings.mPort = port;
            this.mCachedConnectionSettings.mComPort = serialPortSettings;
            this.mCachedConnectionSettings.mCanPort = canPortSettings;
        }

        /// <summary>
        /// Establish connection to remote device.
        /// </summary>
        /// <param name="addr">IP address.</param>
        /// <param name="port">Port number.</param>
        /// <param name="serialPortSettings">
        /// Object containing the parameters for
        /// configuring the serial communication port. It is the responsibility
        /// of the caller to range check these values.
        /// </param>
        /// <param name="canPortSettings">
        /// Object containing the parameters for
        /// configuring the CAN port. It is the responsibility of the caller to
        /// range check these values.
        /// </param>
        private void Connect(
            string addr,
            int port,
            ISerialPortSettings serialPortSettings,
            ICanPortSettings canPortSettings)
        {
            // Each attempt restarts the connection time budget at its maximum and marks the link
            // as connecting, not connected.
            this.mRemainingConnectionTime = this.mMaximumConnectionTime;
            this.mConnecting = true;
            this.mConnected = false;

            try
            {
                this.mLogger.LaunchLogThread(this.mGuid);

                this.mStatistics.Reset();

                // Error caches are purged and the transport opened while holding the communication
                // object, so other users of that lock never see a half-opened link.
                lock (this.mCommunication)
                {
                    IpProtocolException.Purge();
                    HarpProtocolException.Purge();

                    // The transport is chosen by which interface mCommunication refers to, not by
                    // the Transport property. Any object other than the serial or CAN interface is
                    // treated as TCP.
                    if (this.mCommunication == this.mSerialInterface)
                    {
                        this.mLogger.SendLogFileEntry(
                            LoggingEntryType.Informational,
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "Connecting to {0}",
                                serialPortSettings.Name),
                            this.mGuid);

                        // The serial framing is fixed at 8 data bits, one stop bit and no parity.
                        // Only the port name and bit rate come from the settings.
                        this.mSerialInterface.Connect(
                            serialPortSettings.Name,
                            serialPortSettings.BitRate,
                            8,
                            StopBits.One,
                            Parity.None);
                    }
                    else if (this.mCommunication == this.mCanInterface)
                    {
                        this.mLogger.SendLogFileEntry(
                            LoggingEntryType.Informational,
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "Connecting via CAN with address 0x{0:X2}",
                                canPortSettings.NodeID),
                            this.mGuid);

                        this.mCanInterface.Connect(
                            canPortSettings.Device,
                            canPortSettings.NodeID,
                            canPortSettings.BitRate);
                    }
                    else
                    {
                        this.mLogger.SendLogFileEntry(
                            LoggingEntryType.Informational,
                            string.Format(
                                CultureInfo.InvariantCulture,
                                "Connecting to {0}:{1}",
                                addr,
                                port),
                            this.mGuid);

                        this.mIpInterface.Connect(addr, port);
                    }

                    // The power handler is added once, also when a resume reopens the transport
                    // that Close(false) left subscribed, and Close(true) removes it. The
                    // subscription is made inside the lock, after the transport connect has
                    // returned without throwing.
                    SystemEvents.PowerModeChanged -=
                        new PowerModeChangedEventHandler(OnSystemEventsPowerModeChanged);
                    SystemEvents.PowerModeChanged +=
                        new PowerModeChangedEventHandler(OnSystemEventsPowerModeChanged);
                }

                // The firmware event thread starts only after the transport is open, so it never
                // runs against a closed channel.
                LaunchFirmwareEventThread();
            }
            catch (ComLinkException ex)
            {
                // Both catch blocks stop the firmware thread and the log thread and clear
                // mConnecting before throwing, so a retry starts from a clean state.
                KillFirmwareEventThread();

                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Error,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Connection attempt to server failed. See the following exception message:\n{0}.",
                        ex.Message),
                    this.mGuid);

                this.mLogger.KillLogThread();

                this.mConnecting = false;

                throw;
            }
            catch (ConnectionException ex)
            {
                KillFirmwareEventThread();

                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Error,
                    string.Format(
                        CultureInfo.InvariantCulture,
                        "Connection attempt to server failed. See the following exception message:\n{0}.",
                        ex.Message),
                    this.mGuid);

                this.mLogger.KillLogThread();

                this.mConnecting = false;

                // Socket errors from the transport map to specific HcResult codes. Any error not
                // listed becomes ConnectionFailure.
                switch (ex.SocketError)
                {
                    case SocketError.ConnectionRefused:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailedConnectionRefused), ex);
                    case SocketError.TimedOut:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailedTimedOut), ex);
                    case SocketError.IsConnected:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailedIsConnected), ex);
                    case SocketError.HostUnreachable:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailedHostUnreachable), ex);
                    case SocketError.HostNotFound:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailedHostNotFound), ex);
                    default:
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkTcpConnectionFailed), ex);
                }
            }
        }

        /// <summary>
        /// Disconnect from remote host
        /// </summary>
        /// <remarks>This also sends the "UnRegisterPC" message to the firmware</remarks>
        [Obsolete("Use Close instead.", true)]
        public void Disconnect()
        {
            // Marked obsolete as an error, so any call site fails to compile. The body is kept for
            // binary callers.
            Close();
        }

        /// <summary>
        /// Close connection to remote host
        /// </summary>
        /// <remarks>This also sends the "UnRegisterPC" message to
        /// the firmware</remarks>
        public void Close()
        {
            // The subscription is removed as part of the close, and the protocol error caches are
            // purged once the link is down.
            Close(true);

            IpProtocolException.Purge();
            HarpProtocolException.Purge();
        }

        /// <summary>
        /// Perform the close operation and bypass unsubscription if required.
        /// </summary>
        /// <param name="unsubscribe">Set to false to bypass unsubscription.</param>
        private void Close(bool unsubscribe)
        {
            // mClosing stops re-entry: deregistration can lead back into Close. A link with no
            // communication object is a no-op.
            if ((!this.mClosing) && (this.mCommunication != null))
            {
                // Set closing to true so we don't recurse when deregistering.
                this.mClosing = true;

                string entry = string.Empty;

                try
                {
                    try
                    {
                        // If we're currently connected...
                        if (this.mCommunication.Connected && !Connecting)
                        {
                            // Unregister all the registered handlers to make
                            // sure we're not hanging onto handlers for which
                            // we no longer have managed code available
                            UnregisterAllRegisteredHandlers();

                            // Then send a deregister packet to the controller.
                            DeregisterPC();
                        }
                    }
                    catch (NullReferenceException)
                    {
                        // The connection was already closed. This is a 
                        // normal occurrance when disconnecting 
                        // after a transport failure.
                    }
                    catch (Exception ex)
                    {
                        entry = "Hoi deregistration failed. " +
                                "See the following exception message:\n";
                        entry += ex.Message;

                        this.mLogger.SendLogFileEntry(
                            LoggingEntryType.Error,
                            entry,
                            this.mGuid);
                    }
                }
                finally
                {
                    // Clear the tree since we're disconnected
                    this.mObjectTree = new ObjectInformation();

                    // Get the remote end point before we close.
                    string remoteEP = this.mCommunication.RemoteEP;

                    try
                    {
                        // This stops the keep alive thread.
                        KillKeepAliveThread();

                        KillFirmwareEventThread();

                        if (this.mCommunication.Connected)
                        {
                            entry = string.Format(
                                CultureInfo.InvariantCulture,
                                "Disconnecting from {0}.",
                                remoteEP);

                            this.mLogger.SendLogFileEntry(
                                LoggingEntryType.Informational,
                                entry,
                                this.mGuid);

                            // The transport is closed only if it still reports Connected, so
                            // closing an already failed link logs no Disconnecting entry.
                            this.mCommunication.Close();

                            entry = string.Format(
                                CultureInfo.InvariantCulture,
                                "Disconnected from {0}.",
                                remoteEP);

                            this.mLogger.SendLogFileEntry(
                                LoggingEntryType.Disconnect,
                                entry,
                                this.mGuid);
                        }

                    }
                    catch (ConnectionException ex)
                    {
                        entry = string.Format(
                            CultureInfo.InvariantCulture,
                            "Connection attempt to {0} failed. See the following exception message:\n{1}",
                            remoteEP,
                            ex.Message);

                        this.mLogger.SendLogFileEntry(
                            LoggingEntryType.Error,
                            entry,
                            this.mGuid);

                        // A failure to close is rethrown as CommunicationFailed. The inner finally
                        // still runs first, so the EndSession entry, the log thread shutdown, the
                        // unsubscription and the reset of mClosing are not skipped.
                        throw new ComLinkException(
                            new HoiResult(HcResult.ComLinkFailedToCloseConnectionProperly), ex);
                    }
                    finally
                    {
                        if (this.mCloseComLinkLoggerConnection)
                        {
                            this.mLogger.SendLogFileEntry(
                                LoggingEntryType.EndSession,
                                "EndSession",
                                this.mGuid);

                            this.mLogger.KillLogThread();
                        }

                        // On suspend, Close(false) keeps the PowerModeChanged subscription, so the
                        // matching Resume event still reaches this object and can reconnect. Only a
                        // public Close removes the handler.
                        if (unsubscribe)
                        {
                            SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(OnSystemEventsPowerModeChanged);
                        }

                        this.mClosing = false;
                    }
                }
            }
        }

        private void OnSystemEventsPowerModeChanged(
            object sender,
            PowerModeChangedEventArgs e)
        {
            // If we resumed, open the links again with the settings of the last successful
            // connect, over its transport; without one there is nothing to reopen.
            if (PowerModes.Resume == e.Mode && this.mCachedConnectionSettings != null)
            {
                Connect(
                    this.mCachedConnectionSettings.mGuid,
                    this.mCachedConnectionSettings.mAddress,
                    this.mCachedConnectionSettings.mPort,
                    this.mCachedConnectionSettings.mComPort,
                    this.mCachedConnectionSettings.mCanPort,
                    this.mCachedConnectionSettings.mIntent,
                    this.mCachedConnectionSettings.mKeepAliveRate);
            }

            // If we're suspended, close the ports.
            if (PowerModes.Suspend == e.Mode)
            {
                // Listeners are told about the suspend before the link closes, while it can still
                // be queried.
                SendEvent(new ComLinkEventArgs(ComLinkEventType.PowerModeSuspend, string.Empty));
                Close(false);
            }

            switch (e.Mode)
            {
                case PowerModes.Resume:
                    // The resumed event is raised after the reconnect attempt. If the reconnect
                    // throws, this event is not sent.
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.PowerModeResumed, string.Empty));
                    break;
                case PowerModes.StatusChange:
                    // Report whether we're running on AC line or battery.
                    PowerStatus status = new PowerStatus();
                    if (PowerStatus.ACLineStatus.Online == status.LineStatus)
                    {
                        SendEvent(new ComLinkEventArgs(ComLinkEventType.PowerModeChanged, "AC Line"));
                    }
                    else
                    {
                        SendEvent(new ComLinkEventArgs(ComLinkEventType.PowerModeChanged, "Battery"));
                    }
                    break;
            }
        }

        #region Statistics
        /// <summary>
        /// Pull stats out of all the layers 
        /// </summary>
        private void UpdateStats()
        {
            StringBuilder stats = new StringBuilder();
            StringBuilder rxStats = new StringBuilder();

            List<string> itfStats = new List<string>();

            stats.AppendLine("ComLink Stats:");
            stats.AppendLine(StatsBase.Format("TimeOuts", this.mStatistics.mTimeOuts));
            stats.AppendLine(StatsBase.Format("Events", this.mStatistics.mEvents));
            stats.AppendLine(StatsBase.Format("EventFormatErrors", this.mStatistics.mEventFormatErrors));
            stats.AppendLine(StatsBase.Format("UnsolicitedEvents", this.mStatistics.mUnsolicitedEvents));
            stats.AppendLine(StatsBase.Format("EventExceptions", this.mStatistics.mUnhandledExceptionInEvent));
            stats.AppendLine("*******************************************************");

            // CAN adds no interface statistics; only TCP and serial report here.
            switch (this.Transport)
            {
                case Transport.Tcp:
                    itfStats = this.mIpInterface.GetTxStats();
                    foreach (string stat in itfStats)
                    {
                        stats.AppendLine(stat);
                    }

                    // On TCP, both connection objects report, and transmit and receive lines are
                    // collected into separate buffers.
                    itfStats = this.mConnection2.GetTxStats();
                    foreach (string stat in itfStats)
                    {
                        stats.AppendLine(stat);
                    }

                    itfStats = this.mIpInterface.GetRxStats();
                    foreach (string stat in itfStats)
                    {
                        rxStats.AppendLine(stat);
                    }

                    itfStats = this.mConnection2.GetRxStats();
                    foreach (string stat in itfStats)
                    {
                        rxStats.AppendLine(stat);
                    }

                    break;

                case Transport.Serial:
                    itfStats = this.mSerialInterface.GetTxStats();
                    foreach (string stat in itfStats)
                    {
                        stats.AppendLine(stat);
                    }

                    itfStats = this.mSerialInterface.GetRxStats();
                    foreach (string stat in itfStats)
                    {
                        rxStats.AppendLine(stat);
                    }

                    break;
            }

            // The protocol-layer counters are added only when this link is not the system
            // controller.
            if (!this.mSystemController)
            {
                itfStats = this.mHarp2.GetTxStats();
                foreach (string stat in itfStats)
                {
                    stats.AppendLine(stat);
                }

                itfStats = this.mHoi2.GetTxStats();
                foreach (string stat in itfStats)
                {
                    stats.AppendLine(stat);
                }

                itfStats = this.mRegistration2.GetTxStats();
                foreach (string stat in itfStats)
                {
                    stats.AppendLine(stat);
                }

                itfStats = this.mHoi2.GetRxStats();
                foreach (string stat in itfStats)
                {
                    rxStats.AppendLine(stat);
                }

                itfStats = this.mRegistration2.GetRxStats();
                foreach (string stat in itfStats)
                {
                    rxStats.AppendLine(stat);
                }

                itfStats = this.mHarp2.GetRxStats();
                foreach (string stat in itfStats)
                {
                    rxStats.AppendLine(stat);
                }
            }

            // The output is the ComLink counters, then all transmit lines, a separator, and then
            // all receive lines.
            stats.AppendLine("*******************************************************");
            stats.Append(rxStats.ToString());

            this.mLogger.SendLogFileEntry(
                LoggingEntryType.Informational,
                stats.ToString(),
                this.mGuid);
        }
        #endregion

        #region Calling for svc requests

        /// <summary>
        /// Send a hoi request to an svc and receive a response 
        /// in a single call from a structured array.
        /// </summary>
        /// <param name="dstAddress">Destination IP address.</param>
        /// <param name="interfaceID">Interface ID.</param>
        /// <param name="action">
        /// Get, set, subscribe, request subscription,
        /// got subscription or unordered part of response.
        /// </param>
        /// <param name="actionID">Action ID.</param>
        /// <param name="inParameters">Parameters to pass to the method.</param>
        /// <param name="outParameters">Output parameters.</param>
        /// <param name="timeout">Timeout in milliseconds.</param>
        /// <remarks>
        /// Raises an exception of type Protocol Warning when it recieves 
        /// a warning back from the instrument svc.
        /// Raises Protocol Timeout when the the remote server doesn't respond 
        /// within the provided timeout.
        /// Raises a Protocol Exception when the protocol fails. 
        /// This is a bad error and should cause the program to exit.
        /// </remarks>
        [ComVisible(false)]
        public void SendAndReceive(
            HarpAddress dstAddress,
            byte interfaceID,
            HoiPacket2Constants.Hoi2Action action,
            ushort actionID,
            ref object[] inParameters,
            out object[] outParameters,
            int timeout)
        {
            HoiResult warnings;

            // This overload discards the warnings; a caller that needs them must use an overload
            // with an out HoiResult.
            this.SendAndReceiveEx(
                this.mLocalRoot.Address,
                dstAddress,
                interfaceID,
                action,
                actionID,
                ref inParameters,
                out outParameters,
                out warnings,
                timeout);
        }

        /// <summary>
        /// Send a hoi request to an svc and receive a response 
        /// in a single call from a structured array.
        /// </summary>
        /// <param name="srcAddress">Source IP address.</param>
        /// <param name="dstAddress">Destination IP address.</param>
        /// <param name="interfaceID">Interface ID.</param>
        /// <param name="action">
        /// Get, set, subscribe, request subscription,
        /// got subscription or unordered part of response.
        /// </param>
        /// <param name="actionID">Action ID.</param>
        /// <param name="inParameters">Parameters to pass to the method.</param>
        /// <param name="outParameters">Output parameters.</param>
        /// <param name="timeout">Timeout in milliseconds.</param>
        /// <remarks>
        /// Raises an exception of type Protocol Warning when it recieves 
        /// a warning back from the instrument svc.
        /// Raises Protocol Timeout when the the remote server doesn't respond 
        /// within the provided timeout.
        /// Raises a Protocol Exception when the protocol fails. 
        /// This is a bad error and should cause the program to exit.
        /// </remarks>
        [ComVisible(false)]
        public void SendAndReceive(
            HarpAddress srcAddress,
            HarpAddress dstAddress,
            byte interfaceID,
            HoiPacket2Constants.Hoi2Action action,
            ushort actionID,
            ref object[] inParameters,
            out object[] outParameters,
            int timeout)
        {
            HoiResult warnings;

            this.SendAndReceiveEx(
                srcAddress,
                dstAddress,
                interfaceID,
                action,
                actionID,
                ref inParameters,
                out outParameters,
                out warnings,
                timeout);
        }

        /// <summary>
        /// Send a hoi request to an svc and receive a response 
        /// in a single call from a structured array.
        /// </summary>
        /// <param name="dstAddress">Destination IP address.</param>
        /// <param name="interfaceID">Interface ID.</param>
        /// <param name="action">
        /// Get, set, subscribe, request subscription,
        /// got subscription or unordered part of response.
        /// </param>
        /// <param name="actionID">Action ID.</param>
        /// <param name="inParameters">Parameters to pass to the method.</param>
        /// <param name="outParameters">Output parameters.</param>
        /// <param name="warnings">Warnings recieved from the svc.</param>
        /// <param name="timeout">Timeout in milliseconds.</param>
        /// <remarks>
        /// Raises an exception of type Protocol Warning when it recieves 
        /// a warning back from the instrument svc.
        /// Raises Protocol Timeout when the the remote server doesn't respond 
        /// within the provided timeout.
        /// Raises a Protocol Exception when the protocol fails. 
        /// This is a bad error and should cause the program to exit.
        /// </remarks>
        [ComVisible(false)]
        public void SendAndReceive(
            HarpAddress dstAddress,
            byte interfaceID,
            HoiPacket2Constants.Hoi2Action action,
            ushort actionID,
            ref object[] inParameters,
            out object[] outParameters,
            out HoiResult warnings,
            int timeout)
        {
            this.SendAndReceiveEx(
                this.mLocalRoot.Address,
                dstAddress,
                interfaceID,
                action,
                actionID,
                ref inParameters,
                out outParameters,
                out warnings,
                timeout);
        }

        /// <summary>
        /// Send a hoi request to an svc and receive a response 
        /// in a single call from a structured array.
        /// </summary>
        /// <param name="srcAddress">Source IP address.</param>
        /// <param name="dstAddress">Destination IP address.</param>
        /// <param name="interfaceID">Interface ID.</param>
        /// <param name="action">
        /// Get, set, subscribe, request subscription,
        /// got subscription or unordered part of response.
        /// </param>
        /// <param name="actionID">Action ID.</param>
        /// <param name="inParameters">Parameters to pass to the method.</param>
        /// <param name="outParameters">Output parameters.</param>
        /// <param name="warnings">Warnings.</param>
        /// <param name="timeout">Timeout in milliseconds.</param>
        /// <remarks>
        /// Raises an exception of type Protocol Warning when it recieves 
        /// a warning back from the instrument svc.
        /// Raises Protocol Timeout when the the remote server dosen't respond 
        /// within the provided timeout.
        /// Raises a Protocol Exception when the protocol fails. 
        /// This is a bad error and should cause the program to exit.
        /// </remarks>
        public void SendAndReceive(
            HarpAddress srcAddress,
            HarpAddress dstAddress,
            byte interfaceID,
            HoiPacket2Constants.Hoi2Action action,
            ushort actionID,
            ref object[] inParameters,
            out object[] outParameters,
            out HoiResult warnings,
            int timeout)
        {
            this.SendAndReceiveEx(
                srcAddress,
                dstAddress,
                interfaceID,
                action,
                actionID,
                ref inParameters,
                out outParameters,
                out warnings,
                timeout);
        }

        /// <summary>
        /// Send a hoi request to an svc from the local root and receive a
        /// response in a single call from a structured array.
        /// </summary>
        /// <param name="dstAddress">Destination IP address.</param>
        /// <param name="interfaceID">Interface ID.</param>
        /// <param name="action">
        /// Get, set, subscribe, request subscription,
        /// got subscription or unordered part of response.
        /// </param>
        /// <param name="actionID">Action ID.</param>
        /// <param name="inParameters">Parameters to pass to the method.</param>
        /// <param name="outParameters">Output parameters.</param>
        /// <param name="timeout">Timeout in milliseconds.</param>
        private void SendAndReceiveEx(
            HarpAddress dstAddress,
            byte interfaceID,
            HoiPacket2Constants.Hoi2Action action,
            ushort actionID,
            ref object[] inParameters,
            out object[] outParameters,
            int timeout)
        {
            HoiResult warnings;

            // Sends from the local root address and drops the warnings, as the public overloads
            // without a source address do.
            this.SendAndReceiveEx(
                this.mLocalRoot.Address,
                dstAddress,
                interfaceID,
                action,
                actionID,
                ref inParameters,
                out outParameters,
                out warnings,
                timeout);
        }
        #endregion
    }
}
