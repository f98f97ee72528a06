/*
 * Sends request/response actions over the HOI protocol stack, turns each transport failure into a
 * ComLinkException with a result code, and routes incoming HOI and firmware events to registered
 * handlers. SendAndReceiveEx validates the call, builds a HoiPacket2, calls mHoi2.SendRecv and
 * unpacks the response fragments, logging and purging the logger on the failure paths. Instrument
 * event registration keeps client entries in mInstrumentEventHandlers, each holding its remote
 * registrations, and OnHoiEvent consults that list when dispatching. Firmware events are queued
 * under a lock by RaiseFirmwareEvent and delivered by a dedicated thread whose queue and signal
 * LaunchFirmwareEventThread creates. Setting Transport rebuilds and wires the interface and
 * protocol objects, and the static Identify helpers use a short-lived link of their own.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Linq;

using LoggingEntryType = Quasavel.Components.TransportLayer.ComLib.LoggingEntryType;
using DataLogEventHandler = Quasavel.Components.TransportLayer.ComLib.DataLogEventHandler;
using ComLinkLoggerClient = Quasavel.Components.TransportLayer.ComLib.ComLinkLoggerClient;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.DorvaZa;



namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Implementation of the interface that makes up the ComLink object.
    /// </summary>
    public partial class ComLink : IDisposable, IComLink
    {
        /// <summary>
        /// Performs one synchronous HOI action against dstAddress and returns the response
        /// fragments. The order of checks matters: connection first, then arguments, then packet
        /// conversion, then the send. Each of these failures maps to its own result code. On
        /// success, warnings stays an empty HoiResult unless the response is flagged as a warning.
        /// The timeout is passed to SendRecv unchanged and also appears in the timeout and failure
        /// log text.
        /// </summary>
        private void SendAndReceiveEx(HarpAddress srcAddress, HarpAddress dstAddress, byte interfaceID,
                                HoiPacket2Constants.Hoi2Action action, ushort actionID, ref object[] inParameters, out object[] outParameters, out HoiResult warnings, int timeout)
        {
            // Fails before any argument checks, so a disconnected link always reports
            // ComLinkNotConnected even when the arguments are also invalid.
            if (!Connected)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkNotConnected));

            // Any argument failure here, including a null destination or a null element in
            // inParameters, is rethrown as GenericNullParameter with the original exception as
            // the inner one; a null inParameters array itself is accepted.
            try
            {
                if (dstAddress == null)
                    throw new ArgumentNullException("address");
                if (inParameters != null)
                {
                    // Each element is checked, so one null among otherwise valid values rejects
                    // the whole call; an empty array passes.
                    foreach (Object o in inParameters)
                    {
                        if (o == null)
                            throw new ArgumentNullException("inParameters");
                    }
                }
            }
            catch (Exception e)
            {
                // The result's source is the local root's address, so argument failures are
                // attributed to this link's own node.
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.GenericNullParameter), e);
            }
            // Out values get defaults here; warnings starts as an empty result and is replaced
            // only when the response carries warnings.
            outParameters = null;
            DateTime timeQueried;
            warnings = new HoiResult();
            HoiPacket2 txHoiPacket = null, rxHoiPacket = null;
            try
            {
                // Building the packet validates parameter types; an out-of-range type surfaces as
                // ComLinkProtocolActionConversionFailed rather than as a transport error.
                txHoiPacket = new HoiPacket2(interfaceID, action, actionID, inParameters, null);
            }
            catch (ArgumentOutOfRangeException outOfRange)
            {
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkProtocolActionConversionFailed), outOfRange);
            }
            // Stamped after the packet is built and just before the send, so it marks when the
            // request went out; every failure log entry below reports it.
            timeQueried = mLogger.TimeStamp();

            try
            {
                // The specific catch blocks below map transport failures to distinct result codes;
                // the final catch wraps anything else as ComLinkUnableToSend.
                rxHoiPacket = mHoi2.SendRecv(srcAddress, dstAddress, HcResult.Success, txHoiPacket, false, timeout);
            }
            catch (HoiException e)
            {
                // Logs the transaction context with the failing result, then purges this link's
                // logger entries under mGuid; the caller gets the exception's own HoiResult with
                // no inner exception.
                ExceptionMessageFormatter mMessage = new ExceptionMessageFormatter(e.TransactionContainer, timeQueried, e.Result.Result, e.Message);
                mLogger.SendLogFileEntry(LoggingEntryType.Exception, mMessage.ToString(), mGuid);
                mLogger.Purge(mGuid);
                throw new ComLinkException(e.Result);
            }
            catch (HoiVersionException e)
            {
                // A version mismatch carries no source address, only
                // NetworkIncompatibleProtocolVersion, with the original exception kept as inner.
                throw new ComLinkException((HoiResult)HcResult.NetworkIncompatibleProtocolVersion, e);
            }
            catch (HoiTimeoutException e)
            {
                // See if it is a Registration Error
                IpProtocolException ipException = IpProtocolException.GetException(0);
                // A timeout can hide an earlier registration failure recorded by
                // IpProtocolException. When one is found it is logged. A version error inside it,
                // or its list of errors, replaces the timeout result. An IP exception whose inner
                // exception is of some other type falls through to the plain timeout handling
                // below.
                if (ipException != null)
                {
                    mLogger.SendLogFileEntry(LoggingEntryType.Exception, ipException.Message, mGuid);
                    if (ipException.InnerException != null)
                    {
                        if (ipException.InnerException.GetType() == typeof(HoiVersionException))
                        {
                            throw new ComLinkException((HoiResult)HcResult.NetworkIncompatibleProtocolVersion, ipException.InnerException);
                        }
                    }
                    else
                    {
                        HoiResult hoiResult = new HoiResult();
                        // Each recorded error becomes one HcResultEx added to a combined result;
                        // for example, two recorded errors produce two Add calls on one HoiResult.
                        foreach (var item in ipException.Errors)
                        {
                            hoiResult.Add(new HcResultEx(item));
                        }
                        throw new ComLinkException(hoiResult, ipException);
                    }
                }
                else
                {
                    // Checked only when no IP registration exception exists. A Harp exception
                    // found here is logged, and only a HarpRoutingException inside it turns the
                    // timeout into GenericError. Otherwise control continues to the timeout
                    // handling.
                    HarpProtocolException hpException = HarpProtocolException.GetException(0);
                    if (hpException != null)
                    {
                        mLogger.SendLogFileEntry(LoggingEntryType.Exception, hpException.Message, mGuid);
                        if (hpException.InnerException != null && hpException.InnerException.GetType() == typeof(HarpRoutingException))
                        {
                            throw new ComLinkException((HoiResult)HcResult.GenericError, hpException.InnerException);
                        }
                    }
                }

                // Reached for a plain timeout or for a recorded exception that did not map to a
                // specific result; each such case adds one to the timeout counter.
                mStatistics.mTimeOuts++;
                ExceptionMessageFormatter mMessage = new ExceptionMessageFormatter(e.TransactionContainer, timeQueried, "Receive operation timed out.", e.Message);
                mLogger.SendLogFileEntry(LoggingEntryType.Timeout, mMessage.ToString(), mGuid);
                mLogger.Purge(mGuid);
                // The inner TimeoutException's message is the timeout value as text; for example,
                // a timeout of 5000 gives the message "5000".
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkTimeout), new TimeoutException(timeout.ToString()));
            }
            catch (HarpProtocolException e)
            {
                // Uses the exception's error code and takes the result's source from its
                // transaction container, so the failure is attributed to the node that reported
                // it. The inner exception passed on is the Harp exception's own inner one.
                ExceptionMessageFormatter mMessage = new ExceptionMessageFormatter(e.TransactionContainer, timeQueried, e.Error, e.Message);
                mLogger.SendLogFileEntry(LoggingEntryType.Exception, mMessage.ToString(), mGuid);
                mLogger.Purge(mGuid);
                throw new ComLinkException(new HoiResult(e.TransactionContainer.Source, e.Error), e.InnerException);
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                // The log text is built from the call's own arguments because no transaction
                // container is available here; logging and purging follow the other failure paths.
                ExceptionMessageFormatter mMessage = new ExceptionMessageFormatter(mLocalRoot.Address, dstAddress, interfaceID, actionID, HcResult.ComLinkThreadAbortExceptionDetected, timeQueried, timeout, ex.Message);
                mLogger.SendLogFileEntry(LoggingEntryType.Exception, mMessage.ToString(), mGuid);
                mLogger.Purge(mGuid);
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkThreadAbortExceptionDetected), ex);
            }
            catch (Exception e)
            {
                // Any other exception becomes ComLinkUnableToSend with the original as inner,
                // after the request's addresses, interface, action and timeout are logged.
                ExceptionMessageFormatter mMessage = new ExceptionMessageFormatter(mLocalRoot.Address, dstAddress, interfaceID, actionID, HcResult.ComLinkUnableToSend, timeQueried, timeout, e.Message);
                mLogger.SendLogFileEntry(LoggingEntryType.Exception, mMessage.ToString(), mGuid);
                mLogger.Purge(mGuid);
                if (mLocalRoot != null)
                    throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkUnableToSend), e);
                else
                    throw new ComLinkException(new HoiResult(new HarpAddress(), HcResult.ComLinkUnableToSend), e);
            }

            // A warning response carries status entries ahead of its payload. warnings is built
            // from the whole response packet, and the logger is purged as on the failure paths.
            bool hasWarnings = HoiDecoder2.IsWarning(rxHoiPacket);
            if (hasWarnings)
            {
                warnings = new HoiResult(rxHoiPacket);
                mLogger.Purge(mGuid);
            }

            // Sizes the array to the payload fragments only. Example: a warning response with 5
            // fragments gives 3 out parameters copied from fragments 2, 3 and 4, while a plain
            // response with 3 fragments gives 3 copied from 0, 1 and 2.
            outParameters = new object[rxHoiPacket.Fragments.Count - (hasWarnings ? 2 : 0)];
            // Start at 2 because the value will either be 0 if successful or
            // a 0 in the value returned status plus the warnings associated with it
            int TempIndex = 0;
            for (int index = hasWarnings ? 2 : 0; index < rxHoiPacket.Fragments.Count; index++)
            {
                // Fragment data objects are stored as they are, in wire order, with no conversion.
                outParameters[TempIndex++] = rxHoiPacket.Fragments[index].FragmentData;
            }
        }
        /// <summary>
        /// Returns the transport status of the current connection
        /// </summary>
        /// <returns>string status</returns>
        public override string ToString()
        {
            // IP is checked before CAN, so when both report connected the IP description is
            // returned; otherwise the fixed text is returned.
            if (mIpInterface != null)
                if (mIpInterface.Connected)
                    return mIpInterface.ToString();
            if (mCanInterface != null)
                if (mCanInterface.Connected)
                    return mCanInterface.ToString();
            return "Not Connected!";
        }

        #region AutomaticProperties
        /// <summary>
        /// <para>ComLink.MaximumConnectionTime</para>
        /// <para>This is the maximum integer value specifying the time 
        /// in milliseconds that should be allowed for the ComLink object to 
        /// establish a connection to a System Controller.</para>
        /// </summary>
        public int MaximumConnectionTime
        {
            get { return mMaximumConnectionTime; }
            set { mMaximumConnectionTime = value; }
        }
        /// <summary>
        /// <para>InternalMethodCallTime</para>
        /// <para>Internal - Performance timer used during Invoke()</para>
        /// </summary>
        public int InternalMethodCallTime
        {
            get { return mInternalMethodCallTime; }
            set { mInternalMethodCallTime = value; }
        }

        /// <summary>
        /// <para>DataLogEvent</para>
        /// <para>Forwards the logging events of the comlib logger client.</para>
        /// </summary>
        public event DataLogEventHandler DataLogEvent
        {
            // Subscriptions are placed directly on mLogger's event, so handlers receive the
            // logger's entries and ComLink keeps no list of its own.
            add
            {
                mLogger.DataLogEvent += value;
            }
            remove
            {
                mLogger.DataLogEvent -= value;
            }
        }

        #endregion

        /// <summary>
        /// Dispatches an incoming HOI event to every registered client entry whose address equals
        /// the event's destination. Every event is logged and counted first, whatever its
        /// destination or shape.
        /// </summary>
        private void OnHoiEvent(object sender, HoiProtocol2.HoiEventArgs e)
        {
            mLogger.SendLogFileEntry(LoggingEntryType.Event, "Event processed by ComLink", mGuid);

            mStatistics.mEvents++;

            // Destinations that are not clients of the local root are counted as unsolicited and
            // dropped.
            if (mLocalRoot.IsAClient(e.DstAddress))
            {
                // Accepts only an event with no payload or with exactly one STRUCTURE fragment.
                // For example, two fragments, or a single integer fragment, count as a format
                // error and reach no handler.
                if (e.Packet.Fragments.Count == 0 || ((e.Packet.Fragments.Count == 1) &&
                                                     (e.Packet.Fragments[0].Format == Parameter.ParameterTypes.STRUCTURE)))
                {
                    // Stays null for an empty event, so handlers receive a null structure in that
                    // case.
                    StructureWrapper structureWrapper = null;
                    if (e.Packet.Fragments.Count == 1)
                        structureWrapper = (StructureWrapper)e.Packet.Fragments[0].FragmentData;
                    InstrumentEventArgs instrumentEventArgs = new InstrumentEventArgs(e.SrcAddress, structureWrapper, e.EventId);
                    // A destination matching several entries is delivered to each of them, and
                    // they all share the same event args object.
                    foreach (InstrumentEventHandlers handlers in mInstrumentEventHandlers)
                    {
                        //for each client who has registered for this event
                        if (e.DstAddress.Equals(handlers.mAddress))
                        {
                            try
                            {
                                // An exception from a handler is counted and swallowed, so the
                                // remaining handlers still run and nothing propagates back into
                                // the HOI protocol's raise.
                                handlers.mAssemblyHandler(this, instrumentEventArgs);
                            }
                            catch (Exception)
                            {
                                mStatistics.mUnhandledExceptionInEvent++;
                            }
                        }
                    }
                }
                else
                {
                    mStatistics.mEventFormatErrors++;
                }
            }
            else
            {
                mStatistics.mUnsolicitedEvents++;
            }
        }

        /// <summary>
        /// Allocates a client address from the local root and pairs it with the handler. The
        /// returned address is the key OnHoiEvent matches against event destinations, and the one
        /// RegisterInstrumentEvent expects as srcAddress. Registering the same handler twice adds
        /// two entries.
        /// </summary>
        internal HarpAddress RegisterForInstrumentEvents(ComLinkEventHandler handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException("handler", "Attempting to register a null event handler.");
            }
            HarpAddress address = mLocalRoot.GetClientAddress();
            mInstrumentEventHandlers.Add(new InstrumentEventHandlers(address, handler));
            return address;
        }

        /// <summary>
        /// Removes the first entry whose handler is the given delegate, after sending an unregister
        /// request for each remote event it still holds. An unknown handler changes nothing. If an
        /// unregister request throws, the exception propagates and the entry stays with its
        /// remaining records.
        /// </summary>
        internal void UnregisterForInstrumentEvents(ComLinkEventHandler handler)
        {
            if (handler == null)
            {
                throw new ArgumentNullException("handler", "Attempting to unregister a null event handler.");
            }
            foreach (InstrumentEventHandlers handlers in mInstrumentEventHandlers)
            {
                if (handler == handlers.mAssemblyHandler)
                {
                    // Copied to an array because each RegisterInstrumentEvent(false, ...) call
                    // removes its record from mInstrumentHandlers, and removing from the live list
                    // while enumerating it would fail.
                    RegisteredHandler[] instrumentHandlers = handlers.mInstrumentHandlers.ToArray();
                    foreach (RegisteredHandler item in instrumentHandlers)
                    {
                        RegisterInstrumentEvent(false, item.mSrcAddress, item.mDstAddress, item.mProducerInterfaceId, item.mProducerEventId);
                    }
                    // The break that follows ends the outer enumeration right after the list is
                    // modified.
                    mInstrumentEventHandlers.Remove(handlers);
                    break;
                }
            }
        }


        /// <summary>
        /// Sends a register or unregister request for one producer event. On a valid response it
        /// updates the records of the client entry whose address equals srcAddress. The payload is
        /// the flag followed by the event ID, sent as an Event action with the RegisterEvent
        /// command ID and the registration timeout.
        /// </summary>
        internal void RegisterInstrumentEvent(bool registerForEvent, HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
        {
            object[] inParameters = { registerForEvent, producerEventId };
            object[] outParameters = null;
            try
            {
                SendAndReceive(srcAddress, dstAddress, producerInterfaceId, HoiPacket2Constants.Hoi2Action.Event, (ushort)(FirmwareConstants2.ObjectEvents.CommandID.RegisterEvent), ref inParameters, out outParameters, mRegistrationProtocolTimeout);
            }
            catch (ComLinkException com)
            {
                // An unknown network address is ignored and treated as success.
                if (com.HoiResult.Result != HcResult.NetworkNoDestination)
                {
                    throw com;
                }
                // A synthetic one-element success response lets the bookkeeping below run as if
                // the remote had answered, so an unregister still drops the local record.
                outParameters = new object[1];
                outParameters[0] = HcResult.Success;
            }

            // A response that fails validation is ignored: no exception is thrown and no record
            // changes.
            if (FirmwareConstants2.ObjectEvents.IsValidResponse(outParameters))
            {
                HcResult registrationResult = (HcResult)outParameters[0];
                // A nonzero result throws only when unregistering; when registering, the record is
                // added whatever the result. Example: Success with registerForEvent false removes
                // the record, while a failure code with false throws and leaves the record in
                // place.
                if (registrationResult != 0 && !registerForEvent)
                {
                    throw new ComLinkException(new HoiResult(registrationResult));
                }
                else
                {
                    if (registerForEvent == true)
                    {
                        // Adds the record to the first entry whose address matches; if no entry
                        // matches srcAddress, nothing is recorded even though the remote request
                        // was sent.
                        foreach (InstrumentEventHandlers handlers in mInstrumentEventHandlers)
                        {
                            if (srcAddress.IsEqual(handlers.mAddress))
                            {
                                handlers.mInstrumentHandlers.Add(new RegisteredHandler(srcAddress, dstAddress, producerInterfaceId, producerEventId));
                                break;
                            }
                        }
                    }
                    else if (registerForEvent != true)
                    {
                        foreach (InstrumentEventHandlers handlers in mInstrumentEventHandlers)
                        {
                            if (srcAddress.IsEqual(handlers.mAddress))
                            {
                                // Removes only the first record that equals the request in source,
                                // destination, event ID and interface ID; the break right after
                                // Remove stops enumeration of the changed list.
                                foreach (RegisteredHandler regHandler in handlers.mInstrumentHandlers)
                                {
                                    if (regHandler.mSrcAddress.IsEqual(srcAddress) && regHandler.mDstAddress.IsEqual(dstAddress) && regHandler.mProducerEventId == producerEventId && regHandler.mProducerInterfaceId == producerInterfaceId)
                                    {
                                        handlers.mInstrumentHandlers.Remove(regHandler);
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sends an unregister request for every recorded registration of every entry, then empties
        /// the entry list. Responses are not inspected. An exception from any request propagates
        /// before Clear, leaving the list as it was.
        /// </summary>
        internal void UnregisterAllRegisteredHandlers()
        {
            object[] inParameters, outParameters = null;

            foreach (InstrumentEventHandlers handlers in mInstrumentEventHandlers)
            {
                foreach (RegisteredHandler item in handlers.mInstrumentHandlers)
                {
                    inParameters = new object[2] { false, item.mProducerEventId };
                    SendAndReceive(item.mSrcAddress, item.mDstAddress, item.mProducerInterfaceId, HoiPacket2Constants.Hoi2Action.Event, (ushort)(FirmwareConstants2.ObjectEvents.CommandID.RegisterEvent), ref inParameters, out outParameters, mRegistrationProtocolTimeout);
                }
            }
            mInstrumentEventHandlers.Clear();
        }
        #region FirmwareEventThread
        /// <summary>
        /// Creates the queue and the signal before starting the thread, since both the thread loop
        /// and RaiseFirmwareEvent use them; calling this again replaces both.
        /// </summary>
        private void LaunchFirmwareEventThread()
        {
            mEvents = new List<ComLinkEventArgs>();
            mThreadEvent = new FirmwareEventThreadEvent();
            mFirmwareEventThread = new System.Threading.Thread(FirmwareEventThread);
            mFirmwareEventThread.Name = "FirmwareEventThread";
            mFirmwareEventThread.Start();
        }
        /// <summary>
        /// Does nothing when called on the event thread itself, where a join would wait on its own
        /// thread. Otherwise the join runs on a helper thread, so the caller returns without
        /// waiting for the event loop to finish.
        /// </summary>
        private void KillFirmwareEventThread()
        {
            if (mFirmwareEventThread != null)
            {
                if (mFirmwareEventThread.ManagedThreadId != System.Threading.Thread.CurrentThread.ManagedThreadId)
                {
                    System.Threading.Thread thread = new System.Threading.Thread(KillFirmwareEventThreadInternal);
                    thread.Name = "KillFirmwareEventThreadInternal";
                    thread.Start();
                }
            }
        }
        private void KillFirmwareEventThreadInternal()
        {
            // Terminate makes the loop break on its next wait; an exception from Join is swallowed
            // and the field is cleared either way.
            mThreadEvent.Set(FirmwareEventThreadEvent.EventType.Terminate);
            try
            {
                mFirmwareEventThread.Join();
            }
            catch (Exception)
            {
            }
            mFirmwareEventThread = null;
        }

        /// <remarks>
        /// Gets an event from the Firmware and places it in a queue to be processed in a separate thread.
        /// </remarks>
        private void RaiseFirmwareEvent(object sender, HoiEventArgs2 e)
        {
            // Events missing args, packet or sender are dropped without being queued.
            if (e == null) return;
            if (e.Packet == null) return;
            if (e.Sender == null) return;

            HarpAddress source = e.Sender;
            HoiPacket2 packet = e.Packet;
            ComLinkEventType firmwareEventType = ComLinkEventType.None;
            // Maps the packet's action ID to an event type. An ID without a case leaves
            // ComLinkEventType.None, and such events are still queued and delivered.
            switch (packet.ActionID)
            {
                case 1:
                    {
                        firmwareEventType = ComLinkEventType.Aborting;
                        break;
                    }
                case 2:
                    {
                        firmwareEventType = ComLinkEventType.Aborted;
                        break;
                    }
                case 3:
                    {
                        firmwareEventType = ComLinkEventType.PauseRequest;
                        break;
                    }
                case 6:
                    {
                        firmwareEventType = ComLinkEventType.PauseResume;
                        break;
                    }
                case 5:
                    {
                        firmwareEventType = ComLinkEventType.Paused;
                        break;
                    }
                case 4:
                    {
                        firmwareEventType = ComLinkEventType.Pausing;
                        break;
                    }
                case 7:
                    {
                        firmwareEventType = ComLinkEventType.RuntimeToBootTransitioning;
                        break;
                    }
                case 8:
                    {
                        firmwareEventType = ComLinkEventType.RuntimeToBootTransitioned;
                        break;
                    }
                case 9:
                    {
                        firmwareEventType = ComLinkEventType.BootToRuntimeTransitioning;
                        break;
                    }
                case 10:
                    {
                        firmwareEventType = ComLinkEventType.BootToRuntimeTransitioned;
                        break;
                    }
            }

            FirmwareEventArgs fwEvent = new FirmwareEventArgs(source, firmwareEventType, "");
            // Each fragment's data becomes an event argument, in fragment order.
            foreach (DataFragment fragment in packet.Fragments)
                fwEvent.AppendEventArgument(fragment.FragmentData);

            // The lock guards the list against FirmwareEventThread draining it. The signal is set
            // after the lock is released, so the thread finds the new entry when it wakes.
            lock (mEvents)
            {
                mEvents.Add(fwEvent);
            }
            mThreadEvent.Set(FirmwareEventThreadEvent.EventType.FirmwareEvent);
        }

        /// <summary>
        /// Waits without a timeout for a signal. Terminate ends the loop, FirmwareEvent drains the
        /// queue, and any other result simply waits again.
        /// </summary>
        private void FirmwareEventThread()
        {
            while (true)
            {
                List<ComLinkEventArgs> events;
                FirmwareEventThreadEvent.EventType result = mThreadEvent.WaitOne(System.Threading.Timeout.Infinite, mExitContext);
                if (result == FirmwareEventThreadEvent.EventType.Terminate)
                    break;
                else if (result == FirmwareEventThreadEvent.EventType.FirmwareEvent)
                {
                    lock (mEvents)
                    {
                        // Snapshots and clears the queue under the lock, then dispatches outside
                        // it, so RaiseFirmwareEvent is not blocked while SendEvent handlers run.
                        // Events raised before the thread wakes are delivered together, in the
                        // order they were queued.
                        events = new List<ComLinkEventArgs>(mEvents);
                        mEvents.Clear();
                    }
                    foreach (ComLinkEventArgs eventArg in events)
                    {
                        SendEvent(eventArg);
                    }
                }
            }
        }

        #endregion

        public Transport Transport
        {
            get { return mTransport; }
            // Assigning rebuilds every communication object for the new transport, even when the
            // value is unchanged. IpProtocol2, Serial and CanProtocol0 each clear
            // mSystemController; any other value leaves it as it was.
            set
            {
                mTransport = value;
                if (mTransport == Transport.IpProtocol2 ||
                    mTransport == Transport.Serial)
                    mSystemController = false;

                if (mTransport == Transport.CanProtocol0)
                    mSystemController = false;

                CreateCommunicationObjects();
            }
        }
        
        /// <summary>
        /// Creates the interface object for the chosen transport, stores it both in its own field
        /// and in mCommunication, then builds the protocol stack on top. Serial also creates an
        /// unsignalled reset event in mRegisteredEvent. A transport without a case creates no
        /// interface, but the protocol objects are still built.
        /// </summary>
        private void CreateCommunicationObjects()
        {
            switch (Transport)
            {
                case Transport.IpProtocol2:
                    {
                        TcpConnectionEventCallBack mTcpcallback = new TcpConnectionEventCallBack(OnTcpConnectionEvent);
                        mIpInterface = new IpInterfaceEx(mTcpcallback, mLogger);
                        mCommunication = mIpInterface;
                        break;
                    }
                case Transport.Serial:
                    {
                        SerialProtocol0InterfaceEx.SerialConnectionEventCallBack rs232Callback = new SerialProtocol0InterfaceEx.SerialConnectionEventCallBack(OnConnectionEvent);
                        mSerialInterface = new SerialProtocol0InterfaceEx(rs232Callback, mLogger);
                        mRegisteredEvent = new System.Threading.ManualResetEvent(false);
                        mCommunication = mSerialInterface;
                        break;
                    }
                case Transport.CanProtocol0:
                    {
                        CanProtocol0InterfaceEx.CanConnectionEventCallBack canCallback = new CanProtocol0InterfaceEx.CanConnectionEventCallBack(OnConnectionEvent);
                        mCanInterface = new CanProtocol0InterfaceEx(canCallback, mLogger);
                        mCommunication = mCanInterface;
                        break;
                    }
            }
            CreateNewCommunicationObjects();
        }

        /// <summary>
        /// Builds the connection, Harp, HOI and registration protocols and wires them in a fixed
        /// order: the transport is introduced to Harp and then to the connection protocol, then
        /// Harp is bound to HOI and to registration. Each step's failure is wrapped with its own
        /// result code and the original as inner, and the later steps are skipped.
        /// </summary>
        private void CreateNewCommunicationObjects()
        {
            mConnection2 = new ConnectionProtocol2(false);
            mHarp2 = new HarpProtocol2();
            mHoi2 = new HoiProtocol2Ex(OnHoiEvent2);
            mRegistration2 = new RegistrationProtocol2Ex();
            // NodeResetIndication is a static event, so each run of this method adds another
            // subscription from this instance.
            RegistrationProtocol2.NodeResetIndication += OnNodeResetIndication;

            // Introduce the Service Protocol
            try
            {
                switch (Transport)
                {
                    case Transport.IpProtocol2:
                        mIpInterface.Introduce(mHarp2);
                        break;
                    case Transport.Serial:
                        mSerialInterface.Introduce(mHarp2);
                        break;
                    case Transport.CanProtocol0:
                        mCanInterface.Introduce(mHarp2);
                        break;
                }
            }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }

            // The connection protocol is introduced only for IP and serial; a CAN transport skips
            // this step.
            try
            {
                switch (Transport)
                {
                    case Transport.IpProtocol2:
                        mIpInterface.Introduce(mConnection2);
                        break;
                    case Transport.Serial:
                        mSerialInterface.Introduce(mConnection2);
                        break;
                }
            }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkTransportTransportableIntroductionFailure), ex); }
            try
            {
                // Wire up the Service Access Points
                // Introduce the Harp
                HarpProtocol2.Introduce(mHarp2, mHoi2);
                mHoi2.HoiEvent += OnHoiEvent;
            }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
            try
            {
                HarpProtocol2.Introduce(mHarp2, mRegistration2);
            }
            catch (Exception ex) { throw new ComLinkException(new HoiResult(HcResult.ComLinkHarpHarpableIntroductionFailure), ex); }
        }

        /// <summary>
        /// A node reset reported by the registration protocol is passed to SendEvent as
        /// SystemControllerResetting with empty text.
        /// </summary>
        private void OnNodeResetIndication(object sender, EventArgs e)
        {
            SendEvent(new ComLinkEventArgs(ComLinkEventType.SystemControllerResetting, String.Empty));
        }
        /// <summary>
        /// Each call uses a new ComLink that connects, sends one identification request and closes;
        /// the time argument goes into the start request.
        /// </summary>
        public static void IdentifyStart(string addr, int port, ushort time)
        {
            ComLink comLink = new ComLink();

            RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateIdentificationStartRequest(time);
            SendIdentifyRequest(comLink, addr, port, requestPacket);
        }
        public static void IdentifyStop(string addr, int port)
        {
            ComLink comLink = new ComLink();

            RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateIdentificationStopRequest();
            SendIdentifyRequest(comLink, addr, port, requestPacket);
        }
        /// <summary>
        /// Connects with identification intent, sends txPacket to the registration server and
        /// closes the link, throwing afterwards if anything failed. Errors are gathered into one
        /// ComLinkException so Close still runs before it is thrown. If Connect itself throws, the
        /// method ends there.
        /// </summary>
        private static void SendIdentifyRequest(ComLink comLink, string addr, int port, RegistrationPacket2 txPacket)
        {
            comLink.Connect(System.Guid.NewGuid().ToString(), addr, port, ConnectionIntent.Identification, 300);

            RegistrationPacket2 rxPacket = null;
            ComLinkException comlinkException = null;
            try
            {
                rxPacket = comLink.mRegistration2.SendRecv(comLink.mLocalRoot.Address, new HarpAddress(FirmwareConstants2.RegistrationServer), txPacket, false, mRegistrationProtocolTimeout);
            }
            catch (Exception e)
            {
                comlinkException = new ComLinkException(new HoiResult(comLink.mLocalRoot.Address, HcResult.ComLinkFailedToSendIdentificationRequest), e);
            }
            // A null response without an exception may still have a Harp error recorded for the
            // current thread, looked up by its managed thread ID; that error's source and code
            // become the result.
            if (comlinkException == null && rxPacket == null)
            {
                int myId = System.Threading.Thread.CurrentThread.ManagedThreadId;
                HarpProtocolException hpException = HarpProtocolException.GetException(myId);
                if (hpException != null)
                {
                    comlinkException = new ComLinkException(new HoiResult(hpException.TransactionContainer.Source, hpException.Error), hpException);
                }
            }
            // With still no error and no response, the failure is reported as no response from the
            // registration server.
            if (comlinkException == null && rxPacket == null)
            {
                comlinkException = new ComLinkException(new HoiResult(comLink.mLocalRoot.Address, HcResult.ComLinkNoResponseFromInstrumentRegistrationServer));
            }
            else if (comlinkException == null && rxPacket.ResponseCode != HcResult.Success)
            {
                // Any non-success code without a specific mapping is reported as Success in the
                // exception.
                HcResult returnResult = HcResult.Success;
                // An incompatible-version option sets HarpAddressRegistrationFailed, but the
                // specific response codes checked next override it. Example: ResponseCode
                // NetworkInvalidMessage yields NetworkNotRegistered even when such an option is
                // present.
                if (rxPacket.Options.Count > 0)
                {
                    foreach (RegistrationPacket2.PacketOption option in rxPacket.Options)
                    {
                        if (RegistrationDecoder2.IsIncompatibleVersion(option))
                        {
                            returnResult = HcResult.ComLinkHarpAddressRegistrationFailed;
                            break;
                        }
                    }
                }
                if (rxPacket.ResponseCode == HcResult.NetworkInvalidMessage)
                {
                    returnResult = HcResult.NetworkNotRegistered;
                }
                else if (rxPacket.ResponseCode == HcResult.NetworkUnsupportedParameter)
                {
                    returnResult = HcResult.GenericAccessDenied;
                }
                else if (rxPacket.ResponseCode == HcResult.GenericNotSupported)
                {
                    returnResult = HcResult.ComLinkIdentificationNotSupported;
                }
                else if (rxPacket.ResponseCode == HcResult.GenericNotImplemented)
                {
                    returnResult = HcResult.ComLinkIdentificationNotImplemented;
                }
                comlinkException = new ComLinkException(new HoiResult(comLink.mLocalRoot.Address, returnResult));
            }
            // The error is logged before closing; failures in logging or in Close are swallowed,
            // so the gathered exception, if any, is what the caller sees.
            try
            {
                if (comlinkException != null)
                {
                    comLink.InsertLogEntry(comlinkException.Message);
                }
                comLink.Close();
            }
            catch
            {
            }
            if (comlinkException != null)
            {
                throw comlinkException;
            }
        }

        /// <summary>
        /// Synchronized accessors lock on this instance, so concurrent subscribe and unsubscribe
        /// calls cannot lose a delegate while it is being combined or removed.
        /// </summary>
        public event EventHandler<ComLinkEventArgs> ComLinkEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnComLinkEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnComLinkEvent -= value;
            }
        }

        /// <summary>
        /// Backed by OnRemoteConnectionEvent, with the same instance lock on add and remove.
        /// </summary>
        public event EventHandler<TcpConnectionEventArgs> TcpConnectionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnRemoteConnectionEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnRemoteConnectionEvent -= value;
            }
        }

        /// <summary>
        /// Backed by OnConnectionStateChange, with the same instance lock on add and remove.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> Rs232ConnectionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnConnectionStateChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnConnectionStateChange -= value;
            }
        }

        /// <summary>
        /// Backed by OnNonConnectionStateChange, with the same instance lock on add and remove.
        /// </summary>
        public event EventHandler<ConnectionEventArgs> CanConnectionEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                OnNonConnectionStateChange += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                OnNonConnectionStateChange -= value;
            }
        }
    }    
}
