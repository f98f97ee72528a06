namespace Quasavel.ML600
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


    /// <summary>
    /// Exposed to COM with an AutoDual class interface, so COM clients bind to the member layout in
    /// declaration order. Reordering, inserting or removing public members shifts that layout for
    /// early-bound clients. Overloads are exported under decorated names in the same order. The
    /// fixed Guid identifies the class in the COM registration, so changing it detaches existing
    /// clients.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("B888DCE4-5408-49FA-97B5-B623FEB30E6E")]
    public class CFpgaCpu : HoiServer, Quasavel.ML600.IHOILiteCpuNamespace.IHOILiteCpu, Quasavel.ML600.IHOILiteCpuBaseNamespace.IHOILiteCpuBase
    {
        // Result code reported when a reply body does not have the expected format.
        private const HcResult ReplyBodyInvalidFormat = HcResult.ComLinkSizeOfReturnParametersNotValid;

        ///<summary>
        ///constructor for the CFpgaCpu object.
        ///</summary>
        internal CFpgaCpu(
            Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink,
            HOIAddressTable addressTable,
            HOIErrorLookup errorLookup,
            string objectName,
            Quasavel.Components.TransportLayer.Protocols.HarpAddress address) :
                base(comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInfo
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 BufferSize,
            out String FileNameTemplate)
        {
            // "initialize" the output variables
            BufferSize = default(Int32);
            // If anything below throws, a C# caller's variables keep these defaults, because out
            // parameters write straight to the caller's storage.
            FileNameTemplate = default(String);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Both references are checked before any request is built, so a call on an unattached
            // object never reaches the transport.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Starts as null only because it is passed by ref and so must be definitely assigned.
            // SendAndReceive supplies the reply elements.
            object[] ParametersStructBack = null;

            // Only ComLinkException is caught here; any other exception type from the transport
            // reaches the caller unchanged.
            try
            {
                // Interface 1, method 1, action StatusRequest. This matches HoiType(1, 1, Status) on this
                // method, and every Status method here uses StatusRequest. ML600System.mSystemTimeout takes
                // the slot that the timeout overloads fill with a millisecond count.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Transport failures are handed to ML600System.ResolveException; this method does
                // not rethrow them itself.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (2 != ParametersStructBack.Length)
            {
                // The count must match exactly, so a reply with 1 or 3 elements fails with result
                // 1051. The check runs before indexing, so a short reply does not surface as
                // IndexOutOfRangeException.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            BufferSize = (Int32)ParametersStructBack[0];
            // These are unboxing casts, so element 0 must be a boxed Int32; a boxed UInt32 or
            // Int16 throws InvalidCastException rather than converting. Element 1 may be null,
            // because a reference cast of null succeeds.
            FileNameTemplate = (String)ParametersStructBack[1];
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInfo
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 BufferSize,
            out String FileNameTemplate,
            TimeSpan timeout)
        {
            // "initialize" the output variables
            BufferSize = default(Int32);
            // Same default-on-throw behaviour as the overload without a timeout.
            FileNameTemplate = default(String);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built, as in every overload.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Must be assigned before it is passed by ref.
            object[] ParametersStructBack = null;

            // Other exception types pass through; only ComLinkException is routed to
            // ResolveException.
            try
            {
                // The caller's timeout replaces the system default. The cast truncates toward
                // zero: TimeSpan.FromSeconds(2.5) sends 2500, and 1.5 ms sends 1.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures go through the same ResolveException path as the default-timeout
                // overload.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (2 != ParametersStructBack.Length)
            {
                // Reply shape is identical to the other DownloadInfo overloads: exactly two
                // elements, buffer size first, then file name template.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            BufferSize = (Int32)ParametersStructBack[0];
            // Element 1 may be null; element 0 must be a boxed Int32.
            FileNameTemplate = (String)ParametersStructBack[1];
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInfo
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 BufferSize,
            out String FileNameTemplate,
            out HoiResult warnings)
        {
            // "initialize" the output variables
            BufferSize = default(Int32);
            // Element defaults, kept if a later step throws.
            FileNameTemplate = default(String);
            // Must be assigned here because it is passed by ref to SendAndReceive, and an out
            // parameter is unassigned until written.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Both checks run before the warnings call is made.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Assigned only to satisfy the ref argument.
            object[] ParametersStructBack = null;

            // Warning handling sits inside the try, so a ComLinkException raised while resolving
            // warnings also goes to ResolveException.
            try
            {
                // This SendAndReceive overload also fills warnings. Ids and action are the same as
                // the warning-free overloads: interface 1, method 1, Get.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list skips resolution and logging, and the caller gets the list exactly
                // as SendAndReceive returned it.
                if (0 < warnings.Count)
                {
                    // The exception only carries the warnings into ResolveError; it is never
                    // thrown, so warnings do not abort the call or discard the reply.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller receives the HoiResult held by the exception after this call, not
                    // the list the transport returned.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The same object is both returned to the caller and written to the log.
                    warnings = WarningsEx.HoiResult;
                    // Every ';' in the text becomes a line break, so "A;B" is logged as two lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Transport failures, and failures while handling warnings, go to
                // ResolveException.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (2 != ParametersStructBack.Length)
            {
                // The length check runs even when warnings were reported; warnings never excuse a
                // malformed reply.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            BufferSize = (Int32)ParametersStructBack[0];
            // Outputs are assigned only after the warnings were resolved and the shape checked.
            FileNameTemplate = (String)ParametersStructBack[1];
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInfo
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Status)]
        public void DownloadInfo(
            out Int32 BufferSize,
            out String FileNameTemplate,
            TimeSpan timeout,
            out HoiResult warnings)
        {
            // "initialize" the output variables
            BufferSize = default(Int32);
            // Kept if a later step throws.
            FileNameTemplate = default(String);
            // Required before the ref pass below.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before any transport call.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warnings are resolved inside the try, as in the overload with the default timeout.
            try
            {
                // Combines a caller timeout, truncated to whole milliseconds, with warning
                // reporting. The other arguments are unchanged.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Resolution and logging run only when the list is non-empty.
                if (0 < warnings.Count)
                {
                    // Never thrown; it only carries the warnings into the error lookup.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // After this call the exception's HoiResult is what the caller sees.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The resolved result replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // Each ';'-separated part is logged on its own line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path as the other overloads.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (2 != ParametersStructBack.Length)
            {
                // Same exact two-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            BufferSize = (Int32)ParametersStructBack[0];
            // A null template passes the cast.
            FileNameTemplate = (String)ParametersStructBack[1];
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInitiate
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void DownloadInitiate()
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // No outputs to default; the method only sends a command.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Passed by ref even though this method never reads the reply.
            object[] ParametersStructBack = null;

            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 2, action CommandRequest, matching HoiType(1, 2, Command); every
                // Command method here uses CommandRequest. The request carries no arguments, and the reply
                // is neither length-checked nor read.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // With no reply to parse, nothing follows this handling.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInitiate
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void DownloadInitiate(TimeSpan timeout)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the command is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only; the reply is ignored.
            object[] ParametersStructBack = null;

            // Same catch scope as the default-timeout overload.
            try
            {
                // Caller's timeout in whole milliseconds. For example,
                // TimeSpan.FromMilliseconds(750.9) sends 750.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Routed to ResolveException like every other overload.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInitiate
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void DownloadInitiate(out HoiResult warnings)
        {
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the command is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Reply is unused; assigned only to satisfy ref.
            object[] ParametersStructBack = null;

            // Warning handling stays inside the try.
            try
            {
                // Exec on method 2 with warnings reported; the request still carries no arguments.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // With no warnings, the raw list is returned untouched and nothing is logged.
                if (0 < warnings.Count)
                {
                    // A carrier for ResolveError only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The raw list is replaced by the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Logged with one warning part per line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadInitiate
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void DownloadInitiate(TimeSpan timeout, out HoiResult warnings)
        {
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the command is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warnings are resolved inside the try.
            try
            {
                // Caller timeout plus warnings for method 2.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Replaces nothing until the next line copies its result out.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break in the log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadWrite
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void DownloadWrite(Byte[] DownloadData)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the data is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only; this command's reply is not read.
            object[] ParametersStructBack = null;
            // The array reference itself is the only argument. No length check happens here, and a
            // null array is placed in the request as null.
            ParametersStruct[0] = DownloadData;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 3, action CommandRequest, matching HoiType(1, 3, Command).
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // No reply processing follows.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadWrite
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void DownloadWrite(Byte[] DownloadData, TimeSpan timeout)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the data is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Sole argument, as in the other DownloadWrite overloads.
            ParametersStruct[0] = DownloadData;


            // Same catch scope.
            try
            {
                // Caller's timeout in whole milliseconds for method 3.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadWrite
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void DownloadWrite(Byte[] DownloadData, out HoiResult warnings)
        {
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // The data array is the only argument.
            ParametersStruct[0] = DownloadData;


            // Warning handling stays inside the try.
            try
            {
                // Method 3 with warnings reported and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned as received, and nothing is logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown, so a warning does not undo the write from the
                    // caller's side.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One warning part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadWrite
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void DownloadWrite(Byte[] DownloadData, TimeSpan timeout, out HoiResult warnings)
        {
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // The data array is the only argument.
            ParametersStruct[0] = DownloadData;


            // Warnings are resolved inside the try.
            try
            {
                // Method 3 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier exception.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadComplete
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DownloadComplete(Boolean Success)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the flag is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only; the reply is not read.
            object[] ParametersStructBack = null;
            // The flag goes into the request boxed as Boolean, as its only argument.
            ParametersStruct[0] = Success;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 4, action CommandRequest, matching HoiType(1, 4, Command).
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // No reply processing follows.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadComplete
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DownloadComplete(Boolean Success, TimeSpan timeout)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Boxed Boolean, sole argument.
            ParametersStruct[0] = Success;


            // Same catch scope.
            try
            {
                // Method 4 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadComplete
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DownloadComplete(Boolean Success, out HoiResult warnings)
        {
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Boxed Boolean, sole argument.
            ParametersStruct[0] = Success;


            // Warning handling stays inside the try.
            try
            {
                // Method 4 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.DownloadComplete
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DownloadComplete(Boolean Success, TimeSpan timeout, out HoiResult warnings)
        {
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Boxed Boolean, sole argument.
            ParametersStruct[0] = Success;


            // Warnings are resolved inside the try.
            try
            {
                // Method 4 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.Version
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void Version(out String FirmwareVersion)
        {
            // "initialize" the output variables
            FirmwareVersion = default(String);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument; SendAndReceive supplies the reply.
            object[] ParametersStructBack = null;

            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 5, action StatusRequest, matching HoiType(1, 5, Status). The request
                // has no arguments. The reply must hold exactly one element, a string or null.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Any count other than one, including zero, fails with result 1051 before
                // indexing.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            FirmwareVersion = (String)ParametersStructBack[0];
        }

        /// <summary>
        /// method for CFpgaCpu.Version
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void Version(out String FirmwareVersion, TimeSpan timeout)
        {
            // "initialize" the output variables
            FirmwareVersion = default(String);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Same catch scope.
            try
            {
                // Method 5 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            FirmwareVersion = (String)ParametersStructBack[0];
        }

        /// <summary>
        /// method for CFpgaCpu.Version
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void Version(out String FirmwareVersion, out HoiResult warnings)
        {
            // "initialize" the output variables
            FirmwareVersion = default(String);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warning handling stays inside the try.
            try
            {
                // Method 5 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown, so the version is still returned when warnings
                    // exist.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            FirmwareVersion = (String)ParametersStructBack[0];
        }

        /// <summary>
        /// method for CFpgaCpu.Version
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Status)]
        public void Version(out String FirmwareVersion, TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the output variables
            FirmwareVersion = default(String);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warnings are resolved inside the try.
            try
            {
                // Method 5 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            FirmwareVersion = (String)ParametersStructBack[0];
        }

        /// <summary>
        /// method for CFpgaCpu.IsInBoot
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public Boolean IsInBoot()
        {
            // "initialize" the function return variable.
            Boolean _Function_Return = default(Boolean);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 6, action StatusRequest, matching HoiType(1, 6, Status). The single
                // reply element is unboxed as Boolean, so any other boxed type, or null, throws.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // A reply without exactly one element fails with result 1051 instead of returning
                // false.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Boolean)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.IsInBoot
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public Boolean IsInBoot(TimeSpan timeout)
        {
            // "initialize" the function return variable.
            Boolean _Function_Return = default(Boolean);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Same catch scope.
            try
            {
                // Method 6 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Boolean)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.IsInBoot
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public Boolean IsInBoot(out HoiResult warnings)
        {
            // "initialize" the function return variable.
            Boolean _Function_Return = default(Boolean);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warning handling stays inside the try.
            try
            {
                // Method 6 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Boolean)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.IsInBoot
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public Boolean IsInBoot(TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            Boolean _Function_Return = default(Boolean);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warnings are resolved inside the try.
            try
            {
                // Method 6 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Boolean)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT8
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public Byte ReadUINT8(UInt32 Address)
        {
            // "initialize" the function return variable.
            Byte _Function_Return = default(Byte);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the address is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // The address is the only argument, boxed as UInt32.
            ParametersStruct[0] = Address;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 7, action CommandRequest. It is declared as a Command in HoiType even
                // though it returns data. The single reply element must be a boxed Byte; a boxed
                // Int32 or UInt32 throws InvalidCastException.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Anything other than exactly one element fails with result 1051.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Byte)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT8
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public Byte ReadUINT8(UInt32 Address, TimeSpan timeout)
        {
            // "initialize" the function return variable.
            Byte _Function_Return = default(Byte);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Same catch scope.
            try
            {
                // Method 7 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement; the element must still be a boxed Byte.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Byte)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT8
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public Byte ReadUINT8(UInt32 Address, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            Byte _Function_Return = default(Byte);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Warning handling stays inside the try.
            try
            {
                // Method 7 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown, so the byte is still returned when warnings
                    // exist.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Byte)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT8
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public Byte ReadUINT8(UInt32 Address, TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            Byte _Function_Return = default(Byte);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Warnings are resolved inside the try.
            try
            {
                // Method 7 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (Byte)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT32
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public UInt32 ReadUINT32(UInt32 Address)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the address is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // The address is the only argument, boxed as UInt32.
            ParametersStruct[0] = Address;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 8, action CommandRequest, declared as a Command. The single reply
                // element must be a boxed UInt32; a boxed Int32 throws even when its value is
                // non-negative.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Anything other than exactly one element fails with result 1051.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT32
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public UInt32 ReadUINT32(UInt32 Address, TimeSpan timeout)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Same catch scope.
            try
            {
                // Method 8 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT32
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public UInt32 ReadUINT32(UInt32 Address, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Warning handling stays inside the try.
            try
            {
                // Method 8 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.ReadUINT32
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Command)]
        public UInt32 ReadUINT32(UInt32 Address, TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address is the sole argument.
            ParametersStruct[0] = Address;


            // Warnings are resolved inside the try.
            try
            {
                // Method 8 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT8
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void WriteUINT8(UInt32 Address, Byte Value)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the arguments are placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only; this command's reply is not read.
            object[] ParametersStructBack = null;
            // Argument order is fixed: address first, then value. Swapping them sends the value
            // where the address is expected.
            ParametersStruct[0] = Address;
            // Boxed as Byte, so the request carries an 8-bit value.
            ParametersStruct[1] = Value;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 9, action CommandRequest, matching HoiType(1, 9, Command).
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // No reply processing follows.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT8
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void WriteUINT8(UInt32 Address, Byte Value, TimeSpan timeout)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as Byte.
            ParametersStruct[1] = Value;


            // Same catch scope.
            try
            {
                // Method 9 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT8
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void WriteUINT8(UInt32 Address, Byte Value, out HoiResult warnings)
        {
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as Byte.
            ParametersStruct[1] = Value;


            // Warning handling stays inside the try.
            try
            {
                // Method 9 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT8
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void WriteUINT8(UInt32 Address, Byte Value, TimeSpan timeout, out HoiResult warnings)
        {
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as Byte.
            ParametersStruct[1] = Value;


            // Warnings are resolved inside the try.
            try
            {
                // Method 9 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT32
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void WriteUINT32(UInt32 Address, UInt32 Value)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the arguments are placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only; the reply is not read.
            object[] ParametersStructBack = null;
            // Address first, as in WriteUINT8.
            ParametersStruct[0] = Address;
            // Value second, boxed as UInt32. This boxing is the only difference in the request
            // from WriteUINT8, apart from the method id.
            ParametersStruct[1] = Value;


            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 10, action CommandRequest, matching HoiType(1, 10, Command).
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // No reply processing follows.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT32
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void WriteUINT32(UInt32 Address, UInt32 Value, TimeSpan timeout)
        {

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as UInt32.
            ParametersStruct[1] = Value;


            // Same catch scope.
            try
            {
                // Method 10 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT32
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void WriteUINT32(UInt32 Address, UInt32 Value, out HoiResult warnings)
        {
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as UInt32.
            ParametersStruct[1] = Value;


            // Warning handling stays inside the try.
            try
            {
                // Method 10 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.WriteUINT32
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Command)]
        public void WriteUINT32(UInt32 Address, UInt32 Value, TimeSpan timeout, out HoiResult warnings)
        {
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[2];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Address first.
            ParametersStruct[0] = Address;
            // Value second, boxed as UInt32.
            ParametersStruct[1] = Value;


            // Warnings are resolved inside the try.
            try
            {
                // Method 10 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntries
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Status)]
        public UInt32 RegTableEntries()
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 11, action StatusRequest, matching HoiType(1, 11, Status). The request
                // has no arguments, and the single reply element must be a boxed UInt32.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Anything other than exactly one element fails with result 1051.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntries
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Status)]
        public UInt32 RegTableEntries(TimeSpan timeout)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Same catch scope.
            try
            {
                // Method 11 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntries
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Status)]
        public UInt32 RegTableEntries(out HoiResult warnings)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warning handling stays inside the try.
            try
            {
                // Method 11 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntries
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Status)]
        public UInt32 RegTableEntries(TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the function return variable.
            UInt32 _Function_Return = default(UInt32);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the query is sent.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[0];
            // Ref argument only.
            object[] ParametersStructBack = null;

            // Warnings are resolved inside the try.
            try
            {
                // Method 11 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 11, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (1 != ParametersStructBack.Length)
            {
                // Same exact one-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract the function return value and assign it to the appropriate variable. 
            _Function_Return = (UInt32)ParametersStructBack[0];

            // Return back to the caller.
            return _Function_Return;
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntry
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void RegTableEntry(UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle)
        {
            // "initialize" the output variables
            ModuleID = default(UInt16);
            // All four outputs keep these defaults if a later step throws.
            NodeID = default(UInt16);
            ObjectID = default(UInt16);
            LinkHandle = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the entry index is placed in the request.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // The entry index is the only argument, boxed as UInt32. It is sent as given, with no
            // range check here.
            ParametersStruct[0] = Entry;

            // Only ComLinkException is routed to ResolveException.
            try
            {
                // Interface 1, method 12, action StatusRequest. This is a Status query that still carries an
                // argument.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref ParametersStruct, ref ParametersStructBack, ML600System.mSystemTimeout);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Failures are not rethrown here.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (4 != ParametersStructBack.Length)
            {
                // The reply must hold exactly four elements; any other count fails with result
                // 1051 before indexing.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            ModuleID = (UInt16)ParametersStructBack[0];
            // Reply positions are fixed: module, node, object, link handle. The first three must
            // be boxed UInt16 and the last a boxed UInt32, or the unboxing throws.
            NodeID = (UInt16)ParametersStructBack[1];
            ObjectID = (UInt16)ParametersStructBack[2];
            LinkHandle = (UInt32)ParametersStructBack[3];
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntry
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void RegTableEntry(UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle, TimeSpan timeout)
        {
            // "initialize" the output variables
            ModuleID = default(UInt16);
            // Defaults kept if a later step throws.
            NodeID = default(UInt16);
            ObjectID = default(UInt16);
            LinkHandle = default(UInt32);

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Entry index is the sole argument.
            ParametersStruct[0] = Entry;

            // Same catch scope.
            try
            {
                // Method 12 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref ParametersStruct, ref ParametersStructBack, (int)timeout.TotalMilliseconds);
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (4 != ParametersStructBack.Length)
            {
                // Same exact four-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            ModuleID = (UInt16)ParametersStructBack[0];
            // Same fixed positions and boxed types as the default-timeout overload.
            NodeID = (UInt16)ParametersStructBack[1];
            ObjectID = (UInt16)ParametersStructBack[2];
            LinkHandle = (UInt32)ParametersStructBack[3];
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntry
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void RegTableEntry(UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle, out HoiResult warnings)
        {
            // "initialize" the output variables
            ModuleID = default(UInt16);
            // Defaults kept if a later step throws.
            NodeID = default(UInt16);
            ObjectID = default(UInt16);
            LinkHandle = default(UInt32);
            // Must be assigned before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Entry index is the sole argument.
            ParametersStruct[0] = Entry;

            // Warning handling stays inside the try.
            try
            {
                // Method 12 with warnings and the default timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref ParametersStruct, ref ParametersStructBack, ref warnings, ML600System.mSystemTimeout);
                // An empty list is returned unchanged and not logged.
                if (0 < warnings.Count)
                {
                    // Carrier only; never thrown, so the entry is still returned when warnings
                    // exist.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // The caller gets the exception's HoiResult after this.
                    mErrorLookup.ResolveError(WarningsEx);
                    // Replaces the raw list.
                    warnings = WarningsEx.HoiResult;
                    // One part per log line.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (4 != ParametersStructBack.Length)
            {
                // Checked even when warnings were reported.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            ModuleID = (UInt16)ParametersStructBack[0];
            // Same fixed positions: module, node, object, link handle.
            NodeID = (UInt16)ParametersStructBack[1];
            ObjectID = (UInt16)ParametersStructBack[2];
            LinkHandle = (UInt32)ParametersStructBack[3];
        }

        /// <summary>
        /// method for CFpgaCpu.RegTableEntry
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public void RegTableEntry(UInt32 Entry, out UInt16 ModuleID, out UInt16 NodeID, out UInt16 ObjectID, out UInt32 LinkHandle, TimeSpan timeout, out HoiResult warnings)
        {
            // "initialize" the output variables
            ModuleID = default(UInt16);
            // Defaults kept if a later step throws.
            NodeID = default(UInt16);
            ObjectID = default(UInt16);
            LinkHandle = default(UInt32);
            // Required before the ref pass.
            warnings = null;

            // Check for any null objects that should be set.
            if (null == this.mComLink) throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            // Checked before the request is built.
            if (null == this.mAddress) throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");

            // Create a struct for the parameters
            object[] ParametersStruct = new object[1];
            // Ref argument only.
            object[] ParametersStructBack = null;
            // Entry index is the sole argument.
            ParametersStruct[0] = Entry;

            // Warnings are resolved inside the try.
            try
            {
                // Method 12 with the caller's timeout and warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref ParametersStruct, ref ParametersStructBack, ref warnings, (int)timeout.TotalMilliseconds);
                // Only a non-empty list is resolved and logged.
                if (0 < warnings.Count)
                {
                    // Never thrown.
                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException WarningsEx = new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
                    // Resolution happens on the carrier.
                    mErrorLookup.ResolveError(WarningsEx);
                    // The caller receives the resolved result.
                    warnings = WarningsEx.HoiResult;
                    // Each ';' becomes a line break.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException Ex)
            {
                // Same failure path.
                ML600System.ResolveException(Ex);
            }

            // Check the correctness of the struct parameter sizes
            if (4 != ParametersStructBack.Length)
            {
                // Same exact four-element requirement.
                throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new HoiResult(ReplyBodyInvalidFormat));
            }

            // Extract and reassign the return values to the output variables.
            ModuleID = (UInt16)ParametersStructBack[0];
            // Node, object and link handle follow the module id in that order.
            NodeID = (UInt16)ParametersStructBack[1];
            ObjectID = (UInt16)ParametersStructBack[2];
            LinkHandle = (UInt32)ParametersStructBack[3];
        }
    }
}
