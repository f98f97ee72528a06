/*
 * Reads the device's valid minimum and maximum for several syringe settings: backoff steps,
 * current percent, cutoff flow rate, dispense percent, dispense steps and dispense volume. Each
 * method sends a status request with no parameters for its own command number (53 to 58) on
 * interface 1 to the device at mAddress through mComLink, and expects exactly two values back.
 * Overloads for one command differ only in whether the caller supplies the timeout, with
 * ML600System.mSystemTimeout used otherwise, and whether device warnings come back through an out
 * HoiResult. Warnings are first resolved by mErrorLookup and then written to the ComLink log.
 * Transport failures go to ML600System.ResolveException.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600
{
    public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
    {
        /// <summary>
        /// Queries command 53 and waits as long as the caller's timeout allows. The two numbers in
        /// the HoiType attribute match the interface and command numbers passed to SendAndReceive
        /// below, so if one changes the other must change with it.
        /// </summary>
        [HoiType((Byte)1, (UInt16)53, HoiType.HoiMethodType.Status)]
        public void GetValidBackoffStepsRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout)
        {Min = 0; Max = 0;
            // Both references must be set before any traffic. mComLink is checked first, so if
            // neither is set the message names the ComLink. Nothing is sent when either check
            // throws.
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            // Status queries carry no inputs, so an empty array is passed. It goes by ref because
            // SendAndReceive takes it that way. commandReturns starts as null and is filled only
            // by a successful exchange.
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // TotalMilliseconds is a double and the cast drops its fraction. A timeout of 1.5
            // seconds becomes 1500 and one of 2.7 milliseconds becomes 2, so a sub-millisecond
            // TimeSpan becomes 0.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 53, ref parameters, out commandReturns, (int) timeout.TotalMilliseconds);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // The reply must hold exactly two items, minimum then maximum. A reply of one or three
            // items raises a ComLinkException carrying ComLinkSizeOfReturnParametersNotValid
            // instead of reading a wrong or missing slot.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // This is an unboxing cast, so the boxed item must be a UInt32 exactly. A boxed Int32
            // or UInt16 with the same numeric value throws InvalidCastException rather than
            // converting.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Same command 53, but it uses the system-wide default timeout and also hands back
        /// whatever warnings the device reported with the reply.
        /// </summary>
        [HoiType((Byte)1, (UInt16)53, HoiType.HoiMethodType.Status)]
        public void GetValidBackoffStepsRange(out UInt32 Min, out UInt32 Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // ML600System.mSystemTimeout is shared by every overload without a timeout argument,
            // so changing it changes how long all of them wait.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 53, ref parameters, out commandReturns, out warnings, ML600System.mSystemTimeout);
       // Warnings are processed only when at least one is present. With a count of zero, the
       // HoiResult from SendAndReceive is returned to the caller unchanged and nothing is logged.
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                // Wrapping the warnings in a ComLinkException lets them go through the same lookup
                // used for errors. The lookup works on the exception's HoiResult, which is why the
                // result is read back from the exception on the next line.
                mErrorLookup.ResolveError(warningException);
                // The read-back must come before logging so that the log entry and the caller's
                // out value both hold the resolved parameters. Otherwise they would hold the raw
                // warnings.
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // This check sits outside the try. It runs after the catch block has handed any
            // ComLinkException to ML600System.ResolveException, including one raised while the
            // warnings were being resolved or logged.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Combines a caller-chosen timeout with warning reporting for command 53. Apart from the
        /// timeout value, the body matches the default-timeout warning overload step for step.
        /// </summary>
        [HoiType((Byte)1, (UInt16)53, HoiType.HoiMethodType.Status)]
        public void GetValidBackoffStepsRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The caller's TimeSpan is truncated to whole milliseconds here, as in the plain
            // timeout overload, instead of using mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 53, ref parameters, out commandReturns, out warnings, (int) timeout.TotalMilliseconds);
       // When warnings exist, the log entry splits the HoiResult text at each semicolon. A text of
       // "A;B" is logged as two lines, "A" and "B".
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(warningException);
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // Both outputs stay at their initial zeros until this point. They are written only
            // after the reply size has been confirmed.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // The warning overloads decode the reply the same way as the plain ones. Min is slot 0
            // and Max is slot 1, each unboxed as UInt32.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Queries command 54 with the default system timeout. Unlike the step and rate queries,
        /// this range is returned as two Byte values.
        /// </summary>
        [HoiType((Byte)1, (UInt16)54, HoiType.HoiMethodType.Status)]
        public void GetValidCurrentPercentRange(out Byte Min, out Byte Max)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // No caller timeout is given here, so the exchange waits for
            // ML600System.mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 54, ref parameters, out commandReturns, ML600System.mSystemTimeout);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // A reply of any length other than two is rejected before either slot is touched, so
            // Min and Max are never partly filled.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // The unboxing cast to Byte requires each boxed reply item to be a Byte. An item boxed
            // as any wider integer type throws InvalidCastException.
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 54 with a caller-supplied timeout. Only the wait time differs from the default
        /// overload.
        /// </summary>
        [HoiType((Byte)1, (UInt16)54, HoiType.HoiMethodType.Status)]
        public void GetValidCurrentPercentRange(out Byte Min, out Byte Max, System.TimeSpan timeout)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // Casting the double TotalMilliseconds to int truncates, so a TimeSpan of 250.9 ms
            // waits 250 ms.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 54, ref parameters, out commandReturns, (int) timeout.TotalMilliseconds);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 54 with the default timeout, also returning device warnings after mErrorLookup
        /// has resolved them.
        /// </summary>
        [HoiType((Byte)1, (UInt16)54, HoiType.HoiMethodType.Status)]
        public void GetValidCurrentPercentRange(out Byte Min, out Byte Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // This SendAndReceive form adds an out HoiResult for warnings. The code reads
            // warnings.Count right after the call, so it relies on the call returning a non-null
            // HoiResult.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 54, ref parameters, out commandReturns, out warnings, ML600System.mSystemTimeout);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                // ResolveError receives the wrapping exception, not the bare HoiResult. Its
                // changes are picked up through warningException.HoiResult on the next line.
                mErrorLookup.ResolveError(warningException);
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // This check is reached after warning handling. A reply can carry warnings and still
            // fail here if it does not hold exactly two values.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 54 with both a caller timeout and warning output. It is the most complete
        /// overload for the current-percent range.
        /// </summary>
        [HoiType((Byte)1, (UInt16)54, HoiType.HoiMethodType.Status)]
        public void GetValidCurrentPercentRange(out Byte Min, out Byte Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The caller's timeout is truncated to whole milliseconds and used for this one
            // exchange only. The shared default is left untouched.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 54, ref parameters, out commandReturns, out warnings, (int) timeout.TotalMilliseconds);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                // Resolution happens before the log entry is written, so the timestamped log line
                // reflects the resolved HoiResult parameters.
                mErrorLookup.ResolveError(warningException);
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // Any reply size other than two raises the same ComLinkSizeOfReturnParametersNotValid
            // result the other overloads use.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Queries command 55, the cutoff flow rate range, with the default system timeout. Both
        /// bounds come back as UInt32.
        /// </summary>
        [HoiType((Byte)1, (UInt16)55, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffFlowRateRange(out UInt32 Min, out UInt32 Max)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The reply is awaited for up to ML600System.mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 55, ref parameters, out commandReturns, ML600System.mSystemTimeout);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // If the exchange failed and ResolveException returned without throwing,
            // commandReturns keeps the value it had before the call.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // Slot 0 of the reply is taken as the lower bound, so a reply of { 10, 500 } gives Min
            // = 10 and Max = 500.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 55 with a caller-supplied timeout.
        /// </summary>
        [HoiType((Byte)1, (UInt16)55, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffFlowRateRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // A TimeSpan of 3 seconds is passed as 3000 milliseconds.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 55, ref parameters, out commandReturns, (int) timeout.TotalMilliseconds);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // The UInt32 unboxing here has the same exact-type requirement as the other UInt32
            // range readers.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 55 with the default timeout plus the resolved device warnings.
        /// </summary>
        [HoiType((Byte)1, (UInt16)55, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffFlowRateRange(out UInt32 Min, out UInt32 Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // warnings is first set to null at method entry and is then replaced by the HoiResult
            // that SendAndReceive returns.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 55, ref parameters, out commandReturns, out warnings, ML600System.mSystemTimeout);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                // An exception of type ComLinkException thrown by ResolveError is caught by the
                // surrounding catch, like a transport failure.
                mErrorLookup.ResolveError(warningException);
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // The size check runs whether or not any warnings were processed.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 55 with both a caller timeout and warning output.
        /// </summary>
        [HoiType((Byte)1, (UInt16)55, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffFlowRateRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The caller's timeout, truncated to milliseconds, replaces mSystemTimeout for this
            // call.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 55, ref parameters, out commandReturns, out warnings, (int) timeout.TotalMilliseconds);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(warningException);
                // Replacing warnings with the exception's HoiResult means the caller receives the
                // version mErrorLookup has filled in, not the raw one from the device.
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // Once this check passes, slots 0 and 1 are read directly with no further validation
            // of their order or values.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Queries command 56, the dispense percent range, with the default system timeout. Both
        /// bounds are Byte values.
        /// </summary>
        [HoiType((Byte)1, (UInt16)56, HoiType.HoiMethodType.Status)]
        public void GetValidDispensePercentRange(out Byte Min, out Byte Max)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // A status request with no parameters for command 56 on interface 1, waiting up to
            // mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 56, ref parameters, out commandReturns, ML600System.mSystemTimeout);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // The reply must contain exactly two entries before they are decoded.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            // Max comes from slot 1 and must be boxed as a Byte for the cast to succeed.
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 56 with a caller-supplied timeout.
        /// </summary>
        [HoiType((Byte)1, (UInt16)56, HoiType.HoiMethodType.Status)]
        public void GetValidDispensePercentRange(out Byte Min, out Byte Max, System.TimeSpan timeout)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // Fractional milliseconds are dropped when the TimeSpan is converted for
            // SendAndReceive.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 56, ref parameters, out commandReturns, (int) timeout.TotalMilliseconds);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 56 with the default timeout, also returning resolved warnings.
        /// </summary>
        [HoiType((Byte)1, (UInt16)56, HoiType.HoiMethodType.Status)]
        public void GetValidDispensePercentRange(out Byte Min, out Byte Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // Warnings arrive from the same exchange that returns the two range values.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 56, ref parameters, out commandReturns, out warnings, ML600System.mSystemTimeout);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                // The lookup receives a new exception built from the warnings. The HoiResult it
                // holds afterwards is what the caller gets back.
                mErrorLookup.ResolveError(warningException);
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // A reply that fails the size check throws even when warnings were already logged.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Command 56 with both a caller timeout and warning output.
        /// </summary>
        [HoiType((Byte)1, (UInt16)56, HoiType.HoiMethodType.Status)]
        public void GetValidDispensePercentRange(out Byte Min, out Byte Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The per-call timeout applies to this exchange only.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 56, ref parameters, out commandReturns, out warnings, (int) timeout.TotalMilliseconds);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(warningException);
                // The log entry is written from this reassigned value, so it shows the resolved
                // parameters with each semicolon turned into a line break.
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (Byte) commandReturns[0];
            Max = (Byte) commandReturns[1];
        }
        /// <summary>
        /// Queries command 57, the dispense steps range, with the default system timeout. Both
        /// bounds are UInt32.
        /// </summary>
        [HoiType((Byte)1, (UInt16)57, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseStepsRange(out UInt32 Min, out UInt32 Max)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // Waits up to the shared ML600System.mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 57, ref parameters, out commandReturns, ML600System.mSystemTimeout);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // Min is unboxed from slot 0 and must be a boxed UInt32.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 57 with a caller-supplied timeout.
        /// </summary>
        [HoiType((Byte)1, (UInt16)57, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseStepsRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // A TimeSpan of 0.5 seconds is sent as 500 milliseconds.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 57, ref parameters, out commandReturns, (int) timeout.TotalMilliseconds);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 57 with the default timeout plus resolved device warnings.
        /// </summary>
        [HoiType((Byte)1, (UInt16)57, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseStepsRange(out UInt32 Min, out UInt32 Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // Uses the overload of SendAndReceive that also returns a warnings HoiResult.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 57, ref parameters, out commandReturns, out warnings, ML600System.mSystemTimeout);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(warningException);
                // Reading the HoiResult back from the exception picks up the parameters
                // mErrorLookup set.
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Command 57 with both a caller timeout and warning output.
        /// </summary>
        [HoiType((Byte)1, (UInt16)57, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseStepsRange(out UInt32 Min, out UInt32 Max, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {Min = 0; Max = 0; warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // The caller's timeout is truncated to whole milliseconds before sending.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 57, ref parameters, out commandReturns, out warnings, (int) timeout.TotalMilliseconds);
       if (warnings.Count > 0)
            {
                //Send warnings to the mErrorLookup that will set HoiResult Params
                ComLinkException warningException = new ComLinkException(warnings);
                mErrorLookup.ResolveError(warningException);
                // After this assignment, the caller's warnings and the logged text describe the
                // same resolved result.
                warnings = warningException.HoiResult;
                //Insert warnings (HoiResult Params) into ComLink EventLog (where they can be related with a specific datetime)
                mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
            }
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
        /// <summary>
        /// Queries command 58, the dispense volume range, with the default system timeout. Both
        /// bounds come back as UInt32.
        /// </summary>
        [HoiType((Byte)1, (UInt16)58, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseVolumeRange(out UInt32 Min, out UInt32 Max)
        {Min = 0; Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }else if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");}   
            Object[] parameters = new Object[0]; Object[] commandReturns = null;
            // A parameterless status request for command 58 on interface 1, waiting up to
            // mSystemTimeout.
            try{mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 58, ref parameters, out commandReturns, ML600System.mSystemTimeout);
            }catch (ComLinkException e){ML600System.ResolveException(e);}
            // Exactly two returned values are required, as for every range query here.
            if(commandReturns.Length != 2) { throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));}
            // Volume bounds are unboxed as UInt32, so both reply items must be boxed UInt32
            // values.
            Min = (UInt32) commandReturns[0];
            Max = (UInt32) commandReturns[1];
        }
    }
}
