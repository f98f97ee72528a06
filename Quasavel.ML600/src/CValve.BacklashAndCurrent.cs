/*
 * Holds the CValve methods that read and write three valve settings on the device: backlash, drive
 * current and initial degree position. Each setting has a command that writes it and a status
 * query that reads it back. Every method follows the same sequence. It first checks the shared
 * mComLink and mAddress. It then packs its argument into an object array and makes one
 * SendAndReceive call. Setters use ids 19, 21 and 23, and the matching getters use 20, 22 and 24.
 * Overloads differ in whether they use the shared system timeout or a caller's TimeSpan, and in
 * whether warnings are resolved, logged and handed back through an out parameter.
 */
namespace Quasavel.ML600
{
    #region Using Directives

    using System;

    using Components.TransportLayer.Protocols;
    using Components.TransportLayer.ObjectInterfaceCommunication;

    #endregion

    /// <summary>
    /// This object provides the basic functions to control the valve
    /// </summary>
    public partial class CValve : HoiServer, IValveNamespace.IValve
    { 
        /// <summary>
        /// Sets the backlash of valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="Steps">correction factor in steps</param>
        /// <param name="timeout">timeout</param>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetBacklash(UInt16 Steps, TimeSpan timeout)
        {
            // Both guards run before any request is built. A CValve whose mComLink or mAddress has
            // not been set therefore fails here with NullReferenceException and nothing is sent.
            // Every method in this file opens with these same two checks in this order.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // A backlash command carries exactly one input value. parameterOut starts as null and
            // is passed by ref so that SendAndReceive can fill it.
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            // Steps is boxed as a UInt16, so any value from 0 to 65535 goes out unchanged; this
            // method applies no range check of its own.
            parameterIn[0] = Steps;
            try
            {
                // The literal 1 and 19 repeat the HoiType attribute above, and CommandRequest
                // matches its Command kind, so a change to one must be made to the other. The
                // TimeSpan becomes whole milliseconds by casting TotalMilliseconds to int. For
                // example, TimeSpan.FromSeconds(2.5) becomes 2500, and 1.9 ms becomes 1 because
                // the fraction is dropped.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                // Only ComLinkException is caught here. Whether the caller then sees an exception
                // is decided by ResolveException, and exceptions of any other type pass straight
                // through.
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Sets the backlah of valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="Steps">correction factor in steps</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetBacklash(UInt16 Steps, out HoiResult warnings)
        {
            // warnings goes to SendAndReceive by ref, and C# requires a ref argument to be
            // definitely assigned, so it starts as null before the guards.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Steps;
            try
            {
                // With no TimeSpan argument, this overload takes its timeout from the shared
                // ML600.ML600System.mSystemTimeout, as every timeout-less overload in this file
                // does.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                // warnings.Count is read right after the call, so this step relies on
                // SendAndReceive having assigned a result. Because this handling sits inside the
                // try, a ComLinkException raised while resolving or logging also ends up in
                // ResolveException.
                if (warnings.Count > 0)
                {
                    // This ComLinkException is never thrown; it only carries the warnings into
                    // mErrorLookup.ResolveError. Its HoiResult then replaces the raw warnings, so
                    // the caller receives the resolved result instead of the one read from the
                    // link.
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    // Semicolons in the result text become line breaks before logging, so a text
                    // such as "A;B" is written as two lines, A and B.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Sets the backlash of valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="Steps">correction factor in steps</param>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 19, HoiType.HoiMethodType.Command)]
        public void SetBacklash(UInt16 Steps, TimeSpan timeout, out HoiResult warnings)
        {
            // Same flow as the overload above, except the caller supplies the timeout. warnings
            // must still be assigned here because it is a ref argument of SendAndReceive.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            // Steps is placed at index 0, the only slot of the one-element input array.
            parameterIn[0] = Steps;
            try
            {
                // The caller's timeout is cast to whole milliseconds. A count of zero from this
                // call leaves warnings exactly as SendAndReceive returned it.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                // Resolution and logging happen only for a non-empty result. An empty HoiResult is
                // handed back untouched and nothing is logged.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                // If the exception is resolved without being rethrown, the method ends normally
                // and warnings keeps whatever value it held at the moment of the exception.
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Gets the current backlash of the valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <returns>the current backlash</returns>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public UInt16 GetBacklash()
        {
            // returnValue starts at 0 but is overwritten before every return, so a caller never
            // receives this 0 as a default.
            UInt16 returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // A status query sends no input values, so it passes an empty array rather than null.
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // StatusRequest with id 20 matches the Status attribute on this method. The
                // backlash command above uses 19, so the two must stay paired.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref parameterIn, ref parameterOut, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // The reply must hold exactly one value. Zero values, or two or more, end in a
            // ComLinkException carrying ComLinkSizeOfReturnParametersNotValid. This throw sits
            // outside the try, so it reaches the caller directly and is not passed through
            // ResolveException.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // This is an unboxing cast, so it succeeds only when the element is a boxed UInt16. A
            // boxed int raises InvalidCastException even if the number would fit, for example an
            // int 5 fails where a UInt16 5 succeeds.
            returnValue = (UInt16)parameterOut[0];
            return returnValue;
        }    
   
        /// <summary>
        /// Gets the current backlash of the valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <returns>the current backlash</returns>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public UInt16 GetBacklash(TimeSpan timeout)
        {
            // This overload reads the same backlash value as the parameterless one; the only
            // difference is that the caller chooses the timeout.
            UInt16 returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The TimeSpan is truncated to whole milliseconds by the int cast, so
                // TimeSpan.FromMilliseconds(750.6) waits 750 ms.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // The reply size check and the unboxing below behave exactly as in the overload above.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (UInt16)parameterOut[0];
            return returnValue;
        }   
  
        /// <summary>
        /// Gets the current backlash of the valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="warnings">warnings</param>
        /// <returns>the current backlash</returns>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public UInt16 GetBacklash(out HoiResult warnings)
        {
            // The out parameter is assigned before the guards so that it is definitely assigned
            // when passed by ref to SendAndReceive.
            UInt16 returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The system-wide timeout applies here. A non-empty warnings result is resolved
                // and logged but does not on its own stop the value from being returned.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                // Warnings are resolved before the reply size is checked. A reply can therefore
                // log its warnings and still end in the size exception below.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // The size check runs after any warnings have been logged. If it throws, the caller
            // gets no value, and the assigned warnings are not visible because the method leaves
            // by exception.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply element must be a boxed UInt16 for this unboxing cast to succeed.
            returnValue = (UInt16)parameterOut[0];
            return returnValue;
        }    
  
        /// <summary>
        /// Gets the current backlash of the valve. Backlash is a correction factor for the movement of the valve in case of direction change
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        /// <returns>the current backlash</returns>
        [HoiType(1, 20, HoiType.HoiMethodType.Status)]
        public UInt16 GetBacklash(TimeSpan timeout, out HoiResult warnings)
        {
            // This is the most complete backlash getter: the caller chooses the timeout and also
            // receives the resolved warnings.
            UInt16 returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The id 20 and StatusRequest here must match the HoiType attribute on this
                // overload, as in the other getters.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 20, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                // Handling is identical to the other warnings overloads: wrap the warnings,
                // resolve them, replace them with the resolved result, then log it line by line.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // Exactly one value is required. A reply with two values, for instance, is rejected
            // here and nothing is returned.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (UInt16)parameterOut[0];
            return returnValue;
        }   
  
        /// <summary>
        /// Sets the drive current
        /// </summary>
        /// <param name="Percent">the percentual amount of drive current</param>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(byte Percent)
        {
            // Drive current uses the same guard-then-send sequence as backlash; only the value
            // type and the ids 21 and 22 differ.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            // Percent is boxed as a byte, so values from 0 to 255 are sent as given. Nothing here
            // limits it to 100, so 150 goes out as 150.
            parameterIn[0] = Percent;
            try
            {
                // Command id 21 matches the attribute. The matching status query, GetDriveCurrent,
                // reads the value back with id 22.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameterIn, ref parameterOut, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                // ComLinkException from the link is passed to the system-level handler, as in
                // every other method here.
                ML600.ML600System.ResolveException(e);
            }
        }     
  
        /// <summary>
        /// Sets the drive current
        /// </summary>
        /// <param name="Percent">the percentual amount of drive current</param>
        /// <param name="timeout">timeout</param>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(byte Percent, TimeSpan timeout)
        {
            // These guards are the same as everywhere else. A null mComLink is reported before a
            // null mAddress.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Percent;
            try
            {
                // The caller's timeout is truncated to whole milliseconds before being passed to
                // SendAndReceive.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Sets the drive current
        /// </summary>
        /// <param name="Percent">the percentual amount of drive current</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(byte Percent, out HoiResult warnings)
        {
            // The out warnings must be assigned before the ref call, hence the null start.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Percent;
            try
            {
                // The shared mSystemTimeout is used because no TimeSpan is given.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                // Only a non-empty result triggers ResolveError and the log entry; with zero
                // warnings the returned HoiResult is passed on as is.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    // Each semicolon-separated part of the resolved result becomes its own log
                    // line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Sets the drive current
        /// </summary>
        /// <param name="Percent">the percentual amount of drive current</param>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 21, HoiType.HoiMethodType.Command)]
        public void SetDriveCurrent(byte Percent, TimeSpan timeout, out HoiResult warnings)
        {
            // This drive current setter takes both the caller's timeout and a warnings out
            // parameter.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Percent;
            try
            {
                // The id 21 and CommandRequest here must stay in step with the HoiType attribute
                // on this overload.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    // The exception object is used only to carry the warnings through
                    // mErrorLookup; its resolved HoiResult becomes the out value.
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Gets the drive current
        /// </summary>
        /// <returns>the drive current</returns>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent()
        {
            // returnValue is always replaced by the reply value before return.
            byte returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // Id 22 with StatusRequest reads back the value that id 21 writes.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameterIn, ref parameterOut, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // The same one-value rule as the backlash getters applies. A wrong count throws
            // outside the try, bypassing ResolveException.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The cast to byte is an unboxing cast, so the reply element must be a boxed byte. A
            // boxed UInt16 or int would raise InvalidCastException.
            returnValue = (byte)parameterOut[0];
            return returnValue;
        }    
  
        /// <summary>
        /// Gets the drive current
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <returns>the drive current</returns>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent(TimeSpan timeout)
        {
            // This getter is the same as the parameterless drive current getter except for the
            // caller-supplied timeout.
            byte returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The TimeSpan is cast to whole milliseconds; a fraction of a millisecond is
                // dropped.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element must be a boxed byte for this unboxing cast to succeed.
            returnValue = (byte)parameterOut[0];
            return returnValue;
        }   
  
        /// <summary>
        /// Gets the drive current
        /// </summary>
        /// <param name="warnings">warnings</param>
        /// <returns>the drive current</returns>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent(out HoiResult warnings)
        {
            // warnings is assigned first because SendAndReceive takes it by ref.
            byte returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The shared system timeout applies. Warnings are resolved and logged before the
                // reply size is checked.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // A size mismatch still throws even after warnings were logged. The caller then gets
            // the exception, with no value and no visible warnings.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (byte)parameterOut[0];
            return returnValue;
        }    
  
        /// <summary>
        /// Gets the drive current
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        /// <returns>the drive current</returns>
        [HoiType(1, 22, HoiType.HoiMethodType.Status)]
        public byte GetDriveCurrent(TimeSpan timeout, out HoiResult warnings)
        {
            // This drive current getter combines a caller timeout with the warnings out parameter.
            byte returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // Id 22, the StatusRequest kind and the HoiType attribute on this overload must
                // agree.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                // A non-empty warnings result is replaced by its resolved form and logged, with
                // each semicolon turned into a line break.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            if (parameterOut.Length != 1)
            {
               // This exception is raised directly, outside the try, so ResolveException never
               // sees it.
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (byte)parameterOut[0];
            return returnValue;
        }   
  
        /// <summary>
        /// Sets the initial degree position of the valve. When the ML600 is initialized the valve will go to that position.
        /// </summary>
        /// <param name="Degrees">the degree position of the valve</param>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(short Degrees)
        {
            // The initial degree position follows the same pattern with a signed 16-bit value and
            // ids 23 and 24.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            // Degrees is boxed as a short and sent without any wrapping or range check. For
            // example, 400 goes out as 400 and -90 as -90, not folded into 0 to 359.
            parameterIn[0] = Degrees;
            try
            {
                // Command id 23 matches the attribute on this method. GetInitDegreePosition uses
                // id 24 to read the value back.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameterIn, ref parameterOut, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }     
 
        /// <summary>
        /// Sets the initial degree position of the valve. When the ML600 is initialized the valve will go to that position.
        /// </summary>
        /// <param name="Degrees">the degree position of the valve</param>
        /// <param name="timeout">timeout</param>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(short Degrees, TimeSpan timeout)
        {
            // These guards match every other method: the link is checked first, then the address.
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Degrees;
            try
            {
                // The caller's timeout is truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  

        /// <summary>
        /// Sets the initial degree position of the valve. When the ML600 is initialized the valve will go to that position.
        /// </summary>
        /// <param name="Degrees">the degree position of the valve</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(short Degrees, out HoiResult warnings)
        {
            // The ref argument warnings must be assigned before the call, so it starts as null.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Degrees;
            try
            {
                // The shared mSystemTimeout is used because this overload takes no TimeSpan.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    // The resolved warnings are logged with semicolons turned into line breaks,
                    // the same as in the other setters.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  

        /// <summary>
        /// Sets the initial degree position of the valve. When the ML600 is initialized the valve will go to that position.
        /// </summary>
        /// <param name="Degrees">the degree position of the valve</param>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        [HoiType(1, 23, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(short Degrees, TimeSpan timeout, out HoiResult warnings)
        {
            // This initial degree setter takes both a caller timeout and a warnings out parameter.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[1];
            object[] parameterOut = null;

            parameterIn[0] = Degrees;
            try
            {
                // Id 23, CommandRequest and this method's HoiType attribute must stay in
                // agreement.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }
        }  
  
        /// <summary>
        /// Gets the init degree position
        /// </summary>
        /// <returns>the init degree position</returns>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public short GetInitDegreePosition()
        {
            // returnValue is overwritten by the reply before every return.
            short returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // Id 24 with StatusRequest reads the value written by id 23.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameterIn, ref parameterOut, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // The reply must contain exactly one element. Any other count throws outside the try,
            // so the error reaches the caller directly.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // This unboxing cast needs a boxed short. A boxed int holding the same number, such as
            // 90, raises InvalidCastException.
            returnValue = (short)parameterOut[0];
            return returnValue;
        }    
  
        /// <summary>
        /// Gets the init degree position
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <returns>the init degree position</returns>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public short GetInitDegreePosition(TimeSpan timeout)
        {
            // This overload is the same as the parameterless initial degree getter except for the
            // caller timeout.
            short returnValue = 0;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The caller's TimeSpan is truncated to whole milliseconds before the query is
                // sent.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameterIn, ref parameterOut, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element must be a boxed short, so the value comes back signed, for example -90.
            returnValue = (short)parameterOut[0];
            return returnValue;
        }    
 
        /// <summary>
        /// Gets the init degree position
        /// </summary>
        /// <param name="warnings">warnings</param>
        /// <returns>the init degree position</returns>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public short GetInitDegreePosition(out HoiResult warnings)
        {
            // warnings is assigned before the ref call to SendAndReceive.
            short returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // The system timeout is used here. Warnings are resolved and logged before the
                // size of the reply is checked.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameterIn, ref parameterOut, ref warnings, ML600.ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // If the size check fails after warnings were handled, the caller gets the exception
            // and no degree value.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            returnValue = (short)parameterOut[0];
            return returnValue;
        }    
  
        /// <summary>
        /// Gets the init degree position
        /// </summary>
        /// <param name="timeout">timeout</param>
        /// <param name="warnings">warnings</param>
        /// <returns>the init degree position</returns>
        [HoiType(1, 24, HoiType.HoiMethodType.Status)]
        public short GetInitDegreePosition(TimeSpan timeout, out HoiResult warnings)
        {
            // This is the last getter: it combines the caller's timeout with the warnings out
            // parameter.
            short returnValue = 0;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (this.mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] parameterIn = new object[0];
            object[] parameterOut = null;

            try
            {
                // Id 24 and StatusRequest mirror this overload's HoiType attribute.
                this.mComLink.SendAndReceive(this.mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 24, ref parameterIn, ref parameterOut, ref warnings, (int)timeout.TotalMilliseconds);
                // A non-empty result is wrapped, resolved through mErrorLookup, replaced by its
                // resolved form and logged. An empty result is returned unchanged.
                if (warnings.Count > 0)
                {
                    ComLinkException comEx = new ComLinkException(warnings);
                    this.mErrorLookup.ResolveError(comEx);
                    warnings = comEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException e)
            {
                ML600.ML600System.ResolveException(e);
            }

            // Exactly one returned value is accepted; the throw bypasses ResolveException.
            if (parameterOut.Length != 1)
            {
               throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The unboxing cast to short fails with InvalidCastException unless the element is a
            // boxed short.
            returnValue = (short)parameterOut[0];
            return returnValue;
        }    
    }
}
