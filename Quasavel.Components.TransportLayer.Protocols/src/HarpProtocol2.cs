/*
 * Sends and receives HARP 2 packets over an ITransport on behalf of up to four IHarpable handlers,
 * one slot per protocol type. Outbound, Send builds a HarpPacket2 header from a transaction
 * container and an action code, picks the sequence number, adds routing error options for some
 * results, updates the shared HarpStats and passes the encoded bytes to the transport. Inbound,
 * OnReceive decodes a frame, counts it, and turns version and routing problems into registered
 * HarpProtocolExceptions; otherwise it hands the payload after the header and options to the
 * handler for the packet's protocol. Per-destination sequence numbers are leased with
 * GetNextSequenceNumber and returned with ReleaseSequenceNumber.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Provides an IHarpProtocol interface which gives the ability to send and receive HARP 2 packets.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class HarpProtocol2 :
        IHarpProtocol,
        ITransportable,
        ITransportable3
    {
        /// <summary>
        /// Set by Introduce(ITransport); both Send overloads throw while it is still null.
        /// </summary>
        private ITransport mTransport;
        /// <summary>
        /// Handlers are indexed by the byte value of their ProtocolType. The array has four slots,
        /// so only types 0 to 3 can be registered, and the receive paths check the length before
        /// indexing.
        /// </summary>
        private IHarpable[] mIHarpable;
        /// <summary>
        /// One sequence number manager per destination, keyed by the destination address's ToString
        /// text, so addresses that print the same share one sequence space.
        /// </summary>
        private Dictionary<string, HarpEndPointSequenceNumberManager> mSequenceNumberManagers;
        /// <summary>
        /// Send updates this for outgoing frames and OnReceive for incoming ones; GetTxStats and
        /// GetRxStats read it.
        /// </summary>
        private HarpStats mStats;

        public List<String> GetTxStats()
        {
            // Returns a new list on each call, so callers can modify it without affecting later
            // calls.
            List<String> stats = new List<String>();

            stats.AddRange(mStats.GetTxStats());

            return stats;
        }

        public List<String> GetRxStats()
        {
            List<String> stats = new List<String>();

            stats.AddRange(mStats.GetRxStats());

            return stats;
        }


        /// <summary>
        /// Constructs the HarpProtocol2 object.
        /// </summary>
        public HarpProtocol2()
            :base()
        {
            mTransport = null;
            mIHarpable = new IHarpable[4];
            mSequenceNumberManagers = new Dictionary<string, HarpEndPointSequenceNumberManager>();

            mStats = new HarpStats();
        }

        /// <summary>
        /// Hands out sequence numbers 1 to 255 for one destination and tracks which are still in
        /// use. Zero is never issued, so at most 255 can be outstanding. Once that many are held,
        /// the next request throws InvalidOperationException until one is released.
        /// </summary>
        private class HarpEndPointSequenceNumberManager
        {
            /// <summary>
            /// Last number issued. The next call starts searching one above it, so numbers rotate
            /// rather than reusing the lowest free one.
            /// </summary>
            private byte mNextSequenceNumber;
            private List<byte> mOutstandingSequenceNumbers = new List<byte>();

            internal byte GetNextSequenceNumber()
            {
                byte sequenceNumber;

                // The list doubles as the lock object, so allocation and release for this
                // destination are serialized against each other.
                lock (mOutstandingSequenceNumbers) 
                {
                    if (mOutstandingSequenceNumbers.Count >= byte.MaxValue)
                    {
                        throw new InvalidOperationException("No sequence number is free for this destination.");
                    }

                    // The loop always ends, because the count check above guarantees at least one
                    // of the 255 values is free.
                    do
                    {
                        // Byte arithmetic wraps, so after 255 this yields 0, which the next check
                        // maps to 1. For example, with 255 last issued and 1 still outstanding,
                        // the loop tries 0, maps it to 1, finds 1 in use, then returns 2.
                        sequenceNumber = ++mNextSequenceNumber;

                        if (sequenceNumber == byte.MinValue) 
                        {
                            sequenceNumber = mNextSequenceNumber = 1;

                        }
                    } while (mOutstandingSequenceNumbers.Contains(sequenceNumber));

                    mOutstandingSequenceNumbers.Add(sequenceNumber);
                }

                return sequenceNumber;
            }

            internal void ReleaseSequenceNumber(byte sequenceNumber)
            {
                lock (mOutstandingSequenceNumbers)
                {
                    // Releasing a number that is not outstanding leaves the list unchanged.
                    mOutstandingSequenceNumbers.Remove(sequenceNumber);
                }
            }
        }
        /// <summary>
        /// Gets the protocol enumeration value. (read-only)
        /// </summary>
        public TransportableProtocol Protocol
        {
            get
            {
                // Identifies this object to the transport layer as the HARP 2 protocol.
                return TransportableProtocol.Harp2;
            }
        }

        /// <summary>
        /// Introduces the transport that is to be used by this protocol.
        /// </summary>
        /// <param name="transport"></param>
        public void Introduce(ITransport transport)
        {
            if (transport == null)
            {
                throw new ArgumentNullException("transport");
            }
            // A second call replaces the transport, and later sends use the newest one.
            mTransport = transport;
        }

        /// <summary>
        /// Receives byte data from the ITransport object.
        /// </summary>
        /// <param name="data"></param>
        public virtual void OnReceive(byte[] data)
        {
            HarpPacket2 packet;
            try
            {
                // Decoding starts at offset 0 of the frame. Any exception here or in the counting
                // below drops the frame without notifying anyone.
                packet = HarpDecoder2.Convert(data, 0);

                // The frame is counted before the version and option checks, so rejected frames
                // still appear in the receive statistics.
                mStats.mRx.mFrames++;
                mStats.mRx.mBytes += (uint)data.Length;
                // Keeps the running maximum frame size; for example, a stored 40 and a 64-byte
                // frame leave 64.
                mStats.mRx.mLargestPacketSize = (mStats.mRx.mLargestPacketSize > (uint)data.Length ? mStats.mRx.mLargestPacketSize : (uint)data.Length);

                // These four tests are independent, so one frame may increment several counters.
                if (HarpDecoder2.IsRequest(packet))
                {
                    mStats.mRx.mRequest++;
                }
                if (HarpDecoder2.IsResponse(packet))
                {
                    mStats.mRx.mResponse++;
                }
                if (HarpDecoder2.ContainsRoutingError(packet))
                {
                    mStats.mRx.mRoutingError++;
                }
                if (HarpDecoder2.ContainsUnsupportedOption(packet))
                {
                    mStats.mRx.mUnsupportedOption++;
                }
            }
            catch (Exception)
            {
                return;
            }

            // make sure the versions are compatible
            if (!HarpDecoder2.IsCompatible(packet.Version))
            {
                // An incompatible version registers an exception with
                // NetworkIncompatibleProtocolVersion under the key derived from the packet's
                // sequence number. The handler is then told through OnReceiveError with no data,
                // and the frame goes no further.
                HarpVersionException harpVersionException = new HarpVersionException();
                int key = HarpProtocolException.GetProtocolExceptionKey(packet.SequenceNumber);
                
                HarpTransactionContainer transactionContainer =
                    new HarpTransactionContainer(
                        packet.SrcAddress,
                        packet.DstAddress,
                        (byte)0,
                        (ushort)0,
                        packet.SequenceNumber
                    );
                
                HarpProtocolException.AddException(key, new HarpProtocolException(transactionContainer, HcResult.NetworkIncompatibleProtocolVersion, harpVersionException));
                
                // The protocol byte comes from the wire, so it is range-checked against the
                // handler array before use; an unknown or unregistered protocol gets no callback.
                if(mIHarpable.Length > (byte)packet.Protocol && mIHarpable[(byte)packet.Protocol] != null)
                {
                    mIHarpable[(byte)packet.Protocol].OnReceiveError(packet.SrcAddress, packet.DstAddress, packet.SequenceNumber, null);
                }
            
                return;
            }
            
            // Every dispatch below uses this same index into mIHarpable.
            byte protocolKey = (byte)packet.Protocol;
            
            
            // The first incompatible-version or routing-error option ends processing; options of
            // other kinds are passed over and the loop continues.
            foreach (HarpPacket2.PacketOption option in packet.Options)
            {
                if (HarpDecoder2.IsIncompatibleVersion(option))
                {
                    int key = HarpProtocolException.GetProtocolExceptionKey(packet.SequenceNumber);

                    HarpTransactionContainer transactionContainer =
                        new HarpTransactionContainer(
                            packet.SrcAddress,
                            packet.DstAddress,
                            (byte)0,
                            (ushort)0,
                            packet.SequenceNumber
                        );

                    // Unlike the version check above, this path notifies the handler through
                    // OnReceive, with a null payload plus the packet, rather than through
                    // OnReceiveError.
                    HarpProtocolException.AddException(key, new HarpProtocolException(transactionContainer, (HcResult)(ushort)523));
                    if (mIHarpable.Length > protocolKey && mIHarpable[protocolKey] != null)
                    {
                        mIHarpable[protocolKey].OnReceive(packet.SrcAddress, packet.DstAddress, packet.SequenceNumber, null, packet);
                    }
                    return;
                }

                if (HarpDecoder2.IsRoutingError(option))
                {
                    int key = HarpProtocolException.GetProtocolExceptionKey(packet.SequenceNumber);

                    ushort errorCode;
                    // Bytes 6 and 7 of the option hold the result code, matching the layout
                    // CreateRoutingErrorOption writes: six address bytes followed by the code.
                    ProtocolBitConverter.BytesToUInt16(out errorCode, option.Data, 6);

                    HarpTransactionContainer transactionContainer =
                        new HarpTransactionContainer(
                            packet.SrcAddress,
                            packet.DstAddress,
                            (byte)0,
                            (ushort)0,
                            packet.SequenceNumber
                        );

                    // The decoded code becomes the exception's result, with a HarpRoutingException
                    // as its inner exception. The handler then gets OnReceiveError with no data.
                    HarpProtocolException.AddException(key, new HarpProtocolException(transactionContainer, ((HcResult)errorCode), new HarpRoutingException()));
                    if (mIHarpable.Length > protocolKey && mIHarpable[protocolKey] != null)
                    {
                        mIHarpable[(byte)protocolKey].OnReceiveError(packet.SrcAddress, packet.DstAddress, packet.SequenceNumber, null);
                    }
                    return;
                }

                HarpDecoder2.IsUnsupportedOption(option);
            }

            // go look for our guy
            if (mIHarpable.Length > protocolKey && mIHarpable[protocolKey] != null)
            {
                // Frames shorter than the header plus options are dropped silently, so the
                // subtraction below never goes negative.
                if (data.Length < HarpDecoder2.PacketLength + packet.OptionsLength)
                {
                    return;
                }
                // The payload is whatever follows the header and options. For example, a 30-byte
                // frame whose header and options span 28 bytes yields a 2-byte payload copied from
                // offset 28. A frame exactly that long yields an empty array, not null.
                byte[] payload = new byte[data.Length - (HarpDecoder2.PacketLength + packet.OptionsLength)];
                Array.Copy(data, HarpDecoder2.PacketLength + packet.OptionsLength, payload, 0, payload.Length);

                // The decoded packet is passed along with the payload, so the handler also
                // receives the header fields.
                mIHarpable[protocolKey].OnReceive(packet.SrcAddress, packet.DstAddress, packet.SequenceNumber, payload, packet);
            }
        }

        /// <summary>
        /// Ensures that systems are notified when the system has been shut down.
        ///</summary>
        public virtual void SignalLostConnection()
        {
            // Tell objects talking through this protocol that their communication has been aborted.
            for (int i = 0; i < mIHarpable.Length; i++)
            {
                // Every registered handler is told the connection closed; slots that were never
                // introduced are skipped.
                if (mIHarpable[i] != null)
                {
                    mIHarpable[i].OnConnectionClosed();
                }
            }
        }

        /// <summary>
        /// Introduces IHarpable protocol object.
        /// </summary>
        /// <param name="harpable"></param>
        public void Introduce(IHarpable harpable)
        {
            if (harpable == null)
            {
                throw new ArgumentNullException("harpable");
            }
            // One handler per protocol type: introducing another with the same type replaces the
            // first, and a type value of 4 or more throws IndexOutOfRangeException.
            mIHarpable[(byte)harpable.ProtocolType] = harpable;
        }

        /// <summary>
        /// This operation is not supported. 
        /// This method is maintained for backwards compatibility.
        /// Please use 
        ///     Send(IHarpable harpable, ref HarpTransactionContainer transactionContainer, HcResult result, byte action, bool responseRequired, byte[] data, int timeout, object context);
        /// instead.
        /// </summary>
        /// <param name="harpable"></param>
        /// <param name="srcAddress"></param>
        /// <param name="dstAddress"></param>
        /// <param name="result"></param>
        /// <param name="action"></param>
        /// <param name="sequenceNumber"></param>
        /// <param name="responseRequired"></param>
        /// <param name="data"></param>
        /// <param name="timeout"></param>
        /// <param name="context"></param>
        [Obsolete("This interface is obsolete. Use the overload that takes an IHarpTransactionContainer object.", false)]
        public void Send(IHarpable harpable, HarpAddress srcAddress, HarpAddress dstAddress, HcResult result, byte action, byte sequenceNumber, bool responseRequired, byte[] data, int timeout, object context)
        {
            // The given addresses, sequence number and timeout, with zeros in the other two
            // fields, fill a local container. Because it is local, any change Send makes to it,
            // such as ThreadId, is not visible to the caller.
            HarpTransactionContainer transactionContainer = new HarpTransactionContainer(
                srcAddress,
                dstAddress,
                0,
                0,
                sequenceNumber,
                timeout
            );

            Send(harpable, ref transactionContainer, result, action, responseRequired, data, timeout, context);
        }

        /// <summary>
        /// Creates the complete packet and calls the transport's send operation with the completed packet.
        /// </summary>
        /// <param name="harpable">The IHarpable object that is sending data. Used to determine which protocol we will be using.</param>
        /// <param name="transactionContainer">Container used to pass transaction information in and out of methods.</param>
        /// <param name="result"></param>
        /// <param name="action"></param>
        /// <param name="responseRequired"></param>
        /// <param name="data"></param>
        /// <param name="timeout"></param>
        /// <param name="context"></param>
        public void Send(IHarpable harpable, ref HarpTransactionContainer transactionContainer, HcResult result, byte action, bool responseRequired, byte[] data, int timeout, object context)
        {
            // The checks run in this order, so a missing transport is reported before any argument
            // problem; Introduce(ITransport) must have been called first.
            if (mTransport == null)
            {
                throw new ArgumentNullException("mTransport");
            }

            if (harpable == null)
            {
                throw new ArgumentNullException("harpable");
            }

            if (transactionContainer == null)
            {
                throw new ArgumentNullException("transactionContainer");
            }
            
            if (null == transactionContainer.Source)
            {
                throw new ArgumentNullException("srcAddress");
            }

            if (null == transactionContainer.Destination)
            {
                throw new ArgumentNullException("dstAddress");
            }
            
            HarpPacket2 packet = new HarpPacket2();
            packet.SrcAddress = transactionContainer.Source;
            packet.DstAddress = transactionContainer.Destination;
            // The handler's protocol type becomes the packet's protocol field, which OnReceive on
            // the other side uses to pick the handler slot.
            packet.Protocol = harpable.ProtocolType;

            packet.ActionField = new HarpPacket2.Action(0);
            // Only the low four bits of action select the payload description; for example, action
            // 0x23 gives description 3 and the upper bits are dropped.
            packet.ActionField.PayloadDescription = (HarpPacket2Constants.PayloadDescription)((byte)action & 0x0f);

            // System events never ask for a response, whatever responseRequired says; all other
            // descriptions follow the flag.
            switch (packet.ActionField.PayloadDescription)
            {
                case HarpPacket2Constants.PayloadDescription.UpStreamSystemEvent:
                case HarpPacket2Constants.PayloadDescription.DownStreamSystemEvent:
                    packet.ActionField.ResponseRequired = HarpPacket2Constants.ResponseRequired.No;
                    break;
                default:
                    packet.ActionField.ResponseRequired = (HarpPacket2Constants.ResponseRequired)(responseRequired ? 1 : 0);
                    break;
            }

            // Sequence number choice: system events use 0. Responses, exceptions and warnings echo
            // the request carried in context. Events use the context if one is given, otherwise
            // the container. Everything else uses the container's number.
            switch(packet.ActionField.PayloadDescription)
            {
                case HarpPacket2Constants.PayloadDescription.UpStreamSystemEvent:
                case HarpPacket2Constants.PayloadDescription.DownStreamSystemEvent:
                    packet.SequenceNumber = 0;
                    break;

                // responses and exceptions
                case HarpPacket2Constants.PayloadDescription.StatusResponse:
                case HarpPacket2Constants.PayloadDescription.StatusException:
                case HarpPacket2Constants.PayloadDescription.CommandResponse:
                case HarpPacket2Constants.PayloadDescription.CommandException:
                case HarpPacket2Constants.PayloadDescription.InvalidActionResponse:
                case HarpPacket2Constants.PayloadDescription.StatusWarning:
                case HarpPacket2Constants.PayloadDescription.CommandWarning:
                    // The context's exact type must be HarpPacket2. A subclass or any other
                    // context leaves the sequence number at the new packet's initial value.
                    if (context != null && context.GetType() == typeof(HarpPacket2))
                    {
                        packet.SequenceNumber = ((HarpPacket2)context).SequenceNumber;
                    }
                    break;


                case HarpPacket2Constants.PayloadDescription.Event:
                    if (context == null)
                    {
                        packet.SequenceNumber = transactionContainer.SequenceNumber;
                    }
                    else
                    {
                        // Any non-null context is cast directly here, so a context that is not a
                        // HarpPacket2 throws InvalidCastException.
                        packet.SequenceNumber = ((HarpPacket2)context).SequenceNumber;
                    }
                    break;

                default:
                    packet.SequenceNumber = transactionContainer.SequenceNumber;
                    break;
            }

            // Only these two results add a routing error option addressed with the destination;
            // other results add nothing to the packet.
            switch (result)
            {
                case HcResult.NetworkNotRegistered:
                    packet.AddOption(CreateRoutingErrorOption(transactionContainer.Destination, HcResult.NetworkNotRegistered));
                    break;

                case HcResult.NetworkNoDestination:
                    packet.AddOption(CreateRoutingErrorOption(transactionContainer.Destination, HcResult.NetworkNoDestination));

                    // For a request that cannot reach its destination, the sequence number is
                    // taken from a HarpPacket2 context, overriding the number set above.
                    switch (packet.ActionField.PayloadDescription)
                    {
                        case HarpPacket2Constants.PayloadDescription.StatusRequest:
                        case HarpPacket2Constants.PayloadDescription.CommandRequest:
                            if (context != null && context.GetType() == typeof(HarpPacket2))
                            {
                                packet.SequenceNumber = ((HarpPacket2)context).SequenceNumber;
                            }
                            break;
                    }
                    break;
            }

            // Length is computed after the options are added, so OptionsLength includes any
            // routing error option. A null data array counts as an empty payload.
            if (data == null)
            {
                packet.Length = (ushort)(HarpDecoder2.PacketLength + packet.OptionsLength);
            }
            else
            {
                packet.Length = (ushort)(data.Length + HarpDecoder2.PacketLength + packet.OptionsLength);
            }

            // Statistics are updated before the transport call, so a frame that fails to send is
            // still counted.
            mStats.mTx.mFrames++;
            mStats.mTx.mBytes += packet.Length;
            mStats.mTx.mLargestPacketSize = (mStats.mTx.mLargestPacketSize > packet.Length ? mStats.mTx.mLargestPacketSize : (uint)packet.Length);

            if (HarpDecoder2.IsRequest(packet))
            {
                mStats.mTx.mRequest++;
            }
            if (HarpDecoder2.IsResponse(packet))
            {
                mStats.mTx.mResponse++;
            }
            if (HarpDecoder2.ContainsRoutingError(packet))
            {
                mStats.mTx.mRoutingError++;
            }
            if (HarpDecoder2.ContainsUnsupportedOption(packet))
            {
                mStats.mTx.mUnsupportedOption++;
            }
            
            // The sending thread's managed id is recorded against the sequence number and in the
            // container before the transport call, so both records exist even when sending throws.
            HarpProtocolException.AddProtocolExceptionKey(packet.SequenceNumber, System.Threading.Thread.CurrentThread.ManagedThreadId);
            transactionContainer.ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;

            try
            {
                // HarpDecoder2.GetBytes encodes the header together with the data into the single
                // frame handed to the transport.
                mTransport.Send(this, HarpDecoder2.GetBytes(packet, data), timeout);
            }
            catch (Exception e)
            {
                // Any transport failure is rethrown as ComLinkUnableToSend, with the original exception
                // as the inner exception.
                throw new HarpProtocolException(transactionContainer, HcResult.ComLinkUnableToSend, e);
            }
        }

        /// <summary>
        /// Gets the next sequence number. This method ensures that sequence numbers are unique per destination address and that we don't
        /// exhaust all posssible sequence numbers which could result in duplicate exceptions being generated.
        /// </summary>
        /// <param name="destinationAddress">the destination address</param>
        /// <returns></returns>
        public byte GetNextSequenceNumber(IHarpAddress destinationAddress)
        {
            byte sequenceNumber = 0;

            HarpEndPointSequenceNumberManager harpEndPointSequenceNumberManager;
            // The destination text is the dictionary key; a null address throws
            // NullReferenceException here, before any lock is taken.
            string destination = destinationAddress.ToString();

            // The dictionary lock covers the lookup, the creation and the allocation itself, so
            // two threads cannot create separate managers for the same destination.
            lock (mSequenceNumberManagers)
            {
                try
                {
                    // A missing key throws KeyNotFoundException, which the catch turns into
                    // creating and storing a new manager. The first request for a destination
                    // therefore gets sequence number 1.
                    harpEndPointSequenceNumberManager = mSequenceNumberManagers[destination];
                }
                catch
                {
                    harpEndPointSequenceNumberManager = new HarpEndPointSequenceNumberManager();
                    mSequenceNumberManagers.Add(destination, harpEndPointSequenceNumberManager);
                }

                // An InvalidOperationException from a full manager propagates to the caller once
                // the lock is released.
                sequenceNumber = harpEndPointSequenceNumberManager.GetNextSequenceNumber();
            }

            return sequenceNumber;
        }

        /// <summary>
        /// Releases the specified sequence number for use with subsequent outbound messages.
        /// </summary>
        /// <param name="destinationAddress">The destination address to whom the sequence number was targeted.</param>
        /// <param name="sequenceNumber">The sequence that is to be released.</param>
        public void ReleaseSequenceNumber(IHarpAddress destinationAddress, byte sequenceNumber)
        {
            HarpEndPointSequenceNumberManager harpSequenceNumberContainer;
            string destination = destinationAddress.ToString();

            // An unknown destination or any other exception is swallowed, so releasing a number
            // that was never issued has no effect.
            try
            {
                harpSequenceNumberContainer = mSequenceNumberManagers[destination];
                harpSequenceNumberContainer.ReleaseSequenceNumber(sequenceNumber);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends a message through the transport.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="timeout"></param>
        public void Send(byte[] data, int timeout)
        {
            // Sends the raw bytes as given: no header, sequence number or statistics are added.
            if (mTransport == null)
            {
                throw new ArgumentNullException("mTransport");
            }

            mTransport.Send(this, data, timeout);
        }

        /// <summary>
        /// Static method that introduces IHARPProtocol object to the IHARPable object and visa versa.
        /// </summary>
        /// <param name="harpProtocol"></param>
        /// <param name="harpable"></param>
        public static void Introduce(IHarpProtocol harpProtocol, IHarpable harpable)
        {
            if (harpProtocol == null)
            {
                throw new ArgumentNullException("harpProtocol");
            }
            if (harpable == null)
            {
                throw new ArgumentNullException("harpable");
            }

            // The protocol learns the handler first, then the handler learns the protocol; if the
            // second call throws, the first registration stays in place.
            harpProtocol.Introduce(harpable);
            harpable.Introduce(harpProtocol);
        }

        /// <summary>
        /// Creates a properly configured PacketOption object of type HarpPacket2Constants.Option.RoutingError.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="result"></param>
        /// <returns>PacketOption object of type HarpPacket2Constants.Option.RoutingError.</returns>
        public static HarpPacket2.PacketOption CreateRoutingErrorOption(HarpAddress address, HcResult result)
        {
            HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
            option.Option = HarpPacket2Constants.Option.RoutingError;
            // Data is 8 bytes: six address bytes, then the result as a ushort in the machine's
            // byte order from BitConverter. OnReceive reads the code back from offset 6.
            option.Length = 8;
            option.Data = new byte[option.Length];

            // address.GetBytes must return at least six bytes, or Array.Copy throws.
            Array.Copy(address.GetBytes(), 0, option.Data, 0, 6);
            Array.Copy(BitConverter.GetBytes((ushort)result), 0, option.Data, 6, sizeof(ushort));

            return option;
        }

        /// <summary>
        /// Creates a properly configured PacketOption object of type HarpPacket2Constants.Option.IncompatibleVersion.
        /// </summary>
        /// <param name="address"></param>
        /// <returns>PacketOption object of type HarpPacket2Constants.Option.IncompatibleVersion.</returns>
        public static HarpPacket2.PacketOption CreateIncompatibleVersionOption(HarpAddress address)
        {
            HarpPacket2.PacketOption option = new HarpPacket2.PacketOption();
            option.Option = HarpPacket2Constants.Option.IncompatibleVersion;
            // Two bytes: the first holds HarpDecoder2.LatestVersion and the second stays zero.
            option.Length = 2;
            option.Data = new byte[option.Length];

            option.Data[0] = HarpDecoder2.LatestVersion;

            return option;
        }

        /// <summary>
        /// Generates a key used for routing HARP Packet Options.
        /// </summary>
        /// <param name="address"></param>
        /// <param name="extraData"></param>
        /// <returns>A unique key describing the HARP option.</returns>
        internal static long GenerateKey(HarpAddress address, ushort extraData)
        {
            // Packs the address into 16-bit lanes: ModuleID in bits 48 and up, NodeID from bit 32,
            // ObjectID from bit 16 and extraData in the low 16 bits. For example, module 1, node
            // 2, object 3 and extra 4 give 0x0001000200030004.
            return ((long)address.ModuleID << 48) + ((long)address.NodeID << 32) + ((long)address.ObjectID << 16) + extraData;
        }
    }
}
