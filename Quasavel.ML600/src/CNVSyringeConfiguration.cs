namespace Quasavel.ML600
{
    using System;


    using System.Xml.Serialization;



    using System.Runtime.InteropServices;



    using Quasavel.Components.TransportLayer.Protocols;

    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

    /// <summary>
    /// Configuration settings for ML600 NV Syringe
    /// </summary>
    [ComVisible(true)]
    [Guid("03444C13-602D-43CC-9D8E-570AF5EDDCED")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CNVSyringeConfiguration : Quasavel.ML600.HoiServer, Quasavel.ML600.INVSyringeConfigurationNamespace.INVSyringeConfiguration
    {
        #region -Constructor-
        /// <summary>
        /// Internal, so only code in this assembly can create the object. All five arguments go
        /// unchanged to the HoiServer base and the body is empty. The methods below read mComLink,
        /// mAddress and mErrorLookup, none of which this class declares itself.
        /// </summary>
        internal CNVSyringeConfiguration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) :
            base(comLink, addressTable, errorLookup, objectName, address)
        {
        }
        #endregion

        #region -HOI Methods-
        /// <summary>
        /// Interface 1, method 1, kind Command: the same pair and kind that the SendAndReceive call
        /// below uses. Keep the attribute and the call in step so the attribute keeps describing
        /// the request actually sent. This overload uses the shared system timeout and does not ask
        /// for warnings.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration() //no returns
        {
            // Checked before anything is built, so with no link nothing is sent. The caller gets a
            // NullReferenceException rather than a ComLinkException, and ResolveException never
            // sees it because the throw sits outside the try.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            // The HARP address is the destination of the request. Without it this also fails
            // before any traffic. With both fields missing, the message names the ComLink, because
            // that check runs first.
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Method 1 takes no arguments, so the request carries an empty array. It is passed by
            // ref, so SendAndReceive may replace it, but nothing here reads it afterwards.
            object[] Paramaters = new object[] {};
            // Commands hand nothing back to the caller, so whatever SendAndReceive puts in
            // TempResults is ignored.
            object[] TempResults = null;

            try
            {
                // The arguments are, in order: destination, interface 1, action, method 1,
                // outgoing values, reply values and the timeout in milliseconds. The timeout comes
                // from ML600System.mSystemTimeout, which every overload without a timeout
                // parameter in this class shares.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Only ComLinkException is caught and handed to ML600System.ResolveException. Any
                // other exception type thrown by SendAndReceive leaves the method unchanged.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Same request as the overload above, but the caller chooses the timeout instead of taking
        /// the shared system value.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // The cast truncates toward zero. TimeSpan.FromSeconds(2.5) becomes 2500, and a
                // span of 1.9 ms becomes 1.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// This variant also reports warnings. A reply that succeeds but carries warning entries
        /// still returns normally, with the entries placed in warnings and written to the ComLink
        /// log.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(
            out HoiResult warnings) //no returns
        {
            // Assigned first because the out parameter is passed below as a ref argument, and C#
            // only allows a ref argument once it is definitely assigned.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // This SendAndReceive overload takes warnings by ref and fills it from the reply.
                // The timeout is still the shared system value.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // A count above zero means the reply held at least one warning entry. With zero
                // entries, warnings stays as SendAndReceive left it and nothing is logged.
                if (warnings.Count > 0)
                {
                    // The warnings are wrapped in a ComLinkException only so that mErrorLookup can
                    // work on them. This exception object is never thrown.
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    // Resolution works on the exception object. That is why the next line reads
                    // the result back from it instead of reusing the original reference.
                    mErrorLookup.ResolveError(commandLinkException);
                    // The caller receives the HoiResult as it stands after ResolveError, which
                    // need not be the object SendAndReceive returned.
                    warnings = commandLinkException.HoiResult;
                    // Each semicolon in the text becomes a newline. A result that prints as "A;B"
                    // is logged as two lines, A and B.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                // When the exchange itself fails, control jumps here and the warning handling
                // above is skipped.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Combines a caller-chosen timeout with warning reporting. Otherwise it behaves like the
        /// two overloads above.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(
            TimeSpan timeout,
            out HoiResult warnings) //no returns
        {
            // Needed before warnings is passed by ref below, just as in the warnings-only
            // overload.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // The TimeSpan is converted as in the other timeout overloads; for example,
                // TimeSpan.FromMilliseconds(750) gives 750.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The warning path is identical to the one in the warnings-only overload: wrap,
                // resolve, read back, then log.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The log entry is written only after the resolved result has been stored in
                    // warnings, so the log and the caller see the same text.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                // A ComLinkException from the exchange bypasses the warning block entirely and
                // goes to ResolveException.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 2 on interface 1, sent as a CommandRequest with no values, exactly like
        /// SaveConfiguration except for the method number. The class does not check that a save
        /// came first.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration() //no returns
        {
            // The same precondition order as every method here: the link first, then the address.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Method 2 sends no values, so the array is empty.
            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Only the method number differs from SaveConfiguration's call: 2 instead of 1.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Transport failures during a load are passed to ResolveException like all others.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// LoadConfiguration with a caller-supplied timeout instead of the system default.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A zero TimeSpan gives 0 milliseconds. How the link treats that value is decided
                // inside SendAndReceive.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// LoadConfiguration with warning reporting and the shared system timeout.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(
            out HoiResult warnings) //no returns
        {
            // Must precede the ref pass below, or the call would not compile.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Same request as the plain overload, plus a ref slot for the reply's warnings.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Warnings alone never make this method throw. They are resolved, logged and
                // returned, and the method then completes normally.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Semicolons are turned into newlines so each warning entry gets its own log
                    // line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// LoadConfiguration with both a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(
            TimeSpan timeout,
            out HoiResult warnings) //no returns
        {
            // The out value starts as null so it can be passed by ref.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 2 again, with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // This runs only on a successful exchange whose reply listed one or more warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The logged text is taken from the resolved result, not from the raw reply.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                // A ComLinkException skips both the warning handling and the log entry.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 3, a command with no arguments. IsConfigurationValid (method 4) is the matching
        /// read in this class.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration() //no returns
        {
            // A missing link fails here before the request is built.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No arguments for method 3.
            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // The action is CommandRequest even though no value is written. Every Command method in this
                // class uses CommandRequest, and every Status method uses StatusRequest.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Failures are handled by ResolveException exactly as for methods 1 and 2.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// InvalidateConfiguration with the timeout chosen by the caller.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // For example, TimeSpan.FromSeconds(10) is sent as a 10000 ms timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// InvalidateConfiguration that also hands back any warnings from the reply.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(
            out HoiResult warnings) //no returns
        {
            // Initialised so it can be passed by ref to SendAndReceive.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // The ref warnings slot is the only difference from the plain call for method 3.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // With warnings present, the resolution and logging below run before the method
                // returns.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Writes the resolved warnings to the ComLink log, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// InvalidateConfiguration with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(
            TimeSpan timeout,
            out HoiResult warnings) //no returns
        {
            // Set to null first, as in every warnings overload.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 3 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The resolution path is the same as in the other warnings overloads of method 3.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                // Exchange failures go to ResolveException, and no warnings are logged.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// IsConfigurationValid is a Status call. It uses StatusRequest with method number 4, sends no
        /// arguments and must get back exactly one boolean. Save, Load and Invalidate (1 to 3) use
        /// CommandRequest, and this one only reads.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid() //bool
        {
            // Starts false, but every normal return overwrites it from the reply; it is only the
            // declared initial value.
            bool Return = false;

            // Checked before the status request is built, like the command methods.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // A StatusRequest to method 4 carries nothing outward.
            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest sends no values, so Parameters is empty. Whatever the device answers
                // arrives in TempResults.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Failures in the exchange go here. The reply-size check below runs afterwards
                // only if control returns from this handler.
                ML600System.ResolveException(e);
            }
            // This check sits outside the try, so the ComLinkSizeOfReturnParametersNotValid exception reaches the
            // caller directly and does not pass through ML600System.ResolveException. A reply with
            // no values, or with two or more, is rejected.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The (bool) unboxing needs a boxed Boolean in the reply. Any other boxed type, such
            // as a byte holding 1, throws InvalidCastException, and this happens outside the try.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// IsConfigurationValid with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid( //bool
            TimeSpan timeout)
        {
            bool Return = false;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 4, with the TimeSpan converted to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The single-value rule applies in every overload of method 4, with or without a
            // timeout.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply value is unboxed to bool. Any other runtime type throws
            // InvalidCastException.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// IsConfigurationValid that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid( //bool
            out HoiResult warnings)
        {
            bool Return = false;
            // Needed before the ref pass, and also before the size check, which can throw.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request with a warnings slot and the shared system timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Warnings are resolved and logged even on a status read.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The warning handling finishes inside the try before this check. A reply with
            // warnings but the wrong number of values therefore logs the warnings first and then
            // throws.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed only after the single-value check has passed.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// IsConfigurationValid with both a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid( //bool
            TimeSpan timeout,
            out HoiResult warnings)
        {
            bool Return = false;
            // Starts as null, as in every warnings overload.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 4 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // Any warning entries are resolved, stored and logged before the reply values are
                // examined.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Rejects any reply that does not hold exactly one value, even after its warnings have
            // been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed Boolean in the reply, as in the other overloads of method 4.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 5 sends one uint. GetBackOffSteps (method 6) is the matching read.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetBackOffSteps(
            uint Steps) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // SetBackOffSteps(200) sends { 200u }. The value is boxed as uint, so its runtime type
            // stays UInt32 rather than int.
            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 5 carrying one value, with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetBackOffSteps with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetBackOffSteps(
            uint Steps, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // The uint argument occupies the only slot. Any uint from 0 to 4,294,967,295 is
            // accepted here without a range check.
            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // Method 5 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetBackOffSteps that also reports the reply's warnings.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetBackOffSteps(
            uint Steps, 
            out HoiResult warnings) //no returns
        {
            // Assigned before the checks so it can be passed by ref below.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // The step value and a warnings slot go to method 5.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // A warning does not undo the command. The method still returns normally after
                // logging it.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetBackOffSteps with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void SetBackOffSteps(
            uint Steps, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            // Starts as null.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, as in the other overloads of method 5.
            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // Method 5 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // Warnings are resolved through mErrorLookup, stored and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 6 reads one uint back with a StatusRequest.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public uint GetBackOffSteps() //uint
        {
            // Initial value only. A normal return always replaces it with the reply value.
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // Status reads send no values.
            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 6 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // A reply holding anything other than one value is refused before the cast.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The cast is an unboxing, so the reply must hold a boxed uint. A boxed int of the
            // same number would throw InvalidCastException.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetBackOffSteps with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public uint GetBackOffSteps( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 6 with the timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The single-value rule applies as in the overload above.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetBackOffSteps that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public uint GetBackOffSteps( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 6 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetBackOffSteps with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Status)]
        public uint GetBackOffSteps( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 6 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                // An empty reply throws here rather than at the index below.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged, with no scaling or conversion.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 7 sends one uint. GetCutoffFlowRate (method 8) is the matching read.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetCutoffFlowRate(
            uint CutoffFlowRate) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // SetCutoffFlowRate(1000) sends { 1000u } as a single boxed uint.
            object[] Paramaters = new object[] {CutoffFlowRate};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 7 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // Exchange failures go to ResolveException.
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetCutoffFlowRate(
            uint CutoffFlowRate, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffFlowRate};
            object[] TempResults = null;

            try
            {
                // Method 7 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetCutoffFlowRate(
            uint CutoffFlowRate, 
            out HoiResult warnings) //no returns
        {
            // Needed before warnings is passed by ref.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffFlowRate};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 7.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply carried warning entries.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each semicolon-separated entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void SetCutoffFlowRate(
            uint CutoffFlowRate, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            // Starts as null.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffFlowRate};
            object[] TempResults = null;

            try
            {
                // Method 7 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The warnings are resolved, then returned to the caller and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 8 reads one uint back.
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public uint GetCutoffFlowRate() //uint
        {
            // Replaced by the reply value on every normal return.
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // No outgoing values for a status read.
            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 8 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one reply value is required.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint for this unboxing cast to succeed.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public uint GetCutoffFlowRate( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 8 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public uint GetCutoffFlowRate( //uint
            out HoiResult warnings)
        {
            // Initial value only.
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 8 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked only after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same unboxing rule as in the other overloads of method 8.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 8, HoiType.HoiMethodType.Status)]
        public uint GetCutoffFlowRate( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 8 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Refuses any reply that does not hold exactly one value.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 9 sends one byte. GetDriveCurrent (method 10) is the matching read.
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(
            byte Percent) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // SetDriveCurrent(75) sends { (byte)75 }. The byte type bounds the value to 0 to 255,
            // and any narrower limit is not checked in this method.
            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 9 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetDriveCurrent with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(
            byte Percent, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // Method 9 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetDriveCurrent that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(
            byte Percent, 
            out HoiResult warnings) //no returns
        {
            // Must be assigned before the ref pass below.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // The byte value and a warnings slot go to method 9.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Warnings are resolved and logged, and the command still counts as completed.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetDriveCurrent with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 9, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(
            byte Percent, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // Method 9 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 10 reads one byte back.
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent() //byte
        {
            // Initial value only, always replaced on a normal return.
            byte Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 10 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one reply value is required, and anything else throws ComLinkSizeOfReturnParametersNotValid
            // to the caller.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as byte, so the reply must hold a boxed Byte. A boxed uint holding 75 would
            // throw InvalidCastException.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetDriveCurrent with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent( //byte
            TimeSpan timeout)
        {
            byte Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 10 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // The single-value rule applies here as well.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The unboxing requires a boxed Byte.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetDriveCurrent that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent( //byte
            out HoiResult warnings)
        {
            byte Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 10 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as byte.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetDriveCurrent with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 10, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent( //byte
            TimeSpan timeout,
            out HoiResult warnings)
        {
            byte Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 10 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Refuses replies holding zero values or more than one.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the byte exactly as the device sent it.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 11 sends one uint. GetFlowRate (method 12) is the matching read.
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(
            uint FlowRate) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // SetFlowRate(500) sends { 500u }. SetInitFlowRate takes the same parameter name and
            // type, and only the method number, 11 here and 15 there, tells the requests apart.
            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 11 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(
            uint FlowRate, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // Method 11 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(
            uint FlowRate, 
            out HoiResult warnings) //no returns
        {
            // Needed before warnings is passed by ref.
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 11.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // A reply with warnings still returns normally once they have been handled.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 11, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(
            uint FlowRate, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // Method 11 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The warnings are resolved, stored and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 12 reads one uint back.
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate() //uint
        {
            // Initial value only.
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 12 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one reply value is required.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 12 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 12 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as uint, as in the other overloads of method 12.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 12, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 12 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 13 sends one byte, with the same shape as SetDriveCurrent but method number 13
        /// instead of 9.
        /// </summary>
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(
            byte Percent) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed byte, for example { (byte)40 } for SetInitDriveCurrent(40).
            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 13 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitDriveCurrent with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(
            byte Percent, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // Method 13 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitDriveCurrent that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(
            byte Percent, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // The byte value and a warnings slot go to method 13.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitDriveCurrent with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 13, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(
            byte Percent, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Percent};
            object[] TempResults = null;

            try
            {
                // Method 13 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The warnings are resolved through mErrorLookup before being returned.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 14 reads one byte back.
        /// </summary>
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent() //byte
        {
            byte Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 14 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // A reply with zero values or more than one is refused.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed Byte.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitDriveCurrent with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent( //byte
            TimeSpan timeout)
        {
            byte Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 14 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as byte.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitDriveCurrent that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent( //byte
            out HoiResult warnings)
        {
            byte Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 14 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitDriveCurrent with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 14, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent( //byte
            TimeSpan timeout,
            out HoiResult warnings)
        {
            byte Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 14 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as byte and returns it unchanged.
            Return = (byte)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 15 sends one uint. GetInitFlowRate (method 16) is the matching read.
        /// </summary>
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(
            uint FlowRate) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 250u } for SetInitFlowRate(250).
            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 15 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(
            uint FlowRate, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // Method 15 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(
            uint FlowRate, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 15.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 15, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(
            uint FlowRate, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {FlowRate};
            object[] TempResults = null;

            try
            {
                // Method 15 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // Warnings do not stop the method from returning normally.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 16 reads one uint back.
        /// </summary>
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public uint GetInitFlowRate() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 16 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one reply value is required.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitFlowRate with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public uint GetInitFlowRate( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 16 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitFlowRate that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public uint GetInitFlowRate( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 16 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitFlowRate with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 16, HoiType.HoiMethodType.Status)]
        public uint GetInitFlowRate( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 16 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 17 sends one uint. GetReturnSteps (method 18) is the matching read.
        /// </summary>
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(
            uint Steps) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 50u } for SetReturnSteps(50).
            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 17 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetReturnSteps with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(
            uint Steps, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // Method 17 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetReturnSteps that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(
            uint Steps, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 17.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetReturnSteps with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 17, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(
            uint Steps, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Steps};
            object[] TempResults = null;

            try
            {
                // Method 17 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 17, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                // The warnings are resolved, stored for the caller and logged.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 18 reads one uint back.
        /// </summary>
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public uint GetReturnSteps() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 18 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // A reply with zero values or more than one is refused.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetReturnSteps with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public uint GetReturnSteps( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 18 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetReturnSteps that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public uint GetReturnSteps( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 18 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetReturnSteps with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 18, HoiType.HoiMethodType.Status)]
        public uint GetReturnSteps( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 18 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 18, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as uint and returns it unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 19 sends one uint taken from VolumeNl. GetSize (method 20) is the matching read.
        /// </summary>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetSize(
            uint VolumeNl) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // The value is sent exactly as given, with no unit conversion here. For example,
            // SetSize(1000) sends { 1000u }.
            object[] Paramaters = new object[] {VolumeNl};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 19 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetSize with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetSize(
            uint VolumeNl, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {VolumeNl};
            object[] TempResults = null;

            try
            {
                // Method 19 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetSize that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetSize(
            uint VolumeNl, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {VolumeNl};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 19.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetSize with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetSize(
            uint VolumeNl, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {VolumeNl};
            object[] TempResults = null;

            try
            {
                // Method 19 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 20 reads one uint back.
        /// </summary>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public uint GetSize() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 20 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Exactly one reply value is required.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint. It is returned without conversion, in whatever
            // unit the device uses for SetSize.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetSize with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public uint GetSize( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 20 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetSize that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public uint GetSize( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 20 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetSize with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public uint GetSize( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 20 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 21 sends one bool. GetStallDetectionEnable (method 22) is the matching read.
        /// </summary>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(
            bool Enable) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed Boolean: { true } for SetStallDetectionEnable(true), { false } otherwise.
            object[] Paramaters = new object[] {Enable};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 21 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetStallDetectionEnable with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(
            bool Enable, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Enable};
            object[] TempResults = null;

            try
            {
                // Method 21 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetStallDetectionEnable that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(
            bool Enable, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Enable};
            object[] TempResults = null;

            try
            {
                // The bool value and a warnings slot go to method 21.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetStallDetectionEnable with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(
            bool Enable, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Enable};
            object[] TempResults = null;

            try
            {
                // Method 21 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 22 reads one bool back.
        /// </summary>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable() //bool
        {
            // Initial value only, always replaced on a normal return.
            bool Return = false;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 22 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed Boolean. A numeric 0 or 1 would throw
            // InvalidCastException instead.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetStallDetectionEnable with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable( //bool
            TimeSpan timeout)
        {
            bool Return = false;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 22 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetStallDetectionEnable that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable( //bool
            out HoiResult warnings)
        {
            bool Return = false;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 22 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as bool.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetStallDetectionEnable with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable( //bool
            TimeSpan timeout,
            out HoiResult warnings)
        {
            bool Return = false;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 22 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the Boolean exactly as the device sent it.
            Return = (bool)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 23 sends one uint. SetAcceleration takes the same parameter name and type but is
        /// method 31, so the two are separate requests.
        /// </summary>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetVolumetricAcceleration(
            uint Acceleration) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 2000u } for SetVolumetricAcceleration(2000).
            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 23 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVolumetricAcceleration with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetVolumetricAcceleration(
            uint Acceleration, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // Method 23 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVolumetricAcceleration that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetVolumetricAcceleration(
            uint Acceleration, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 23.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVolumetricAcceleration with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetVolumetricAcceleration(
            uint Acceleration, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // Method 23 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 24 reads one uint back. It is the matching read for method 23, not for method 31.
        /// </summary>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public uint GetVolumetricAcceleration() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 24 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVolumetricAcceleration with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public uint GetVolumetricAcceleration( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 24 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVolumetricAcceleration that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public uint GetVolumetricAcceleration( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 24 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVolumetricAcceleration with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public uint GetVolumetricAcceleration( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 24 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes as uint and returns it unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 25 sends one uint. GetCutoffVelocity (method 26) is the matching read.
        /// </summary>
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(
            uint CutoffVelocity) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 300u } for SetCutoffVelocity(300).
            object[] Paramaters = new object[] {CutoffVelocity};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 25 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(
            uint CutoffVelocity, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffVelocity};
            object[] TempResults = null;

            try
            {
                // Method 25 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(
            uint CutoffVelocity, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffVelocity};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 25.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetCutoffVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 25, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(
            uint CutoffVelocity, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {CutoffVelocity};
            object[] TempResults = null;

            try
            {
                // Method 25 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 25, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 26 reads one uint back.
        /// </summary>
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 26 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 26 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 26 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetCutoffVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 26, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 26 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 26, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 27 sends one uint. SetInitVelocity takes the same parameter name and type but is
        /// method 29.
        /// </summary>
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetVelocity(
            uint Velocity) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 1200u } for SetVelocity(1200).
            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 27 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetVelocity(
            uint Velocity, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // Method 27 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetVelocity(
            uint Velocity, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 27.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 27, HoiType.HoiMethodType.Command)]
        public void SetVelocity(
            uint Velocity, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // Method 27 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 28 reads one uint back.
        /// </summary>
        [HoiType(1, 28, HoiType.HoiMethodType.Status)]
        public uint GetVelocity() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 28 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 28, HoiType.HoiMethodType.Status)]
        public uint GetVelocity( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 28 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 28, HoiType.HoiMethodType.Status)]
        public uint GetVelocity( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 28 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 28, HoiType.HoiMethodType.Status)]
        public uint GetVelocity( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 28 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 28, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 29 sends one uint. GetInitVelocity (method 30) is the matching read.
        /// </summary>
        [HoiType(1, 29, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(
            uint Velocity) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 600u } for SetInitVelocity(600).
            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 29 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 29, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(
            uint Velocity, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // Method 29 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 29, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(
            uint Velocity, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 29.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetInitVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 29, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(
            uint Velocity, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Velocity};
            object[] TempResults = null;

            try
            {
                // Method 29 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // The resolved text is logged, one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 30 reads one uint back.
        /// </summary>
        [HoiType(1, 30, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 30 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitVelocity with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 30, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 30 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitVelocity that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 30, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 30 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetInitVelocity with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 30, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 30 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 30, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Returns the device's value unchanged.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// Method 31, the last command here, sends one uint. GetAcceleration (method 32) is the
        /// matching read.
        /// </summary>
        [HoiType(1, 31, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(
            uint Acceleration) //no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // One boxed uint, for example { 5000u } for SetAcceleration(5000).
            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // A CommandRequest to method 31 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref Paramaters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetAcceleration with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 31, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(
            uint Acceleration, 
            TimeSpan timeout)//no returns
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // Method 31 with the caller's timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref Paramaters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetAcceleration that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 31, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(
            uint Acceleration, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // One value plus a warnings slot for method 31.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref Paramaters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                // Runs only when the reply listed warnings.
                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// SetAcceleration with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 31, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(
            uint Acceleration, 
            TimeSpan timeout, 
            out HoiResult warnings) //no returns
        {
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Paramaters = new object[] {Acceleration};
            object[] TempResults = null;

            try
            {
                // Method 31 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 31, ref Paramaters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    // Each warning entry is logged on its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
        }

        /// <summary>
        /// Method 32, the highest number used here, reads one uint back.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Status)]
        public uint GetAcceleration() //uint
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // A StatusRequest to method 32 with the shared timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref Parameters, ref TempResults, ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed uint.
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetAcceleration with a caller-chosen timeout.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Status)]
        public uint GetAcceleration( //uint
            TimeSpan timeout)
        {
            uint Return = 0;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 32 with the caller's timeout in whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref Parameters, ref TempResults, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetAcceleration that also returns the reply's warnings.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Status)]
        public uint GetAcceleration( //uint
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Status request for method 32 with a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref Parameters, ref TempResults, ref warnings, ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            // Checked after any warnings have been logged.
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Return = (uint)TempResults[0];
            return Return;
        }

        /// <summary>
        /// GetAcceleration with a caller timeout and warning reporting.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Status)]
        public uint GetAcceleration( //uint
            TimeSpan timeout,
            out HoiResult warnings)
        {
            uint Return = 0;
            warnings = null;

            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] Parameters = new object[] {};
            object[] TempResults = null;

            try
            {
                // Method 32 with the caller's timeout and a warnings slot.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 32, ref Parameters, ref TempResults, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException commandLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(commandLinkException);
                    warnings = commandLinkException.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600System.ResolveException(e);
            }
            if (TempResults.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single reply value as uint.
            Return = (uint)TempResults[0];
            // Returns the device's value unchanged.
            return Return;
        }
        #endregion
    }
}
