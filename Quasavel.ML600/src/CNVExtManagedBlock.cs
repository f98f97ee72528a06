/*
 * Sends request/response exchanges over a ComLink to one HARP address, with five operations: a
 * bool status query, a uint status query, a ranged byte read, a password-carrying write and a
 * password-carrying invalidate. Each operation comes in four overloads, which combine either the
 * shared ML600System.mSystemTimeout or a caller TimeSpan with either no warnings or an out
 * HoiResult of warnings. Each method checks the inherited mComLink and mAddress, packs its
 * arguments into an object array and calls SendAndReceive with an action and a ushort identifier.
 * A ComLinkException from that exchange goes to ML600System.ResolveException. The read and query
 * methods then require exactly one returned value and cast it to their result type.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.ML600
{ 
    /// <summary>
    /// ComVisible exposes this public class to COM, and the Guid fixes the class identifier that
    /// clients register against, so changing it breaks existing registrations. AutoDual generates a
    /// class interface whose layout follows the public members, so adding, removing or reordering
    /// methods shifts it for early-bound clients. When exported to COM, overloaded methods receive
    /// suffixed names such as IsValid_2, in declaration order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("C14D8BC1-5C90-4CF2-A70D-B0DEC2234621")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class CNVExtManagedBlock : HoiServer, INVExtManagedBlockNamespace.INVExtManagedBlock
    {

        /// <summary>
        /// Forwards every argument to HoiServer and validates nothing here, so a null comLink or
        /// address surfaces only later, as the NullReferenceException from each method's checks.
        /// Because the constructor is internal and there is no public parameterless one, outside
        /// assemblies and COM clients cannot create instances directly.
        /// </summary>
        internal CNVExtManagedBlock(
            ComLink comLink,
            HOIAddressTable addressTable, 
            HOIErrorLookup errorLookup,
            string objectName,
            HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// The HoiType values mirror what the call sends: byte 0x1 and ushort 0x1, and the Status
        /// kind pairs with StatusRequest. Edit the attribute and the SendAndReceive arguments
        /// together, because the overloads below repeat the same pairing with identifiers 0x2 to
        /// 0x5.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x1, HoiType.HoiMethodType.Status)]
        public bool IsValid()
        {
            // Starts as false, but on every normal return it is overwritten with the device's
            // reply.
            bool isValid = default(bool);

            // The checks run before any array is built, so a missing link or address fails without
            // sending anything.
            if (this.mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (this.mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // The status query carries no parameters, so an empty array is sent. The output array
            // starts null and is filled through the ref argument.
            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // The last argument is the shared system timeout, in the position that the
                // TimeSpan overloads fill with milliseconds.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x1, ref inputParametersArray, ref outputParametersArray, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ce)
            {
                // Only ComLinkException is caught and routed to ResolveException. Any other
                // exception type from SendAndReceive propagates to the caller unchanged.
                ML600System.ResolveException(ce);
            }

            // The reply must hold exactly one value. For example, an empty reply or one with two
            // entries raises ComLinkException with ComLinkSizeOfReturnParametersNotValid.
            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // This is an unboxing cast, so element 0 must be a boxed bool. Any other boxed type
            // raises InvalidCastException.
            isValid = (bool)outputParametersArray[0x0];
            return isValid;
        }

        /// <summary>
        /// Same exchange as the parameterless overload, with the caller's timeout in place of the
        /// system default.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x1, HoiType.HoiMethodType.Status)]
        public bool IsValid(System.TimeSpan timeout)
        {
            bool isValid = default(bool);

            if (this.mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (this.mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // The cast truncates toward zero. For example, TimeSpan.FromSeconds(3) sends 3000,
                // and TimeSpan.FromMilliseconds(2500.9) sends 2500.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x1, ref inputParametersArray, ref outputParametersArray, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            isValid = (bool)outputParametersArray[0x0];
            return isValid;
        }

        /// <summary>
        /// Adds a warnings path. Warnings reported by the exchange are resolved, logged and handed
        /// back through the out parameter, and this method does not throw because of them.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x1, HoiType.HoiMethodType.Status)]
        public bool IsValid(out HoiResult warnings)
        {
            bool isValid = default(bool);

            // Must be assigned before the call below, because C# requires a variable passed by ref
            // to be definitely assigned.
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x1, ref inputParametersArray, ref outputParametersArray, ref warnings, ML600System.mSystemTimeout);
                // Only a non-empty warning set is resolved and logged. With a count of 0 the
                // caller gets warnings exactly as SendAndReceive left them.
                if (warnings.Count > 0x0)
                {
                    // The warnings are wrapped in a ComLinkException so that
                    // mErrorLookup.ResolveError can process them like an error. The result is then
                    // read back from warningsException.HoiResult, so the caller receives whatever
                    // that exception holds after resolution.
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    // Only the logged text is reshaped. Each ';' becomes a newline, so a string
                    // "W1;W2" is logged as two lines, while the returned warnings object is left
                    // as is.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                // Resolution and logging sit inside the try, so a ComLinkException raised by them
                // is also routed to ResolveException.
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            isValid = (bool)outputParametersArray[0x0];
            return isValid;
        }

        /// <summary>
        /// Combines the caller timeout with the warnings path. The steps match the other overloads,
        /// and only the last SendAndReceive argument differs.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x1, HoiType.HoiMethodType.Status)]
        public bool IsValid(System.TimeSpan timeout, out HoiResult warnings)
        {
            bool isValid = default(bool);

            // Assigned first so that it can be passed by ref at the exchange below.
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // The timeout is converted to whole milliseconds, as in the timeout-only overload.
                // The warnings come back through the ref argument.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x1, ref inputParametersArray, ref outputParametersArray, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            // The one-value rule applies after the warnings handling, so a reply that carried
            // warnings can still be rejected here.
            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            isValid = (bool)outputParametersArray[0x0];
            return isValid;
        }

        /// <summary>
        /// Identifier 0x2 with the Status kind. Apart from that identifier and the result type, the
        /// query is built exactly like IsValid.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x2, HoiType.HoiMethodType.Status)]
        public uint GetSize()
        {
            // Defaults to 0, but it is replaced by the reply's value before every normal return.
            uint size = default(uint);

            if (this.mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (this.mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // Sends an empty parameter list with StatusRequest and identifier 0x2.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x2, ref inputParametersArray, ref outputParametersArray, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // This is an unboxing cast, so the element must be a boxed UInt32 exactly. A boxed int
            // or ulong raises InvalidCastException even when the value would fit; for example,
            // (uint)(object)5 fails because 5 is boxed as int.
            size = (System.UInt32)outputParametersArray[0x0];
            return size;
        }

        /// <summary>
        /// Timeout variant of GetSize. The caller's TimeSpan replaces mSystemTimeout.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x2, HoiType.HoiMethodType.Status)]
        public uint GetSize(System.TimeSpan timeout)
        {
            uint size = default(uint);

            if (this.mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (this.mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // For example, TimeSpan.FromMinutes(1) becomes 60000 milliseconds here.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x2, ref inputParametersArray, ref outputParametersArray, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            size = (System.UInt32)outputParametersArray[0x0];
            return size;
        }

        /// <summary>
        /// Warnings variant of GetSize, using the shared timeout.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x2, HoiType.HoiMethodType.Status)]
        public uint GetSize(out HoiResult warnings)
        {
            uint size = default(uint);

            // Given a value up front because it is passed by ref inside the try.
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x2, ref inputParametersArray, ref outputParametersArray, ref warnings, ML600System.mSystemTimeout);
                // Non-empty warnings go through the same resolve-then-log sequence as in IsValid.
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            size = (System.UInt32)outputParametersArray[0x0];
            return size;
        }

        /// <summary>
        /// Warnings variant with a caller timeout.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x2, HoiType.HoiMethodType.Status)]
        public uint GetSize(System.TimeSpan timeout, out HoiResult warnings)
        {
            uint size = default(uint);

            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[0];
            object[] outputParametersArray = null;

            try
            {
                // Only the ushort identifier 0x2 separates this from the matching IsValid
                // overload.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x2, ref inputParametersArray, ref outputParametersArray, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            // This is checked outside the try, so a wrong count is thrown directly as
            // ComLinkException rather than passed through ResolveException.
            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            size = (System.UInt32)outputParametersArray[0x0];
            return size;
        }

        /// <summary>
        /// Identifier 0x3 with the Command kind, which pairs with CommandRequest below. The request
        /// carries a start index and a length.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x3, HoiType.HoiMethodType.Command)]
        public void Read(out byte[] data, uint dataIndex, uint dataLength)
        {
            // Nulled first because an out parameter writes straight to the caller's variable, so
            // the caller sees null if an exception follows.
            data = default(byte[]);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Position 0 holds dataIndex and position 1 holds dataLength, both boxed as uint.
            // Swapping the two assignments swaps what is sent.
            object[] inputParametersArray = new object[2];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = dataIndex;
            inputParametersArray[0x1] = dataLength;

            try
            {
                // Unlike the status queries, this uses CommandRequest.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x3, ref inputParametersArray, ref outputParametersArray, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            // The single returned value is expected to be the whole byte block.
            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // This is a reference cast, so a null element yields null data and a non-array element
            // raises InvalidCastException. The array's length is taken as the reply gives it. For
            // example, a request with dataIndex 16 and dataLength 8 returns whatever array came
            // back.
            data = (System.Byte[])outputParametersArray[0x0];

        }

        /// <summary>
        /// Timeout variant of Read. The index and length are packed the same way.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x3, HoiType.HoiMethodType.Command)]
        public void Read(out byte[] data, uint dataIndex, uint dataLength, System.TimeSpan timeout)
        {
            data = default(byte[]);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[2];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = dataIndex;
            inputParametersArray[0x1] = dataLength;

            try
            {
                // The caller timeout is sent in whole milliseconds, with the fraction dropped.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x3, ref inputParametersArray, ref outputParametersArray, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != (int)0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            data = (System.Byte[])outputParametersArray[0x0];

        }

        /// <summary>
        /// Warnings variant of Read.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x3, HoiType.HoiMethodType.Command)]
        public void Read(out byte[] data, uint dataIndex, uint dataLength, out HoiResult warnings)
        {
            data = default(byte[]);

            // Both out parameters are set before the checks: data so that the caller sees null on
            // failure, and warnings so that it can be passed by ref.
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[2];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = dataIndex;
            inputParametersArray[0x1] = dataLength;

            try
            {
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x3, ref inputParametersArray, ref outputParametersArray, ref warnings, ML600System.mSystemTimeout);
                // Warnings are resolved and logged before the reply size is checked, so they are
                // logged even if the reply is then rejected.
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            data = (System.Byte[])outputParametersArray[0x0];

        }

        /// <summary>
        /// Read with both a caller timeout and warnings.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x3, HoiType.HoiMethodType.Command)]
        public void Read(out byte[] data, uint dataIndex, uint dataLength, System.TimeSpan timeout, out HoiResult warnings)
        {
            data = default(byte[]);

            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[2];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = dataIndex;
            inputParametersArray[0x1] = dataLength;

            try
            {
                // Same request as the other Read overloads. The timeout and the warnings reference
                // are the last two arguments.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x3, ref inputParametersArray, ref outputParametersArray, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

            if (outputParametersArray.Length != 0x1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The byte block is assigned only after the one-value check passes.
            data = (System.Byte[])outputParametersArray[0x0];

        }

        /// <summary>
        /// Identifier 0x4 with the Command kind. Four values are sent and no reply values are read.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x4, HoiType.HoiMethodType.Command)]
        public void Write(byte[] data, uint dataIndex, uint dataLength, ushort password)
        {
            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // The order is data, dataIndex, dataLength and password, in positions 0 to 3.
            // Reordering the assignments reorders what is sent.
            object[] inputParametersArray = new object[4];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = data;
            inputParametersArray[0x1] = dataIndex;
            // dataLength is sent independently of data.Length. For example, a 10-byte array with
            // dataLength 4 sends both numbers unchanged.
            inputParametersArray[0x2] = dataLength;
            inputParametersArray[0x3] = password;

            try
            {
                // outputParametersArray is never examined after this call, so a reply with any
                // number of return values is accepted.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x4, ref inputParametersArray, ref outputParametersArray, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Timeout variant of Write. It packs the same four values.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x4, HoiType.HoiMethodType.Command)]
        public void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, System.TimeSpan timeout)
        {
            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[4];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = data;
            inputParametersArray[0x1] = dataIndex;
            inputParametersArray[0x2] = dataLength;
            inputParametersArray[0x3] = password;

            try
            {
                // The caller timeout is truncated to whole milliseconds before sending.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x4, ref inputParametersArray, ref outputParametersArray, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Warnings variant of Write. Apart from the warnings path there is no post-processing,
        /// because nothing is returned.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x4, HoiType.HoiMethodType.Command)]
        public void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, out HoiResult warnings)
        {
            // Assigned so that it can be passed by ref to SendAndReceive.
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[4];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = data;
            inputParametersArray[0x1] = dataIndex;
            inputParametersArray[0x2] = dataLength;
            inputParametersArray[0x3] = password;

            try
            {
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x4, ref inputParametersArray, ref outputParametersArray, ref warnings, ML600System.mSystemTimeout);
                // A non-empty warning set is resolved, logged with ';' turned into line breaks,
                // and returned. An empty set skips both steps.
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Write with a caller timeout and warnings.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x4, HoiType.HoiMethodType.Command)]
        public void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, System.TimeSpan timeout, out HoiResult warnings)
        {
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[4];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = data;
            inputParametersArray[0x1] = dataIndex;
            inputParametersArray[0x2] = dataLength;
            inputParametersArray[0x3] = password;

            try
            {
                // The four packed values and identifier 0x4 are unchanged. Only the timeout and
                // the warnings reference are added.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x4, ref inputParametersArray, ref outputParametersArray, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Identifier 0x5 with the Command kind. The request carries only the password.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x5, HoiType.HoiMethodType.Command)]
        public void Invalidate(ushort password)
        {
            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // A one-element array; the ushort is boxed into position 0.
            object[] inputParametersArray = new object[1];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = password;

            try
            {
                // No reply values are checked, as with Write.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x5, ref inputParametersArray, ref outputParametersArray, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Timeout variant of Invalidate.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x5, HoiType.HoiMethodType.Command)]
        public void Invalidate(ushort password, System.TimeSpan timeout)
        {
            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[1];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = password;

            try
            {
                // The timeout passes through the same millisecond truncation as the other TimeSpan
                // overloads.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x5, ref inputParametersArray, ref outputParametersArray, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Warnings variant of Invalidate, using the shared timeout.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x5, HoiType.HoiMethodType.Command)]
        public void Invalidate(ushort password, out HoiResult warnings)
        {
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[1];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = password;

            try
            {
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x5, ref inputParametersArray, ref outputParametersArray, ref warnings, ML600System.mSystemTimeout);
                // This uses the same warnings sequence as every other warnings overload: wrap,
                // resolve through mErrorLookup, read back, log.
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                ML600System.ResolveException(ce);
            }

        }

        /// <summary>
        /// Invalidate with a caller timeout and warnings.
        /// </summary>
        [HoiType((byte)0x1, (ushort)0x5, HoiType.HoiMethodType.Command)]
        public void Invalidate(ushort password, System.TimeSpan timeout, out HoiResult warnings)
        {
            warnings = default(HoiResult);

            if (mComLink == null)
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            if (mAddress == null)
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            object[] inputParametersArray = new object[1];
            object[] outputParametersArray = null;

            inputParametersArray[0x0] = password;

            try
            {
                // Identifier 0x5 with CommandRequest, a single password parameter, the caller
                // timeout in milliseconds and the warnings by ref.
                this.mComLink.SendAndReceive(mAddress, (byte)0x1, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x5, ref inputParametersArray, ref outputParametersArray, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0x0)
                {
                    ComLinkException warningsException = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(warningsException);
                    warnings = warningsException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ce)
            {
                // Any ComLinkException from the exchange or the warnings handling ends up here,
                // and nothing follows it in this method.
                ML600System.ResolveException(ce);
            }

        }
    }
}
