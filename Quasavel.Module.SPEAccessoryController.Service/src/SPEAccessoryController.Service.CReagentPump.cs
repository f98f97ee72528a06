/*
 * Exposes one pump device object as typed methods and properties that both .NET and COM callers
 * can use. Every operation except the axis getter takes the same path. It checks that the
 * inherited mComLink and mDstAddress are set, packs its arguments into an object array in a fixed
 * order, and sends one Command or Status request from the system's address to mDstAddress through
 * mComLink, waiting up to a timeout. A ComLinkException from that exchange goes to the system
 * object's ResolveException; forms with a warnings out argument also pass a non-empty device
 * result through mErrorLookup, hand it back and may log it. Status reads then require an exact
 * reply count and unbox each value to its declared type, while the constructor builds a companion
 * axis object on the same address that the class only hands out.
 */
namespace Quasavel.SPEAccessoryController.Service
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.SPEAccessoryController.Service.IReagentPumpNamespace;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    /// <summary>
    /// Each public member sends one request to the device object at mDstAddress, identified by the
    /// ushort id in its HoiTypeAttribute. COM clients find this class by the Guid below, so it must
    /// stay fixed while registered clients exist. With AutoDual the class interface follows the
    /// declared members, so adding, removing or reordering public members changes the layout that
    /// early-bound COM clients were built against.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.Guid("60787550-93D1-4B85-8E54-B8BCCDA2334E")]
    public class CReagentPump : HoiServer, IReagentPump
    {
        /// <summary>
        /// The axis is created once in the constructor and never replaced. It stays reachable
        /// through ReagentPumpAxis, whose getter sends nothing to the device.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CReagentPumpAxis mReagentPumpAxis;

        /// <summary>
        /// The axis gets the same system, tables and HARP address as this object. Only its object
        /// name differs, so both address the same device.
        /// </summary>
        internal CReagentPump(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) :
            base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            // The local starts as null only to be overwritten on the next statement; its single
            // use is as the object name handed to the axis constructor.
            string sub_strObjectName4 = null;
            // The culture has no effect on plain string arguments. For an object named "Pump", the
            // result is "Pump.ReagentPumpAxis".
            sub_strObjectName4 = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", this.mObjectName, "ReagentPumpAxis");
            // The axis receives the inherited mComLink field rather than the comLink parameter, so
            // it uses whatever link the base constructor left in that field, while system, tables
            // and address are the constructor's own arguments passed straight through.
            this.mReagentPumpAxis = new CReagentPumpAxis(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, sub_strObjectName4, address);
        }

        /// <summary>
        /// Every operation comes in four forms that send the same request: default timeout,
        /// explicit timeout, and each of those with a warnings out argument. A change to the
        /// command id, action or arguments must be made in all four. Initialize sends command 1
        /// with the smart flag as its only argument.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart)
        {
            // Both checks run before anything is sent and sit outside the try. A missing link or
            // address therefore always surfaces as InvalidOperationException and never reaches
            // ResolveException.
            if (this.mComLink == null)
            {
                // Thrown before sendArgs is built, so a missing link sends nothing, writes no log
                // entry and never involves the error lookup or ResolveException.
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The destination is tested only after the link, so with both unset the caller sees
            // the ComLink message and never the address one.
            if (this.mDstAddress == null)
            {
                // Same exception type as the link check; callers can tell the two apart only by
                // the message text.
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // sendArgs is built fresh on each call and passed by ref, so whatever SendAndReceive
            // does with it stays within this call.
            object[] sendArgs = new object[] { smart };
            // Initialize is a command and never reads retArgs, so any values the device sends back
            // in its reply are dropped.
            object[] retArgs = null;
            // If ResolveException returns instead of throwing, Initialize returns normally, and
            // the caller cannot tell a resolved failure from a successful command by this method
            // alone.
            try
            {
                // The sender is the system's address and the receiver is this object's address.
                // The 1, the action and the command id mirror the HoiTypeAttribute on the method,
                // so keep the two in step when editing.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled here. Any other exception type from
                // SendAndReceive passes straight to the caller.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same request as Initialize(bool); the given timeout replaces SystemTimeout for this one
        /// call only.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, System.TimeSpan timeout)
        {
            // Same two checks in the same order as the default-timeout form; the timeout argument
            // is not examined before them, so even a zero or negative span gets the
            // InvalidOperationException first.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // The address check runs whatever timeout was passed; nothing is sent until both
            // fields are present.
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The smart flag is the whole payload; the timeout only governs how long
            // SendAndReceive waits and is not part of the request arguments.
            object[] sendArgs = new object[] { smart };
            // Never read afterwards, as in the default form; the reply content of a command is
            // discarded.
            object[] retArgs = null;
            try
            {
                // The TimeSpan is cut to whole milliseconds by a plain cast: 1.5 s becomes 1500
                // and 0.4 ms becomes 0. The span must stay under int.MaxValue milliseconds, about
                // 24.8 days, to fit. For a larger span the cast gives no defined value.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // A failure within the explicit timeout is resolved exactly as in the default
                // form; the timeout value does not change the error path.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same request with SystemTimeout. Device warnings are resolved, logged and handed back
        /// through warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, out HoiResult warnings)
        {
            // warnings is cleared before anything else so it has a defined value on every normal
            // exit. If SendAndReceive throws and ResolveException returns, the out argument would
            // otherwise be unassigned, which the compiler does not allow.
            warnings = null;
            // Because warnings was set just above, a caller that catches this
            // InvalidOperationException finds null in its variable, since an out argument writes
            // straight to the caller's storage.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Identical payload to the other Initialize forms; only the reply handling below
            // differs.
            object[] sendArgs = new object[] { smart };
            // Reply values are still ignored here; only warnings carries information back to the
            // caller.
            object[] retArgs = null;
            try
            {
                // This form of SendAndReceive also fills warnings with the device's result. The
                // check below treats both null and an empty result as nothing to report.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // A non-empty result is not treated as a failure here. The call still returns
                // normally and the caller receives the result through warnings. The
                // ComLinkException below only carries the result to the error lookup and is never
                // thrown.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // A new exception object is made for each non-empty result, so resolution done
                    // for one call does not carry into the next.
                    ComLinkException exception = new ComLinkException(warnings);
                    // ResolveError runs inside the try. Any ComLinkException it throws therefore
                    // goes to ResolveException in the catch below, the same way a transport
                    // failure does.
                    this.mErrorLookup.ResolveError(exception);
                    // The caller gets the result as resolved by the error lookup, not the raw one
                    // that SendAndReceive filled in.
                    warnings = exception.HoiResult;
                    // Only a result that still holds errors or warnings after resolution is
                    // logged. A result whose entries are neither leaves the log untouched but is
                    // still returned.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Each ';' in the message becomes a line break, so a message "A;B" is
                        // logged as two lines.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // When this catch runs and ResolveException returns, warnings keeps whatever it
                // held at that moment: null, the raw result, or the resolved one, depending on
                // which step threw.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Combines an explicit timeout with warning reporting; the request is the same as in the
        /// other three forms.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Cleared first, as in every warnings form, so each exit after this line leaves the
            // caller's variable null or a result from this call.
            warnings = null;
            // Runs after warnings is cleared and before the timeout is converted, so a missing
            // link costs no cast.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // Checked before packing, as in the other three forms.
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The same single boxed bool that every Initialize form sends.
            object[] sendArgs = new object[] { smart };
            // Only the warnings argument returns information from this form; retArgs is filled but
            // not read.
            object[] retArgs = null;
            try
            {
                // Same truncating cast as the plain timeout form: a timeout of 250.9 ms waits 250
                // ms, and a span below one millisecond becomes 0.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                // A result with Count 0 skips the lookup and the log but is still returned through
                // warnings as the empty object SendAndReceive produced.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // Built from the raw device result; the lookup below works on this exception
                    // and its HoiResult.
                    ComLinkException exception = new ComLinkException(warnings);
                    // The lookup runs for every non-empty result, even one whose entries later
                    // turn out to be neither errors nor warnings.
                    this.mErrorLookup.ResolveError(exception);
                    // Updated before the log call, so a failure while logging still leaves the
                    // caller holding the resolved result.
                    warnings = exception.HoiResult;
                    // Either flag alone is enough: a result with only warnings is logged just like
                    // one with errors.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // The log call goes through the same mComLink used for the request; with
                        // no ';' in the message it is logged as a single line.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Reached for transport failures and for a ComLinkException raised by the lookup
                // or the log call inside the try.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Dispense, command 4. The three values go to the device as given, in the order volume,
        /// dispenseFlowRate, aspirateFlowRate. Nothing here compares them with GetDispenseLimits or
        /// converts units.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command)]
        public void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate)
        {
            // Checked before the three doubles are boxed, so a missing link sends nothing and
            // allocates no argument array.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // All three values are double, so swapping the two flow rates here would still
            // compile, but the device would receive them in the swapped positions.
            object[] sendArgs = new object[] { volume, dispenseFlowRate, aspirateFlowRate };
            // Dispense reads nothing back; any reply values are discarded.
            object[] retArgs = null;
            try
            {
                // Command id 4 must match the ushort in the attribute; no units travel with the
                // request, so the doubles must already be in whatever units the device expects.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A failed dispense reaches the caller only if ResolveException throws; otherwise
                // Dispense returns as if the request had gone through.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same id 4 as the default form; the four Dispense overloads share one command and differ
        /// only in timeout and warnings handling.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command)]
        public void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, System.TimeSpan timeout)
        {
            // Same guards as the other overloads, run before the timeout is used.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Same order as every Dispense overload: volume, dispenseFlowRate, aspirateFlowRate; a
            // NaN or negative double is packed unchanged.
            object[] sendArgs = new object[] { volume, dispenseFlowRate, aspirateFlowRate };
            object[] retArgs = null;
            try
            {
                // A negative TimeSpan is not rejected: -2 s becomes -2000 and is passed to
                // SendAndReceive as it is.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // Error handling does not depend on the timeout; a link failure goes to
                // ResolveException as in the default form.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// The warnings form uses the same command id and argument order as the two forms above.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command)]
        public void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, out HoiResult warnings)
        {
            // Set before any check so the compiler's definite-assignment rule holds on every path
            // that returns.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Identical packing to the other Dispense overloads.
            object[] sendArgs = new object[] { volume, dispenseFlowRate, aspirateFlowRate };
            object[] retArgs = null;
            try
            {
                // This overload of SendAndReceive takes warnings as a second out argument, ahead
                // of the timeout.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // The null test guards the Count read for a reply that leaves warnings null; both
                // null and empty mean nothing to resolve.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // Wrapping the result this way lets the error lookup, which is called with an
                    // exception, work on a plain device result.
                    ComLinkException exception = new ComLinkException(warnings);
                    // The lookup runs inside the try, so it can end the call through the catch
                    // before warnings is replaced.
                    this.mErrorLookup.ResolveError(exception);
                    // After this line the raw result that SendAndReceive wrote is no longer
                    // visible to the caller.
                    warnings = exception.HoiResult;
                    // The flags are read from the resolved result, so resolution decides whether
                    // anything is logged.
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Example: a resolved message "Low level;Bubble" is written as two log
                        // lines.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Same handling as the forms without warnings; warnings may already hold a result
                // when this runs.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// The fourth form combines an explicit timeout with warnings; its command id, 4, must stay
        /// equal to the other three.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)4, HoiTypeAttribute.HoiMethodType.Command)]
        public void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Cleared before the guards, so even the InvalidOperationException paths leave the
            // caller's variable null.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Volume first, then the dispense rate, then the aspirate rate, exactly as in the
            // three overloads above.
            object[] sendArgs = new object[] { volume, dispenseFlowRate, aspirateFlowRate };
            object[] retArgs = null;
            try
            {
                // For a timeout of 0.75 s the wait is 750 ms, and warnings is filled from the same
                // reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result skips everything below and is returned as it came.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // Only created when there is something to resolve; no exception object is made
                    // for a clean reply.
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Log entries are written only from the warnings forms; the forms without
                        // warnings log nothing here.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // A ComLinkException from SendAndReceive, ResolveError or InsertLogEntry all end
                // here.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// FillToVolume, command 5, sends volume and then flowRate, unchecked.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
        public void FillToVolume(double volume, double flowRate)
        {
            // Same guard as every operation; FillToVolume adds no checks of its own on volume or
            // flowRate.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Two boxed doubles, volume then flowRate; unlike Dispense there is just one rate.
            object[] sendArgs = new object[] { volume, flowRate };
            object[] retArgs = null;
            try
            {
                // Command 5; retArgs is not read, so the volume the device reaches is not reported
                // here, and the separate CurrentVolume read is the way to see it.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Whether a failed fill reaches the caller depends entirely on ResolveException.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Attribute identical to the default form; the overloads differ only in their parameters.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
        public void FillToVolume(double volume, double flowRate, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Same two values in the same order as the default form.
            object[] sendArgs = new object[] { volume, flowRate };
            object[] retArgs = null;
            try
            {
                // The timeout is truncated to whole milliseconds: 3.0009 s waits 3000 ms.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // The catch covers only ComLinkException, as in every operation here.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Warnings form of command 5.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
        public void FillToVolume(double volume, double flowRate, out HoiResult warnings)
        {
            // Cleared up front so the variable is defined on every normal return.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Unchanged payload; the warnings handling does not touch sendArgs.
            object[] sendArgs = new object[] { volume, flowRate };
            object[] retArgs = null;
            try
            {
                // Uses SystemTimeout, read from the system object at the moment of the call.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // Nothing below runs for a null or empty result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    // If this throws a ComLinkException, warnings still holds the raw result when
                    // the catch runs.
                    this.mErrorLookup.ResolveError(exception);
                    // The caller sees the result after the lookup has processed it.
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Each ';' becomes '\n', so one entry may span several lines of the log.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Resolution of link errors is shared with every other operation through the
                // system object.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Command 5 with an explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)5, HoiTypeAttribute.HoiMethodType.Command)]
        public void FillToVolume(double volume, double flowRate, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Cleared before the guards, as in the other warnings forms.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // volume and flowRate, in that order.
            object[] sendArgs = new object[] { volume, flowRate };
            object[] retArgs = null;
            try
            {
                // The explicit timeout replaces SystemTimeout only for this exchange; the
                // system-wide value is not changed.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Link failures, lookup failures and logging failures of type ComLinkException all
                // arrive here.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Empty, command 6, sends only the flow rate.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Empty(double flowRate)
        {
            // Same guards; Empty adds no check of its own on the flow rate.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // A single boxed double; no volume is sent, so how much is removed is left to the
            // device.
            object[] sendArgs = new object[] { flowRate };
            object[] retArgs = null;
            try
            {
                // Command 6 as a CommandRequest; retArgs is ignored, so no removed amount comes
                // back.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Error handling as in every command.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same id 6; only the timeout differs from the default form.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Empty(double flowRate, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Only the flow rate is sent, as in every Empty form.
            object[] sendArgs = new object[] { flowRate };
            object[] retArgs = null;
            try
            {
                // Example: TimeSpan.FromMinutes(2) becomes 120000 ms.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // The timeout does not affect how errors are resolved.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Warnings form of command 6.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Empty(double flowRate, out HoiResult warnings)
        {
            // Cleared first so the caller's variable holds null until a reply arrives.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Same single-value payload.
            object[] sendArgs = new object[] { flowRate };
            object[] retArgs = null;
            try
            {
                // Waits SystemTimeout and fills warnings from the reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // A null or empty result is returned without lookup or logging.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    // Wraps the device result for the lookup; the exception object is not thrown
                    // here.
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Logged only when the resolved result still holds errors or warnings.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Catches every ComLinkException raised in the try.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// The fourth Empty form, with both explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Empty(double flowRate, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Set before the guards so every normal exit leaves a defined value.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The flow rate is the only argument.
            object[] sendArgs = new object[] { flowRate };
            object[] retArgs = null;
            try
            {
                // The cast truncates: 1.9999 ms becomes 1.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // The same ';' to '\n' rewrite as in every warnings form.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Any ComLinkException from the four steps inside the try ends here.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// GetDispenseLimits, command 8, is a Property read with no arguments. Its four results
        /// come back through out parameters.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume)
        {
            // All four outputs start at zero; because out arguments write straight to the caller's
            // variables, they read 0 if the method throws before the reply is unpacked.
            minFlow = 0;
            maxFlow = 0;
            minVolume = 0;
            maxFillVolume = 0;
            // The guards run after the zeroing, so a missing link still leaves the four variables
            // at 0.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // An empty array, not null, marks a request with no arguments.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // StatusRequest instead of CommandRequest, matching the Status kind in the
                // attribute; id 8 is shared by all four overloads.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // If ResolveException returns, execution goes on to the reply checks below, so
                // validation happens only after error handling has run.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // The reply must carry exactly four values, in the order minFlow, maxFlow, minVolume,
            // maxFillVolume. Any other count raises a ComLinkException with
            // ComLinkSizeOfReturnParametersNotValid. This throw sits outside the try, so it reaches the
            // caller directly and is not passed to ResolveException.
            if (retArgs.Length != 4)
            {
                // The same code is used for any wrong count: a reply with three values and one
                // with five both raise it.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // These are unboxing casts, so each value must arrive boxed as exactly double. A boxed
            // float or int raises InvalidCastException rather than being converted.
            minFlow = ((double)retArgs[0]);
            // The second reply value is taken as maxFlow; the positions are fixed by the device
            // reply and are not named in it.
            maxFlow = ((double)retArgs[1]);
            minVolume = ((double)retArgs[2]);
            // The four values are assigned only after the count check, so a reply with the wrong
            // count leaves all of them at zero.
            maxFillVolume = ((double)retArgs[3]);
        }

        /// <summary>
        /// Same status id 8; this form waits for the given timeout instead.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, System.TimeSpan timeout)
        {
            // Zeroed first, as in the default form.
            minFlow = 0;
            maxFlow = 0;
            minVolume = 0;
            maxFillVolume = 0;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // No arguments, as in every form of this read.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // StatusRequest with the truncated explicit timeout, e.g. 0.5 s gives 500.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // The same exact-count rule as in the default form.
            if (retArgs.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The same unboxing rule applies: each value must be a boxed double.
            minFlow = ((double)retArgs[0]);
            maxFlow = ((double)retArgs[1]);
            minVolume = ((double)retArgs[2]);
            maxFillVolume = ((double)retArgs[3]);
        }

        /// <summary>
        /// Warnings form of the limits read.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, out HoiResult warnings)
        {
            // The outputs and warnings are all set before the guards.
            minFlow = 0;
            maxFlow = 0;
            minVolume = 0;
            maxFillVolume = 0;
            // warnings starts as null, like the four numeric outputs start at zero.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Empty request payload, as in every form.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Fills both retArgs and warnings from one reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // The limits are unpacked below whether or not a warning was present; warnings do
                // not stop the read.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Logging happens before the reply is validated, so a later count failure
                        // still leaves an entry in the log.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // After this catch runs and returns, the method continues to the count check.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // This count check runs after the warnings block. A reply with the wrong number of
            // values still has its warnings resolved and logged before the exception is raised.
            if (retArgs.Length != 4)
            {
                // Raised outside the try, so this exception skips ResolveException; warnings
                // already holds the resolved result.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Assigned only when the reply has exactly four values.
            minFlow = ((double)retArgs[0]);
            maxFlow = ((double)retArgs[1]);
            minVolume = ((double)retArgs[2]);
            maxFillVolume = ((double)retArgs[3]);
        }

        /// <summary>
        /// The fourth limits form, with explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Zeroed first so the outputs are defined on every path.
            minFlow = 0;
            maxFlow = 0;
            minVolume = 0;
            maxFillVolume = 0;
            // Cleared alongside the numeric outputs.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Status reads send no arguments.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // The reply is read with the explicit timeout; warnings comes from the same reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                // An empty result skips the lookup; the limits are still read.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Written once per call at most.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Failures of the send, lookup or log all go to ResolveException.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Checked after the warnings block, as in the other warnings form.
            if (retArgs.Length != 4)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Any value not boxed as double raises InvalidCastException here, after the count
            // passed.
            minFlow = ((double)retArgs[0]);
            maxFlow = ((double)retArgs[1]);
            minVolume = ((double)retArgs[2]);
            maxFillVolume = ((double)retArgs[3]);
        }

        /// <summary>
        /// Abort, command 9, has no arguments. It is an ordinary CommandRequest and uses the same
        /// timeout rules as every other command.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort()
        {
            // Abort checks the link and address like every other operation; it gets no early path
            // of its own.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // No arguments, so the request holds only its addresses, the action and id 9.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Nothing in this class cancels an earlier request or gives Abort priority; it is
                // sent through SendAndReceive and waited for like any other command.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A failed Abort is resolved like any failed command.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same id 9 with an explicit timeout.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Empty payload, as in every Abort form.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // With 0.2 s the wait is 200 ms; a shorter wait does not shorten what the device
                // does, only how long this call waits for the reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // Handled the same way as in the default form.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Warnings form of Abort.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(out HoiResult warnings)
        {
            // Cleared before anything else.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Returns device warnings about the abort in warnings.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // With no result entries the call returns straight after the send.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // The resolved message is what gets logged, not the raw device text.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Reached by link, lookup or logging failures.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Abort with explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Cleared first as in every warnings form.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Explicit wait in whole milliseconds, with warnings filled from the reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Same error path as the other three Abort forms.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// GetSourceSensorEnabled, command 14, sends the source number and expects exactly one
        /// value back.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetSourceSensorEnabled(byte source)
        {
            // false is only a starting value; every normal return assigns the unboxed reply first.
            bool value = false;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // source goes out boxed as a byte with no check against AvailableSources, so any value
            // from 0 to 255 is sent.
            object[] sendArgs = new object[] { source };
            object[] retArgs = null;
            try
            {
                // Status id 14 carries an argument, unlike the property reads, which send none.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Exactly one reply value is required; an empty reply fails here too.
            if (retArgs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply value must be a boxed bool; any other boxed type raises
            // InvalidCastException.
            value = ((bool)retArgs[0]);
            // Returns the device's answer for the given source only; nothing is stored on this
            // object.
            return value;
        }

        /// <summary>
        /// Same status id 14 with an explicit timeout.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetSourceSensorEnabled(byte source, System.TimeSpan timeout)
        {
            bool value = false;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The same single byte argument.
            object[] sendArgs = new object[] { source };
            object[] retArgs = null;
            try
            {
                // The timeout is truncated to whole milliseconds before the call.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Same count rule as the default form.
            if (retArgs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply must be a boxed bool.
            value = ((bool)retArgs[0]);
            return value;
        }

        /// <summary>
        /// Warnings form of the sensor read.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetSourceSensorEnabled(byte source, out HoiResult warnings)
        {
            // value and warnings are both set before the guards.
            bool value = false;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { source };
            object[] retArgs = null;
            try
            {
                // Fills retArgs and warnings from the same reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                // Warnings do not stop the read; the bool is still unpacked afterwards.
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Logged before the reply count is checked.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Raised outside the try; warnings keeps its resolved result when this happens.
            if (retArgs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed only after the count check passes.
            value = ((bool)retArgs[0]);
            return value;
        }

        /// <summary>
        /// The fourth sensor read form, with explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        public bool GetSourceSensorEnabled(byte source, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Starting values set first.
            bool value = false;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { source };
            object[] retArgs = null;
            try
            {
                // Explicit timeout plus warnings in one reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }

            // Exactly one value, as in the other three forms.
            if (retArgs.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // A boxed type other than bool raises InvalidCastException here.
            value = ((bool)retArgs[0]);
            return value;
        }

        /// <summary>
        /// SetSourceSensorEnabled, command 15, sends source and then enabled. Nothing is read from
        /// the reply.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetSourceSensorEnabled(byte source, bool enabled)
        {
            // Guards first; source and enabled are not examined.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // The order is fixed as source, then enabled; source is a byte and enabled a bool,
            // each boxed as its own type.
            object[] sendArgs = new object[] { source, enabled };
            object[] retArgs = null;
            try
            {
                // Command 15; a later GetSourceSensorEnabled with the same source is how to
                // confirm the change.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Failure handling as in every command.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same id 15; only the wait differs.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetSourceSensorEnabled(byte source, bool enabled, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Same two values in the same order.
            object[] sendArgs = new object[] { source, enabled };
            object[] retArgs = null;
            try
            {
                // Truncated timeout, as in every timeout form.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Warnings form of command 15.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetSourceSensorEnabled(byte source, bool enabled, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Payload identical to the default form.
            object[] sendArgs = new object[] { source, enabled };
            object[] retArgs = null;
            try
            {
                // Any warning about the new setting comes back through warnings.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        // Logged only when the resolved result still holds errors or warnings.
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Command 15 with explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        public void SetSourceSensorEnabled(byte source, bool enabled, System.TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // source, then enabled.
            object[] sendArgs = new object[] { source, enabled };
            object[] retArgs = null;
            try
            {
                // Explicit wait; warnings filled from the reply.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Same catch as every operation.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// ResetEnabledSensors, command 16, sends no arguments and reads nothing back.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)16, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetEnabledSensors()
        {
            // Guards run first, as everywhere.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // Empty payload.
            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Command 16; no per-source argument is sent, so which sensors are affected is
                // decided by the device.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Resolved like any command failure.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Same id 16 with an explicit timeout.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)16, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetEnabledSensors(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // The explicit timeout, truncated to milliseconds.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref sendArgs, out retArgs, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Warnings form of command 16.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)16, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetEnabledSensors(out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Device warnings from the reset come back through warnings.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref sendArgs, out retArgs, out warnings, this.mSPEAccessoryControllerSystem.SystemTimeout);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Command 16 with explicit timeout and warnings.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)16, HoiTypeAttribute.HoiMethodType.Command)]
        public void ResetEnabledSensors(System.TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] sendArgs = new object[] { };
            object[] retArgs = null;
            try
            {
                // Explicit wait with warnings.
                this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 16, ref sendArgs, out retArgs, out warnings, (int)timeout.TotalMilliseconds);
                if ((warnings != null) && (warnings.Count > 0))
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
                    {
                        this.mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException ex)
            {
                // Same error path as the other three forms.
                this.mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Property reads query the device on every get and nothing is cached, so two reads can
        /// differ and each one costs a round trip. They have no timeout or warnings variants and
        /// always use SystemTimeout. Hiding them from the debugger keeps it from sending these
        /// requests whenever it displays the object.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsInitialized
        {
            // Each access runs the full exchange, so reading IsInitialized twice sends two
            // StatusRequest 2 messages.
            get
            {
                // false only until the reply is unboxed below.
                bool value = false;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Status id 2 with no arguments.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    // If this returns, the getter goes on to check the reply.
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                // Exactly one value is expected. Any other count raises
                // ComLinkSizeOfReturnParametersNotValid straight to the caller.
                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The reply must be a boxed bool.
                value = ((bool)retArgs[0]);
                return value;
            }
        }

        /// <summary>
        /// IsConfigurationValid, command 2's neighbour 3, is read fresh from the device each time.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute((byte)1, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        public bool IsConfigurationValid
        {
            // A fresh StatusRequest 3 on every read.
            get
            {
                bool value = false;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // The attribute and this call both use id 3.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                // Exactly one value is accepted.
                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Unboxed as bool; any other boxed type raises InvalidCastException.
                value = ((bool)retArgs[0]);
                return value;
            }
        }

        /// <summary>
        /// CurrentVolume, command 7, is read fresh on every get.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute((byte)1, (ushort)7, HoiTypeAttribute.HoiMethodType.Status)]
        public double CurrentVolume
        {
            // A fresh StatusRequest 7 on every read.
            get
            {
                // 0 only until the reply is unboxed.
                double value = 0;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Status id 7 with no arguments and SystemTimeout.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                // One value required.
                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The value must arrive boxed as double; a boxed float or int raises
                // InvalidCastException.
                value = ((double)retArgs[0]);
                // Returned as the device reported it, with no unit conversion.
                return value;
            }
        }

        /// <summary>
        /// AvailableSources, command 10, returns a single byte.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute((byte)1, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
        public byte AvailableSources
        {
            // StatusRequest 10 on every read.
            get
            {
                byte value = 0;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Status id 10, no arguments.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                // One value required.
                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The value must arrive boxed as byte; a boxed int raises InvalidCastException
                // even when it is in range.
                value = ((byte)retArgs[0]);
                // A byte, so the reported count is limited to 0 through 255.
                return value;
            }
        }

        /// <summary>
        /// SelectedSource uses two commands: the getter reads with StatusRequest 12 and the setter
        /// writes with CommandRequest 11. Both attributes are needed, one for each direction.
        /// </summary>
        [HoiTypeAttribute((byte)1, (ushort)11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute((byte)1, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte SelectedSource
        {
            // The getter uses StatusRequest 12; the setter below uses CommandRequest 11.
            get
            {
                byte value = 0;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Reading with id 11 instead would send the write command without a value.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Must arrive boxed as byte.
                value = ((byte)retArgs[0]);
                return value;
            }

            // The setter sends the new source as a byte and reads nothing from the reply. A
            // following get is the only way to see what the device now holds.
            set
            {
                // The setter has the same guards as the getter.
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                // value is the byte being assigned; SelectedSource = 2 sends one boxed byte 2,
                // with no range check against AvailableSources.
                object[] sendArgs = new object[] { value };
                object[] retArgs = null;
                try
                {
                    // Command id 11 with SystemTimeout; the setter has no timeout or warnings
                    // form.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    // If ResolveException returns, the assignment appears to succeed.
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }
            }
        }

        /// <summary>
        /// AvailableSensors, command 13, returns a single byte under the same unboxing rule.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute((byte)1, (ushort)13, HoiTypeAttribute.HoiMethodType.Status)]
        public byte AvailableSensors
        {
            // StatusRequest 13 on every read.
            get
            {
                byte value = 0;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Status id 13, no arguments.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 13, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Must arrive boxed as byte.
                value = ((byte)retArgs[0]);
                return value;
            }
        }

        /// <summary>
        /// RemainingDispenseVolume, command 17, is read fresh from the device on every get.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiTypeAttribute((byte)1, (ushort)17, HoiTypeAttribute.HoiMethodType.Status)]
        public double RemainingDispenseVolume
        {
            // StatusRequest 17 on every read.
            get
            {
                double value = 0;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }

                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }

                object[] sendArgs = new object[] { };
                object[] retArgs = null;
                try
                {
                    // Status id 17, no arguments, SystemTimeout.
                    this.mComLink.SendAndReceive(this.mSPEAccessoryControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 17, ref sendArgs, out retArgs, this.mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    this.mSPEAccessoryControllerSystem.ResolveException(ex);
                }

                if (retArgs.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Must arrive boxed as double.
                value = ((double)retArgs[0]);
                // Returned as reported, with no conversion.
                return value;
            }
        }

        /// <summary>
        /// Returns the axis built in the constructor. No request is sent, and the same instance
        /// comes back on every call.
        /// </summary>
        public CReagentPumpAxis ReagentPumpAxis
        {
            get
            {
                // No link or address checks run here, so the axis can be obtained even when
                // mComLink or mDstAddress is unset.
                return this.mReagentPumpAxis;
            }
        }
    }
}
