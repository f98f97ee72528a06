/*
 * Sends syringe settings to a device at a HARP address over a ComLink, and reads them back: the
 * initial pickup flow rate, the return steps and the size, each as one UInt32. Each setting has a
 * Set command and a Get status request, and each comes in four overloads: default timeout or
 * caller timeout, crossed with no warnings or an out HoiResult of warnings. Every overload checks
 * that mComLink and mAddress are set before it sends anything. It then calls
 * mComLink.SendAndReceive with interface 0x01 and the command number from its HoiType attribute.
 * Getters accept a reply of exactly one element and unbox it.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.ML600.ISyringeNamespace;

namespace Quasavel.ML600
{
    public partial class CSyringe : HoiServer, ISyringe
    {
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 37 <br></br> 
        /// Set the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0025, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(System.UInt32 FlowRate)
        {
            // mComLink is checked before mAddress, so if neither is set the caller gets the
            // ComLink message. Both are NullReferenceExceptions the code throws on purpose, before
            // any parameter array is built or any bytes are sent.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The UInt32 argument is boxed into a one-element array. SendAndReceive takes this
            // array by ref, together with response, so both must be variables rather than inline
            // expressions.
            object[] parameters = new object[] { FlowRate };
            object[] response = null;
            try
            {
                // 0x01 and 0x0025 repeat the HoiType attribute above, and 0x0025 is 37, the
                // command number in the summary. CommandRequest marks this as a setter. With no
                // timeout argument, ML600System.mSystemTimeout is used. The response array is
                // filled by the call but never read by a setter.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0025, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // A ComLinkException from the exchange goes to ML600System.ResolveException. The
                // method returns normally only if that call returns rather than throws.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 37 <br></br> 
        /// Set the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0025, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(System.UInt32 FlowRate, TimeSpan timeout)
        {
            // The guards match the default-timeout overload, in the same order. Only the timeout
            // source differs.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { FlowRate };
            object[] response = null;
            try
            {
                // The timeout is converted with (int)timeout.TotalMilliseconds, which cuts off
                // fractions: TimeSpan.FromSeconds(2.5) gives 2500, and 1.9 ms gives 1. Spans above
                // int.MaxValue milliseconds, about 24.8 days, are outside the range the int
                // argument can hold.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0025, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Failures go through the same ML600System.ResolveException path as in the other
                // overloads, so the caller's timeout changes only how long the exchange may take.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 37 <br></br> 
        /// Set the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0025, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(System.UInt32 FlowRate, out HoiResult warnings)
        {
            // warnings is set to null first because it is passed by ref below, and C# requires a
            // ref argument to be definitely assigned. If a guard then throws, the caller never
            // sees this value.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { FlowRate };
            object[] response = null;
            try
            {
                // This SendAndReceive overload also takes warnings by ref and fills it with the
                // HoiResult the device reported alongside a successful reply.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0025, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                // An empty warning list skips the branch, so the caller gets the HoiResult from
                // SendAndReceive as it is, with nothing logged.
                if (warnings.Count > 0)
                {
                    // The exception is built but never thrown. It only carries the warnings into
                    // mErrorLookup.ResolveError.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    // warnings is read back from exception.HoiResult after ResolveError, so the
                    // caller receives whatever ResolveError left there, not the raw list from the
                    // device.
                    warnings = exception.HoiResult;
                    // The text logged is the HoiResult's ToString with each ';' turned into a
                    // newline, so a result printing as "A;B" becomes two log lines, A and B.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // This catch sees a ComLinkException from SendAndReceive, and also one raised by
                // ResolveError or InsertLogEntry, because those calls sit inside the same try.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 37 <br></br> 
        /// Set the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0025, HoiType.HoiMethodType.Command)]
        public void SetInitFlowRate(System.UInt32 FlowRate, TimeSpan timeout, out HoiResult warnings)
        {
            // Combines the caller's timeout with warnings output. warnings gets null first for the
            // same ref-assignment rule as the default-timeout version.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { FlowRate };
            object[] response = null;
            try
            {
                // Same request as the other SetInitFlowRate overloads: interface 0x01, command
                // 0x0025, one boxed FlowRate. Only the milliseconds come from the caller's
                // TimeSpan.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0025, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // As in the default-timeout warnings overload, the exception object only
                    // carries the warnings into ResolveError. It is not thrown here.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    // The same ';'-to-newline log format as the other warnings overloads, so all
                    // of them write identical log text for the same result.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 38 <br></br> 
        /// Get the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0026, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetInitFlowRate()
        {
            // The zero from new UInt32() is a placeholder. Every path either overwrites it from
            // response[0] or leaves by an exception, so it is never returned as is.
            System.UInt32 FlowRate = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // A status request carries no arguments, so an empty array, not null, is passed by
            // ref.
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // StatusRequest with 0x0026, which is 38, the command number in the summary. On
                // success SendAndReceive replaces the null response with the reply's values.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0026, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // The length check is outside the try. Its ComLinkException therefore reaches the
            // caller directly and does not pass through ML600System.ResolveException. For example,
            // a reply of zero or two values throws here.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The cast is an unboxing conversion. response[0] must hold a boxed UInt32 exactly: a
            // boxed Int32 with the same number would throw InvalidCastException.
            FlowRate = (System.UInt32)response[0];
            return FlowRate;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 38 <br></br> 
        /// Get the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0026, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetInitFlowRate(TimeSpan timeout)
        {
            // Same placeholder as the default-timeout GetInitFlowRate. The value returned always
            // comes from response[0].
            System.UInt32 FlowRate = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The timeout is truncated to whole milliseconds, as in the setters:
                // TimeSpan.FromMilliseconds(500.7) sends 500.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0026, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // As in the other getters, this check runs only after the catch block. If
            // ML600System.ResolveException returns, execution continues to it.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed exactly as in the default overload.
            FlowRate = (System.UInt32)response[0];
            return FlowRate;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 38 <br></br> 
        /// Get the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0026, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetInitFlowRate(out HoiResult warnings)
        {
            // FlowRate and warnings are both initialised before the guards. warnings needs it
            // because it is passed by ref into SendAndReceive.
            System.UInt32 FlowRate = new System.UInt32();
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The warnings-aware SendAndReceive for command 0x0026. Warnings come back
                // together with the reply, so a getter can return a value and still report them.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0026, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                // Warnings are resolved and logged before the reply length is checked. A response
                // of the wrong size still throws below, after the log entry has been written.
                if (warnings.Count > 0)
                {
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    // The out value becomes exception.HoiResult after mErrorLookup.ResolveError
                    // has run, so the caller sees the resolved form.
                    warnings = exception.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // The caller receives the value together with the non-empty warnings. Only an
            // unexpected reply length turns this call into an exception.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // A valid reply with warnings still yields its flow rate. The warnings travel
            // separately through the out parameter.
            FlowRate = (System.UInt32)response[0];
            return FlowRate;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 38 <br></br> 
        /// Get the initial pickup flow rate for a specific syringe.
        /// </summary>
        [HoiType(0x01, 0x0026, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetInitFlowRate(TimeSpan timeout, out HoiResult warnings)
        {
            // This is the fullest form of the getter: a caller timeout plus warnings output. It
            // runs the same steps in the same order as the other three.
            System.UInt32 FlowRate = new System.UInt32();
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The caller's TimeSpan is converted to int milliseconds. The warnings are filled
                // by ref as in the default-timeout warnings overload.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0026, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // The same carrier-only exception as in the other warnings overloads, resolved
                    // through mErrorLookup rather than thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // This throw sits outside the try, so a reply of the wrong size is never routed
            // through ResolveException, even with warnings present.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            FlowRate = (System.UInt32)response[0];
            return FlowRate;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 39 <br></br> 
        /// Set the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0027, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(System.UInt32 Steps)
        {
            // The return-steps setter keeps the same guard order: ComLink first, then address.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Steps is boxed as the only element. The device receives it unchanged, and any range
            // rule for it lies outside this method.
            object[] parameters = new object[] { Steps };
            object[] response = null;
            try
            {
                // Command 0x0027, which is 39, sent as a CommandRequest with the system-wide
                // default timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0027, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Same failure path as every setter: ML600System.ResolveException decides what the
                // caller finally sees.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 39 <br></br> 
        /// Set the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0027, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(System.UInt32 Steps, TimeSpan timeout)
        {
            // The timeout overload of SetReturnSteps. The checks come first, so an unset ComLink
            // throws no matter which timeout is given.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { Steps };
            object[] response = null;
            try
            {
                // As in SetInitFlowRate, TotalMilliseconds is cast to int, so
                // TimeSpan.FromMinutes(1) becomes 60000.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0027, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // A timeout or protocol error shows up here as a ComLinkException and goes to the
                // shared resolver.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 39 <br></br> 
        /// Set the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0027, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(System.UInt32 Steps, out HoiResult warnings)
        {
            // This null assignment lets warnings go into SendAndReceive by ref. The call then
            // replaces it.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { Steps };
            object[] response = null;
            try
            {
                // Command 0x0027 again, now with the warnings-aware overload and the default
                // timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0027, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // The exception is only used to feed the warnings to
                    // mErrorLookup.ResolveError, and it is not thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    // Each ';' in the result's text becomes a newline before the text is written
                    // to the ComLink log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // This catch also covers failures in the warning handling above, since that
                // handling runs inside the try.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 39 <br></br> 
        /// Set the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0027, HoiType.HoiMethodType.Command)]
        public void SetReturnSteps(System.UInt32 Steps, TimeSpan timeout, out HoiResult warnings)
        {
            // The fourth SetReturnSteps overload. Only the timeout and warnings handling differ
            // from the first.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { Steps };
            object[] response = null;
            try
            {
                // A caller timeout and ref warnings for command 0x0027, converted the same way as
                // in the other timeout overloads.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0027, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // Non-empty warnings are resolved and logged, and then handed back through the
                    // out parameter. They do not stop the method.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // A ComLinkException from any step inside the try ends up here.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 40 <br></br> 
        /// Get the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0028, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetReturnSteps()
        {
            // The zero placeholder is replaced from the reply, or the method leaves by an
            // exception.
            System.UInt32 Steps = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // No arguments for a status read, so the array is empty.
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // StatusRequest 0x0028, which is 40, with ML600System.mSystemTimeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0028, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // Exactly one value is required. Any other length throws ComLinkSizeOfReturnParametersNotValid.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The unboxing cast accepts only a boxed UInt32. For example, a reply holding a boxed
            // UInt32 with value 12 returns 12.
            Steps = (System.UInt32)response[0];
            return Steps;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 40 <br></br> 
        /// Get the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0028, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetReturnSteps(TimeSpan timeout)
        {
            // Same placeholder as the other getters. The method returns it only after overwriting
            // it from response[0].
            System.UInt32 Steps = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The caller's TimeSpan is cut off to whole milliseconds before being sent with
                // command 0x0028.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0028, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // A reply with any length but one throws ComLinkSizeOfReturnParametersNotValid
            // straight to the caller, outside the try.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed from the first and only element.
            Steps = (System.UInt32)response[0];
            return Steps;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 40 <br></br> 
        /// Get the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0028, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetReturnSteps(out HoiResult warnings)
        {
            // The out warnings are set to null so they can go by ref into SendAndReceive.
            System.UInt32 Steps = new System.UInt32();
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // Command 0x0028 through the warnings-aware overload, using the default timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0028, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // As in the other warnings overloads, this exception carries the warnings into
                    // mErrorLookup.ResolveError and is not thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    // The resolved result is logged one warning per line, with ';' as the
                    // separator turned into '\n'.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // This check runs after the warnings are logged, so a bad reply length can follow a
            // log entry.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The value and the warnings reach the caller separately, the value by return and the
            // warnings through out.
            Steps = (System.UInt32)response[0];
            return Steps;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 40 <br></br> 
        /// Get the return steps for a specific syringe after pickup of a liquid.
        /// </summary>
        [HoiType(0x01, 0x0028, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetReturnSteps(TimeSpan timeout, out HoiResult warnings)
        {
            // A caller timeout plus warnings. Both locals are initialised before the reference
            // checks.
            System.UInt32 Steps = new System.UInt32();
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The caller's timeout goes as int milliseconds, and warnings go by ref, for
                // status request 0x0028.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0028, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // The exception object only carries the warnings through mErrorLookup and is
                    // never thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // As in every getter, the reply must have exactly one element. This throw is not sent
            // to the shared resolver.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed to UInt32. A different boxed numeric type would throw InvalidCastException
            // at this point.
            Steps = (System.UInt32)response[0];
            return Steps;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 41 <br></br> 
        /// Set the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x0029, HoiType.HoiMethodType.Command)]
        public void SetSize(System.UInt32 VolumeNl)
        {
            // The size setter keeps the same ComLink-then-address checks before any data is built.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // VolumeNl is boxed and sent as the only parameter. This method does not check or
            // convert its value.
            object[] parameters = new object[] { VolumeNl };
            object[] response = null;
            try
            {
                // Command 0x0029, which is 41, as a CommandRequest with the default system
                // timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0029, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Errors from the exchange go to ML600System.ResolveException, as for every
                // setter.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 41 <br></br> 
        /// Set the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x0029, HoiType.HoiMethodType.Command)]
        public void SetSize(System.UInt32 VolumeNl, TimeSpan timeout)
        {
            // The timeout overload of SetSize. The guards come before any use of the timeout.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { VolumeNl };
            object[] response = null;
            try
            {
                // The TimeSpan is turned into truncated int milliseconds: 0.75 s becomes 750.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0029, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // The same shared resolver handles ComLinkExceptions here.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 41 <br></br> 
        /// Set the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x0029, HoiType.HoiMethodType.Command)]
        public void SetSize(System.UInt32 VolumeNl, out HoiResult warnings)
        {
            // warnings gets null so it is definitely assigned before the ref pass below.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { VolumeNl };
            object[] response = null;
            try
            {
                // Command 0x0029 with warnings collected by ref and the system timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0029, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // A non-empty warning list is wrapped only so mErrorLookup.ResolveError can
                    // process it. The exception is not thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    // The resolved warnings are logged with ';' separators replaced by newlines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // A ComLinkException from the send, the resolution or the logging is caught here.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 41 <br></br> 
        /// Set the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x0029, HoiType.HoiMethodType.Command)]
        public void SetSize(System.UInt32 VolumeNl, TimeSpan timeout, out HoiResult warnings)
        {
            // The fullest SetSize overload: a caller timeout and warnings output.
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] { VolumeNl };
            object[] response = null;
            try
            {
                // The caller's timeout in int milliseconds, and ref warnings, for command 0x0029.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0029, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // As in the other warnings overloads, this exception only feeds the warnings
                    // to mErrorLookup.ResolveError and is not thrown.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // The shared resolver handles any ComLinkException raised inside the try.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 42 <br></br> 
        /// Gets the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x002A, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetSize()
        {
            // VolumeNl starts at the UInt32 default and is always overwritten from the reply
            // before it is returned.
            System.UInt32 VolumeNl = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // An empty argument array for the status read of command 0x002A.
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // 0x002A is 42, the command number in the summary, sent as a StatusRequest with
                // the default timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x002A, ref parameters, ref response, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // A reply with zero or several values is rejected here, outside the try, so the
            // resolver does not see it.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // An exact boxed UInt32 is required. For example, a reply holding 5000 returns 5000.
            VolumeNl = (System.UInt32)response[0];
            return VolumeNl;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 42 <br></br> 
        /// Gets the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x002A, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetSize(TimeSpan timeout)
        {
            // The timeout overload of GetSize starts from the same zero placeholder.
            System.UInt32 VolumeNl = new System.UInt32();
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // The TimeSpan is truncated to whole milliseconds for status request 0x002A.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x002A, ref parameters, ref response, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // The reply must be a single value. Otherwise ComLinkSizeOfReturnParametersNotValid
            // reaches the caller directly.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed from response[0], with the same exact-type rule as every getter.
            VolumeNl = (System.UInt32)response[0];
            return VolumeNl;
        }
        /// <summary>
        /// Interface: Syringeinternal <br></br> 
        /// Command: 42 <br></br> 
        /// Gets the liquid volume of a specific syringe
        /// </summary>
        [HoiType(0x01, 0x002A, HoiType.HoiMethodType.Status)]
        public System.UInt32 GetSize(out HoiResult warnings)
        {
            // Both the placeholder and the out warnings are assigned before the checks, and
            // warnings must be assigned for its ref pass.
            System.UInt32 VolumeNl = new System.UInt32();
            warnings = null;
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameters = new object[] {};
            object[] response = null;
            try
            {
                // Status request 0x002A, with warnings filled by ref and the default system
                // timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x002A, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    // The warnings go to mErrorLookup.ResolveError inside an exception that is not
                    // thrown. The resolved HoiResult is then read back into the out parameter.
                    ComLinkException exception = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(exception);
                    warnings = exception.HoiResult;
                    // The resolved warnings are logged one per line, with ';' replaced by '\n'.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // The length is checked only after the warning handling. A bad reply can therefore log
            // warnings and still throw here.
            if (response.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The size is unboxed and returned. Any warnings have already been placed in the out
            // parameter.
            VolumeNl = (System.UInt32)response[0];
            return VolumeNl;
        }
    }
}
