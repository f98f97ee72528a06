/*
 * Sends synchronous requests to the device at mAddress and unpacks the replies. Each method builds
 * an object array of arguments and passes it to mComLink.SendAndReceive with mAddress, the number
 * 1, a request kind and a numeric code. Status requests (codes 75, 77, 79 and 80) send no
 * arguments and read back one or two uint values. Command requests (codes 76 and 78) send one uint
 * and read nothing back. The overloads of a code differ only in the wait time
 * (ML600System.mSystemTimeout or a caller TimeSpan) and in whether reply warnings are resolved,
 * logged and returned.
 */
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System;

namespace Quasavel.ML600
{
    public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
    {
        /// <summary>
        /// Asks for status code 75 and returns the two uint values of the reply as Min and Max. The
        /// attribute's numbers 1 and 75 match the arguments passed to SendAndReceive below. This
        /// overload waits for ML600System.mSystemTimeout and ignores reply warnings.
        /// </summary>
        [HoiType(1, 75, HoiType.HoiMethodType.Status)]
        public void GetValidAccelerationRange(out uint Min, out uint Max)
        {
            // Out parameters are zeroed before anything can throw, so the compiler sees them
            // assigned on every path. They carry no meaning if the method throws.
            Min = 0;
            Max = 0;
            // Both checks run before any request is built, so a missing link or address fails at
            // once and nothing is sent.
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            // Starts as null; SendAndReceive fills it through the ref argument with the values the
            // device returned.
            object[] returnValues = null;
            
            try
            {        
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 75, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                // Transport and protocol failures raised as ComLinkException are handed to the
                // shared resolver. The length check below runs only if control leaves this catch
                // normally.
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Unboxing needs each element to be a boxed uint; any other boxed type raises
            // InvalidCastException. Index 0 is read as Min and index 1 as Max, so a reply of {100,
            // 5000} gives Min = 100 and Max = 5000.
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }

        /// <summary>
        /// Same request as the overload above, but it waits for the caller's timeout instead of the
        /// system default.
        /// </summary>
        [HoiType(1, 75, HoiType.HoiMethodType.Status)]
        public void GetValidAccelerationRange(out uint Min, out uint Max, TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }

            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            // The TimeSpan is converted to whole milliseconds by truncation: 2.5 seconds becomes
            // 2500, and 0.9 ms becomes 0.
            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 75, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }

        /// <summary>
        /// Same status request with the default timeout, but it also hands back the warnings that
        /// came with the reply, after they have been resolved.
        /// </summary>
        [HoiType(1, 75, HoiType.HoiMethodType.Status)]
        public void GetValidAccelerationRange(out uint Min, out uint Max, out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            // Set to null first so the out parameter is assigned even if a check below throws. The
            // send call then receives it by ref.
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;
            
            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 75, ref parameters, ref returnValues, ref warnings, ML600System.mSystemTimeout);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    // Warnings are wrapped in a ComLinkException only so that
                    // mErrorLookup.ResolveError can work on them. The resolved HoiResult is then
                    // read back out, and nothing is thrown here. A reply with no warnings skips
                    // this block and keeps the HoiResult unchanged.
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    // Entries in the HoiResult text are separated by ';', and each becomes its own
                    // log line. A text of "A;B" is logged as "A" and "B" on two lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                // The warning handling sits inside the try, so a ComLinkException raised while
                // resolving warnings reaches this resolver too, just like a failed send.
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }

        /// <summary>
        /// Combines both variants: it waits for the caller's timeout and also resolves, logs and
        /// returns the reply warnings.
        /// </summary>
        [HoiType(1, 75, HoiType.HoiMethodType.Status)]
        public void GetValidAccelerationRange(out uint Min, out uint Max, TimeSpan timeout, out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            // Each step here, from the send through resolving and logging the warnings, is covered
            // by the same ComLinkException handler.
            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 75, ref parameters, ref returnValues, ref warnings, (int)timeout.TotalMilliseconds);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }


        /// <summary>
        /// Sends command code 76 with one uint argument and waits for ML600System.mSystemTimeout. A
        /// command reads nothing back, so no return-value count is checked.
        /// </summary>
        [HoiType(1, 76, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(uint Velocity)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            // The uint is boxed into the single argument slot. The argument array has length 1,
            // matching the one value that code 76 takes.
            parameters[0] = Velocity;

            try
            {       
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 76, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                // The method returns once the resolver returns. Any values the device sent back
                // are ignored.
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// The same code 76 command with a caller timeout, converted to whole milliseconds by
        /// truncation.
        /// </summary>
        [HoiType(1, 76, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(uint Velocity, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = Velocity;

            try
            {     
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 76, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Code 76 with the default timeout that also returns the resolved reply warnings.
        /// </summary>
        [HoiType(1, 76, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(uint Velocity, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = Velocity;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 76, ref parameters, ref returnValues, ref warnings, ML600System.mSystemTimeout);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    // The caller gets the HoiResult as changed by ResolveError, not the raw
                    // warnings from the reply.
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Code 76 with both a caller timeout and resolved warnings.
        /// </summary>
        [HoiType(1, 76, HoiType.HoiMethodType.Command)]
        public void SetInitVelocity(uint Velocity, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = Velocity;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 76, ref parameters, ref returnValues, ref warnings, (int)timeout.TotalMilliseconds);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Reads status code 77, which is paired with command 76, and returns its single uint. It
        /// waits for the default timeout.
        /// </summary>
        [HoiType(1, 77, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity()
        {
            // Holds 0 until the reply has been checked and unboxed.
            uint ReturnValue = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {        
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 77, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Only the reply length is checked first. The element must still be a boxed uint, or
            // unboxing throws InvalidCastException.
            ReturnValue = (uint)returnValues[0];

            return ReturnValue;
        }

        /// <summary>
        /// Code 77 read with a caller timeout. Everything else matches the default-timeout version.
        /// </summary>
        [HoiType(1, 77, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity(TimeSpan timeout)
        {
            uint ReturnValue = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }

            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 77, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Code 77 read that also returns the warnings, resolved through mErrorLookup and logged
        /// one entry per line.
        /// </summary>
        [HoiType(1, 77, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity(out HoiResult warnings)
        {
            uint ReturnValue = 0;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 77, ref parameters, ref returnValues, ref warnings, ML600System.mSystemTimeout);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Code 77 read with both a caller timeout and resolved warnings.
        /// </summary>
        [HoiType(1, 77, HoiType.HoiMethodType.Status)]
        public uint GetInitVelocity(TimeSpan timeout, out HoiResult warnings)
        {
            uint ReturnValue = 0;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 77, ref parameters, ref returnValues, ref warnings, (int)timeout.TotalMilliseconds);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Sends command code 78, paired with status code 79, with one uint argument, using the
        /// default timeout.
        /// </summary>
        [HoiType(1, 78, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(uint CutoffVelocity)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            // The argument array has length 1, and the value goes into slot 0.
            parameters[0] = CutoffVelocity;

            try
            {       
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 78, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Code 78 command with a caller timeout.
        /// </summary>
        [HoiType(1, 78, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(uint CutoffVelocity, TimeSpan timeout)
        {
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = CutoffVelocity;

            try
            {     
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 78, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Code 78 command that returns the resolved warnings from the reply.
        /// </summary>
        [HoiType(1, 78, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(uint CutoffVelocity, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = CutoffVelocity;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 78, ref parameters, ref returnValues, ref warnings, ML600System.mSystemTimeout);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Code 78 command with both a caller timeout and resolved warnings.
        /// </summary>
        [HoiType(1, 78, HoiType.HoiMethodType.Command)]
        public void SetCutoffVelocity(uint CutoffVelocity, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[1];
            object[] returnValues = null;
            parameters[0] = CutoffVelocity;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 78, ref parameters, ref returnValues, ref warnings, (int)timeout.TotalMilliseconds);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
        }

        /// <summary>
        /// Reads status code 79 and returns its single uint. A reply whose length is not exactly 1
        /// is rejected with ComLinkSizeOfReturnParametersNotValid.
        /// </summary>
        [HoiType(1, 79, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity()
        {
            uint ReturnValue = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {        
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 79, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Read only after the length check, so index 0 is known to exist.
            ReturnValue = (uint)returnValues[0];

            return ReturnValue;
        }

        /// <summary>
        /// Code 79 read with a caller timeout.
        /// </summary>
        [HoiType(1, 79, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity(TimeSpan timeout)
        {
            uint ReturnValue = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }

            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 79, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Code 79 read that also returns the resolved warnings.
        /// </summary>
        [HoiType(1, 79, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity(out HoiResult warnings)
        {
            uint ReturnValue = 0;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 79, ref parameters, ref returnValues, ref warnings, ML600System.mSystemTimeout);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Code 79 read with both a caller timeout and resolved warnings.
        /// </summary>
        [HoiType(1, 79, HoiType.HoiMethodType.Status)]
        public uint GetCutoffVelocity(TimeSpan timeout, out HoiResult warnings)
        {
            uint ReturnValue = 0;
            warnings = null;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 79, ref parameters, ref returnValues, ref warnings, (int)timeout.TotalMilliseconds);

                // resolve warnings
                if (warnings.Count > 0)
                {
                    var ex = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex);
                    warnings = ex.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 1) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Unboxed only after the length check has passed. Warnings, if any, were already
            // logged inside the try.
            ReturnValue = (uint)returnValues[0];
            
            return ReturnValue;
        }

        /// <summary>
        /// Reads status code 80 and returns a two-value range, in the same layout as code 75. The
        /// reply must hold exactly two elements.
        /// </summary>
        [HoiType(1, 80, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffVelocityRange(out uint Min, out uint Max)
        {
            Min = 0;
            Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
            
            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {        
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 80, ref parameters, ref returnValues, ML600System.mSystemTimeout);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Index 0 is read as Min and index 1 as Max. A reply of one or three elements is
            // rejected before this line.
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }

        /// <summary>
        /// Code 80 read with a caller timeout. It does not return warnings.
        /// </summary>
        [HoiType(1, 80, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffVelocityRange(out uint Min, out uint Max, TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            if (mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }

            // initialize variables
            object[] parameters = new object[0];
            object[] returnValues = null;

            try
            {
                // send and wait for answer
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 80, ref parameters, ref returnValues, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException cle) 
            {
                ML600System.ResolveException(cle);
            }
            // check return values
            if (returnValues.Length != 2) { throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); }
            // Min was set in the line above. Both out values are assigned only after the length
            // check has passed.
            Min = (uint)returnValues[0];
            Max = (uint)returnValues[1];
        }
    }
}
