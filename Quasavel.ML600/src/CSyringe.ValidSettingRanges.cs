/*
 * Reads, from a syringe device, the minimum and maximum allowed values for dispense volume, flow
 * rate, return steps, size and volumetric acceleration, and asks the device to validate a
 * requested dispense volume. Every method first requires mComLink and mAddress to be set, then
 * packs its inputs into an object array and calls mComLink.SendAndReceive with the byte 1, the
 * StatusRequest action and a method number from 58 to 63. The reply array must hold exactly the
 * expected number of boxed UInt32 values, which are unpacked into the out parameters or the return
 * value. Overloads differ in two ways: a caller-supplied TimeSpan replaces
 * ML600System.mSystemTimeout, and a warnings output makes device warnings pass through
 * mErrorLookup and into the link's log. ComLinkException raised during the exchange is handed to
 * ML600System.ResolveException.
 */
using System;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

using Quasavel.ML600.ISyringeNamespace;

namespace Quasavel.ML600
{
    public partial class CSyringe : HoiServer, Quasavel.ML600.ISyringeNamespace.ISyringe
    {
        #region Methods    
   
        /// <summary>
        /// Status method 58 under the byte 1. The call below passes these same two numbers as
        /// literals and does not read them from this attribute, so any change must be made in both
        /// places.
        /// </summary>
        [HoiType(1,58, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseVolumeRange(out System.UInt32 Min,out System.UInt32 Max, TimeSpan timeout)
        {
            // Both out values are zeroed before any check, so they hold 0 until the reply is
            // unpacked at the end of the method.
            Min = 0;
            Max = 0;
            
			// SendAndReceive needs both the link and the device address. A missing one is reported
			// as NullReferenceException with a message naming it, before anything is sent.
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            // Method 58 takes no input, so an empty argument array is sent. call_out starts null
            // and is filled by SendAndReceive through its ref parameter.
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// The caller's TimeSpan is converted to whole milliseconds by truncation: 2.5
				// seconds gives 2500, and 0.0009 seconds gives 0.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)58,ref call_in, ref call_out, (int)timeout.TotalMilliseconds);
			}
			catch( ComLinkException excep)
			{
                // A communication failure goes to ML600System.ResolveException instead of
                // propagating unchanged. The reply below is read only when execution gets past
                // this handler.
                ML600System.ResolveException(excep);
             }
            // The reply must hold exactly two values, minimum first and maximum second. Any other
            // count, for example a three-element reply, is reported as a ComLinkException carrying
            // HcResult.ComLinkSizeOfReturnParametersNotValid.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Each element is unboxed directly to UInt32. This succeeds only if the reply holds a
            // boxed UInt32; a boxed Int32 or UInt16 here raises InvalidCastException.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Same method 58, but this overload returns device warnings and bounds the wait with
        /// ML600System.mSystemTimeout instead of a caller timeout.
        /// </summary>
        [HoiType(1,58, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseVolumeRange(out System.UInt32 Min,out System.UInt32 Max,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            // warnings is cleared before the exchange so the out parameter is assigned on every
            // path. SendAndReceive then fills it through its ref argument.
            warnings = null;
            
			try
			{
				// This SendAndReceive overload also reports warnings. ML600System.mSystemTimeout
				// is passed as it is, without the TimeSpan conversion used by the timeout
				// overloads.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)58,ref call_in, ref call_out,ref warnings,Quasavel.ML600.ML600System.mSystemTimeout);
                
                // Only a non-empty warning set is processed. With a Count of 0, the warnings go
                // back to the caller as returned and nothing is logged.
                if (warnings.Count>0)
                {
                    // The warnings are wrapped in a ComLinkException that is never thrown. It
                    // serves only as the argument to mErrorLookup.ResolveError.
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    // The caller receives the HoiResult read back from the exception after
                    // ResolveError has run, so any change ResolveError makes to it reaches the
                    // caller.
                    warnings = comLinkException.HoiResult;
                    // The warning text is logged with each ';' turned into a line break, so a text
                    // such as "A;B" is written as two lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                // Because warning processing sits inside the try, a ComLinkException raised while
                // resolving warnings lands here as well as one raised by the exchange itself.
                ML600System.ResolveException(cle_exception);
            }
            // The same two-value reply rule applies whether or not warnings were reported.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
        
        /// <summary>
        /// Method 58 with both variations: a caller-supplied timeout and returned warnings.
        /// </summary>
        [HoiType(1,58, HoiType.HoiMethodType.Status)]
        public void GetValidDispenseVolumeRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            // Cleared first so warnings is assigned even when the exchange fails.
            warnings = null;
            
			try
			{
				// The timeout is truncated to whole milliseconds as in the first overload; for
				// example, 750.9 ms becomes 750.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)58, ref call_in, ref call_out,ref warnings, (int)timeout.TotalMilliseconds);
                
                // Non-empty warnings are resolved through mErrorLookup, returned in resolved form
                // and logged line by line, exactly as in the overload without a timeout.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // Exactly two reply values are required here too; otherwise the size error is thrown.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The minimum is element 0 and the maximum is element 1, each unboxed as UInt32.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
             
        /// <summary>
        /// Status method 59 returns the allowed flow rate range. This overload takes no timeout and
        /// returns no warnings.
        /// </summary>
        [HoiType(1,59, HoiType.HoiMethodType.Status)]
        public void GetValidFlowRateRange(out System.UInt32 Min,out System.UInt32 Max)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            // No input values are sent for method 59.
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// With no timeout given, ML600System.mSystemTimeout bounds the wait.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)59,ref call_in, ref call_out, Quasavel.ML600.ML600System.mSystemTimeout);
			}
			catch( ComLinkException excep)
			{
                // Communication failures go to the shared resolver rather than to the caller
                // directly.
                ML600System.ResolveException(excep);
             }
            // A flow rate range reply must carry exactly two values.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Reply order is minimum then maximum; both must be boxed UInt32.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Flow rate range with a caller-supplied timeout and no warnings.
        /// </summary>
        [HoiType(1,59, HoiType.HoiMethodType.Status)]
        public void GetValidFlowRateRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// The TimeSpan is truncated to milliseconds; TimeSpan.FromSeconds(1) gives 1000.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)59,ref call_in, ref call_out, (int)timeout.TotalMilliseconds);
			}
			catch( ComLinkException excep)
			{
                ML600System.ResolveException(excep);
             }
            // Any count other than two is rejected with
            // HcResult.ComLinkSizeOfReturnParametersNotValid.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Flow rate range with returned warnings and the system timeout.
        /// </summary>
        [HoiType(1,59, HoiType.HoiMethodType.Status)]
        public void GetValidFlowRateRange(out System.UInt32 Min,out System.UInt32 Max,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            // Assigned before the exchange so warnings has a value on every return path.
            warnings = null;
            
			try
			{
				// Warnings come back through the ref argument alongside the reply values.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)59,ref call_in, ref call_out,ref warnings,Quasavel.ML600.ML600System.mSystemTimeout);
                
                // Warnings are resolved and logged only when at least one is present.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                // A ComLinkException from the exchange or from warning resolution is passed to
                // ML600System.ResolveException.
                ML600System.ResolveException(cle_exception);
            }
            // The two-value check runs after the warnings have been handled.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
        
        /// <summary>
        /// Flow rate range with a caller timeout and returned warnings.
        /// </summary>
        [HoiType(1,59, HoiType.HoiMethodType.Status)]
        public void GetValidFlowRateRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// The timeout is truncated to whole milliseconds before the call.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)59, ref call_in, ref call_out,ref warnings, (int)timeout.TotalMilliseconds);
                
                // Same warning handling as the other warning overloads: resolve, return the
                // resolved result, log with line breaks.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // The reply must still contain exactly a minimum and a maximum.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
             
        /// <summary>
        /// Method 60 returns the allowed range of return steps. It follows the same no-input,
        /// two-value reply pattern.
        /// </summary>
        [HoiType(1,60, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out System.UInt32 Min,out System.UInt32 Max)
        {
            // Outputs start at 0 and are overwritten only after a valid two-value reply.
            Min = 0;
            Max = 0;
            
			// Both shared fields must be set before any request can be addressed to the device.
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// Method 60 uses the system timeout in this overload.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)60,ref call_in, ref call_out, Quasavel.ML600.ML600System.mSystemTimeout);
			}
			catch( ComLinkException excep)
			{
                // Failures are delegated to ML600System.ResolveException.
                ML600System.ResolveException(excep);
             }
            // A reply of any length other than two is reported as a size error.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Values are unboxed in reply order: element 0 is the minimum, element 1 the maximum.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Return steps range with a caller-supplied timeout.
        /// </summary>
        [HoiType(1,60, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// For example, TimeSpan.FromMilliseconds(300) is passed as 300.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)60,ref call_in, ref call_out, (int)timeout.TotalMilliseconds);
			}
			catch( ComLinkException excep)
			{
                ML600System.ResolveException(excep);
             }
            // The count is checked before either element is read.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Return steps range with returned warnings and the system timeout.
        /// </summary>
        [HoiType(1,60, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out System.UInt32 Min,out System.UInt32 Max,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// The exchange reports warnings through the ref argument.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)60,ref call_in, ref call_out,ref warnings,Quasavel.ML600.ML600System.mSystemTimeout);
                
                // Warnings are processed only when the set is non-empty; otherwise they are
                // returned as received.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // The reply must have exactly two elements.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
        
        /// <summary>
        /// Return steps range with a caller timeout and returned warnings.
        /// </summary>
        [HoiType(1,60, HoiType.HoiMethodType.Status)]
        public void GetValidReturnStepsRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// The caller's timeout is truncated to milliseconds.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)60, ref call_in, ref call_out,ref warnings, (int)timeout.TotalMilliseconds);
                
                // Non-empty warnings are resolved through mErrorLookup and then logged with ';'
                // replaced by line breaks.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // The two-value rule applies here as in every range query.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
             
        /// <summary>
        /// Status method 61 returns the allowed size range. This overload uses the system timeout
        /// and returns no warnings.
        /// </summary>
        [HoiType(1,61, HoiType.HoiMethodType.Status)]
        public void GetValidSizeRange(out System.UInt32 Min,out System.UInt32 Max)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            // Method 61 takes no inputs.
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// ML600System.mSystemTimeout bounds the wait here.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)61,ref call_in, ref call_out, Quasavel.ML600.ML600System.mSystemTimeout);
			}
			catch( ComLinkException excep)
			{
                // Failures go to ML600System.ResolveException.
                ML600System.ResolveException(excep);
             }
            // Exactly two values, a minimum and a maximum, are expected.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Both values must arrive boxed as UInt32 for these casts to succeed.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Size range with a caller-supplied timeout.
        /// </summary>
        [HoiType(1,61, HoiType.HoiMethodType.Status)]
        public void GetValidSizeRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// Fractional milliseconds in the timeout are dropped by the int cast.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)61,ref call_in, ref call_out, (int)timeout.TotalMilliseconds);
			}
			catch( ComLinkException excep)
			{
                ML600System.ResolveException(excep);
             }
            // Wrong reply sizes raise a ComLinkException with the size error code.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Size range with returned warnings and the system timeout.
        /// </summary>
        [HoiType(1,61, HoiType.HoiMethodType.Status)]
        public void GetValidSizeRange(out System.UInt32 Min,out System.UInt32 Max,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            // Assigned up front so warnings has a value on every path.
            warnings = null;
            
			try
			{
				// Warnings are returned through the ref argument.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)61,ref call_in, ref call_out,ref warnings,Quasavel.ML600.ML600System.mSystemTimeout);
                
                // Non-empty warnings are resolved, returned in resolved form and written to the
                // link's log.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // The reply size is checked after warning handling.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
        
        /// <summary>
        /// Size range with a caller timeout and returned warnings.
        /// </summary>
        [HoiType(1,61, HoiType.HoiMethodType.Status)]
        public void GetValidSizeRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// The timeout is truncated to whole milliseconds.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)61, ref call_in, ref call_out,ref warnings, (int)timeout.TotalMilliseconds);
                
                // Same warning handling as the other warning overloads.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // Two reply values are required.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
             
        /// <summary>
        /// Status method 62 returns the allowed volumetric acceleration range. This overload uses
        /// the system timeout and returns no warnings.
        /// </summary>
        [HoiType(1,62, HoiType.HoiMethodType.Status)]
        public void GetValidVolumetricAccelerationRange(out System.UInt32 Min,out System.UInt32 Max)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// ML600System.mSystemTimeout bounds the wait.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)62,ref call_in, ref call_out, Quasavel.ML600.ML600System.mSystemTimeout);
			}
			catch( ComLinkException excep)
			{
                // Communication failures are handed to the shared resolver.
                ML600System.ResolveException(excep);
             }
            // Any count other than two is a size error.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Volumetric acceleration range with a caller-supplied timeout.
        /// </summary>
        [HoiType(1,62, HoiType.HoiMethodType.Status)]
        public void GetValidVolumetricAccelerationRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
			try
			{
				// For example, a 5-second TimeSpan is passed as 5000.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)62,ref call_in, ref call_out, (int)timeout.TotalMilliseconds);
			}
			catch( ComLinkException excep)
			{
                ML600System.ResolveException(excep);
             }
            // The reply must contain exactly a minimum and a maximum.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
            
        }
        
        
        
        /// <summary>
        /// Volumetric acceleration range with returned warnings and the system timeout.
        /// </summary>
        [HoiType(1,62, HoiType.HoiMethodType.Status)]
        public void GetValidVolumetricAccelerationRange(out System.UInt32 Min,out System.UInt32 Max,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// Warnings come back through the ref argument.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)62,ref call_in, ref call_out,ref warnings,Quasavel.ML600.ML600System.mSystemTimeout);
                
                // Only a non-empty warning set is resolved and logged.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // Two reply values are required.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
        
        /// <summary>
        /// Volumetric acceleration range with a caller timeout and returned warnings.
        /// </summary>
        [HoiType(1,62, HoiType.HoiMethodType.Status)]
        public void GetValidVolumetricAccelerationRange(out System.UInt32 Min,out System.UInt32 Max,TimeSpan timeout,out HoiResult warnings)
        {
            Min = 0;
            Max = 0;
            
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            object[] call_in = new object[0];
            object[] call_out = null;
            
            warnings = null;
            
			try
			{
				// The caller's timeout is truncated to milliseconds.
				mComLink.SendAndReceive(mAddress,(byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)62, ref call_in, ref call_out,ref warnings, (int)timeout.TotalMilliseconds);
                
                // Non-empty warnings are resolved through mErrorLookup, returned in resolved form
                // and logged line by line.
                if (warnings.Count>0)
                {
                    ComLinkException comLinkException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkException);
                    warnings = comLinkException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
            catch (ComLinkException cle_exception)
            {
                ML600System.ResolveException(cle_exception);
            }
            // The reply must contain exactly two elements before unpacking.
            if (call_out.Length!= (2))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Element 0 is the minimum and element 1 the maximum, both unboxed as UInt32.
            Min = (System.UInt32)call_out[0];
            Max = (System.UInt32)call_out[1];
        }
             
        /// <summary>
        /// Status method 63 sends one value and expects one value back. It appears here in only one
        /// form, using the system timeout and returning no warnings.
        /// </summary>
        [HoiType(1,63, HoiType.HoiMethodType.Status)]
        public System.UInt32 ValidateDispenseVolume(System.UInt32 RequestedVolume)
        {
            // Holds 0 until the reply is unpacked.
            System.UInt32 Value = 0;
            
			// The same link and address preconditions apply as for the range queries.
			if(mComLink == null)
            {
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			
			if(mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
            
            // A one-element argument array carries the requested volume.
            object[] call_in = new object[1];
            object[] call_out = null;
            
			// The volume is boxed as UInt32 into the only argument slot.
			call_in[0] = (System.UInt32)RequestedVolume;
            
			try
			{
				// The request is bounded by ML600System.mSystemTimeout.
				mComLink.SendAndReceive(mAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, (System.UInt16)63,ref call_in, ref call_out, Quasavel.ML600.ML600System.mSystemTimeout);
			}
			catch( ComLinkException excep)
			{
                // Failures are handed to ML600System.ResolveException.
                ML600System.ResolveException(excep);
             }
            // Unlike the range queries, exactly one reply value is expected. Zero or two values
            // raise the size error.
            if (call_out.Length!= (1))
            {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The single reply element must be a boxed UInt32.
            Value = (System.UInt32)call_out[0];
            
            // Returns the device's answer for the requested volume as received, with no further
            // checks.
            return Value;
        }
        


        #endregion

    }

}
