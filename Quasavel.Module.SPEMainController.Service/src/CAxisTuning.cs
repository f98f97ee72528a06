/*
 * Exposes a remote axis-tuning object to .NET and COM callers by turning each method and property
 * into a request/response exchange over a ComLink. Each member takes the same path: it checks that
 * mComLink and mDstAddress are set and packs its arguments into an object array. It then calls
 * SendAndReceive from mSPEMainControllerSystem.Address to mDstAddress with the byte 0x01, a
 * command or status action and a numeric id, and passes any ComLinkException to
 * mSPEMainControllerSystem.ResolveException. Status reads then require an exact count of returned
 * values and unbox them to fixed types. Overloads differ only in using SystemTimeout or a caller
 * TimeSpan, and in whether warnings come back through an out HoiResult after passing through
 * mErrorLookup and the log.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service.IAxisTuningNamespace;


namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// The fixed Guid gives COM clients a stable class identifier. With ClassInterfaceType.AutoDual
    /// the generated class interface is built from the public members, so adding, removing or
    /// reordering them changes what early-bound COM clients see.
    /// </summary>
    [Guid("2F78EC07-1867-4761-8E27-7325A26E5DFF")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CAxisTuning: HoiServer, IAxisTuningNamespace.IAxisTuning
    {
	    #region Constructor

	    /// <summary>
	    /// Internal, so instances can only be created inside this assembly. All six arguments go
	    /// straight to the HoiServer base constructor and nothing else is set here. The fields used
	    /// by every member below (mComLink, mDstAddress, mSPEMainControllerSystem, mErrorLookup)
	    /// are not declared in this class.
	    /// </summary>
	    internal CAxisTuning(SPEMainControllerSystem sPEMainControllerSystem, 
			    ComLink comLink,
			    HOIAddressTable addressTable,
			    HOIErrorLookup errorLookup,
			    string objectName,
			    HarpAddress address)
				    : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
	    {
	    }

	    #endregion Constructor

	    #region Public Methods

        /// <summary>
        /// Command id 1 with one Boolean input and no values read back. The attribute's 0x01 and 1
        /// match the byte and id passed to SendAndReceive below, so the two must be changed
        /// together to stay in agreement. This overload waits for the system-wide SystemTimeout.
        /// </summary>
        [HoiType(0x01, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(Boolean enable)
        {
			
			// Both references are checked before any packet is built, so a missing link fails with
			// a named InvalidOperationException instead of a NullReferenceException on the
			// SendAndReceive call.
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            // Checked separately from the link so the message says which of the two references is
            // missing.
            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = enable;


            //
            // Call the object
            //
            try
            {
	            // The input array is passed by ref, so SendAndReceive may replace it.
	            // outputParameters is never read afterwards, because this command returns nothing
	            // to the caller.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException comLinkExc)
            {
	            // Only ComLinkException is caught; any other exception type leaves the method
	            // unchanged. Whether the method then returns normally or throws is decided by
	            // ResolveException.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Same command id 1 as the one-argument Enable, but the wait limit comes from the caller's
        /// TimeSpan instead of SystemTimeout.
        /// </summary>
        [HoiType(0x01, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(Boolean enable, TimeSpan timeout)
        {
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = enable;


            //
            // Call the object
            //
            try
            {
	            // TotalMilliseconds is a double and the cast truncates toward zero.
	            // TimeSpan.FromSeconds(2.5) is sent as 2500, and a span of 0.9 ms is sent as 0.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException comLinkExc)
            {
	            // The caller timeout changes only the wait; failures are routed exactly as in the
	            // SystemTimeout overload.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Enable with warning reporting. The request is the same, but SendAndReceive also fills an
        /// HoiResult, which is resolved, optionally logged and handed back to the caller instead of
        /// being thrown.
        /// </summary>
        [HoiType(0x01, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(Boolean enable, out HoiResult warnings)
        {
			// Assigned before anything else because an out parameter must be definitely assigned
			// on every normal exit. That includes the path where SendAndReceive throws and
			// ResolveException returns without rethrowing.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = enable;


            //
            // Call the object
            //
            try
            {
	            // This SendAndReceive overload takes the extra out HoiResult just before the
	            // timeout argument.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
	            // A null result, or one with Count 0, skips all processing below and reaches the
	            // caller unchanged.
	            if (warnings != null && warnings.Count > 0)
	            {
		            // The exception object exists only to carry the warnings into
		            // mErrorLookup.ResolveError. It is never thrown, so warnings by themselves do
		            // not interrupt the caller.
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            // The caller receives the HoiResult as it stands after ResolveError, read back
		            // from the wrapper, rather than the object SendAndReceive produced.
		            warnings = comLinkExc.HoiResult;
		            // A log entry is written only when the resolved result still reports errors or
		            // warnings. A non-empty result that has neither is returned without logging.
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            // Semicolons in the message become newlines, so a message such as "a;b" is
			            // logged as two lines.
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Combines the caller timeout with warning reporting. Apart from the last SendAndReceive
        /// argument, it matches the SystemTimeout warnings overload step for step.
        /// </summary>
        [HoiType(0x01, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Enable(Boolean enable, TimeSpan timeout, out HoiResult warnings)
        {
			// Set to null up front for the same definite-assignment reason as in the other
			// warnings overloads; the method can end right after the catch block.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = enable;


            //
            // Call the object
            //
            try
            {
	            // The timeout is the truncated millisecond count. TimeSpan.FromMilliseconds(750.6)
	            // is sent as 750.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)1, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            // ResolveError takes the wrapper exception rather than the bare HoiResult; the
		            // next line reads the result back from that wrapper.
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            // A ComLinkException from the transfer itself goes to ResolveException. This is
	            // separate from the warnings path above, which goes through mErrorLookup and is
	            // never rethrown.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Status id 2 with no inputs. The remote side must answer with exactly one value, boxed as
        /// UInt16. This is a different id and width from the UInt32 NumberOfDataPoints property,
        /// which uses ids 6 and 7.
        /// </summary>
        [HoiType(0x01, 2, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt16 GetNumberOfDataPoints()
        {
			// Zero is only an initial value; the number returned to the caller is always the one
			// read from the reply.
			UInt16 numberOfDataPointsCaptured = (UInt16)0;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // StatusRequest with an empty input array, so the request carries no payload. The
	            // single reply value arrives in outputParameters.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException comLinkExc)
            {
	            // The reply-size check below sits outside this try block and runs only after
	            // SendAndReceive or ResolveException has returned.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    // A reply with zero, two or more values raises ComLinkException carrying
			    // ComLinkSizeOfReturnParametersNotValid. This throw is outside the try, so it
			    // reaches the caller directly and does not pass through ResolveException.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// This is an unboxing cast. It succeeds only if the element is a boxed UInt16; a boxed
			// Int32 or Byte holding the same number raises InvalidCastException.
			numberOfDataPointsCaptured = (UInt16)outputParameters[0];

		    //
		    // return values
		    //
		    return numberOfDataPointsCaptured;
        }

        /// <summary>
        /// Same status id 2 read, bounded by the caller's TimeSpan instead of SystemTimeout.
        /// </summary>
        [HoiType(0x01, 2, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt16 GetNumberOfDataPoints(TimeSpan timeout)
        {
			UInt16 numberOfDataPointsCaptured = (UInt16)0;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // The timeout is converted the same way as elsewhere: 3 seconds becomes 3000 and
	            // fractions of a millisecond are dropped.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    // As in the other status reads, exactly one value is accepted; this throw is not
			    // routed through ResolveException.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			numberOfDataPointsCaptured = (UInt16)outputParameters[0];

		    //
		    // return values
		    //
		    return numberOfDataPointsCaptured;
        }

        /// <summary>
        /// Status id 2 with warning reporting. Warnings are processed inside the try, before the
        /// reply count is checked, so they are resolved and logged even when the size check below
        /// then throws.
        /// </summary>
        [HoiType(0x01, 2, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt16 GetNumberOfDataPoints(out HoiResult warnings)
        {
			UInt16 numberOfDataPointsCaptured = (UInt16)0;
			// Initialised so the out parameter is assigned even if the transfer fails and
			// ResolveException returns.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // Unlike the plain overloads, this call can also produce a non-empty HoiResult
	            // alongside a successful reply; the block below handles it.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            // From here on warnings refers to the resolved result, which is what the
		            // caller sees after a successful read.
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Unboxing again requires exactly UInt16; the value range is 0 to 65535.
			numberOfDataPointsCaptured = (UInt16)outputParameters[0];

		    //
		    // return values
		    //
		    return numberOfDataPointsCaptured;
        }

        /// <summary>
        /// Caller timeout plus warnings for status id 2. Timeout comes before the out parameter,
        /// matching the other combined overloads.
        /// </summary>
        [HoiType(0x01, 2, HoiTypeAttribute.HoiMethodType.Status)]
        public UInt16 GetNumberOfDataPoints(TimeSpan timeout, out HoiResult warnings)
        {
			UInt16 numberOfDataPointsCaptured = (UInt16)0;
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // Both the reply values and the HoiResult are filled by this single round trip.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)2, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    // The count check applies even when warnings were returned. A reply carrying
			    // warnings but the wrong number of values still throws here.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			numberOfDataPointsCaptured = (UInt16)outputParameters[0];

		    //
		    // return values
		    //
		    return numberOfDataPointsCaptured;
        }

        /// <summary>
        /// Status id 3 with no inputs. The single reply value must be a boxed Int32, so negative
        /// results such as -1200 can be returned.
        /// </summary>
        [HoiType(0x01, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public Int32 GetStartingPosition()
        {
			Int32 startingPosition = (Int32)0;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // Same request shape as the data-point count read, differing only in id 3.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    // Exactly one reply value is required; any other count throws to the caller
			    // without going through ResolveException.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Unboxing to Int32 requires exactly that type. A boxed Int16 or UInt32 reply fails
			// with InvalidCastException even when the number would fit.
			startingPosition = (Int32)outputParameters[0];

		    //
		    // return values
		    //
		    return startingPosition;
        }

        /// <summary>
        /// Status id 3 bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType(0x01, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public Int32 GetStartingPosition(TimeSpan timeout)
        {
			Int32 startingPosition = (Int32)0;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // A TimeSpan of 1.5 seconds is sent as 1500.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Same Int32 unboxing rule as the SystemTimeout overload.
			startingPosition = (Int32)outputParameters[0];

		    //
		    // return values
		    //
		    return startingPosition;
        }

        /// <summary>
        /// Status id 3 with warnings returned through the out HoiResult and resolved before the
        /// reply is unpacked.
        /// </summary>
        [HoiType(0x01, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public Int32 GetStartingPosition(out HoiResult warnings)
        {
			Int32 startingPosition = (Int32)0;
			// Assigned first because the out parameter must be set on every normal exit, including
			// the catch path.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // The warnings overload of SendAndReceive; the HoiResult is examined before the
	            // single Int32 value is extracted.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            // Only a resolved result that still has errors or warnings produces a log
		            // entry; the out parameter is updated either way.
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Reached only after a successful size check, so the caller gets both the position and
			// any resolved warnings.
			startingPosition = (Int32)outputParameters[0];

		    //
		    // return values
		    //
		    return startingPosition;
        }

        /// <summary>
        /// Status id 3 with both a caller timeout and warning reporting.
        /// </summary>
        [HoiType(0x01, 3, HoiTypeAttribute.HoiMethodType.Status)]
        public Int32 GetStartingPosition(TimeSpan timeout, out HoiResult warnings)
        {
			Int32 startingPosition = (Int32)0;
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[0];
            //
            // create output parameter list
            //
            object[] outputParameters = null;


            //
            // Call the object
            //
            try
            {
	            // The wait limit here is the truncated TotalMilliseconds of the caller's TimeSpan.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)3, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 1)
		    {
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// The position is returned as read; no conversion or scaling is applied in this class.
			startingPosition = (Int32)outputParameters[0];

		    //
		    // return values
		    //
		    return startingPosition;
        }

        /// <summary>
        /// Status id 4 with one UInt16 input, index, and three returned Int16 arrays. The reply
        /// must hold exactly three values, assigned in order to displacementDelta, positionsDelta
        /// and dutyCycle.
        /// </summary>
        [HoiType(0x01, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetData(UInt16 index, out Int16[] displacementDelta, out Int16[] positionsDelta, out Int16[] dutyCycle)
        {
			// All three out arrays start as null before any check or transfer runs.
			displacementDelta = null;
	        positionsDelta = null;
	        dutyCycle = null;
            
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = index;


            //
            // Call the object
            //
            try
            {
	            // The index goes into the single input slot boxed as UInt16, so the request
	            // carries a 16-bit value from 0 to 65535.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException comLinkExc)
            {
	            // If ResolveException returns instead of throwing, execution continues to the
	            // count check below.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 3)
		    {
			    // The count is checked before any array is assigned, so the outputs are set only
			    // when all three values are present.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Array casts are reference conversions. A null element passes through as a null
			// array, and an element of another array type, such as Int32[], raises
			// InvalidCastException.
			displacementDelta = (Int16[])outputParameters[0];
			positionsDelta = (Int16[])outputParameters[1];
			dutyCycle = (Int16[])outputParameters[2];
        }

        /// <summary>
        /// Same request as the first GetData, bounded by the caller timeout. In this overload the
        /// TimeSpan comes after the three out arrays.
        /// </summary>
        [HoiType(0x01, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetData(UInt16 index, out Int16[] displacementDelta, out Int16[] positionsDelta, out Int16[] dutyCycle, TimeSpan timeout)
        {
			displacementDelta = null;
	        positionsDelta = null;
	        dutyCycle = null;
            
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = index;


            //
            // Call the object
            //
            try
            {
	            // The index and id 4 are unchanged; only the last argument differs from the
	            // SystemTimeout overload.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 3)
		    {
			    // The three-value rule is the same as in the other GetData overloads.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			displacementDelta = (Int16[])outputParameters[0];
			positionsDelta = (Int16[])outputParameters[1];
			dutyCycle = (Int16[])outputParameters[2];
        }

        /// <summary>
        /// GetData with warning reporting; the out HoiResult follows the three arrays.
        /// </summary>
        [HoiType(0x01, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetData(UInt16 index, out Int16[] displacementDelta, out Int16[] positionsDelta, out Int16[] dutyCycle, out HoiResult warnings)
        {
			displacementDelta = null;
	        positionsDelta = null;
	        dutyCycle = null;
			// Set so the out parameter is assigned even on the catch path; the arrays are set to
			// null just above for the same exit paths.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = index;


            //
            // Call the object
            //
            try
            {
	            // The reply arrays and the HoiResult come from one round trip.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            // Logging depends on the resolved result, not on the raw Count checked above.
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 3)
		    {
			    // A reply carrying warnings but not exactly three values still throws here, after
			    // the warnings were already logged.
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			displacementDelta = (Int16[])outputParameters[0];
			positionsDelta = (Int16[])outputParameters[1];
			dutyCycle = (Int16[])outputParameters[2];
        }

        /// <summary>
        /// Full GetData form: index, three out arrays, caller timeout, then out warnings, in that
        /// parameter order.
        /// </summary>
        [HoiType(0x01, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetData(UInt16 index, out Int16[] displacementDelta, out Int16[] positionsDelta, out Int16[] dutyCycle, TimeSpan timeout, out HoiResult warnings)
        {
			displacementDelta = null;
	        positionsDelta = null;
	        dutyCycle = null;
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = index;


            //
            // Call the object
            //
            try
            {
	            // Timeout sent as whole milliseconds; TimeSpan.FromSeconds(0.25) gives 250.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)4, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }


            //
            // process output parameter list
            //

		    // Verify the number of output parameters.
		    //
		    if (outputParameters.Length != 3)
		    {
			    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
		    }
			// Assigned in the same order as the other overloads: element 0, then 1, then 2.
			displacementDelta = (Int16[])outputParameters[0];
			positionsDelta = (Int16[])outputParameters[1];
			dutyCycle = (Int16[])outputParameters[2];
        }

        /// <summary>
        /// Command id 5 carrying one Boolean. Like Enable, it reads nothing back and leaves
        /// outputParameters unused.
        /// </summary>
        [HoiType(0x01, 5, HoiTypeAttribute.HoiMethodType.Command)]
        public void CaptureData(Boolean capture)
        {
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = capture;


            //
            // Call the object
            //
            try
            {
	            // CommandRequest with id 5; the byte 0x01 and id match the attribute above.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException comLinkExc)
            {
	            // Transfer failures go to ResolveException, as for every member of this class.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Command id 5 bounded by the caller's TimeSpan.
        /// </summary>
        [HoiType(0x01, 5, HoiTypeAttribute.HoiMethodType.Command)]
        public void CaptureData(Boolean capture, TimeSpan timeout)
        {
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = capture;


            //
            // Call the object
            //
            try
            {
	            // The truncated millisecond count is the only difference from the SystemTimeout
	            // overload.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref inputParameters, out outputParameters, (int)timeout.TotalMilliseconds);
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Command id 5 with warning reporting; since no values are read back, the out HoiResult is
        /// the only result the caller receives.
        /// </summary>
        [HoiType(0x01, 5, HoiTypeAttribute.HoiMethodType.Command)]
        public void CaptureData(Boolean capture, out HoiResult warnings)
        {
			// Must be assigned here because the method ends right after the catch block.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = capture;


            //
            // Call the object
            //
            try
            {
	            // Any warnings produced by the command come back in the HoiResult and are handled
	            // below.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref inputParameters, out outputParameters, out warnings, mSPEMainControllerSystem.SystemTimeout);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            // The caller receives the result as it stands after ResolveError.
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

        /// <summary>
        /// Command id 5 with both caller timeout and warning reporting.
        /// </summary>
        [HoiType(0x01, 5, HoiTypeAttribute.HoiMethodType.Command)]
        public void CaptureData(Boolean capture, TimeSpan timeout, out HoiResult warnings)
        {
			// Initialised first so every normal exit leaves the out parameter assigned.
			warnings = null;
			
			if (mComLink == null)
            {
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            //
            // create input parameter list
            //
            object[] inputParameters = new object[1];
            //
            // create output parameter list
            //
            object[] outputParameters = null;

            //
            // populate input parameter list
            //
			inputParameters[0] = capture;


            //
            // Call the object
            //
            try
            {
	            // The wait limit is the caller's TimeSpan in whole milliseconds.
	            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)5, ref inputParameters, out outputParameters, out warnings, (int)timeout.TotalMilliseconds);
	            if (warnings != null && warnings.Count > 0)
	            {
		            ComLinkException comLinkExc = new ComLinkException(warnings);
		            mErrorLookup.ResolveError(comLinkExc);
		            warnings = comLinkExc.HoiResult;
		            if (comLinkExc.HoiResult.ErrorsExist || comLinkExc.HoiResult.WarningsExist)
		            {
			            // Each semicolon-separated part of the message becomes its own log line.
			            mComLink.InsertLogEntry(comLinkExc.Message.Replace(';', '\n'));
		            }
	            }
            }
            catch(ComLinkException comLinkExc)
            {
	            // As in every overload, only ComLinkException is caught; other exceptions leave
	            // the method unchanged.
	            mSPEMainControllerSystem.ResolveException(comLinkExc);
            }
        }

	    #endregion Public Methods

	    #region Public Properties

        /// <summary>
        /// Two HoiType attributes because the property maps to two remote operations: the getter
        /// issues StatusRequest id 7 and the setter CommandRequest id 6. DebuggerBrowsable Never
        /// hides the property from debugger variable windows, so inspecting an instance there does
        /// not run the getter and its remote request.
        /// </summary>
        [HoiType(0x01, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0x01, 7, HoiTypeAttribute.HoiMethodType.Status)]
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    public UInt32 NumberOfDataPoints
	    {
		    // Each read is a full round trip and nothing is cached, so two reads in a row can
		    // return different counts.
		    get
		    {
				UInt32 numberOfDataPoints = (UInt32)0;
				
				if (mComLink == null)
	            {
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
	            }

	            if (mDstAddress == null)
	            {
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
	            }

	            //
	            // create input parameter list
	            //
	            object[] inputParameters = new object[0];
	            //
	            // create output parameter list
	            //
	            object[] outputParameters = null;


	            //
	            // Call the object
	            //
	            try
	            {
		            // Status id 7 with no inputs, using SystemTimeout; the property has no
		            // overloads for a timeout or warnings.
		            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)7, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
	            }
	            catch(ComLinkException comLinkExc)
	            {
		            mSPEMainControllerSystem.ResolveException(comLinkExc);
	            }


	            //
	            // process output parameter list
	            //

			    // Verify the number of output parameters.
			    //
			    if (outputParameters.Length != 1)
			    {
				    // Exactly one reply value is required; this throw is outside the try and
				    // reaches the caller directly.
				    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			    }
				// The reply must be a boxed UInt32. Unlike GetNumberOfDataPoints, which unboxes a
				// UInt16, this read accepts values up to 4294967295.
				numberOfDataPoints = (UInt32)outputParameters[0];

			    //
			    // return values
			    //
			    return numberOfDataPoints;
		    }
		    // The setter always uses SystemTimeout and reports failures only through
		    // ResolveException; there is no warnings variant.
		    set
		    {
				
				// The same two reference checks run before sending, so assigning the property with
				// no link set throws InvalidOperationException.
				if (mComLink == null)
	            {
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
	            }

	            if (mDstAddress == null)
	            {
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
	            }

	            //
	            // create input parameter list
	            //
	            object[] inputParameters = new object[1];
	            //
	            // create output parameter list
	            //
	            object[] outputParameters = null;

	            //
	            // populate input parameter list
	            //
				inputParameters[0] = value;


	            //
	            // Call the object
	            //
	            try
	            {
		            // value is boxed as UInt32 in the single input slot and sent with id 6.
		            // Nothing is read back, so this call does not confirm that the new value took
		            // effect.
		            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)6, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
	            }
	            catch(ComLinkException comLinkExc)
	            {
		            mSPEMainControllerSystem.ResolveException(comLinkExc);
	            }
		    }
		    
	    }

        /// <summary>
        /// Read-only: there is only status id 8 and no setter. The reply must be a boxed Double; a
        /// Single or integer reply fails the unboxing cast.
        /// </summary>
        [HoiType(0x01, 8, HoiTypeAttribute.HoiMethodType.Status)]
	    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
	    public Double AxisUnitsPerCount
	    {
		    // Like NumberOfDataPoints, every read sends a request, and the DebuggerBrowsable
		    // attribute keeps debugger windows from issuing one.
		    get
		    {
				Double axisUnitsPerCount = (Double)0;
				
				if (mComLink == null)
	            {
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
	            }

	            if (mDstAddress == null)
	            {
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
	            }

	            //
	            // create input parameter list
	            //
	            object[] inputParameters = new object[0];
	            //
	            // create output parameter list
	            //
	            object[] outputParameters = null;


	            //
	            // Call the object
	            //
	            try
	            {
		            // Status id 8 with an empty input array, bounded by SystemTimeout.
		            mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)8, ref inputParameters, out outputParameters, mSPEMainControllerSystem.SystemTimeout);
	            }
	            catch(ComLinkException comLinkExc)
	            {
		            mSPEMainControllerSystem.ResolveException(comLinkExc);
	            }


	            //
	            // process output parameter list
	            //

			    // Verify the number of output parameters.
			    //
			    if (outputParameters.Length != 1)
			    {
				    // Any reply count other than one throws ComLinkException carrying
				    // ComLinkSizeOfReturnParametersNotValid.
				    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			    }
				// The value is returned as read, with no scaling or rounding applied in this
				// class.
				axisUnitsPerCount = (Double)outputParameters[0];

			    //
			    // return values
			    //
			    return axisUnitsPerCount;
		    }
		    
	    }
	    #endregion Public Properties
    }
}
