/*
 * Wraps six syringe operations, with ids 31 to 36, as remote calls over mComLink to the unit at
 * mAddress: reading drive current, setting and reading flow rate, reading actual flow rate, and
 * setting and reading init drive current. Every overload takes the same path: check that both link
 * objects are set, pack the arguments into an object array, and call SendAndReceive with group 1
 * and the id from its HoiType attribute. Any ComLinkException is handed to
 * ML600System.ResolveException. Overloads with a warnings output pass non-empty warnings through
 * mErrorLookup and the ComLink log. Overloads with a TimeSpan use it in place of the shared
 * ML600System.mSystemTimeout, and status reads then require exactly one returned value and unbox
 * it.
 */
using System;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;


namespace Quasavel.ML600
{
    public partial class CSyringe : HoiServer, Quasavel.ML600.ISyringeNamespace.ISyringe
    {
        // result reported when the device answer has an unexpected layout
        private const HcResult mCommunicationError = HcResult.ComLinkSizeOfReturnParametersNotValid;

        // GetDriveCurrent
        [HoiType(1, 31, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent(out HoiResult warnings)
        {
            // initialize
            byte
                retVal = 0;
            // An out parameter starts unassigned, so it must get a value here before it can be
            // passed by ref to SendAndReceive below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // mComLink is checked before mAddress, so when both are missing the message names
                // the ComLink; the check runs before any array is built or anything is sent.
                throw new NullReferenceException
                            ("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // This second guard runs only once mComLink is known to be set; without an address
                // the request has no target unit.
                throw new NullReferenceException
                            ("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[]
                inParams = new object[0],
                outParams = null;

            // Only ComLinkException is caught; any other exception type from the call, the error
            // lookup or the log goes straight to the caller.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The caller receives the HoiResult carried by the exception after
                    // mErrorLookup.ResolveError has processed it, not the set that SendAndReceive
                    // first wrote into warnings.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // This throw sits outside the try, so the size error reaches the caller directly
                // instead of going through ML600System.ResolveException. It is reached only when
                // the catch above returned rather than threw; an empty reply (Length 0) and a
                // two-value reply both end here.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Same status request as the overload above, group 1 and id 31, except that the caller's
        /// TimeSpan sets the wait instead of ML600System.mSystemTimeout.
        /// </summary>
        [HoiType(1, 31, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent(System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize
            byte retVal = 0;
            // Needed for the same reason as in the first overload: the ref argument below requires
            // a definitely assigned variable.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // The guard order is the same as in every other overload here: ComLink first, then
                // address.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Both guards throw before the timeout is converted or used.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // The timeout is sent as whole milliseconds. (int)timeout.TotalMilliseconds drops the
            // fraction, so 1.5 seconds becomes 1500 and 2.7 ms becomes 2. The span has to fit in
            // an int of milliseconds, about 24.8 days.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 31, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // Because this block sits inside the try, a ComLinkException raised while
                    // resolving or logging is also handled by the catch below.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Once this check passes, the (byte) cast below is an unboxing. It succeeds only
                // if the single returned object is a boxed byte; a boxed int of the same value
                // would raise InvalidCastException.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }


        // Sets the desired flow rate
        [HoiType(1, 32, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint FlowRate)
        {
            // check communications components have been set
            if (mComLink == null)
            {
                // SetFlowRate has no result to read, so these guards are the only checks made
                // before command 32 is sent.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // As in every overload, this check throws before anything is packed or sent.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // inParams holds exactly one argument for command 32: FlowRate, boxed as a uint.
            inParams[0] = FlowRate;

            // Command overloads never read outParams afterwards, so a reply of any size is
            // accepted; only a ComLinkException from the call is handled.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref inParams, ref outParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 32 again, with the caller's TimeSpan in place of ML600System.mSystemTimeout and
        /// no warnings output.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint FlowRate, System.TimeSpan timeout)
        {
            // check communications components have been set
            if (mComLink == null)
            {
                // Same ComLink guard as the default-timeout overload.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // The address guard also runs before the timeout is touched.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // FlowRate is sent as given, with no range check on this side, so 0 and uint.MaxValue
            // both go out unchanged.
            inParams[0] = FlowRate;

            // The timeout is truncated to whole milliseconds, as in the GetDriveCurrent timeout
            // overload, so 250.9 ms is sent as 250.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref inParams, ref outParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload adds warnings reporting to command 32 and keeps the shared system timeout.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint FlowRate, out HoiResult warnings)
        {
            // The out parameter gets a value here so that it can be passed by ref to
            // SendAndReceive.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // Neither guard touches warnings, which already holds null by this point.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard, same as in the other overloads.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // A one-slot argument array, as in the plain SetFlowRate overload.
            inParams[0] = FlowRate;

            // The warnings form of SendAndReceive is used here, so the Count check below reads the
            // HoiResult that the call left in warnings.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // A non-empty warning set reaches the caller only after mErrorLookup has
                    // processed it. An empty set is returned as received and is not logged.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 32 with both a caller timeout and a warnings output; of the four SetFlowRate
        /// overloads, only this one takes both.
        /// </summary>
        [HoiType(1, 32, HoiType.HoiMethodType.Command)]
        public void SetFlowRate(uint FlowRate, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Needed before the ref use below, as in the other warnings overloads.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard, checked first.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard, checked second.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // FlowRate is boxed as a uint into the single argument slot.
            inParams[0] = FlowRate;

            // The caller's timeout is truncated to whole milliseconds before it is sent.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 32, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The log line is the result's ToString() text with each ';' turned into a
                    // newline, so a text "A;B" is logged as the two lines "A" and "B".
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        // Returns the desired flow rate
        [HoiType(1, 33, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate()
        {
            // initialize
            uint retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // GetFlowRate (id 33) starts with the same two guards before any request is made.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Without an address no request is sent, and retVal stays unused.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Status request 33 sends no arguments, because inParams is empty, and uses the
            // SendAndReceive form without warnings.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref inParams, ref outParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Exactly one returned value is required, so a reply with zero or two values fails
                // with mCommunicationError (ComLinkSizeOfReturnParametersNotValid).
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Status 33 with a caller-supplied timeout and no warnings output.
        /// </summary>
        [HoiType(1, 33, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate(System.TimeSpan timeout)
        {
            // initialize
            uint retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard, first as always.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard, second.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Truncation can send 0: TimeSpan.FromSeconds(0.0005) is 0.5 ms, which becomes 0.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref inParams, ref outParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Like every size check here, this throw is outside the try and so skips
                // ML600System.ResolveException.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Status 33 with warnings reporting and the shared ML600System.mSystemTimeout.
        /// </summary>
        [HoiType(1, 33, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate(out HoiResult warnings)
        {
            // initialize
            uint retVal = 0;
            // The out parameter is assigned before it is passed by ref below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // Guards run before warnings is used by the call.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Warnings from this read are received through the same ref argument as in the command
            // overloads.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // Replacing warnings here means the caller never sees the unprocessed set when
                    // any warning was present.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // The size check runs after the warnings have been resolved and logged, so a bad
                // reply can still leave a log entry behind.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Status 33 with both a caller timeout and a warnings output.
        /// </summary>
        [HoiType(1, 33, HoiType.HoiMethodType.Status)]
        public uint GetFlowRate(System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize
            uint retVal = 0;
            // Needed before the ref argument below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // The timeout is truncated to whole milliseconds and the warnings are filled through
            // ref.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 33, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The resolved result overwrites the raw warnings before they are logged.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // A reply of the wrong size throws here, outside the try.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        // Returns the actual operational flow rate
        [HoiType(1, 34, HoiType.HoiMethodType.Status)]
        public uint GetFlowRateActual()
        {
            // initialize
            uint retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // GetFlowRateActual differs from GetFlowRate only in the id sent, 34 instead of
                // 33; both return a uint.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard, as for id 33.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Id 34 with no arguments and the shared system timeout.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref inParams, ref outParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // The (uint) cast below unboxes, so it succeeds only for a boxed uint; a boxed int
                // would throw InvalidCastException even for a positive value such as 5.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 34 with a caller-supplied timeout and no warnings.
        /// </summary>
        [HoiType(1, 34, HoiType.HoiMethodType.Status)]
        public uint GetFlowRateActual(System.TimeSpan timeout)
        {
            // initialize
            uint retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // A span of 3 seconds is sent as 3000 ms.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref inParams, ref outParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Zero or several returned values end here with mCommunicationError.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 34 with warnings and the shared timeout.
        /// </summary>
        [HoiType(1, 34, HoiType.HoiMethodType.Status)]
        public uint GetFlowRateActual(out HoiResult warnings)
        {
            // initialize
            uint retVal = 0;
            // Assigned here so it can be passed by ref.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Same warnings round trip as for ids 31 and 33.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The caller gets the exception's HoiResult after the lookup has processed it.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // One returned value is required before it is unboxed.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 34 with both a timeout and warnings.
        /// </summary>
        [HoiType(1, 34, HoiType.HoiMethodType.Status)]
        public uint GetFlowRateActual(System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize
            uint retVal = 0;
            // Needed before the ref argument below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Truncated timeout plus the warnings ref, as in the other full overloads.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 34, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The resolved result replaces the raw warnings before logging.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // The size error bypasses ResolveException because it is thrown after the try.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (uint)(outParams[0]);

            // return 
            return retVal;
        }


        // Sets the init drive current
        [HoiType(1, 35, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(byte Percent)
        {
            // check communications components have been set
            if (mComLink == null)
            {
                // SetInitDriveCurrent (command 35) follows the SetFlowRate pattern but sends a
                // byte.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // Percent is boxed as a byte, so its type bounds it to 0–255, and nothing here narrows
            // that further.
            inParams[0] = Percent;

            // Any reply content is ignored; only a ComLinkException is handled.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref inParams, ref outParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 35 with a caller-supplied timeout.
        /// </summary>
        [HoiType(1, 35, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(byte Percent, System.TimeSpan timeout)
        {
            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // A single byte argument, as in the default-timeout overload.
            inParams[0] = Percent;

            // Fractional milliseconds of the timeout are dropped before sending.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref inParams, ref outParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 35 with warnings and the shared timeout.
        /// </summary>
        [HoiType(1, 35, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(byte Percent, out HoiResult warnings)
        {
            // The out parameter gets a value before the ref use.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // A one-slot byte argument.
            inParams[0] = Percent;

            // Warnings come back through the ref argument and are checked below.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // An empty warning set skips both resolution and logging.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 35 with both a timeout and warnings.
        /// </summary>
        [HoiType(1, 35, HoiType.HoiMethodType.Command)]
        public void SetInitDriveCurrent(byte Percent, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Needed before the ref argument below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[1], outParams = null;
            // Percent is boxed as a byte into the single slot.
            inParams[0] = Percent;

            // Timeout in whole milliseconds, with the warnings filled through ref.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 35, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The processed result replaces the raw warnings.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }
        }

        // Returns the init drive current
        [HoiType(1, 36, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent()
        {
            // initialize
            byte retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // GetInitDriveCurrent (id 36) returns a byte, like GetDriveCurrent (id 31).
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Id 36 with no arguments and the shared timeout.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inParams, ref outParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Exactly one value is needed before the byte unboxing below.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 36 with a caller-supplied timeout.
        /// </summary>
        [HoiType(1, 36, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent(System.TimeSpan timeout)
        {
            // initialize
            byte retVal = 0;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // A span of 0.75 seconds is sent as 750 ms.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inParams, ref outParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // This throw is outside the try and reaches the caller directly.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 36 with warnings and the shared timeout.
        /// </summary>
        [HoiType(1, 36, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent(out HoiResult warnings)
        {
            // initialize
            byte retVal = 0;
            // Assigned here so it can be passed by ref.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Same warnings round trip as the other status reads.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inParams, ref outParams, ref warnings, ML600System.mSystemTimeout);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The caller sees the HoiResult after mErrorLookup has processed it.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // The size check runs after any logging, so a rejected reply may already be
                // logged.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }

        /// <summary>
        /// Id 36 with both a timeout and warnings.
        /// </summary>
        [HoiType(1, 36, HoiType.HoiMethodType.Status)]
        public byte GetInitDriveCurrent(System.TimeSpan timeout, out HoiResult warnings)
        {
            // initialize
            byte retVal = 0;
            // Needed before the ref argument below.
            warnings = null;

            // check communications components have been set
            if (mComLink == null)
            {
                // ComLink guard.
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            else if (mAddress == null)
            {
                // Address guard.
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // set up for call
            object[] inParams = new object[0], outParams = null;

            // Truncated timeout, with the warnings filled through ref.
            try
            {
                // call method
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inParams, ref outParams, ref warnings, (int)timeout.TotalMilliseconds);

                // check for warnings
                if (warnings.Count > 0)
                {
                    // create exception
                    ComLinkException exception = new ComLinkException(warnings);

                    // resolve warnings
                    mErrorLookup.ResolveError(exception);
                    // The resolved result overwrites warnings before the log entry is written.
                    warnings = exception.HoiResult;

                    // insert entry
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // resolve exception
                ML600System.ResolveException(exception);
            }

            // check for results
            if (outParams.Length != 1)
            {
                // Beyond the count check, the (byte) unboxing below still throws
                // InvalidCastException if the single value is not a boxed byte.
                throw new ComLinkException(new HoiResult(mCommunicationError));
            }

            // retreive results
            retVal = (byte)(outParams[0]);

            // return 
            return retVal;
        }
    } // end class CSyringe
} // end namespace Quasavel.ML600
