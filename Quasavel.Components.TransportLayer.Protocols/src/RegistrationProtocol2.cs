/*
 * Builds, sends and receives registration packets over a base IHarpProtocol, and converts those
 * packets to and from bytes and into decode display items. A caller builds a packet with one of
 * the static Create methods and passes it to SendRecv. SendRecv runs Send, which picks link layer
 * settings, takes a sequence number, encodes the packet with RegistrationDecoder2.GetBytes,
 * registers a transaction key and transmits. It then runs Recv, which blocks on that key. The base
 * protocol calls OnReceive or OnReceiveError, which decode the reply and signal the waiting key,
 * or raise the static NodeResetIndication event for an unsolicited reset. Introduce must supply
 * the base protocol before any of this can work, and the static inject flags on the decoder change
 * every packet that GetBytes encodes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Threading;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.Canalyzer.Net;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Instances of this class represent an implementation of the Registration Protocol version 2
    /// in accordance with LHT0000558_294.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RegistrationProtocol2 : Synchronizer<RegistrationPacket2>, IHarpable
    {
        #region Construction
        /// <summary>
        /// Starts with no base protocol, so Introduce has to run before Send, Recv or a non-reset
        /// OnReceive can reach mHarpProtocol.
        /// </summary>
        public RegistrationProtocol2()
        {
            mHarpProtocol = null;
            mStats = new HarpRegistrationStats();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Copies the transmit counter lines from mStats into a new list, so the caller can change
        /// the returned list without touching the stats.
        /// </summary>
        public List<string> GetTxStats()
        {
            List<string> aOutput = new List<string>();

            aOutput.AddRange(mStats.GetTxStats());

            return aOutput;
        }

        /// <summary>
        /// Builds the same kind of list for the receive side, then adds one more line for
        /// mPrugedResponses after the counter lines that mStats supplies.
        /// </summary>
        public List<string> GetRxStats()
        {
            List<string> aOutput = new List<string>();

            aOutput.AddRange(mStats.GetRxStats());
            aOutput.Add(StatsBase.Format("Pruged Responses", mPrugedResponses));

            return aOutput;
        }

        /// <summary>
        /// Fixed tag for this IHarpable; the getter always returns Registration2.
        /// </summary>
        public HarpTransportableProtocol ProtocolType
        {
            get { return HarpTransportableProtocol.Registration2; }
        }

        /// <summary>
        /// Stores the base protocol that every later sequence number request, sequence number
        /// release and transmit goes through; a second call replaces the earlier one.
        /// </summary>
        public void Introduce(IHarpProtocol harpProtocol)
        {
            // Validate the argument.
            if (harpProtocol == null)
                throw new ArgumentNullException("harpProtocol");

            // Create a reference to the base protocol.
            mHarpProtocol = harpProtocol;
        }

        /// <summary>
        /// Decodes one incoming frame and routes it, either to the reset event or to the
        /// transaction that is waiting for it.
        /// </summary>
        public virtual void OnReceive(HarpAddress srcAddress,
            HarpAddress dstAddress, ushort key, byte[] data, object context)
        {
            // Validate the arguments.
            if (null == srcAddress)
                throw new ArgumentNullException("srcAddress");
            if (null == dstAddress)
                throw new ArgumentNullException("dstAddress");
            if (data == null)
                throw new ArgumentNullException("data");

            RegistrationPacket2 reg;
            try
            {
                // Convert swallows its own errors after the version byte, so this catch is reached
                // by failures while the leading action code, response code and version are read.
                // Such a frame is dropped without touching the stats or any waiting transaction.
                reg = RegistrationDecoder2.Convert(data, 0, context);

                // Receive stats are updated only after a successful decode.
                mStats.mRx.mFrames++;
                mStats.mRx.mBytes += (uint)data.Length;
                // Keeps the running maximum; for example, a stored 40 followed by a 30-byte frame
                // stays 40, while a later 64-byte frame raises it to 64.
                mStats.mRx.mLargestPacketSize = (uint) ((mStats.mRx.mLargestPacketSize > (uint)data.Length) ? mStats.mRx.mLargestPacketSize : (uint)data.Length);
            }
            catch (Exception)
            {
                return;
            }

            // A node reset indication is unsolicited, so it goes to the event and leaves the
            // pending transactions and sequence numbers alone. Every other action code is treated
            // as a reply.
            switch (reg.ActionCode)
            {
                case RegistrationPacket2Constants.RegistrationActionCode2.NodeResetIndication:
                    OnNodeResetIndication();
                    break;
                default:
                    // Send registered its key from its own source address and sequence number, so
                    // this key, built from the reply's destination and key, matches only when the
                    // reply is addressed back to that source with the same sequence number. A
                    // match hands the decoded packet to the GetT call blocked in Recv.
                    SignalSender(HarpProtocol2.GenerateKey(dstAddress, key), reg);

                    // Release the sequence number for the specified destination address so
                    // that transactions to this address do not wrap.
                    mHarpProtocol.ReleaseSequenceNumber(dstAddress, (byte)key);
                    break;
            }
        }

        /// <summary>
        /// Signals the matching transaction with null instead of a packet. Recv treats a null
        /// result as a failure and throws either the thread's stored HarpProtocolException or a
        /// HoiTimeoutException.
        /// </summary>
        public virtual void OnReceiveError(HarpAddress srcAddress,
            HarpAddress dstAddress, ushort key, byte[] data)
        {
            SignalSender(HarpProtocol2.GenerateKey(dstAddress, key), null);

            // Release the sequence number for the specified destination address so
            // that transactions to this address do not wrap.
            mHarpProtocol.ReleaseSequenceNumber(dstAddress, (byte)key);
        }

        /// <summary>
        /// Signals every pending transaction at once, because no reply can arrive after the
        /// connection closes.
        /// </summary>
        public virtual void OnConnectionClosed()
        {
            SignalAllSenders();
        }

        /// <summary>
        /// The steps run in order: validate, choose the link layer window size, decide whether an
        /// invalid address is ignored, take a sequence number, encode, count stats, build the
        /// container, register its key, and transmit. InsertKey comes before the base protocol
        /// Send, so the key already exists when OnReceive signals it.
        /// </summary>
        internal HarpTransactionContainer Send(HarpAddress srcAddress,
            HarpAddress dstAddress, RegistrationPacket2 packet, bool response,
            int timeout)
        {
            // Validate the arguments.
            if (null == srcAddress)
                throw new ArgumentNullException("srcAddress");
            if (null == dstAddress)
                throw new ArgumentNullException("dstAddress");
            if (packet == null)
                throw new ArgumentNullException("packet");
            if (mHarpProtocol == null)
                throw new ArgumentNullException("mHarpProtocol");

            // Initialize the link layer window size to the default value.
            byte linkLayerWindowSize = 3;

            // The following registration actions will require the link layer to
            // tolerate a high number of collisions.
            switch (packet.ActionCode)
            {
                // These response actions raise the window size from the default 3 to 4.
                case RegistrationPacket2Constants.RegistrationActionCode2.RegistrationResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentificationResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentificationResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolResponse:
                case RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesResponse:
                    linkLayerWindowSize = 4;
                    break;
            }

            // This transaction is a NAK; therefore, increase the effort the link
            // layer expends to get it to its destination.
            if (packet.ResponseCode == HcResult.NetworkInvalidAction)
            {
                // This check runs after the switch and so overrides it; for example, a
                // RegistrationResponse carrying NetworkInvalidAction is sent with 10, not 4.
                linkLayerWindowSize = 10;
            }

            // The following actions require the link layer to ignore an invalid
            // destination address.
            bool ignoreInvalidAddress = false;
            // These request actions match the responses listed above, apart from the registration
            // and deregistration requests, which are not in this list.
            if (RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentification == packet.ActionCode ||
                RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentification == packet.ActionCode ||
                RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolRequest == packet.ActionCode ||
                RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesRequest == packet.ActionCode ||
                RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesRequest == packet.ActionCode)
            {
                ignoreInvalidAddress = true;
            }

            // Request a sequence number from the base protocol using the
            // virtual destination address if the response flag is not set.
            byte sequenceNumber = 0;
            // When response is true, no new number is taken. Sequence number 0 then goes into both
            // the container and the transaction key.
            if (false == response)
            {
                sequenceNumber = mHarpProtocol.GetNextSequenceNumber(dstAddress);
            }

            // Convert the registration packet to a byte array.
            byte[] data = RegistrationDecoder2.GetBytes(packet);

            // Transmit stats are counted when the packet is encoded, before the base protocol is
            // asked to send it.
            mStats.mTx.mFrames++;
            mStats.mTx.mBytes += (uint)data.Length;
            mStats.mTx.mLargestPacketSize = (uint)((mStats.mTx.mLargestPacketSize > (uint)data.Length) ? mStats.mTx.mLargestPacketSize : (uint)data.Length);

            // Build a container containing the registration packet sequence number.
            HarpTransactionContainer container = new HarpTransactionContainer(
                srcAddress, dstAddress, 0, (ushort)packet.ActionCode,
                sequenceNumber, timeout);

            // Base the transaction key on the source address and sequence number.
            container.TransactionKey = HarpProtocol2.GenerateKey(container.Source,
                container.SequenceNumber);
            // Registers the key with the synchronizer so that a later SignalSender or GetT call on
            // the same key finds the transaction.
            InsertKey(container.TransactionKey);

            // Ask the base protocol to transmit a HOI packet containing the
            // registration packet.
            mHarpProtocol.Send(this, ref container, HcResult.Success,
                linkLayerWindowSize, ignoreInvalidAddress, data, timeout, packet.Context);

            // The caller passes this container to Recv, which needs its TransactionKey,
            // Destination and SequenceNumber.
            return container;
        }

        /// <summary>
        /// Blocks for up to timeout on the container's key. A non-null reply is checked for version
        /// compatibility and then its sequence number is released. A null reply always ends in an
        /// exception.
        /// </summary>
        internal RegistrationPacket2 Recv(HarpTransactionContainer htc, int timeout)
        {
            // Wait for the response.
            RegistrationPacket2 response = GetT(htc.TransactionKey, timeout);

            if (response != null)
            {
                // Make certain the response version is compatible.
                if (false == RegistrationDecoder2.IsCompatible(response.Version))
                {
                    // The version check comes before the release, so an incompatible reply leaves
                    // this method by the exception.
                    throw new RegistrationVersionException(response);
                }

                // Release the sequence number.
                mHarpProtocol.ReleaseSequenceNumber(htc.Destination,
                    htc.SequenceNumber);
            }
            else
            {
                // Is there an exception?
                int self = Thread.CurrentThread.ManagedThreadId;
                // A HarpProtocolException stored for the calling thread takes precedence over
                // reporting a timeout.
                HarpProtocolException e = HarpProtocolException.GetException(self);
                if (e != null)
                    throw e;
                else
                    throw new HoiTimeoutException(htc);
            }

            return response;
        }

        public RegistrationPacket2 SendRecv(HarpAddress srcAddress,
            HarpAddress dstAddress, RegistrationPacket2 packet, bool response,
            int timeout)
        {
            // The same timeout is passed to both Send and Recv.
            HarpTransactionContainer htc = Send(srcAddress, dstAddress,
                packet, response, timeout);

            return Recv(htc, timeout);
        }

        /// <summary>
        /// The event is static, so subscribers are told about resets received by any instance of
        /// this class; the sender argument is the receiving instance.
        /// </summary>
        protected virtual void OnNodeResetIndication()
        {
            if (NodeResetIndication != null)
                NodeResetIndication(this, new EventArgs());
        }
        #endregion

        #region Properties
        /// <summary>
        /// Raised only through OnNodeResetIndication, which OnReceive calls for a
        /// NodeResetIndication action.
        /// </summary>
        internal static event EventHandler<EventArgs> NodeResetIndication;
        #endregion

        #region Public Methods
        /// <summary>
        /// Requests the PcBridge address with the given node ID in place of its own. The response
        /// address and version are left at whatever RegistrationPacket2 sets by default, and the
        /// context is null.
        /// </summary>
        public static RegistrationPacket2 CreateRegistrationPacket(ushort nodeId)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.RequestedAddress = new HarpAddress(FirmwareConstants2.PcBridge);
            packet.RequestedAddress.NodeID = nodeId;
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.RegistrationRequest;
            
            return packet;
        }

        /// <summary>
        /// Built the same way as a registration request; only the action code differs.
        /// </summary>
        public static RegistrationPacket2 CreateDeregistrationPacket(ushort nodeId)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.RequestedAddress = new HarpAddress(FirmwareConstants2.PcBridge);
            packet.RequestedAddress.NodeID = nodeId;
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.DeregistrationRequest;
            
            return packet;
        }

        /// <summary>
        /// BitConverter writes the ushort in the host's byte order, and the decode display reads it
        /// back with BitConverter.ToUInt16. On a little-endian host, for example, 30 becomes {0x1E,
        /// 0x00} and is shown as 30 seconds.
        /// </summary>
        public static RegistrationPacket2 CreateIdentificationStartRequest(ushort time)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StartNodeIdentification;

            // Create an option for the Start Node Identification command.
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.StartNodeIdentification;
            option.Data = BitConverter.GetBytes(time);

            // Append the option to the packet.
            packet.AddOption(option);

            return packet;
        }

        /// <summary>
        /// Carries no options; only the action code is set.
        /// </summary>
        public static RegistrationPacket2 CreateIdentificationStopRequest()
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.StopNodeIdentification;

            return packet;
        }

        /// <summary>
        /// Carries no options, like the stop request.
        /// </summary>
        public static RegistrationPacket2 CreateRegisteredModuleListRequest()
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesRequest;

            return packet;
        }

        /// <summary>
        /// Fills a HarpNetworkAddress option of HarpNetworkAddressOptionLength bytes with two bytes
        /// of ModuleID and two bytes of NodeID at their fixed offsets. The object ID is not
        /// carried, and GetNetworkAddress reads these same offsets back.
        /// </summary>
        public static RegistrationPacket2 CreateRegisteredModuleResponse(HarpAddress address)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredModulesResponse;

            // Create an option containing the module identification.
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.HarpNetworkAddress;
            option.Data = new byte[RegistrationPacket2Constants.HarpNetworkAddressOptionLength];
            // Only the first 2 bytes of each BitConverter result are copied, in host byte order.
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionModuleIDOffset,
                BitConverter.GetBytes(address.ModuleID), 0, 2);
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionNodeIDOffset,
                BitConverter.GetBytes(address.NodeID), 0, 2);


            // Append the option to the packet.
            packet.AddOption(option);

            return packet;
        }

        /// <summary>
        /// Carries no options, like the module list request.
        /// </summary>
        public static RegistrationPacket2 CreateRegisteredNodeListRequest()
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesRequest;

            return packet;
        }

        /// <summary>
        /// Builds the same address option as CreateRegisteredModuleResponse; only the action code
        /// differs.
        /// </summary>
        public static RegistrationPacket2 CreateRegisteredNodeResponse(HarpAddress address)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.ListOfRegisteredNodesResponse;

            // Create an option containing the module identification.
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.HarpNetworkAddress;
            option.Data = new byte[RegistrationPacket2Constants.HarpNetworkAddressOptionLength];
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionModuleIDOffset,
                BitConverter.GetBytes(address.ModuleID), 0, 2);
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionNodeIDOffset,
                BitConverter.GetBytes(address.NodeID), 0, 2);


            // Append the option to the packet.
            packet.AddOption(option);

            return packet;
        }

        /// <summary>
        /// The option holds a protocol byte at ProtocolField and the request ID at RequestIdField.
        /// The request ID enum is stored as a single byte.
        /// </summary>
        public static RegistrationPacket2 CreateHarpProtocolRequest(
            RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId requestId)
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.HarpProtocolRequest;

            // Create a HOI protocol request option.
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.HarpProtocolRequest;
            option.Data = new byte[RegistrationPacket2Constants.HarpProtocolRequest.OptionLength];
            option.Data[RegistrationPacket2Constants.HarpProtocolRequest.ProtocolField] = 0x02;
            option.Data[RegistrationPacket2Constants.HarpProtocolRequest.RequestIdField] = (byte)requestId;

            // Add the option to the packet.
            packet.AddOption(option);

            return packet;
        }

        /// <summary>
        /// Marks the packet successful. When the other side decodes this action, OnReceive raises
        /// NodeResetIndication instead of signalling a transaction.
        /// </summary>
        internal static RegistrationPacket2 CreateNodeResetIndication()
        {
            // Create the registration packet.
            RegistrationPacket2 packet = new RegistrationPacket2(null);

            // Fill in the requested attributes.
            packet.ActionCode = RegistrationPacket2Constants.RegistrationActionCode2.NodeResetIndication;
            packet.ResponseCode = HcResult.Success;

            return packet;
        }
        #endregion

        /// <summary>
        /// The second of the two data bytes stays 0, and the decode display labels it as the pad
        /// byte.
        /// </summary>
        public static RegistrationPacket2.PacketOption CreateIncompatibleVersionOption()
        {
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.IncompatibleVersion;
            option.Data = new byte[2];
            // Reports the highest version this decoder accepts, which is the same bound that
            // IsCompatible checks.
            option.Data[0] = RegistrationDecoder2.LatestVersion;

            return option;
        }

        /// <summary>
        /// Builds only the HarpNetworkAddress option, with the same layout that the module and node
        /// response packets use, so a caller can attach it to any packet.
        /// </summary>
        public static RegistrationPacket2.PacketOption CreateNetworkAddressOption(HarpAddress address)
        {
            // Create an option containing the module identification.
            RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();
            option.Option = RegistrationPacket2Constants.Option.HarpNetworkAddress;
            option.Data = new byte[RegistrationPacket2Constants.HarpNetworkAddressOptionLength];
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionModuleIDOffset,
                BitConverter.GetBytes(address.ModuleID), 0, 2);
            ProtocolBitConverter.BytesToBytes(option.Data,
                RegistrationPacket2Constants.HarpNetworkAddressOptionNodeIDOffset,
                BitConverter.GetBytes(address.NodeID), 0, 2);

            return option;
        }

        #region Members
        /// <summary>
        /// Set by Introduce; it supplies sequence numbers and transmission.
        /// </summary>
        protected IHarpProtocol mHarpProtocol;
        /// <summary>
        /// Holds the receive and transmit counters that OnReceive and Send update and that
        /// GetRxStats and GetTxStats report.
        /// </summary>
        private HarpRegistrationStats mStats;
        #endregion
    }

    /// <summary>
    /// Everything here is static and shared: the wire format, the display decode, option helpers
    /// and the test option flags.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class RegistrationDecoder2
    {
        #region Public Methods
        /// <summary>
        /// The layout starts at offset: a 2-byte action code, a 2-byte response code, a 1-byte
        /// version, a 1-byte reserved field, a 6-byte requested address, a 6-byte response address
        /// and a 2-byte options length. That is 20 header bytes, matching PacketLength. Options
        /// follow, each as a type byte, a length byte and the data.
        /// </summary>
        public static RegistrationPacket2 Convert(byte[] data, int offset, object context)
        {
            // Validate the arguments.
            if (data == null)
                throw new ArgumentNullException("data");

            RegistrationPacket2 Result = new RegistrationPacket2(context);

            int jdx = offset;
            ushort space;

            jdx += ProtocolBitConverter.BytesToUInt16(out space, data, jdx);
            Result.ActionCode = (RegistrationPacket2Constants.RegistrationActionCode2) space;
            jdx += ProtocolBitConverter.BytesToUInt16(out space, data, jdx);
            Result.ResponseCode = (HcResult)space;
            Result.Version = new Version(data[jdx]);
            jdx++;

            // Any failure from here on, such as a truncated address or option, is swallowed. The
            // packet comes back with the header fields and whichever options were read completely.
            try
            {
                Result.Reserved = data[jdx];
                jdx++;
                Result.RequestedAddress.SetData(data, jdx);
                jdx += 6;
                Result.ResponseAddress.SetData(data, jdx);
                jdx += 6;
                jdx += ProtocolBitConverter.BytesToUInt16(out space, data, jdx);

                // Represent the collected options.
                if (space > 0)
                {
                    // Each option consumes 2 + its data length. For example, an options length of
                    // 10 holding a 2-byte option and a 4-byte option goes 10, then 6, then 0. A
                    // length that does not add up drives remaining negative, which also ends the
                    // loop.
                    int remaining = space;

                    while (remaining > 0)
                    {
                        RegistrationPacket2.PacketOption option = new RegistrationPacket2.PacketOption();

                        option.Option = (RegistrationPacket2Constants.Option)data[jdx];
                        jdx++;
                        // The length byte sizes the data array, so an option can hold at most 255
                        // data bytes.
                        option.Data = new byte[data[jdx]];
                        jdx++;
                        Array.Copy(data, jdx, option.Data, 0, option.Length);
                        jdx += option.Length;
                        remaining -= (2 + option.Length);

                        Result.AddOption(option);
                    }
                }
            }
            catch
            {
            }

            return Result;
        }

        /// <summary>
        /// The buffer size assumes that OptionsLength already counts each option's type and length
        /// bytes, because the loop writes 2 + Length bytes per option. The test option bytes are
        /// appended after the real options and are included in the length field, so a receiver
        /// parses them as ordinary options.
        /// </summary>
        public static byte[] GetBytes(RegistrationPacket2 packet)
        {
            // Validate the arguments.
            if (packet == null)
                throw new ArgumentNullException("packet");

            // Create a container for the packet test options.
            byte[] testOptions = GetTestOptions();

            // Create a container for the packet.
            byte[] data = new byte[RegistrationDecoder2.PacketLength + packet.OptionsLength + testOptions.Length];

            int jdx = 0;

            // Copy in the action code.
            jdx += ProtocolBitConverter.UInt16ToBytes(data, jdx, (ushort)packet.ActionCode);

            // Copy in the response code.
            jdx += ProtocolBitConverter.UInt16ToBytes(data, jdx, (ushort)packet.ResponseCode);

            // Copy in the version number.
            jdx += ProtocolBitConverter.UInt8ToBytes(data, jdx, packet.Version.MajorMinor);

            // Copy in the reserved.
            jdx += ProtocolBitConverter.UInt8ToBytes(data, jdx, packet.Reserved);

            // Copy in the requested address.
            jdx += ProtocolBitConverter.BytesToBytes(data, jdx,
                packet.RequestedAddress.GetBytes(), 0, HarpAddress.Size);

            // Copy in the resopnse address.
            jdx += ProtocolBitConverter.BytesToBytes(data, jdx,
                packet.ResponseAddress.GetBytes(), 0, HarpAddress.Size);

            // Copy in the options length.
            jdx += ProtocolBitConverter.UInt16ToBytes(data, jdx, (ushort)(packet.OptionsLength + testOptions.Length));

            // Are there any options?
            if (packet.OptionsLength > 0)
            {
                // Iterate through the options adding them to the data.
                ReadOnlyCollection<RegistrationPacket2.PacketOption> options = packet.Options;

                foreach (RegistrationPacket2.PacketOption option in options)
                {
                    // The option type is narrowed to one byte, and so is the length, matching what
                    // Convert reads back.
                    jdx += ProtocolBitConverter.UInt8ToBytes(data, jdx, (byte)((ushort)option.Option));
                    jdx += ProtocolBitConverter.UInt8ToBytes(data, jdx, option.Length);
                    jdx += ProtocolBitConverter.BytesToBytes(data, jdx, option.Data, 0, option.Length);
                }
            }

            // Copy in any test options.
            Array.Copy(testOptions, 0, data, jdx, testOptions.Length);

            // With every inject flag off, testOptions is empty and the array is exactly the header
            // plus the packet's own options.
            return data;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Builds the display tree: one item per header field, holding its bytes and aligned text,
        /// then one item per option formatted by option type. The raw bytes shown for each field
        /// come from the decoded values, not from the original frame.
        /// </summary>
        internal static SummaryDecodeItem DecodeRegistrationPacket(DecodePacketContainer packet)
        {
            RegistrationPacket2 regPacket = packet.RegistrationPacket2;
            // Create the summary decode item.
            SummaryDecodeItem item = new SummaryDecodeItem("Registration Protocol 2 Packet",
                Color.DarkGoldenrod, regPacket);


            // Represent the action code.
            BaseDecodeItem bdc = new BaseDecodeItem(BitConverter.GetBytes((short)((ushort)regPacket.ActionCode)),
                string.Format("Action Code:            0x{0:X4}                           ({1})",
                (ushort)regPacket.ActionCode, regPacket.ActionCode));
            item.Add(bdc);

            // Represent the response code.
            bdc = new BaseDecodeItem(BitConverter.GetBytes((short)((ushort)regPacket.ResponseCode)),
                string.Format("Response Code:          0x{0:X4}                           ({1})",
                (ushort)regPacket.ResponseCode, regPacket.ResponseCode));
            item.Add(bdc);

            // Represent the version.
            bdc = new BaseDecodeItem(new byte[] { regPacket.Version.MajorMinor },
                string.Format("Version:                0x{0:X2}                             (V{1})",
                regPacket.Version.MajorMinor, regPacket.Version.ToString()));
            item.Add(bdc);

            // Represent the reserved.
            bdc = new BaseDecodeItem(new byte[] { regPacket.Reserved },
                string.Format("Reserved:               0x{0:X2}", regPacket.Reserved));
            item.Add(bdc);

            // Represent the requested address.
            bdc = new BaseDecodeItem(regPacket.RequestedAddress.GetBytes(),
                string.Format("Requested Address:      {0}", regPacket.RequestedAddress));
            item.Add(bdc);

            // Represent the response address.
            bdc = new BaseDecodeItem(regPacket.ResponseAddress.GetBytes(),
                string.Format("Response Address:       {0}", regPacket.ResponseAddress));
            item.Add(bdc);

            // Represent the options length.
            bdc = new BaseDecodeItem(BitConverter.GetBytes(regPacket.OptionsLength),
                string.Format("Options Length:         0x{0:X4}                           ({0})",
                regPacket.OptionsLength));
            item.Add(bdc);

            // There are eight spaces between the greatest indent and the data portion of the
            // option.
            const int DataPad = 8;

            // The option prefix is padded to 46 + 8 = 54 columns, so every option's Length text
            // starts in the same column.
            const int GreatestIndent = 46;
            const int TotalIndent = GreatestIndent + DataPad;

            // Are there any options?
            if (regPacket.OptionsLength > 0)
            {
                // Iterate through the packet options adding them to the decode item hierarchy.
                foreach (RegistrationPacket2.PacketOption option in regPacket.Options)
                {
                    // A fresh builder per option keeps each option's text separate.
                    StringBuilder sb = new StringBuilder();

                    // Is this an incompatible version option?
                    if (IsIncompatibleVersion(option))
                    {
                        // Reads Data[0] as the version and Data[1] as the pad byte, so this branch
                        // expects at least two data bytes.
                        Version version = new Version(option.Data[0]);
                        
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), (option.Option)).PadRight(TotalIndent);

                        space = string.Format("{0}Length: 0x{1:X2}  ({1}), Version:         0x{2:X2} (V{3}), Pad Byte: 0x{4:X2}", space, option.Length, option.Data[0], version.ToString(), option.Data[1]);

                        bdc = new BaseDecodeItem(option.GetBytes(), space);
                        item.Add(bdc);
                    }

                    // Is this an unsupported option?
                    else if (IsUnsupportedOption(option))
                    {
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), (option.Option)).PadRight(TotalIndent);

                        sb.AppendFormat("{0}Length: 0x{1:X2}  ({1}), Unknown Options: ", space, option.Length);

                        // Libst the unknown option bytes.
                        foreach (byte b in option.Data)
                        {
                            // A zero byte is labelled as a pad byte; any other byte is printed as
                            // plain hex.
                            if (b == 0)
                                sb.Append(string.Format("Pad Byte: 0x{0:X2}, ", b));
                            else
                                sb.Append(string.Format("0x{0:X2}, ", b));
                        }

                        // Drops the trailing ", " left by the last byte.
                        sb.Remove(sb.Length - 2, 2);
                        bdc = new BaseDecodeItem(option.GetBytes(), sb.ToString());
                        item.Add(bdc);
                    }

                    // Is this a start node identification option?
                    else if (IsStartNodeIdentificationOption(option))
                    {
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), option.Option.ToString()).PadRight(TotalIndent);

                        sb.AppendFormat("{0}Length: 0x{1:X2}  ({1}), Data:            ", space, option.Length);

                        // Represent the unknown data.
                        foreach (byte b in option.Data)
                        {
                            sb.Append(string.Format("0x{0:X2}, ", b));
                        }

                        // Interpret the data.
                        UInt16 identificationDuration = BitConverter.ToUInt16(option.Data, 0);
                        sb.Append(string.Format("({0} seconds)", identificationDuration));

                        bdc = new BaseDecodeItem(option.GetBytes(), sb.ToString());
                        item.Add(bdc);
                    }

                    // Is this a HARP protocol request option?
                    else if (IsHarpProtocolRequestOption(option))
                    {
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), option.Option.ToString()).PadRight(TotalIndent);

                        sb.AppendFormat("{0}Length: 0x{1:X2}  ({1}), Data:            ", space, option.Length);

                        // A blank string as wide as the text so far lets each further request ID
                        // line up under the first data value.
                        space = "";
                        space = space.PadLeft(sb.Length);

                        // Represent the request data.
                        for (int idx = 0; idx < option.Data.Length; idx++)
                        {
                            // The first byte is shown as the protocol, and each later byte as a
                            // request ID on its own line.
                            if (idx == 0)
                                sb.AppendFormat("0x{0:X2} ({1})", option.Data[idx], (HarpTransportableProtocol)option.Data[0]);
                            else
                            {
                                RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId requestId = (RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId)option.Data[idx];
                                sb.AppendFormat("\n{0}0x{1:X2} ({2})", space, option.Data[idx], requestId);
                            }
                        }

                        bdc = new BaseDecodeItem(option.GetBytes(), sb.ToString());
                        item.Add(bdc);
                    }

                    // Is this a HARP protocol response option?
                    else if (IsHarpProtocolResponseOption(option))
                    {
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), option.Option.ToString()).PadRight(TotalIndent);

                        sb.AppendFormat("{0}Length: 0x{1:X2}  ({1}), Data:            ", space, option.Length);

                        space = "";
                        space = space.PadLeft(sb.Length);

                        // Represent the response data.
                        for (int idx = 0; idx < option.Data.Length; idx += 2)
                        {
                            ushort id = BitConverter.ToUInt16(option.Data, idx);

                            if (idx == 0)
                                sb.AppendFormat("0x{0:X4} ({1})", id, (id > 0) ? "Padded" : "Not Padded");
                            else
                                sb.AppendFormat("\n{0}0x{1:X4} ({2})", space, id, "harp object id");
                        }

                        bdc = new BaseDecodeItem(option.GetBytes(), sb.ToString());
                        item.Add(bdc);
                    }

                    // This may be the network address option or an unknown option.
                    else
                    {
                        // Catches the HarpNetworkAddress option and any type not matched above,
                        // and shows its data bytes as plain hex.
                        string space = string.Format("        Option:       0x{0:X2}     ({1}),",
                                (byte)((ushort)option.Option), option.Option).PadRight(TotalIndent);

                        sb.AppendFormat("{0}Length: 0x{1:X2}  ({1}), Data:            ", space, option.Length);

                        // Represent the unknown data.
                        foreach (byte b in option.Data)
                        {
                            sb.Append(string.Format("0x{0:X2}, ", b));
                        }

                        sb.Remove(sb.Length - 2, 2);

                        bdc = new BaseDecodeItem(option.GetBytes(), sb.ToString());
                        item.Add(bdc);
                    }
                }
            }

            return item;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Accepts any version whose MajorMinor byte is at most LatestVersion; with LatestVersion
        /// 2, a 2 passes and a 3 fails. There is no lower bound.
        /// </summary>
        public static bool IsCompatible(Version version)
        {
            return (LatestVersion >= version.MajorMinor);
        }

        /// <summary>
        /// Each of these predicates compares only the option type and ignores the data.
        /// </summary>
        public static bool IsIncompatibleVersion(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.IncompatibleVersion);
        }

        public static bool IsUnsupportedOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.UnsupportedOptions);
        }

        public static bool IsStartNodeIdentificationOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.StartNodeIdentification);
        }

        public static bool IsHarpNetworkAddressOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.HarpNetworkAddress);
        }

        public static bool IsHarpProtocolRequestOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.HarpProtocolRequest);
        }

        public static bool IsHarpProtocolResponseOption(RegistrationPacket2.PacketOption option)
        {
            return (option.Option == RegistrationPacket2Constants.Option.HarpProtocolResponse);
        }

        /// <summary>
        /// Rejects any option that is the wrong type or is not exactly
        /// HarpNetworkAddressOptionLength bytes, then reads the module and node IDs from the same
        /// offsets the Create methods write.
        /// </summary>
        public static HarpAddress GetNetworkAddress(RegistrationPacket2.PacketOption option)
        {
            // Verify that the option is the correct type.
            if (IsHarpNetworkAddressOption(option) == false)
                throw new ArgumentException();

            // Verify that the option is the correct length.
            if (option.Length != RegistrationPacket2Constants.HarpNetworkAddressOptionLength)
                throw new ArgumentException();

            // Extract the module ID.
            UInt16 moduleId;
            ProtocolBitConverter.BytesToUInt16(out moduleId, option.Data, RegistrationPacket2Constants.HarpNetworkAddressOptionModuleIDOffset);

            // Extract the node ID.
            UInt16 nodeId;
            ProtocolBitConverter.BytesToUInt16(out nodeId, option.Data, RegistrationPacket2Constants.HarpNetworkAddressOptionNodeIDOffset);

            // The option carries no object ID, so a fixed value is supplied for the returned
            // address.
            UInt16 objectId = 0xBF40;

            // Return the result.
            return new HarpAddress(moduleId, nodeId, objectId);
        }

        /// <summary>
        /// The first word is a flag word: it must have bit 15 clear and is not returned. Every word
        /// after it becomes one ID, so a 2-byte option yields an empty array and a 6-byte option
        /// yields two IDs.
        /// </summary>
        public static UInt16[] GetHoiObjectIds(RegistrationPacket2.PacketOption option)
        {
            // Verify that the option is the correct type.
            if (IsHarpProtocolResponseOption(option) == false)
                throw new ArgumentException();

            // Verify that the data length is valid.
            if (option.Length >> 1 << 1 != option.Length)
                throw new ArgumentException("The HARP protocol request option requires an even number of data bytes.");

            // Create a container of the ids
            List<UInt16> ids = new List<UInt16>();

            // Iterate through the options building up the list.
            for (int i = 0; i < option.Data.Length; i += 2)
            {
                UInt16 tmp = BitConverter.ToUInt16(option.Data, i);

                // Verify that the first id is not padded.
                if (i == 0 && 0 != (tmp & 0x8000))
                        throw new ArgumentException("The HARP protocol request option does not include pad data bytes.");

                if( i > 0 )
                    ids.Add(tmp);
            }

            return ids.ToArray();
        }
        #endregion

        #region Properties
        /// <summary>
        /// The fixed header size: 2 + 2 + 1 + 1 + 6 + 6 + 2 bytes, as laid out in Convert and
        /// GetBytes.
        /// </summary>
        public static int PacketLength
        {
            get { return 20; }
        }

        /// <summary>
        /// These flags are static, so setting one changes every packet that GetBytes encodes
        /// afterwards, for every caller.
        /// </summary>
        internal static bool InjectReservedOption
        {
            get { return mInjectReservedOption; }
            set { mInjectReservedOption = value; }
        }

        internal static bool InjectIncompatibleVersionOption
        {
            get { return mInjectIncompatibleVersionOption; }
            set { mInjectIncompatibleVersionOption = value; }
        }

        internal static bool InjectUnsupportedOption
        {
            get { return mInjectUnsupportedOption; }
            set { mInjectUnsupportedOption = value; }
        }

        internal static bool InjectUnknownOption
        {
            get { return mInjectUnknownOption; }
            set { mInjectUnknownOption = value; }
        } 
        #endregion

        #region Private Methods
        /// <summary>
        /// Must agree byte for byte with what GetTestOptions writes. With all four flags set, the
        /// total is 4 + 4 + 6 + 6 = 20.
        /// </summary>
        private static int GetTestOptionsLength
        {
            get
            {
                int len = 0;

                if (InjectReservedOption)
                    len += 4; // 1 byte type, 1 byte length and 2 bytes data
                if (InjectIncompatibleVersionOption)
                    len += 4; // 1 byte type, 1 byte length and 2 bytes data
                if (InjectUnsupportedOption)
                    len += 6; // 1 byte type, 1 byte length and 4 bytes data
                if (InjectUnknownOption)
                    len += 6; // 1 byte type, 1 byte length and 4 bytes data

                return len;
            }
        }

        /// <summary>
        /// Writes the enabled options in a fixed order into an array sized by GetTestOptionsLength.
        /// Each option is a type byte, a length byte equal to its data count, then the data, so
        /// Convert can walk them like real options.
        /// </summary>
        private static byte[] GetTestOptions()
        {
            // Create a container for the needed options.
            byte[] options = new byte[GetTestOptionsLength];

            int jdx = 0;

            // Create a reserved option if directed.
            if (InjectReservedOption)
            {
                options[jdx] = 0;
                jdx++; // Type
                options[jdx] = 2;
                jdx++; // Length
                options[jdx] = 0xAA;
                jdx++; // Data
                options[jdx] = 0xBB;
                jdx++; // Data
            }

            // Create an incompatible version option if directed.
            if (InjectIncompatibleVersionOption)
            {
                options[jdx] = 1;
                jdx++; // Type
                options[jdx] = 2;
                jdx++; // Length
                options[jdx] = 0;
                jdx++; // Data; indicates version 0.0
                options[jdx] = 0;
                jdx++; // Pad
            }

            // Create an unsupported option if directed.
            if (InjectUnsupportedOption)
            {
                options[jdx] = 2;
                jdx++; // Type
                options[jdx] = 4;
                jdx++; // Length
                options[jdx] = 0x11;
                jdx++; // Data
                options[jdx] = 0;
                jdx++; // Pad
                options[jdx] = 0x22;
                jdx++; // Data
                options[jdx] = 0;
                jdx++; // Pad
            }

            // Create an unknown option if directed.
            if (InjectUnknownOption)
            {
                // Create an unknown option types.
                options[jdx] = 0xDD;
                jdx++; // Type
                options[jdx] = 4;
                jdx++; // Length
                options[jdx] = 10;
                jdx++; // Data
                options[jdx] = 11;
                jdx++; // Data
                options[jdx] = 12;
                jdx++; // Data
                options[jdx] = 13;
                jdx++; // Data
            }

            return options;
        }
        #endregion

        #region Members
        static private bool mInjectReservedOption = false;
        static private bool mInjectIncompatibleVersionOption = false;
        static private bool mInjectUnsupportedOption = false;
        static private bool mInjectUnknownOption = false;

        /// <summary>
        /// Shared by IsCompatible and CreateIncompatibleVersionOption, so changing it moves both
        /// the accepted range and the version this side reports.
        /// </summary>
        internal static byte LatestVersion = 2;
        #endregion

        #region Construction
        /// <summary>
        /// Holds no state; every member is static.
        /// </summary>
        public RegistrationDecoder2() { }
        #endregion
    }
}
