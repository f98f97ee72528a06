namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Text;
    using System.Threading;
    using Quasavel.Components.TransportLayer.Canalyzer.Net;
    using Quasavel.Components.TransportLayer.ComLib;
    using Quasavel.Components.TransportLayer.DorvaZa;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// This class enables the interface between the Com Link and 
    /// Method Calls.
    /// </summary>
    public partial class ComLink : IDisposable, IComLink
    {
        #region Constants, Structors, Delegates, Events, and enums
        /// <summary>
        /// Enumeration to track the download completion state.
        /// NOTE: this enumeration is closely tied to Hc-Bootloader IApplicationControl.Download's timeout parameter.
        /// NOTE: the enumeration values must be Abort = 0 and Commit = 1.
        /// </summary>
        private enum DownloadCompletion
        {
            /// <summary>
            /// Signal the boot to abort.
            /// </summary>
            Abort = 0,
            
            /// <summary>
            /// Signal the boot to commit.
            /// </summary>
            Commit,
        }

        /// <summary>
        /// A structure to hold the download timeouts.
        /// </summary>
        private struct DownloadTimeOuts
        {
            /// <summary>
            /// Gets the initiate download timeout in ms.
            /// </summary>
            internal int DownloadInitiateDownloadTimeOut
            {
                // All three 15000 ms download timeouts are hard-coded. The struct carries no
                // state, so default(DownloadTimeOuts) already holds every value.
                get { return 15000; }
            }
            /// <summary>
            /// Gets the complete download timeout in ms.
            /// </summary>
            internal int DownloadComplete
            {
                get { return 15000; }
            }
            /// <summary>
            /// Gets the send buffer timeout in ms.
            /// </summary>
            internal int DownloadBuffer
            {
                get { return 15000; }
            }
            /// <summary>
            /// Gets the buffer query timeout in ms.
            /// </summary>
            internal int DownloadQuerey
            {
                // This reads the enclosing class's mRegistrationProtocolTimeout on every access
                // rather than a fixed number, so the query timeout always follows the current
                // registration timeout.
                get { return mRegistrationProtocolTimeout; }
            }
            /// <summary>
            /// Gets the transistion query timeout in ms.
            /// </summary>
            internal int TransitionTimeOut
            {
                // 10000 ms is also the default DHCP timeout, because DownloadMembers seeds
                // mDhcpTimeout from this property.
                get { return 10000; }
            }
        }

        /// <summary>
        /// A helper class to monitor the CE download protocol etc.
        /// </summary>
        private class CeDownloadHelperThread
        {
            /// <summary>
            /// A ref to the ComLink used to get member variables out of the download.
            /// </summary>
            private ComLink mComLink;

            /// <summary>
            /// Event arguments from the download event.
            /// </summary>
            private FirmwareEventArgs mEventArgs;

            /// <summary>
            /// Start up with a reference to the ComLink, and the event that spawned the thread.
            /// </summary>
            /// <param name="comLink">A reference to the ComLink.</param>
            /// <param name="e">The event that spawned the thread.</param>
            internal CeDownloadHelperThread(ComLink comLink, FirmwareEventArgs e)
            {
                this.mComLink = comLink;
                this.mEventArgs = e;
            }

            /// <summary>
            /// This thread monitors changes from the runtime to the boot and the boot to the runtime
            /// during a firmware download of a CE point instrument or an MLStar.
            /// </summary>
            internal void DownloadMonitorThread()
            {
                ComLinkEventArgs e;
                try
                {
                    switch (this.mEventArgs.EventType)
                    {
                        case ComLinkEventType.RuntimeToBootTransitioning:
                            {
                                // The instrument is only reconnected here when it is the download
                                // target and its DownloadInfo says the runtime-to-boot change
                                // needs a disconnect. Otherwise this event does nothing.
                                if (this.mComLink.mDownloadMembers.mDownloadInfo.Address.IsEqual(this.mEventArgs.mAddress) &&
                                    this.mComLink.mDownloadMembers.mDownloadInfo.mRequiresDisconnect)
                                {
                                    this.mComLink.Reconnect();
                                    // The event is rewritten as Transitioned and this method is
                                    // re-entered once, so the boot-side handling runs right after
                                    // the reconnect. The recursion cannot repeat, because the new
                                    // type takes a different case.
                                    this.mEventArgs.EventType = ComLinkEventType.RuntimeToBootTransitioned;
                                    this.DownloadMonitorThread();
                                }
                            }

                            break;

                        case ComLinkEventType.RuntimeToBootTransitioned:
                            {
                                if (this.mComLink.mDownloadMembers.mDownloadInfo.Address.IsEqual(this.mEventArgs.mAddress))
                                {
                                    e = new ComLinkEventArgs(ComLinkEventType.Download, "Download target has transitioned to boot");
                                    e.AppendEventArgument(DownloadState.CpuVersion);
                                    // The CPU version is read from the target now that it is in
                                    // boot, and travels as the second argument after the
                                    // CpuVersion marker.
                                    e.AppendEventArgument(this.mComLink.GetCpuVersion(ref this.mComLink.mDownloadMembers.mDownloadInfo, this.mComLink.mDownloadMembers.mDownloadInfo.Address));
                                    this.mComLink.SendEvent(e);
                                    // In the Initiated state, reaching boot means the download may
                                    // proceed. The state moves to Started before the event is set,
                                    // so the waiting thread sees Started when it wakes.
                                    if (this.mComLink.mDownloadMembers.mDownloadState == DownloadState.Initiated)
                                    {
                                        this.mComLink.mDownloadMembers.mDownloadState = DownloadState.Started;
                                        this.mComLink.mDownloadMembers.mDownloadEvent.Set();
                                    }
                                    else if (this.mComLink.mDownloadMembers.mDownloadState == DownloadState.PendingReboot)
                                    {
                                        // A boot download that lands in boot again after the
                                        // reboot has not reached the runtime, so it is reported as
                                        // Failed. The waiter is still released so it does not sit
                                        // out its full timeout.
                                        if (this.mComLink.mDownloadMembers.mDownloadInfo.DownloadType == DownloadType.Boot)
                                        {
                                            e = new ComLinkEventArgs(ComLinkEventType.Download, "Download target failed to transition to the runtime");
                                            // The assignment sets mDownloadState to Failed and
                                            // passes that same value as the event argument.
                                            e.AppendEventArgument(this.mComLink.mDownloadMembers.mDownloadState = DownloadState.Failed);
                                            e.AppendEventArgument("Boot did not transition to runtime.");
                                            this.mComLink.SendEvent(e);
                                            this.mComLink.mDownloadMembers.mDownloadEvent.Set();
                                        }
                                        else
                                        {
                                            // ManualResetEvent.Set returns false only if the
                                            // signal could not be raised. That case is reported as
                                            // a Failed download event, but mDownloadState is left
                                            // as it was.
                                            if (this.mComLink.mDownloadMembers.mDownloadEvent.Set() == false)
                                            {
                                                // This should never fail.
                                                e = new ComLinkEventArgs(ComLinkEventType.Download, "Download target has transitioned to boot");
                                                e.AppendEventArgument(DownloadState.Failed);
                                                e.AppendEventArgument("Unable to set the \"RuntimeToBootTransitioned\" event.");
                                                this.mComLink.SendEvent(e);
                                            }
                                        }
                                    }
                                }
                            }

                            break;

                        case ComLinkEventType.BootToRuntimeTransitioned:
                            {
                                // Only the download target's return to the runtime releases the
                                // waiter. Transitions of other instruments are ignored.
                                if (this.mComLink.mDownloadMembers.mDownloadInfo.Address.IsEqual(this.mEventArgs.mAddress))
                                {
                                    if (this.mComLink.mDownloadMembers.mDownloadEvent.Set() == false)
                                    {
                                        // This should never fail.
                                        e = new ComLinkEventArgs(ComLinkEventType.Download, "Download target has transitioned to the runtime");
                                        e.AppendEventArgument(DownloadState.Failed);
                                        e.AppendEventArgument("Unable to set the \"BootToRuntimeTransitioned\" event.");
                                        this.mComLink.SendEvent(e);
                                    }
                                }
                            }

                            break;
                    }
                }
                catch (Exception)
                {
                    e = new ComLinkEventArgs(ComLinkEventType.Download, "Download Exception");
                    e.AppendEventArgument(this.mComLink.mDownloadMembers.mDownloadState = DownloadState.Failed);
                    e.AppendEventArgument(string.Format("Failed during {0}", this.mEventArgs.EventType.ToString()));
                    this.mComLink.SendEvent(e);
                }
            }
        }

        /// <summary>
        /// A nested class to hold the download members (there are too many private variables).
        /// </summary>
        private class DownloadMembers
        {
            /// <summary>
            /// An internal flag to track whether the application has been erased.
            /// </summary>
            internal bool mApplicationErased;

            /// <summary>
            /// Download specific information.
            /// </summary>
            internal DownloadInfo mDownloadInfo;

            /// <summary>
            /// Download state.
            /// </summary>
            internal DownloadState mDownloadState;

            /// <summary>
            /// Handle to the list that holds the download info.
            /// </summary>
            internal List<DownloadInfo> mDownloadInfoList;

            /// <summary>
            /// This event triggers when the download protocol changes.
            /// </summary>
            internal ManualResetEvent mDownloadEvent;

            /// <summary>
            /// The download time outs.
            /// </summary>
            internal DownloadTimeOuts mDownloadTimeOuts;

            /// <summary>
            /// Gets or sets a value indicating whether DHCP is enabled for download operations (bootloader 2x).
            /// </summary>
            internal bool mDhcpEnabled;

            /// <summary>
            /// Gets or sets DHCP timeout for download operations (bootloader 2x).
            /// </summary>
            internal int mDhcpTimeout;

            /// <summary>
            /// Initializes a new instance of the DownloadMembers class.
            /// </summary>
            internal DownloadMembers()
            {
                // A fresh instance starts with no target (default DownloadInfo), state None, an
                // unsignalled event and DHCP off.
                this.mApplicationErased = false;
                this.mDownloadInfo = default(DownloadInfo);
                this.mDownloadState = DownloadState.None;
                this.mDownloadInfoList = new List<DownloadInfo>();
                // The event starts unsignalled and stays set once signalled until someone resets
                // it, so every wait in a download step depends on that reset happening before the
                // step begins.
                this.mDownloadEvent = new ManualResetEvent(false);
                this.mDownloadTimeOuts = default(DownloadTimeOuts);
                this.mDhcpEnabled = false;
                // mDhcpTimeout defaults to the transition timeout, so the example value is 10000
                // ms.
                this.mDhcpTimeout = this.mDownloadTimeOuts.TransitionTimeOut;
            }
        }

        /// <summary>
        /// Nested class to hold the cached serial port settings.
        /// </summary>
        private class CachedConnectionSettings
        {
            /// <summary>
            /// mguid
            /// </summary>
            internal string mGuid;

            /// <summary>
            /// mAddress
            /// </summary>
            internal string mAddress;

            /// <summary>
            /// The port. zero means use default.
            /// </summary>
            internal int mPort;

            /// <summary>
            /// An interface to the serial port settings.
            /// </summary>
            internal ISerialPortSettings mComPort;

            /// <summary>
            /// An interface to the CAN port settings.
            /// </summary>
            internal ICanPortSettings mCanPort;

            /// <summary>
            /// Keep the connection intent setting.
            /// </summary>
            internal ConnectionIntent mIntent;

            /// <summary>
            /// The keep alive rate (refreash) to the instrument level comm algorithm.
            /// </summary>
            internal ushort mKeepAliveRate;
        }

        /// <summary>
        /// This class formats event messages for consumption by an exception.
        /// </summary>
        internal class ExceptionMessageFormatter
        {
            /// <summary>
            /// The source of the message.
            /// </summary>
            private object mSrc;

            /// <summary>
            /// The destination of the message.
            /// </summary>
            private object mDst;

            /// <summary>
            /// The interface ID of the message
            /// </summary>
            private object mInterfaceId;

            /// <summary>
            /// The action ID of the message.
            /// </summary>
            private object mActionId;

            /// <summary>
            /// The harp2 sequence number of the message.
            /// </summary>
            private object mSequenceNumber;

            /// <summary>
            /// The Hc-Result of the transaction.
            /// </summary>
            private object mResult;

            /// <summary>
            /// The time the message was sent.
            /// </summary>
            private object mTimeSent;

            /// <summary>
            /// The amount of time out.
            /// </summary>
            private object mTimeout;

            /// <summary>
            /// Any additional information.
            /// </summary>
            private object mInformation1;

            /// <summary>
            /// Any additional information.
            /// </summary>
            private object mInformation2;

            /// <summary>
            /// Initializes a new instance of the <see cref="ExceptionMessageFormatter"/> class. 
            /// Use the C-tor for receive timeouts.
            /// </summary>
            /// <param name="src">The source.</param>
            /// <param name="dst">The dst.</param>
            /// <param name="interfaceID">The interface ID.</param>
            /// <param name="actionID">The action ID.</param>
            /// <param name="result">The result.</param>
            /// <param name="timeSent">The time sent.</param>
            /// <param name="timeout">The timeout.</param>
            /// <param name="information2">The information2.</param>
            internal ExceptionMessageFormatter(
                HarpAddress src,
                HarpAddress dst,
                byte interfaceID,
                ushort actionID,
                HcResult result,
                DateTime timeSent,
                int timeout,
                string information2)
            {
                // This constructor leaves mSequenceNumber and mInformation1 null, so ToString
                // leaves out those two lines for receive timeouts.
                this.mSrc = src;
                this.mDst = dst;
                this.mInterfaceId = interfaceID;
                this.mActionId = actionID;
                this.mResult = result;
                this.mTimeSent = timeSent;
                this.mTimeout = timeout;
                this.mInformation2 = information2;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ExceptionMessageFormatter"/> class. Use the C-tor for sent timeouts.
            /// </summary>
            /// <param name="htc">The HTC.</param>
            /// <param name="timeSent">The time sent.</param>
            /// <param name="information1">The information1.</param>
            /// <param name="information2">The information2.</param>
            internal ExceptionMessageFormatter(HarpTransactionContainer htc, DateTime timeSent, string information1, string information2)
            {
                // mResult stays null here, so no Result line is printed for sent timeouts.
                this.mSrc = htc.Source;
                this.mDst = htc.Destination;
                this.mInterfaceId = htc.InterfacedId;
                this.mActionId = htc.ActionId;
                this.mSequenceNumber = htc.SequenceNumber;
                this.mTimeSent = timeSent;
                this.mTimeout = htc.Timeout;
                this.mInformation1 = information1;
                this.mInformation2 = information2;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ExceptionMessageFormatter"/> class. Use this C-tor for download failures.
            /// </summary>
            /// <param name="htc">The HTC.</param>
            /// <param name="timeSent">The time sent.</param>
            /// <param name="result">The result.</param>
            /// <param name="information2">The information2.</param>
            internal ExceptionMessageFormatter(HarpTransactionContainer htc, DateTime timeSent, HcResult result, string information2)
            {
                // mInformation1 stays null here, so a download failure prints no leading
                // Information line.
                this.mSrc = htc.Source;
                this.mDst = htc.Destination;
                this.mInterfaceId = htc.InterfacedId;
                this.mActionId = htc.ActionId;
                this.mSequenceNumber = htc.SequenceNumber;
                this.mResult = result;
                this.mTimeSent = timeSent;
                this.mTimeout = htc.Timeout;
                this.mInformation2 = information2;
            }

            /// <summary>
            /// Sets the Src address.
            /// </summary>
            /// <value>The Src address.</value>
            internal HarpAddress Src
            {
                set { this.mSrc = value; }
            }

            /// <summary>
            /// Sets the Dst address.
            /// </summary>
            /// <value>The Dst address.</value>
            internal HarpAddress Dst
            {
                set { this.mDst = value; }
            }

            /// <summary>
            /// Sets the interface ID.
            /// </summary>
            /// <value>The interface ID.</value>
            internal byte InterfaceId
            {
                set { this.mInterfaceId = value; }
            }

            /// <summary>
            /// Sets the action ID.
            /// </summary>
            /// <value>The action ID.</value>
            internal ushort ActionId
            {
                set { this.mActionId = value; }
            }

            /// <summary>
            /// Sets the sequence number.
            /// </summary>
            /// <value>The sequence number.</value>
            internal byte SequenceNumber
            {
                set { this.mSequenceNumber = value; }
            }

            /// <summary>
            /// Sets the result.
            /// </summary>
            /// <value>The result.</value>
            internal HcResult Result
            {
                set { this.mResult = value; }
            }

            /// <summary>
            /// Sets the time sent.
            /// </summary>
            /// <value>The time sent.</value>
            internal DateTime TimeSent
            {
                set { this.mTimeSent = value; }
            }

            /// <summary>
            /// Sets the timeout.
            /// </summary>
            /// <value>The timeout.</value>
            internal int Timeout
            {
                set { this.mTimeout = value; }
            }

            /// <summary>
            /// Sets the information1.
            /// </summary>
            /// <value>The information1.</value>
            internal string Information1
            {
                set { this.mInformation1 = value; }
            }

            /// <summary>
            /// Sets the information2.
            /// </summary>
            /// <value>The information2.</value>
            internal string Information2
            {
                set { this.mInformation2 = value; }
            }
           
            /// <summary>
            /// Converts to string.
            /// </summary>
            /// <returns>The string.</returns>
            public override string ToString()
            {
                // Each field is boxed into an object so that null can mean "not supplied". Only
                // the non-null fields produce a line, and the lines always appear in this fixed
                // order.
                StringBuilder sb = new StringBuilder();
                if (this.mInformation1 != null)
                {
                    sb.AppendLine(string.Format("Information:            {0}", this.mInformation1));
                }

                if (this.mSrc != null)
                {
                    sb.AppendLine(string.Format("Source NodeID:         {0}", this.mSrc));
                }

                if (this.mDst != null)
                {
                    sb.AppendLine(string.Format("Destination NodeID:    {0}", this.mDst));
                }

                if (this.mInterfaceId != null)
                {
                    // Unboxing needs the exact stored type. The constructors and setters only ever
                    // store a byte here, so the (byte) cast holds. {0:X2} then prints, for
                    // example, 10 as "10 (0x0A)".
                    sb.AppendLine(string.Format("Interface ID:           {0} (0x{0:X2})", (byte)this.mInterfaceId));
                }

                if (this.mActionId != null)
                {
                    // A ushort is always stored here, so the cast holds. For example, 300 prints
                    // as "300 (0x012C)".
                    sb.AppendLine(string.Format("Action ID:              {0} (0x{0:X4})", (ushort)this.mActionId));
                }

                if (this.mSequenceNumber != null)
                {
                    // The sequence number is stored as a byte both by the setter and from the
                    // transaction container.
                    sb.AppendLine(string.Format("Harp2 Sequence Number:  {0} (0x{0:X2})", (byte)this.mSequenceNumber));
                }

                if (this.mResult != null)
                {
                    // The enum name is printed first, then its number in hex. Unboxing to ushort
                    // succeeds only while HcResult has ushort as its underlying type; otherwise an
                    // InvalidCastException is thrown.
                    sb.AppendLine(string.Format("Result:                 {0} (0x{1:X4})", this.mResult, (ushort)this.mResult));
                }

                if (this.mTimeSent != null)
                {
                    // Once any constructor has run, mTimeSent is always non-null, because every
                    // constructor assigns a DateTime.
                    sb.AppendLine(string.Format("Approximate Time Sent:  {0}", HcLib.FromTimeToString((DateTime)this.mTimeSent)));
                }

                if (this.mTimeout != null)
                {
                    sb.AppendLine(string.Format("Timeout:                {0}", this.mTimeout));
                }

                if (this.mInformation2 != null)
                {
                    // Multi-line information is split on '\n'. The first piece follows the label,
                    // and each later piece is indented 24 spaces so it lines up under the value
                    // column. For example, "a\nb" becomes "Additional Information: a" plus a line
                    // holding "b" at the same column. A '\r' before each '\n' stays at the end of
                    // its piece.
                    string[] tokens = this.mInformation2.ToString().Split('\n');
                    sb.AppendLine(string.Format("Additional Information: {0}", tokens[0]));
                    for (int i = 1; i < tokens.Length; i++)
                    {
                        sb.AppendLine(string.Format("                        {0}", tokens[i]));
                    }
                }
        
                return sb.ToString();
            }
        }

        /// <summary>
        /// A Nested class to hold some statistics.
        /// </summary>
        internal class Statistics
        {
            /// <summary>
            /// Instance member for the number of timeouts.
            /// </summary>
            internal uint mTimeOuts;

            /// <summary>
            /// Instance members to hold the number of events
            /// </summary>
            internal uint mEvents;

            /// <summary>
            /// Instance member for the unregistered source address or unregistered producer events.
            /// </summary>
            internal uint mUnsolicitedEvents;

            /// <summary>
            /// Instance member for event formats errors.
            /// </summary>
            internal uint mEventFormatErrors;

            /// <summary>
            /// Instance member which holds the number of unhandled exceptions in the delegate.
            /// </summary>
            internal uint mUnhandledExceptionInEvent;

            /// <summary>
            /// Resets the statistics.
            /// </summary>
            internal void Reset()
            {
                // Every counter goes back to zero. Nothing here is synchronized with the threads
                // that increment them.
                mTimeOuts = 0;
                mEvents = 0;
                mUnsolicitedEvents = 0;
                mEventFormatErrors = 0;
                mUnhandledExceptionInEvent = 0;
            }
        }
        
        /// <summary>
        /// The registered handler class.  This is used to dispatch events.
        /// </summary>
        internal class RegisteredHandler
        {
            /// <summary>
            /// Instance member for the source address.
            /// </summary>
            internal HarpAddress mSrcAddress;

            /// <summary>
            /// Instance data member for the destination address.
            /// </summary>
            internal HarpAddress mDstAddress;

            /// <summary>
            /// Instance data member for the producer interface ID.
            /// </summary>
            internal byte mProducerInterfaceId;

            /// <summary>
            /// Instance data member for the producer event ID.
            /// </summary>
            internal byte mProducerEventId;

            /// <summary>
            /// Initializes a new instance of the RegisteredHandler class.
            /// </summary>
            /// <param name="srcAddress">Source address of the instrument.</param>
            /// <param name="dstAddress">Dst address of the calling application.</param>
            /// <param name="producerInterfaceId">ProducerInterface ID.</param>
            /// <param name="producerEventId">ProducerEvent ID.</param>
            internal RegisteredHandler(HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
            {
                // The addresses are stored as given. Equality is later checked field by field
                // through HarpAddress.IsEqual rather than by reference.
                this.mSrcAddress = srcAddress;
                this.mDstAddress = dstAddress;
                this.mProducerInterfaceId = producerInterfaceId;
                this.mProducerEventId = producerEventId;
            }

            /// <summary>
            /// The comparison function for the RegisteredHandler.
            /// </summary>
            /// <param name="handler">A handler.</param>
            /// <returns>true if all the members are equal to handler members.</returns>
            private bool IsEqual(RegisteredHandler handler)
            {
                if (this.mSrcAddress.IsEqual(handler.mSrcAddress) == false)
                {
                    return false;
                }

                if (this.mDstAddress.IsEqual(handler.mDstAddress) == false)
                {
                    return false;
                }

                if (this.mDstAddress.IsEqual(handler.mDstAddress) == false)
                {
                    return false;
                }

                if (this.mProducerInterfaceId != handler.mProducerInterfaceId)
                {
                    return false;
                }

                if (this.mProducerEventId != handler.mProducerEventId)
                {
                    return false;
                }

                return true;
            }
        }
   
        /// <summary>
        /// Contains the mapping of events and the individual event handlers.
        /// </summary>
        internal class InstrumentEventHandlers
        {
            /// <summary>
            /// Instance member for the address.
            /// </summary>
            internal HarpAddress mAddress;

            /// <summary>
            /// Instance member for the ComLink event handler.  This is the base event handler.
            /// </summary>
            internal ComLinkEventHandler mAssemblyHandler;

            /// <summary>
            /// Instance Event.  An Instrument event object has triggered.
            /// </summary>
            internal List<RegisteredHandler> mInstrumentHandlers;

            /// <summary>
            /// Initializes a new instance of the InstrumentEventHandlers class.
            /// </summary>
            /// <param name="address">The address for this set of events.</param>
            /// <param name="assemblyHandler">The assembly's hard coded event handler.</param>
            internal InstrumentEventHandlers(HarpAddress address, ComLinkEventHandler assemblyHandler)
            {
                // Each instrument address starts with its assembly handler and an empty list of
                // registered handlers.
                this.mAddress = address;
                this.mAssemblyHandler = assemblyHandler;
                this.mInstrumentHandlers = new List<RegisteredHandler>();
            }
        }

        /// <summary>
        /// A Delegate that defines the method that will handle events.
        /// </summary>
        /// <param name="sender">Calling point.</param>
        /// <param name="e">Received data, including source information.</param>
        public delegate void ComLinkEventHandler(object sender, InstrumentEventArgs e);
        #endregion

        #region Public Methods and Private Event Handlers
        /// <summary>
        /// Sends the RaiseComLinkEvent to any subscribers.
        /// </summary>
        /// <param name="e">The argument to send.</param>
        private void SendEvent(ComLinkEventArgs e)
        {
            // A null argument is dropped silently, before any logging.
            if (e == null)
            {
                return;
            }
            
            // An empty message logs only the event type, so the log line has no trailing ": ".
            if (e.Message.Length > 0)
            {
                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Information,
                    string.Format("{0}: {1}", e.EventType.ToString(), e.Message),
                    this.mGuid);
            }
            else
            {
                this.mLogger.SendLogFileEntry(LoggingEntryType.Information, e.EventType.ToString(), this.mGuid);
            }

            // Call any V1.0 consumers first.
            try
            {          
                // The single delegate consumer runs before the COM listeners. An exception from it
                // is logged and does not stop delivery to the listeners.
                if (this.OnComLinkEvent != null)
                {
                    this.OnComLinkEvent(this, e);
                }
            }
            catch (Exception exc)
            {
                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Error, 
                    string.Format("Consumer of event type: ({0}, {1}) threw an exception: {2}", e.EventType, e.Message, exc.Message), 
                    this.mGuid);
            }

            // Next call COM consumers of events.
            foreach (IComLinkEvents iComLink in this.mListeners)
            {
                // Each listener has its own try, so one throwing listener does not keep the event
                // from the rest.
                try
                {
                    iComLink.ComLinkEvent(this, e);
                }
                catch (Exception exc)
                {
                    this.mLogger.SendLogFileEntry(
                        LoggingEntryType.Error, 
                        string.Format("COM consumer of event type: ({0}, {1}) threw an exception: {2}", e.EventType, e.Message, exc.Message), 
                        this.mGuid);
                }
            }
        }

        /// <summary>
        /// TCP connection event handler.
        /// </summary>
        /// <param name="sender">Caller.</param>
        /// <param name="e">TCP connection event.</param>
        private void OnTcpConnectionEvent(object sender, TcpConnectionEventArgs e)
        {
            // This is logged before any consumer runs, so the log keeps the event even if a
            // consumer throws.
            this.mLogger.SendLogFileEntry(LoggingEntryType.Debug, "Event from TcpConnection: " + e.EventType.ToString(), this.mGuid);

            try
            {
                if (this.OnRemoteConnectionEvent != null)
                {
                    this.OnRemoteConnectionEvent(this, e);
                }

                // Keep track of these events. This is needed because some instruments may go away
                // without receiving the UnregisterInstrument HOI.
                if ((e.EventType == TcpConnectionEventType.ConnectionClosed) || (e.EventType == TcpConnectionEventType.ConnectionClosedByServer))
                {
                    // Clearing the connected flag comes after the delegate call inside the same
                    // try block.
                    this.mConnected = false;
                    this.UpdateStats();
                }
            }
            catch (Exception exc)
            {
                this.mLogger.SendLogFileEntry(
                    LoggingEntryType.Error,
                    string.Format("Consumer of event type: ({0}) threw an exception: {1}", e.EventType, exc.Message),
                    this.mGuid);
            }

            // COM listeners get the TCP event after the delegate, each guarded on its own.
            foreach (IComLinkEvents iComLink in this.mListeners)
            {
                try
                {
                    iComLink.TcpConnectionEvent(this, e);
                }
                catch (Exception exc)
                {
                    this.mLogger.SendLogFileEntry(
                        LoggingEntryType.Error,
                        string.Format("Consumer of event type: ({0}) threw an exception: {1}", e.EventType, exc.Message),
                        this.mGuid);
                }
            }
        }

        /// <summary>
        /// Handles connection events. Only the serial transport updates statistics and the
        /// connected flag here. WiFi only logs, and CAN forwards to its own delegate before
        /// logging.
        /// </summary>
        private void OnConnectionEvent(object sender, ConnectionEventArgs e)
        {
            switch (this.Transport)
            {
                case Transport.Serial:
                    {
                        switch (e.EventType)
                        {
                            case ConnectionEventType.ConnectionClosed:
                            case ConnectionEventType.ConnectionClosedByServer:
                            case ConnectionEventType.ConnectionLost:
                                // Statistics are updated before the event is logged or forwarded,
                                // for every kind of close or loss.
                                this.UpdateStats();
                                break;

                            default:
                                break;
                        }
                        this.mLogger.SendLogFileEntry(LoggingEntryType.Debug, "Event from SerialInterfaceEx: " + e.EventType.ToString(), this.mGuid);
                        try
                        {
                            // ConnectedLowLevel is not passed to the serial delegate. It only sets
                            // mRegisteredEvent, which releases whoever waits for the low-level
                            // link.
                            if (e.EventType == ConnectionEventType.ConnectedLowLevel)
                            {
                                this.mRegisteredEvent.Set();
                            }
                            else
                            {
                                if (this.OnConnectionStateChange != null)
                                {
                                    this.OnConnectionStateChange(this, e);
                                }
                            }
                        }
                        catch (Exception exc)
                        {
                            this.mLogger.SendLogFileEntry(
                                LoggingEntryType.Error,
                                string.Format("Consumer of event type: ({0}) threw an exception: {1}", e.EventType, exc.Message),
                                this.mGuid);
                        }

                        switch (e.EventType)
                        {
                            case ConnectionEventType.ConnectedLowLevel:
                                break;

                            case ConnectionEventType.ConnectionClosed:
                            case ConnectionEventType.ConnectionClosedByServer:
                            case ConnectionEventType.ConnectionLost:
                                // The flag is cleared after the consumer has been called, so the
                                // consumer still sees mConnected as true while it handles the
                                // close.
                                this.mConnected = false;
                                break;

                            default:
                                break;
                        }
                    }
                    break;
                    
                case Transport.WiFi:
                    this.mLogger.SendLogFileEntry(LoggingEntryType.Debug, "Event from TcpConnection: " + e.EventType.ToString(), this.mGuid);
                    break;
                   
                case Transport.Can:
                    if (this.OnNonConnectionStateChange != null)
                    {
                        this.OnNonConnectionStateChange(this, e);
                    }

                    this.mLogger.SendLogFileEntry(LoggingEntryType.Debug, "Event from CanProtocol0InterfaceEx: " + e.EventType.ToString(), this.mGuid);
                    break;
            }

            // This is an application lifetime event; need to let all subscribers know.
            foreach (IComLinkEvents iComLink in this.mListeners)
            {
                // Every transport's event reaches all COM listeners, each guarded on its own.
                try
                {
                    iComLink.ConnectionInterfaceEvent(this, e);
                }
                catch (Exception exc)
                {
                    this.mLogger.SendLogFileEntry(
                        LoggingEntryType.Error,
                        string.Format("Consumer of event type: ({0}) threw an exception: {1}", e.EventType, exc.Message),
                        this.mGuid);
                }
            }
        }

        /// <summary>
        /// Handles the Hoi Event2 from the HoiProtocol2.
        /// </summary>
        /// <param name="sender">The sender object.</param>
        /// <param name="e">The event arg.</param>
        private void OnHoiEvent2(object sender, HoiEventArgs2 e)
        {            
            // HOI events are passed on unchanged to the firmware event path, with the original
            // sender.
            this.RaiseFirmwareEvent(sender, e);
        }
        #endregion  // Public Methods and Private Event Handlers

        /// <summary>
        /// Adding a listner should turn on the events.
        /// </summary>
        /// <param name="listener">Who wants the event.</param>
        public void AddListener(IComLinkEvents listener)
        {
            // A null listener is ignored and does not subscribe to the logger.
            if (listener == null)
            {
                return;
            }

            this.mListeners.Add(listener);
            // The first listener adds the single DataLogEvent subscription, which forwards to
            // every listener. RemoveListener takes it away once no listener is left.
            if (this.mListeners.Count == 1)
            {
                mLogger.DataLogEvent += this.OnDataLogEvent;
            }
        }

        /// <summary>
        /// Removing a listener should disable the Debug Events.
        /// </summary>
        /// <param name="listener">Who no longer need events.</param>
        public void RemoveListener(IComLinkEvents listener)
        {
            if (listener == null)
            {
                return;
            }

            this.mListeners.Remove(listener);
            // The handler is unsubscribed once the last listener is gone.
            if (this.mListeners.Count == 0)
            {
                mLogger.DataLogEvent -= this.OnDataLogEvent; 
            }
        }

        /// <summary>
        /// Handles the data log events.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataLogEventArgs" /> instance.</param>
        private void OnDataLogEvent(object sender, DataLogEventArgs e)
        {
            // We have received a new event from the logger, forward it on.
            foreach (IComLinkEvents iComLink in this.mListeners)
            {
                // Listener exceptions are swallowed with no logging, so that forwarding a log
                // entry cannot itself produce more log traffic.
                try
                {
                    iComLink.DataLogEvent(this, e);
                }
                catch (Exception)
                {
                    // Don't do anything here.
                }
            }
        }
    }

    /// <summary>
    /// A C# Exception that wraps all the HOI exceptions as a .Net application exception.
    /// the COM ones are with this one.  This gets caught by the TransportLayer.Protocols.Error(exception) exception handler.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("64DC505E-C144-4F49-BE78-F188EE2827AB")]
    [ComVisible(true)]
    public sealed class ComLinkException : Exception, IComLinkException
    {
        /// <summary>
        /// mStackTrace
        /// </summary>
        private string mStackTrace;

        /// <summary>
        /// mHoiResult
        /// </summary>
        private HoiResult mHoiResult;

        /// <summary>
        /// Initializes a new instance of the ComLinkException class.
        /// </summary>
        /// <param name="result">HOI Result.</param>
        public ComLinkException(HoiResult result)
            : base(result.ToString())
        {
            // The result is kept separately so that Message and HoiResult report it even after the
            // internal setter changes it. The base message is only the text at construction time.
            this.mHoiResult = result;
            this.SetStackTrace();
        }

        /// <summary>
        /// Initializes a new instance of the ComLinkException class.
        /// </summary>
        /// <param name="result">HOI Result.</param>
        /// <param name="innerException">An inner exception.</param>
        public ComLinkException(HoiResult result, Exception innerException)
            : base(result.ToString(), innerException)
        {
            this.mHoiResult = result;
            this.SetStackTrace();
        }

        /// <summary> 
        /// Gets the stack trace.
        /// </summary> 
        public override string StackTrace
        {
            // The captured trace is returned instead of the runtime one, so it exists even if the
            // exception is never thrown.
            get { return this.mStackTrace; }
        }

        /// <summary> 
        /// Gets a message that describes the exception.
        /// </summary> 
        public override string Message
        {
            // Message always reflects the current HoiResult, not the text passed to the base
            // constructor.
            get { return this.mHoiResult.ToString(); }
        }

        /// <summary>
        /// Sets the stacktrace.
        /// </summary>
        private void SetStackTrace()
        {
            // The trace is taken with file info, on the constructing thread.
            StackTrace s = new StackTrace(Thread.CurrentThread, true);
            string stackTrace = s.ToString();
            int i = 0;
            // The first two lines are skipped: the frames for this method and for the constructor
            // that called it. For example, "A\nB\nC" gives i = 2 and then i = 4, so "C" is kept.
            // If there are no newlines, IndexOf returns -1, i stays 0 and the whole trace is kept.
            for (int j = 0; j < 2; j++)
            {
                i = stackTrace.IndexOf('\n', i) + 1;
            }

            // Make sure we get something valid.
            if (i < stackTrace.Length)
            {
                this.mStackTrace = stackTrace.Substring(i);
            }
            else
            {
                this.mStackTrace = stackTrace;
            }
        }

        /// <summary> 
        /// Gets or sets the result of the transaction.
        /// </summary> 
        public HoiResult HoiResult
        {
            get { return this.mHoiResult; }
            internal set { this.mHoiResult = value; }
        }
    }

    /// <summary>
    /// This class provides access to the common channel on which system services and
    /// HOI's are provided. There can be multiple system services but only one HOI per channel.
    /// The root object is either a system service object or a HOI. For HSL instruments, the ObjectID = 1.
    /// </summary>
    internal class RegistrationServer
    {
        /// <summary>
        /// Singleton instance of the RegistrationServer.
        /// </summary>
        private static RegistrationServer mRegistrationServer = new RegistrationServer();

        /// <summary>
        /// Get the singleton.
        /// </summary>
        /// <returns>The singleton registration server.</returns>
        internal static RegistrationServer GetRegistrationServer()
        {
            // The single instance is created when the type is first initialized and shared by all
            // callers.
            return mRegistrationServer;
        }

        /// <summary>
        /// Creates and returns a registration server root NodeObject.
        /// </summary>
        /// <param name="guid">The GUID of the registration server root.</param>
        /// <param name="address">The HarpAddress of the NodeObject.</param>
        /// <returns>A RootObject.</returns>
        internal RootObject NewRootObject(Guid guid, HarpAddress address)
        {
            // Instrument Level objects must have an objectID of 0x01.
            address.ObjectID = 0x01;
            RootObject newRoot = new RootObject(guid, address);
            return newRoot;
        }

        /// <summary>
        /// Creates and returns a registration server root NodeObject.
        /// </summary>
        /// <param name="guid">The GUID of the registration server root.</param>
        /// <param name="address">The HarpAddress of the NodeObject.</param>
        /// <returns>A RootObject.</returns>
        internal RootObject NewSystemControllerRootObject(Guid guid, HarpAddress address)
        {
            // Unlike NewRootObject, the address is used as given, so system controller roots keep
            // their own ObjectID.
            RootObject newRoot = new RootObject(guid, address);
            return newRoot;
        }

        /// <summary>
        /// Initializes a new instance of the RegistrationServer class.
        /// </summary>
        private RegistrationServer()
        {
        }
    }

    /// <summary>
    /// A class that holds CAN port settings.
    /// </summary>
    [ComVisible(false)]
    public class CanPortSettings : ICanPortSettings
    {
        /// <summary>
        /// Gets or sets the CAN Peak device structure.
        /// According to Peak USB CANalyzer Application API maual:
        /// Parameter "Device" is the number of the handling plug-In hardware. 
        /// It can be "USB#key_e", with (key_e from 0x00 = 0 up to 0x31 = 49) or "Left_Device". 
        /// The number is unique for all connected devices over all device types.
        /// </summary>
        /// <value>Peak device structure.</value>
        private SDevice mDevice;

        /// <summary>
        /// Holds the CAN bit rate.
        /// </summary>
        private int mBitRate;

        /// <summary>
        /// Holds the Node ID.
        /// </summary>
        private byte mAddress;

        /// <summary>
        /// Initializes a new instance of the CanPortSettings class.
        /// </summary>
        public CanPortSettings()
        {
            // The defaults are 250000 bit/s and node ID 1. Device stays at its default value until
            // it is set.
            this.mBitRate = 250000;
            this.mAddress = 1;
        }
        
        /// <summary>
        /// Gets or sets the Peak device structure.
        /// </summary>
        /// <value>Ths settings.</value>
        public SDevice Device
        {
            get { return this.mDevice; }
            set { this.mDevice = value; }
        }

        /// <summary>
        /// Gets or sets the Peak bit rate.
        /// </summary>
        /// <value>Ths settings.</value>
        public int BitRate
        {
            get { return this.mBitRate; }
            set { this.mBitRate = value; }
        }

        /// <summary>
        /// Gets or sets the node ID.
        /// </summary>
        /// <value>Ths settings.</value>
        public byte NodeID
        {
            get { return this.mAddress; }
            set { this.mAddress = value; }
        }
    }

    /// <summary>
    /// Power status.
    /// </summary>
    internal class PowerStatus
    {
        /// <summary>
        /// AC line status
        /// </summary>
        internal enum ACLineStatus : byte
        {  
            /// <summary>
            /// 255 marks a status the system could not determine.
            /// </summary>
            Offline = 0, 
            Online = 1,
            Unknown = 255 
        }
        
        /// <summary>
        /// Battery flags
        /// </summary> 
        internal enum BatteryFlag : byte
        {
            /// <summary>
            /// These are bit values. The system can report several at once (for example Low |
            /// Charging = 10), so the value need not equal a single member.
            /// </summary>
            High = 1, 
            Low = 2, 
            Critical = 4, 
            Charging = 8,
            NoSystemBattery = 128, 
            Unknown = 255 
        }

        /// <summary>
        /// Power status
        /// </summary>
        private struct SystemPowerStatus
        {
            /// <summary>
            /// The field order and sizes follow the Win32 SYSTEM_POWER_STATUS layout: four bytes,
            /// then two 32-bit values. Reordering or retyping them breaks the marshalling.
            /// </summary>
            public ACLineStatus ACLineStatus;
            public BatteryFlag BatteryFlag;
            public byte BatteryLifePercent;
            public byte Reserved1;
            public uint BatteryLifeTime;
            public uint BatteryFullLifeTime;
        }

        /// <summary>
        /// Power status
        /// </summary>
        private SystemPowerStatus mPowerStatus;

        /// <summary>
        /// Gets power status.
        /// </summary>
        /// <param name="sps">Output.</param>
        /// <returns>Power status.</returns>
        [DllImport("kernel32")]
        private static extern bool GetSystemPowerStatus(out SystemPowerStatus sps);

        /// <summary>
        /// Initializes a new instance of the PowerStatus class.
        /// </summary>
        internal PowerStatus()
        {
            this.mPowerStatus = default(SystemPowerStatus);
            // Power status is read once, here. The properties return this snapshot and never
            // refresh it. The bool result is not checked, so if the call fails every field keeps
            // the zero values from default.
            GetSystemPowerStatus(out this.mPowerStatus);
        }

        /// <summary>
        /// Gets the AC line status.
        /// </summary>
        internal ACLineStatus LineStatus
        {
            get { return this.mPowerStatus.ACLineStatus; }
        }

        /// <summary>
        /// Gets the battery state.
        /// </summary>
        internal BatteryFlag BatteryState
        {
            get { return this.mPowerStatus.BatteryFlag; }
        }

        /// <summary>
        /// Gets the battery life percent.
        /// </summary>
        internal byte BatteryLifePercent
        {
            get { return this.mPowerStatus.BatteryLifePercent; }
        }

        /// <summary>
        /// Gets the battery life time.
        /// </summary>
        internal uint BatteryLifeTime
        {
            get { return this.mPowerStatus.BatteryLifeTime; }
        }

        /// <summary>
        /// Gets the full life time.
        /// </summary>
        internal uint BatteryFullLifeTime
        {
            get { return this.mPowerStatus.BatteryFullLifeTime; }
        }
    }

    /// <summary>
    /// Overriding the registration protocol 2 to change the OnReceive behavior.
    /// </summary>
    [ComVisible(false)]
    public class RegistrationProtocol2Ex : RegistrationProtocol2
    {
        /// <summary>
        /// This is the receive callback for the boot registration broadcast.
        /// </summary>
        /// <param name="srcAddress">The source address of the response.</param>
        /// <param name="dstAddress">The assigned destination address.</param>
        /// <param name="key">The order of the registration—corresponding to the original registration request.</param>
        /// <param name="data">The data in the request packet.</param>
        /// <param name="context">This supports passing context from (to) the send (receive) that otherwise would be dropped.</param>
        public override void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            // Each packet gets its own new thread so the transport's receive callback returns at
            // once. As a result, replies to packets that arrive close together can be handled in
            // any order.
            Thread thread = new Thread(this.OnReceiveThread);
            thread.Start(new ReceiveParameters(srcAddress, dstAddress, key, data, context));
        }

        /// <summary>
        /// Performs the actual function in a separate thread.
        /// </summary>
        /// <param name="parameter">A container class to wrap the parameters of the function.</param>
        private void OnReceiveThread(Object parameter)
        {
            ReceiveParameters p = (ReceiveParameters)parameter;
            RegistrationPacket2 incomingRequestPacket;

            // A packet that cannot be decoded is dropped. Its decode error is expected to have
            // been logged below this point already.
            try
            {
                int offset = 0;
                incomingRequestPacket = RegistrationDecoder2.Convert(p.mData, offset, p.mContext);
            }
            catch
            {
                // swallow the exception because we're logging the original exception before this.
                return;
            }

            switch (incomingRequestPacket.ActionCode)
            {
                case RegistrationPacket2Constants.RegistrationActionCode2.MultiRegisterInstrument:
                    RegistrationPacket2 replyPacket = new RegistrationPacket2(p.mContext);
                    replyPacket.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.MultiRegisterInstrumentAck;
                    replyPacket.ResponseCode = HcResult.Success;
                    RegistrationPacket2.PacketOption option;

                    // Add option for HarpProtocolRequest.
                    foreach (RegistrationPacket2.PacketOption incomingOption in incomingRequestPacket.Options)
                    {
                        // Only two-byte options are examined: byte 0 is the option code and byte 1
                        // is the protocol.
                        if (incomingOption.Length == 2)
                        {
                            if (incomingOption.Data[0] == (byte)RegistrationPacket2Constants.Option.HarpProtocolRequest)
                            {
                                option = new RegistrationPacket2.PacketOption();
                                option.Option = RegistrationPacket2Constants.Option.HmiDescription;

                                // Only Harp2_1 fills in Data. For Harp2_2, Harp2_3 or any other
                                // value, an HmiDescription option is still added, with Data never
                                // assigned.
                                switch (incomingOption.Data[1])
                                {
                                    case (byte)ComProtocol.Harp2_1:
                                        // The four bytes are two 16-bit values, 0 and then 48896,
                                        // written with BitConverter's machine byte order.
                                        option.Data = new byte[4];
                                        ProtocolBitConverter.BytesToBytes(option.Data, 0, BitConverter.GetBytes((ushort)0), 0, 2);
                                        ProtocolBitConverter.BytesToBytes(option.Data, 2, BitConverter.GetBytes((ushort)48896), 0, 2);
                                        break;
                                    case (byte)ComProtocol.Harp2_2:
                                        break;
                                    case (byte)ComProtocol.Harp2_3:
                                        break;
                                }

                                // The option goes into the same reply packet, and a reply is sent
                                // for each matching option. With two HarpProtocolRequest options, the second
                                // send therefore carries both.
                                replyPacket.AddOption(option);
                                // The reply goes back to the sender (the source and destination
                                // are swapped), with a 1000 ms timeout.
                                this.Send(p.mDstAddress, p.mSrcAddress, replyPacket, true, 1000);
                            }
                        }
                    }

                    break;
                default:
                    // Every other registration action goes to the base handler, on this worker
                    // thread rather than the receive thread.
                    base.OnReceive(p.mSrcAddress, p.mDstAddress, p.mKey, p.mData, p.mContext);
                    break;
            }
        }
    }

    /// <summary>
    /// Overriding the HOI protocol 2 to change the OnReceive behavior.
    /// </summary>
    [ComVisible(false)]
    public class HoiProtocol2Ex : HoiProtocol2
    {
        /// <summary>
        /// Initializes a new instance of the HoiProtocol2Ex class.
        /// </summary>
        /// <param name="asynchronousEventHandler">Callback for asynchronous events.</param>
        public HoiProtocol2Ex(HoiEventCallBack2 asynchronousEventHandler)
            : base(asynchronousEventHandler)                
        {
        }

        /// <summary>
        /// Override this to implement action that occurs upon reception of a protocol packet.
        /// </summary>
        /// <param name="srcAddress">Source address of the incoming packet.</param>
        /// <param name="dstAddress">Destination address of the incoming packet.</param>
        /// <param name="key">A unique key that matches request and reply packets.</param>
        /// <param name="data">Data from the incoming packet.</param>
        /// <param name="context">The Context of the incoming packet.</param>
        public override void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            // As in the registration override, each packet is handled on its own new thread, so no
            // ordering between packets is kept.
            Thread thread = new Thread(this.OnReceiveThread);
            thread.Start(new ReceiveParameters(srcAddress, dstAddress, key, data, context));
        }

        /// <summary>
        /// Performs the actual function in a separate thread.
        /// </summary>
        /// <param name="parameter">A container class to wrap the parameters of the function.</param>
        private void OnReceiveThread(Object parameter)
        {
            ReceiveParameters p = (ReceiveParameters)parameter;
            HoiPacket2 incomingRequestPacket;
            try
            {
                // Undecodable packets are dropped without a reply.
                incomingRequestPacket = HoiDecoder2.Convert(p.mData, 0, p.mContext);
            }
            catch (Exception)
            {
                return;
            }

            switch (incomingRequestPacket.Action)
            {
                // StatusRequest is answered here with fixed identity data, echoing the request's
                // interface and action IDs so the caller can match the reply.
                case HoiPacket2Constants.Hoi2Action.StatusRequest:
                    HoiPacket2 replyPacket = new HoiPacket2(p.mContext);
                    replyPacket.Action = HoiPacket2Constants.Hoi2Action.StatusResponse;
                    replyPacket.InterfaceID = incomingRequestPacket.InterfaceID;
                    replyPacket.ActionID = incomingRequestPacket.ActionID;
                    // The fragment order is the reply layout: name, version text, a 32-bit value,
                    // then a 16-bit value.
                    replyPacket.Add(new DataFragment("ComLinkModuleControllerRoot", true));
                    replyPacket.Add(new DataFragment("0.0", true));
                    replyPacket.Add(new DataFragment((UInt32)1, true));
                    replyPacket.Add(new DataFragment((UInt16)0, true));
                    try
                    {
                        // A failed reply is ignored, with no retry. The timeout is 1000 ms.
                        this.Send(p.mDstAddress, p.mSrcAddress, HcResult.Success, replyPacket, true, 1000);
                    }
                    catch (Exception)
                    {                        
                    }

                    break;

                default:
                    try
                    {
                        // Exceptions from the base handler are swallowed so that they cannot end
                        // this worker thread unhandled, which would end the process.
                        base.OnReceive(p.mSrcAddress, p.mDstAddress, p.mKey, p.mData, p.mContext);
                    }
                    catch (Exception)
                    {                      
                    }

                    break;
            }
        }
    }

    /// <summary>
    /// A Helper class to hold receive parameters.
    /// </summary>
    internal class ReceiveParameters
    {
        /// <summary>
        /// HarpAddress mSrcAddress
        /// </summary>
        internal HarpAddress mSrcAddress;

        /// <summary>
        /// HarpAddress mDstAddress
        /// </summary>
        internal HarpAddress mDstAddress;

        /// <summary>
        /// ushort mKey
        /// </summary>
        internal ushort mKey;

        /// <summary>
        /// byte[] mData
        /// </summary>
        internal byte[] mData;

        /// <summary>
        /// object mContext
        /// </summary>
        internal object mContext;

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiveParameters"/> class.
        /// </summary>
        /// <param name="srcAddress">mSrcAddress.</param>
        /// <param name="dstAddress">mDstAddress.</param>
        /// <param name="key">mKey.</param>
        /// <param name="data">mData.</param>
        /// <param name="context">mContext.</param>
        internal ReceiveParameters(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            // Only references are stored. The data array is shared with the caller, not copied.
            this.mSrcAddress = srcAddress;
            this.mDstAddress = dstAddress;
            this.mKey = key;
            this.mData = data;
            this.mContext = context;
        }
    }
}
