/*
 * Runs the connection, registration and keep-alive stages of a link to an instrument, and
 * validates serial and CAN connect requests before passing them on. ExecuteConnectionProtocol2
 * sends node-ID, intent and keep-alive requests in one packet and returns the node ID the server
 * granted. RegisterPCNew registers that node with the registration server and sets the connected
 * flags. The query methods ask the same server for object, global and CPU addresses. Both
 * ExecuteConnectionProtocol2 and RegisterPCNew spend a shared budget, mRemainingConnectionTime,
 * and LaunchKeepAliveThread reads the mRemoteInstrument that ExecuteConnectionProtocol2 creates.
 * The keep-alive thread sends keep-alives when nothing else has been sent recently, tries to
 * recover when a reply goes missing, and closes the connection if recovery fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Establishes connection for harp protocol communciations over a user 
    /// defined transport layer.
    /// </summary>
    public partial class ComLink : IDisposable, IComLink
    {
        /// <summary>
        /// Timeout used for internal method communications.
        /// </summary>
        private int mInternalMethodCallTime = 1000;
        /// <summary>
        /// Members used for file download.
        /// </summary>
        private DownloadMembers mDownloadMembers = new DownloadMembers();
        /// <summary>
        /// Rate at which keep alives are sent.
        /// </summary>
        private ushort mKeepAliveRate = 60000;
        /// <summary>
        /// Time to attempt recovery of communications.
        /// </summary>
        private uint mRecoveryTime = 60;

        /// <summary>
        /// Sends a protocol2 registration packet.
        /// Note special handling of timeout.
        /// </summary>
        private HarpAddress RegisterPCNew(ushort nodeID, HarpAddress src, HarpAddress dst)
        {
            // The registration timeout is the remaining connection budget rather than a fixed
            // timeout, so this step only gets the time that earlier connection steps have left.
            RegistrationPacket2 registrationRequest2 = RegistrationProtocol2.CreateRegistrationPacket(nodeID);
            RegistrationPacket2 packet = null;

            try
            {
                // The time taken is measured around the call and subtracted from the budget. For
                // example, with 5000 ms remaining and a SendRecv that takes 1200 ms, 3800 ms are
                // left for later steps. The cast truncates fractional milliseconds, and nothing is
                // subtracted when SendRecv throws.
                DateTime start = DateTime.Now;
                packet = mRegistration2.SendRecv(
                    src,
                    dst,
                    registrationRequest2,
                    false,
                    mRemainingConnectionTime);
                DateTime stop = DateTime.Now;
                mRemainingConnectionTime -= (int)(stop - start).TotalMilliseconds;
            }
            catch (Exception e)
            {
                // Every exception from the send is wrapped in a registration failure whose address
                // is a default-constructed HarpAddress rather than src.
                SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, "Failed to register during attempt."));
                throw new ComLinkException(new HoiResult(new HarpAddress(), HcResult.ComLinkHarpAddressRegistrationFailed), e);
            }

            // A null reply is not an exception by itself. The cause, if the protocol layer
            // recorded one, is looked up by the current managed thread ID. If none was recorded,
            // VerifyRegistrationResponse below throws ArgumentNullException for the null packet.
            if (null == packet)
            {
                int threadID = Thread.CurrentThread.ManagedThreadId;
                HarpProtocolException harpProtocolException =
                    HarpProtocolException.GetException(threadID);
                if (null != harpProtocolException)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, harpProtocolException.Message));
                    // The resulting error carries the source address of the failed transaction and
                    // the protocol's own error code.
                    throw new ComLinkException(new HoiResult(harpProtocolException.TransactionContainer.Source,
                                                             harpProtocolException.Error), harpProtocolException);
                }
            }

            // Any rejection throws here, before the flags change, so a failed registration leaves
            // mConnecting and mConnected as they were.
            VerifyRegistrationResponse(packet, src, dst);

            mConnecting = false;
            mConnected = true;
            SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteredAddress,
                                           string.Format(CultureInfo.InvariantCulture, "Registered as {0}.", packet.RequestedAddress)));
            // Verification has already required ResponseAddress to equal both RequestedAddress and
            // src, so this returns the address that was asked for.
            return packet.ResponseAddress;
        }

        /// <summary>
        /// Poll the instrument for HOI OBJECTS.
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <returns></returns>
        internal List<HarpAddress> GetHarpProtocolObjectAddresses(HarpAddress src, HarpAddress dst)
        {
            // Falls back to a single root-object address when there is no reply or the reply has
            // no options, so callers always get at least one address on a non-throwing return.
            List<HarpAddress> objectAddresses = new List<HarpAddress>();
            RegistrationPacket2.PacketOption packetOption;
            RegistrationPacket2 harpProtocolRequest = RegistrationProtocol2.CreateHarpProtocolRequest(RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.HarpObjects);
            RegistrationPacket2 packet = null;
            try
            {
                // The fixed registration timeout is used here, so this query does not spend
                // mRemainingConnectionTime.
                packet = mRegistration2.SendRecv(
                    src,
                    dst,
                    harpProtocolRequest,
                    false,
                    mRegistrationProtocolTimeout);
            }
            catch (Exception e)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, "Failed to register during attempt."));
                // This error path reads mLocalRoot.Address, so it expects mLocalRoot to be set
                // when the send fails.
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkHarpAddressRegistrationFailed), e);
            }
            // A null reply is not looked up as a per-thread protocol exception here; it simply
            // yields the root object.
            if (packet == null)
            {
                objectAddresses.Add(new HarpAddress(FirmwareConstants2.RootObject));
                return objectAddresses;
            }
            if (packet.Options.Count == 0)
            {
                objectAddresses.Add(new HarpAddress(FirmwareConstants2.RootObject));
                return objectAddresses;
            }

            ushort[] hoiObjectIds;
            // Each response option adds one address per object ID, using dst's module and node
            // IDs. Any other option adds a root-object address. For example, options [other,
            // response with IDs 3 and 7] give [root, (module, node, 3), (module, node, 7)], and
            // several non-response options give repeated root entries.
            foreach (RegistrationPacket2.PacketOption regPacketOption in packet.Options)
            {
                packetOption = regPacketOption;
                if (RegistrationDecoder2.IsHarpProtocolResponseOption(packetOption))
                {
                    hoiObjectIds = RegistrationDecoder2.GetHoiObjectIds(packetOption);
                    foreach (ushort hoiObjectID in hoiObjectIds)
                    {
                        objectAddresses.Add(new HarpAddress(dst.ModuleID, dst.NodeID, hoiObjectID));
                    }
                }
                else
                {
                    objectAddresses.Add(new HarpAddress(FirmwareConstants2.RootObject));
                }
            }
            return objectAddresses;
        }

        /// <summary>
        /// Get the HOI GLOBAL object address.
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <returns></returns>
        internal HarpAddress GetHoiGlobalObjectAddresses(HarpAddress src, HarpAddress dst)
        {
            // Collects addresses the same way as GetHarpProtocolObjectAddresses but ignores
            // non-response options and adds no root fallback. It returns null when the reply is
            // null or contains no object IDs.
            List<HarpAddress> objectAddresses = new List<HarpAddress>();
            RegistrationPacket2.PacketOption packetOption;
            RegistrationPacket2 harpProtocolRequest = RegistrationProtocol2.CreateHarpProtocolRequest(RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.HoiGlobals);
            RegistrationPacket2 packet = null;
            try
            {
                packet = mRegistration2.SendRecv(
                    src,
                    dst,
                    harpProtocolRequest,
                    false,
                    mRegistrationProtocolTimeout);
            }
            catch (Exception e)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, "Failed to register during attempt."));
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkHarpAddressRegistrationFailed), e);
            }
            if (packet != null)
            {
                ushort[] hoiObjectIds;
                foreach (RegistrationPacket2.PacketOption regPacketOption in packet.Options)
                {
                    packetOption = regPacketOption;
                    if (RegistrationDecoder2.IsHarpProtocolResponseOption(packetOption))
                    {
                        hoiObjectIds = RegistrationDecoder2.GetHoiObjectIds(packetOption);
                        foreach (ushort hoiObjectID in hoiObjectIds)
                        {
                            objectAddresses.Add(new HarpAddress(dst.ModuleID, dst.NodeID, hoiObjectID));
                        }
                    }
                }
            }
            if (objectAddresses.Count == 0)
            {
                return null;
            }
            // With two or more IDs, only a warning is logged and the first address is returned, in
            // option and ID order.
            if (objectAddresses.Count > 1)
            {
                mLogger.SendLogFileEntry(LoggingEntryType.Warning, "Multiple global objects were found. Only one is supported.", mGuid);
            }
            return objectAddresses[0];
        }

        /// <summary>
        /// Get Cpu Versions
        /// </summary>
        /// <param name="src"></param>
        /// <param name="dst"></param>
        /// <returns></returns>
        internal List<string> GetCpuVersions(HarpAddress src, HarpAddress dst)
        {
            // Works in two phases. It first asks the registration server for CPU object addresses,
            // then queries each of those objects directly. The result holds one string per object
            // that answered with a valid version, so it is empty when the reply is null or no
            // object answers validly.
            List<string> cpuVersions = new List<string>();
            List<HarpAddress> objectAddresses = new List<HarpAddress>();
            RegistrationPacket2.PacketOption packetOption;
            RegistrationPacket2 harpProtocolRequest = RegistrationProtocol2.CreateHarpProtocolRequest(RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.CpuObjects);
            RegistrationPacket2 packet = null;
            try
            {
                packet = mRegistration2.SendRecv(
                    src,
                    dst,
                    harpProtocolRequest,
                    false,
                    mRegistrationProtocolTimeout);
            }
            catch (Exception e)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, "Failed to register during attempt."));
                throw new ComLinkException(new HoiResult(mLocalRoot.Address, HcResult.ComLinkHarpAddressRegistrationFailed), e);
            }
            if (packet != null)
            {
                ushort[] hoiObjectIds;
                foreach (RegistrationPacket2.PacketOption regPacketOption in packet.Options)
                {
                    packetOption = regPacketOption;
                    if (RegistrationDecoder2.IsHarpProtocolResponseOption(packetOption))
                    {
                        hoiObjectIds = RegistrationDecoder2.GetHoiObjectIds(packetOption);
                        foreach (ushort hoiObjectID in hoiObjectIds)
                        {
                            objectAddresses.Add(new HarpAddress(dst.ModuleID, dst.NodeID, hoiObjectID));
                        }
                    }
                }
            }
            foreach (HarpAddress objectAddress in objectAddresses)
            {
                // A ComLinkException for one object is swallowed so that the remaining objects are
                // still queried. Other exception types propagate out of the method.
                try
                {
                    object[] requestPayload = new object[0];
                    object[] responsePayload = new object[0];
                    // Sends an empty payload with the arguments 1 and 5 and the zero value of
                    // Hoi2Action, waiting up to the fixed registration timeout.
                    SendAndReceiveEx(
                        objectAddress,
                        1,
                        default(HoiPacket2Constants.Hoi2Action),
                        5,
                        ref requestPayload,
                        out responsePayload,
                        mRegistrationProtocolTimeout);
                    if (FirmwareConstants2.CpuInterface.Version.IsValidResponse(responsePayload))
                    {
                        // Only the first payload element is kept, converted with ToString.
                        cpuVersions.Add(responsePayload[0].ToString());
                    }
                }
                catch (ComLinkException)
                {
                }
            }
            return cpuVersions;
        }

        /// <summary>
        /// Verifies the a Registration Response.
        /// </summary>
        /// <param name="packet"></param>
        /// <param name="requestedAddress"></param>
        /// <param name="serverAddress"></param>
        private static void VerifyRegistrationResponse(RegistrationPacket2 packet, HarpAddress requestedAddress, HarpAddress serverAddress)
        {
            // All three arguments are null-checked before any field of the packet is read.
            if (null == packet)
            {
                throw new ArgumentNullException("packet");
            }

            if (null == requestedAddress)
            {
                throw new ArgumentNullException("requestedAddress");
            }

            if (null == serverAddress)
            {
                throw new ArgumentNullException("serverAddress");
            }

            // The reply must carry the registration-response action code, whatever its result
            // code.
            if (RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse != (RegistrationPacket2Constants.RegistrationActionCode2)packet.ActionCode)
            {
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));
            }

            // On a failure code, the options are scanned in order. The first option that reports
            // an incompatible version or an unsupported option decides the exception, and an
            // incompatible version is checked first within each option. If no option matches, a
            // RegistrationProtocolException is thrown with the server address and the server's
            // response code.
            if (HcResult.Success != packet.ResponseCode)
            {
                foreach (RegistrationPacket2.PacketOption option in packet.Options)
                {
                    if (RegistrationDecoder2.IsIncompatibleVersion(option))
                    {

                        throw new ComLinkException(new HoiResult(HcResult.ComLinkInvalidProtocolVersion));
                    }
                    else if (RegistrationDecoder2.IsUnsupportedOption(option))
                    {
                        throw new ComLinkException(new HoiResult(HcResult.ComLinkUnsupportedOptionsDetectedByServer));
                    }
                }
                throw new RegistrationProtocolException(new HoiResult(serverAddress, packet.ResponseCode));
            }

            // The two address checks share one error code. Together they require the server to
            // echo the requested address and to grant exactly that address.
            if (false == packet.RequestedAddress.IsEqual(requestedAddress))
            {
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));
            }

            if (false == packet.RequestedAddress.IsEqual(packet.ResponseAddress))
            {
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkUnexpectedRequestedHarpAddressReturned));
            }
        }

        #region Unregistration
        /// <summary>
        /// Deregisters the PC unless it is the system controller.
        /// </summary>
        private void DeregisterPC()
        {
            // Only a non-system-controller link sends a deregistration. A system controller just
            // logs. The connected flag is cleared in both cases, but only when no exception
            // escapes.
            if (false == mSystemController)
            {
                // src starts from the local root address, but GetAddresses replaces it with a new
                // PC-bridge address. Only the local root's node ID carries over.
                HarpAddress src = mLocalRoot.Address;
                HarpAddress dst;
                GetAddresses(out src, out dst, src.NodeID);
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteringAddress,
                    string.Format(CultureInfo.InvariantCulture, "Deregistering {0}.", src)));
                // If deregistration throws, mLocalRoot is kept, no Deregistered event is sent and
                // mConnected stays true, because the exception leaves this method.
                DeregisterPCNew(src, dst);
                // Paths that read mLocalRoot.Address need it set again after this point.
                mLocalRoot = null;
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress,
                    string.Format(CultureInfo.InvariantCulture, "Deregistered {0}.", src)));
            }
            else
            {
                mLogger.SendLogFileEntry(LoggingEntryType.Transmit,
                    "System controller terminated.",
                    mGuid);
            }

            mConnected = false;
        }

        /// <summary>
        /// Sends a protocol2 deregistration packet.
        /// </summary>
        private void DeregisterPCNew(HarpAddress src, HarpAddress dst)
        {
            // The deregistration packet is built from src's node ID, and the reply is stored back
            // into the same variable.
            RegistrationPacket2 registrationRequest2 = RegistrationProtocol2.CreateDeregistrationPacket(src.NodeID);
            try
            {
                registrationRequest2 = mRegistration2.SendRecv(src,
                    dst,
                    registrationRequest2,
                    false,
                    mRegistrationProtocolTimeout);
            }
            catch (Exception e)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress, "Failed to deregister during attempt."));
                // This reads mLocalRoot.Address, which DeregisterPC clears only after this method
                // returns.
                throw new ComLinkException(new HoiResult(mLocalRoot.Address,
                    HcResult.ComLinkHarpAddressDeregistrationFailed), e);
            }

            // This uses the same per-thread exception lookup as registration. With nothing
            // recorded, the null reply reaches VerifyDeregistrationResponse, which throws
            // ArgumentNullException.
            if (null == registrationRequest2)
            {
                int threadID = Thread.CurrentThread.ManagedThreadId;
                HarpProtocolException harpProtocolException =
                    HarpProtocolException.GetException(threadID);
                if (null != harpProtocolException)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, harpProtocolException.Message));
                    throw new ComLinkException(new HoiResult(harpProtocolException.TransactionContainer.Source,
                                                             harpProtocolException.Error), harpProtocolException);
                }
            }

            VerifyDeregistrationResponse(registrationRequest2, dst);
        }

        /// <summary>
        /// Checks a protocol2 deregistration packet.
        /// </summary>
        private static void VerifyDeregistrationResponse(RegistrationPacket2 packet, HarpAddress address)
        {
            // Checks only that a reply exists, its action code and its result code. Unlike
            // registration, no addresses are compared, and dst is used only to label the error.
            if (null == packet)
            {
                throw new ArgumentNullException("packet");
            }

            if (RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationResponse != (RegistrationPacket2Constants.RegistrationActionCode2)packet.ActionCode)
            {
                throw new RegistrationProtocolException(new HoiResult(HcResult.ComLinkInvalidRegistrationAction));
            }

            if (HcResult.Success != packet.ResponseCode)
            {

                throw new RegistrationProtocolException(new HoiResult(address, packet.ResponseCode));
            }
        }
        #endregion Unregistration
        #region Connection Protocol2

        /// <summary>
        /// Executes the Connection Protocol
        /// </summary>
        /// <param name="intent">Type of connection.</param>
        /// <param name="keepAliveRate">Keep Alive rate in seconds.</param>
        /// <returns></returns>
        private ushort ExecuteConnectionProtocol2(ConnectionIntent intent, ushort keepAliveRate)
        {
            // A new RemoteInstrument replaces any earlier one on every call. LaunchKeepAliveThread
            // later reads its IsCompatible flag.
            mRemoteInstrument = new RemoteInstrument(this);

            // Stays 0 if the reply has no node-ID fragment, and 0 is then returned.
            ushort nodeID = 0;
            ConnectionPacket2 packet = new ConnectionPacket2();

            // All three requests go in one packet, so a single round trip negotiates node ID,
            // intent and keep-alive rate together.
            packet.AddConnectionPacketFragment(ConnectionProtocol2.CreateNodeIdRequestPacket());
            packet.AddConnectionPacketFragment(ConnectionProtocol2.CreateConnectionIntentPacket(intent));
            packet.AddConnectionPacketFragment(ConnectionProtocol2.CreateKeepAliveTimeoutPacket(keepAliveRate));
            ConnectionPacket2 responsePacket;
            try
            {
                DateTime start = DateTime.Now;
                // This draws on the same budget that RegisterPCNew spends later, so time used here
                // shortens the registration timeout.
                responsePacket = mConnection2.SendRecv(packet, mRemainingConnectionTime);
                DateTime stop = DateTime.Now;
                mRemainingConnectionTime -= (int)(stop - start).TotalMilliseconds;
            }
            catch (Exception e)
            {
                SendEvent(new ComLinkEventArgs(ComLinkEventType.UnregisteredAddress, "Failed to send a ConnectionPacket."));
                throw new ComLinkException(new HoiResult(HcResult.ComLinkFailedToSendConnectionPacket), e);
            }
            if (null == responsePacket)
            {
                // Unlike the registration path, the exception is looked up with key 0 rather than
                // the thread ID, and only its first error is reported. With nothing recorded, the
                // failure is reported as ComLinkBootLockedOut.
                IpProtocolException exception = IpProtocolException.GetException(0);
                if (null != exception)
                {
                    SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, exception.Message));
                    throw new ComLinkException(new HoiResult(exception.Errors[0]), exception);
                }
                throw new ComLinkException(new HoiResult(HcResult.ComLinkBootLockedOut));
            }

            // Set the remote instruments version.
            mRemoteInstrument.SetVersion(mCommunication.Version);

            // Only fragments that are present are checked, and unknown commands are skipped. For
            // example, a request with keep-alive rate 300 that the server echoes as 120 throws
            // ComLinkUnableToConfigureKeepAlive.
            foreach (ConnectionPacketFragment fragment in responsePacket.Fragments)
            {
                if (fragment.Command == ConnectionCommand.NodeIdRequest)
                {
                    // Ok yields the node ID and NotOk is reported as a protocol-version mismatch.
                    // Every other response code ends as a node-ID negotiation failure through
                    // either of the last two branches.
                    if(fragment.ResponseCode == ResponseCode.Ok)
                    {
                        nodeID = fragment.DataValue;
                    }
                    else if (fragment.ResponseCode == ResponseCode.NotOk)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkInvalidProtocolVersion));
                    }
                    else if (fragment.Type != ConnectionType.Response)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                    }
                    else
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkNodeIdNegotiationFailure));
                    }
                }
                else if (fragment.Command == ConnectionCommand.ConnectionIntent)
                {
                    if (fragment.Type != ConnectionType.Response)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                    }
                    // The server must echo the same intent and answer Ok; a different intent value
                    // counts as an error even if the code is Ok.
                    if ((ConnectionIntent)fragment.DataValue != intent)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                    }
                    if (fragment.ResponseCode != ResponseCode.Ok)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkConnectionIntentError));
                    }
                }
                else if (fragment.Command == ConnectionCommand.KeepAliveTimeout)
                {
                    if (fragment.Type != ConnectionType.Response)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                    }
                    if (fragment.DataValue != keepAliveRate)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                    }
                    if (fragment.ResponseCode != ResponseCode.Ok)
                    {
                        throw new ConnectionProtocolException(new HoiResult(HcResult.ComLinkUnableToConfigureKeepAlive));
                    }
                }
                else
                {
                    continue;
                }
            }
            return nodeID;
        }
        #endregion Connection Protocol2
        #region Util functions
        /// <summary>
        /// Builds fresh source and destination addresses on each call: the PC bridge with the given
        /// node ID, and the registration server.
        /// </summary>
        internal void GetAddresses(out HarpAddress src, out HarpAddress dst, ushort nodeID)
        {
            src = new HarpAddress(FirmwareConstants2.PcBridge);
            src.NodeID = nodeID;
            dst = new HarpAddress(FirmwareConstants2.RegistrationServer);
        }
        #endregion Util functions
        #region Keep Alive Stuff
        /// <summary>
        /// A zero rate disables keep-alives entirely. A non-zero rate is stored even when the
        /// instrument is not compatible, but the thread only starts when it is. A new terminate
        /// event is created on each launch. mRemoteInstrument must already exist, which
        /// ExecuteConnectionProtocol2 ensures.
        /// </summary>
        private void LaunchKeepAliveThread(ushort keepAliveRate)
        {
            // If the client specified a keep alive of zero, don't run the thread.
            if (keepAliveRate == 0)
            {
                return;
            }
            mKeepAliveRate = keepAliveRate;
            // Does the system controller understand keep alives?
            if (mRemoteInstrument.IsCompatible)
            {
                mKeepAliveThreadTerminateEvent = new ManualResetEvent(false);
                mKeepAliveThread = new Thread(new ThreadStart(KeepAliveThread));
                mKeepAliveThread.Name = "KeepAliveThread";
                mKeepAliveThread.Start();
            }
        }

        private void KillKeepAliveThread()
        {
            // Returns without waiting. The field is cleared later on the helper thread, so a check
            // right after this call can still see a thread.
            if (null != mKeepAliveThread)
            {
                // If for any reason we HAVE to hang, stopping the keep alive thread
                // directly leaves a lot of dangling acquired semaphores behind. To make
                // this work, the stop is moved into a thread of its own. It's going
                // to leave a lot of dangling semaphores due to the end-of-connection strategy
                // so they need to be handled anyway.
                Thread thread = new Thread(new ThreadStart(KillKeepAliveThreadInternal));
                thread.Name = "KillKeepAliveThreadInternal";
                thread.Start();
            }
        }

        /// <summary>
        /// This is here to kill the preceeding thread.
        /// </summary>
        private void KillKeepAliveThreadInternal()
        {
            // Setting the event wakes the loop's wait so it returns. Join then blocks this helper
            // thread until the loop has exited, and any exception from Join is ignored.
            mKeepAliveThreadTerminateEvent.Set();
            try
            {
                mKeepAliveThread.Join();
            }
            catch (Exception)
            {
            }
            mKeepAliveThread = null;
        }

        /// <summary>
        /// The loop sleeps by waiting on the terminate event and sends a keep-alive only when
        /// nothing was transmitted recently. It ends when the event is set, when a send fails, or
        /// when recovery reports it should stop.
        /// </summary>
        private void KeepAliveThread()
        {
            // Half the specified time. This is the base time between calls to non-
            // IP interfaces.
            int waitInterval = mKeepAliveRate * mWaitTime / 2;

            // The current waitInterval.
            int currentWaitInterval = waitInterval;

            // A send key timout is in the first half of the total timout for the
            // connection, and the remaining through the second.
            int sendKeyTimeOut = currentWaitInterval / 2;
            // Both timeouts come from the initial interval and are not recomputed when the wait is
            // shortened. For example, a rate of 60 with mWaitTime 1000 gives waitInterval 60 *
            // 1000 / 2 = 30000 and 15000 ms for each timeout. The product is computed in int and
            // must fit in one.
            int recvKeyTimeOut = currentWaitInterval / 2;

            while (true)
            {
                // A true return means the terminate event was set during the wait, so the thread
                // exits. A false return means the interval simply elapsed.
                if (true == mKeepAliveThreadTerminateEvent.WaitOne(
                    currentWaitInterval,
                    mExitContext))
                {
                    return;
                }

                // If a packet was transmitted less than the current wait interval
                // ago, then do not send a keep alive packet.
                TimeSpan transmitTimeSpan = DateTime.Now - mIpInterface.LastTxTime;
                // Recent traffic counts as a keep-alive. For example, with a 30000 ms interval and
                // the last transmission 10000 ms ago, the next wait is 20000 ms and nothing is
                // sent. A negative result resets the wait to the full interval and falls through
                // to send.
                if (transmitTimeSpan.TotalMilliseconds <= currentWaitInterval)
                {
                    currentWaitInterval = (int)(waitInterval - transmitTimeSpan.TotalMilliseconds);
                    if (currentWaitInterval >= 0)
                    {
                        continue;
                    }
                    currentWaitInterval = waitInterval;
                }
                else
                {
                    currentWaitInterval = waitInterval;
                }

                ConnectionPacket2 connectionSend = new ConnectionPacket2();
                connectionSend.AddConnectionPacketFragment(ConnectionProtocol2.CreateGetKeepAlivePacket());
                ushort key;
                // Guard send protocol with lock.
                lock (mConnection2)
                {
                    // Only the send is done under the lock on mConnection2; the receive below runs
                    // outside it. A send failure closes the connection and ends the thread.
                    try
                    {
                        key = mConnection2.Send(connectionSend, sendKeyTimeOut);
                    }
                    catch (Exception)
                    {
                        KeepAliveCloseConnection();
                        break;
                    }
                } // keepalive command sent.

                // A null reply within recvKeyTimeOut starts recovery. The loop continues when
                // recovery returns false, meaning a late reply was received.
                ConnectionPacket2 connectionResponse = mConnection2.Recv(key, recvKeyTimeOut);
                if ((null == connectionResponse) &&                         // response packet not received.
                    RecoverMissingResponse(key, connectionSend))
                {
                    break;
                }
            } // while(true)
        }

        /// <summary>
        /// Returns true when the keep-alive thread must stop, either because it was told to
        /// terminate or because the connection was closed. Returns false as soon as a reply
        /// arrives. It polls in one-second steps grouped into quanta, and resends the packet
        /// between quanta.
        /// </summary>
        private bool RecoverMissingResponse(ushort key, ConnectionPacket2 txPacket)
        {
            ConnectionPacket2 responsePacket = null;
            ComLinkEventArgs evntNoRecieve = new ComLinkEventArgs(ComLinkEventType.NoResponseFromServer, String.Empty);

            // Now chunk into groups...
            int quantumWaitTime = (int)(mRecoveryTime / 4) * 1000;
            // A quantum is a quarter of the recovery time, rounded down to whole seconds and
            // floored at one second. The default of 60 s gives 15000 ms and 4 quanta. A value of 9
            // gives 2000 ms and 9000 / 2000 = 4 quanta, so 8 s in total. A value of 3 gives 1000
            // ms and 3 quanta.
            if (quantumWaitTime == 0)
            {
                quantumWaitTime = 1000;
            }

            // This is computed in uint arithmetic. A recovery time of 0 gives no quanta, so the
            // connection is closed at once.
            int numberOfQuantums = (int)(mRecoveryTime * 1000 / quantumWaitTime);

            for (int quantum = 0; quantum < numberOfQuantums; quantum++)
            {
                for (int countDown = 0; countDown < quantumWaitTime; countDown += 1000)
                {
                    responsePacket = mConnection2.Recv(key, 1000);
                    if (null == responsePacket)
                    {
                        // Reports elapsed whole seconds. For example, in quantum 1 at countDown
                        // 3000 with 15000 ms quanta, this gives 1 + (15000 + 3000) / 1000 = 19.
                        // The same event object is reused with a new message each time.
                        int quantumNumber = 1 + (quantum * quantumWaitTime + countDown) / 1000;
                        evntNoRecieve.Message = String.Format("No response from server after {0} seconds.", quantumNumber);
                        SendEvent(evntNoRecieve);
                    }
                    else
                    {
                        SendEvent(
                            new ComLinkEventArgs(
                                ComLinkEventType.RecoveredResponseFromServer,
                                String.Empty));
                        return false;
                    }
                    // Checked after every one-second poll, so a stop request during recovery is
                    // seen within about a second. It returns without closing the connection.
                    if (mKeepAliveThreadTerminateEvent.WaitOne(0, mExitContext))
                    {
                        return true;
                    }
                }
                // The packet is resent after every quantum except the last, and later polls wait
                // on the new key. If the resend throws, the old key is kept.
                if (quantum < numberOfQuantums - 1)
                {
                    try
                    {
                        key = mConnection2.Send(txPacket, 1000);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            // The whole recovery time passed without a reply, so the connection is dropped.
            KeepAliveCloseConnection();
            return true;
        }

        /// <summary>
        /// Closes the link and reports the drop, then assigns Transport its own current value so
        /// the property setter runs again with the same transport.
        /// </summary>
        private void KeepAliveCloseConnection()
        {
            Close(true);
            SendEvent(
                new ComLinkEventArgs(
                    ComLinkEventType.ConnectionDropped,
                    String.Empty));
            Transport = Transport;
        }
        #endregion Keep Alive Stuff
        #region Test Support Code
        /// <summary>
        /// Recovery time in seconds. RecoverMissingResponse reads it at the start of each recovery,
        /// so a change takes effect at the next missed reply.
        /// </summary>
        public uint RecoveryTime
        {
            get
            {
                return mRecoveryTime;
            }
            set
            {
                mRecoveryTime = value;
            }
        }

        /// <summary>
        /// Used for testing and backward compatibility.
        /// </summary>
        public bool Connected
        {
            // RegisterPCNew sets this after a verified registration, and DeregisterPC clears it.
            get
            {
                return mConnected;
            }
        }

        /// <summary>
        /// Used for testing.
        /// </summary>
        public bool Connecting
        {
            get
            {
                return mConnecting;
            }
        }

        /// <summary>
        /// Used to store handler objects for COM interop event handling.
        /// </summary>
        private List<InstrumentEventHandlers> mInstrumentEventHandlers = new List<InstrumentEventHandlers>();
        #endregion Test Support Code
        #region Register and Unregister Callbacks
        private List<IComLinkEvents> mListeners = new List<IComLinkEvents>();
        #endregion Register and Unregister Callbacks

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ComLink()
        {
            // Field initializers run before this body, so mInternalMethodCallTime's initial 1000
            // is replaced here by mWaitTime.
            mExitContext = true;
            mCloseComLinkLoggerConnection = true;
            mConnected = false;
            mConnecting = false;
            // The maximum connection time starts equal to the registration protocol timeout.
            mMaximumConnectionTime = mRegistrationProtocolTimeout;
            mInternalMethodCallTime = mWaitTime;
            mLogger = new ComLinkLoggerClient();
            mStatistics = new Statistics();
        }
        #endregion Constructor
        #region Destructor
        public void Dispose()
        {
            // Closes the IP interface, if one was ever created.
            if (null != mIpInterface)
            {
                mIpInterface.Close();
            }
        }
        #endregion Destructor

        #region Connect
        /// <summary>
        /// Connect using Protocol0 (Legacy connections only used via serial ports.)
        /// </summary>
        /// <param name="connectionSettings"></param>
        /// <param name="guid"></param>
        public void Connect(string guid, ISerialPortSettings connectionSettings)
        {
            // Defaults the intent to ExecutableProgram.
            Connect(
                guid,
                connectionSettings,
                ConnectionIntent.ExecutableProgram);
        }

        public void Connect(string guid, ISerialPortSettings connectionSettings, ConnectionIntent intent)
        {
            // Defaults the keep-alive rate to 300.
            Connect(
                guid,
                connectionSettings,
                intent,
                300);
        }

        /// <summary>
        /// All validation happens before any state changes. Every failure is rethrown as
        /// ComLinkRs232ConnectionFailed with the original exception as its cause, including when
        /// the conflicting connection is a TCP or CAN one. The checks run in order: null guid,
        /// empty guid, null settings, then an open serial, IP or CAN interface.
        /// </summary>
        public void Connect(string guid, ISerialPortSettings connectionSettings, ConnectionIntent intent, ushort keepAliveRate)
        {
            // Add connection validating logic at the top so we don't connect and then
            // cleanup, because the connect is obviously a problem.
            try
            {
                // Validate the wrapper, if null, skip it's errors.
                if (null == guid)
                {
                    // A null 'Guid' is NOT ok.
                    throw new ArgumentNullException("guid");
                }
                if (0 == guid.Length)
                {
                    // An empty 'Guid' is NOT ok.
                    throw new ArgumentOutOfRangeException("guid");
                }
                if (null == connectionSettings)
                {
                    throw new ArgumentNullException("connectionSettings");
                }
                if ((mSerialInterface != null) && mSerialInterface.Connected)
                {
                    // The message names the newly requested port, not the port that is already
                    // connected.
                    throw new UnauthorizedAccessException(string.Format("Access to the port '{0}' is denied.", connectionSettings.Name));
                }
                if ((mIpInterface != null) && mIpInterface.Connected)
                {
                    throw new UnauthorizedAccessException("A connection already exists via a TCP connection.");
                }
                if ((mCanInterface != null) && mCanInterface.Connected)
                {
                    throw new UnauthorizedAccessException("A connection already exists via a CAN connection.");
                }
            }
            catch (Exception e)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkRs232ConnectionFailed), e);
            }

            Transport = Transport.Serial;

            // The same keep-alive rate goes both to the serial interface and to the shared Connect
            // call below.
            mSerialInterface.SetKeepAliveRate(keepAliveRate);

            // Passes on to the seven-argument overload with string.Empty, 0 and null for the
            // arguments this overload has no values for.
            Connect(
               guid,
               string.Empty,
               0,
               connectionSettings,
               null,
               intent,
               keepAliveRate);

        }

        /// <summary>
        /// Hidden from COM clients. It uses the same defaults as the serial overloads:
        /// ExecutableProgram as the intent, then a keep-alive rate of 300.
        /// </summary>
        [ComVisible(false)]
        public void Connect(string guid, ICanPortSettings canPortSettings)
        {
            Connect(
                guid,
                canPortSettings,
                ConnectionIntent.ExecutableProgram);
        }

        [ComVisible(false)]
        public void Connect(string guid, ICanPortSettings canPortSettings, ConnectionIntent intent)
        {
            Connect(
                guid,
                canPortSettings,
                intent,
                300);
        }
        #endregion Connect
    }
}
