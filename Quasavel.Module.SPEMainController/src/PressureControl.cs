/*
 * Wraps the pressure-control functions of an instrument as .NET and COM members. Each command and
 * status member packs its arguments into an object array, sends one request through mComLink from
 * the system's address to mDstAddress, and unpacks the reply, after checking that both fields are
 * set. Transfer failures raised as ComLinkException are passed to the system's ResolveException.
 * Overloads differ only in using the system timeout or a caller TimeSpan, and in whether reply
 * warnings are resolved, logged and returned. The LostPIDControl event and the COM listener list
 * share one instrument event registration, and RaiseEvent delivers incoming events to both kinds
 * of receiver.
 */
using System;
using System.Collections.Generic;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

using System.Diagnostics;
using System.Runtime.InteropServices;

// Automation using directives.
using Quasavel.SPEMainController.IPressureControlNamespace;

namespace Quasavel.SPEMainController
{
    // ---------------------------------------------------------------------------------

    [ClassInterface( ClassInterfaceType.AutoDual )]
    [Guid( "5B3A4069-EEE3-4514-97B6-4DF119A2823E" )]
    [ComVisible(true)]
    
    public abstract class PressureControl :  HoiServer, IPressureControl
    {
        /// <summary>
        /// Being internal on an abstract class, it can only be reached through a derived class in
        /// the same assembly. Every argument is handed to HoiServer unchanged, and the members
        /// below later rely on the inherited mComLink, mDstAddress, mSPEMainControllerSystem and
        /// mErrorLookup fields.
        /// </summary>
        internal PressureControl(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        // ---------------------------------------------------------------------------------
        /// <param name="pressure">
        /// The desired pressure on the liquid system.
        /// </param>
        [HoiType( 0x01, (ushort)0x01 , HoiTypeAttribute.HoiMethodType.Command)]
        public void StepDesiredPressure( float pressure )
        {
            // Both fields are checked before any packet is built, so a missing link or address
            // fails here with InvalidOperationException and never reaches SendAndReceive.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            // The command carries exactly one argument: the pressure, boxed as a float in slot 0.
            object[] parameters = new object[1];
            // A command reply's return values are not read by this method.
            object[] functionReturnValues = null;
            parameters[0] = pressure;

			try
			{
                // The 0x01 and 0x01 arguments repeat the two numbers in this method's HoiType
                // attribute. CommandRequest marks it as a command, and the wait is the system-wide
                // SystemTimeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x01,
													  ref parameters,
													  out functionReturnValues,
													  mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is caught here. Whatever ResolveException does with it
				// decides what the caller sees, because the method returns nothing else.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressure">
        /// The desired pressure on the liquid system.
        /// </param>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x01 , HoiTypeAttribute.HoiMethodType.Command)]
        public void StepDesiredPressure( float pressure, TimeSpan timeout )
        {
            // Same checks as the overload that uses the system timeout; only the wait passed to
            // SendAndReceive differs.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressure;

			try
			{
                // The caller's TimeSpan is converted to whole milliseconds by truncation, so
                // TimeSpan.FromSeconds(2.5) gives 2500 and 1.9 ms gives 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x01,
													  ref parameters,
													  out functionReturnValues,
													  (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				// Failures go through the same ResolveException path as in the other overloads.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressure">
        /// The desired pressure on the liquid system.
        /// </param>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        [HoiType( 0x01, (ushort)0x01 , HoiTypeAttribute.HoiMethodType.Command)]
        public void StepDesiredPressure( float pressure, out HoiResult warnings )
        {
            // The out value is set to null first so it is definitely assigned on every path,
            // including the one through the catch block where SendAndReceive may not have assigned
            // it.
            warnings = null;
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressure;

			try
			{
                // This SendAndReceive overload also returns a warnings result from the reply,
                // alongside the function return values.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x01,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  mSPEMainControllerSystem.SystemTimeout);

						// Post-processing runs only when the reply carried at least one entry; a
						// null or empty result is returned to the caller untouched.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					// Wrapping the result in an exception lets mErrorLookup resolve it,
        					// and the resolved HoiResult then replaces what the caller receives.
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					// A log entry is written only if the resolved result reports an error
        					// or a warning.
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						// Semicolons in the message become line breaks, so "A;B" is logged
        						// as two lines.
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				// Both the transfer and the warning processing sit in this try, so a
				// ComLinkException from either one reaches ResolveException.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressure">
        /// The desired pressure on the liquid system.
        /// </param>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x01 , HoiTypeAttribute.HoiMethodType.Command)]
        public void StepDesiredPressure( float pressure, TimeSpan timeout, out HoiResult warnings )
        {
            // Same flow as the warnings overload above, with the caller's timeout instead of
            // SystemTimeout.
            warnings = null;
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressure;

			try
			{
                // The timeout is truncated to int milliseconds here, just as in the non-warning
                // timeout overload.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x01,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  (int)timeout.TotalMilliseconds);

						// Warnings are resolved and logged as in the overload that uses the system
						// timeout.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				// Failures of the transfer or of warning resolution end here.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressureAdjustment">
        /// The pressure adjustment.
        /// </param>
        [HoiType( 0x01, (ushort)0x02 , HoiTypeAttribute.HoiMethodType.Command)]
        public void AdjustDesiredPressure( float pressureAdjustment )
        {
            // AdjustDesiredPressure uses function 0x02 instead of 0x01. The adjustment value is
            // sent as given; nothing is added to a stored pressure on this side.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            // Like StepDesiredPressure, one float argument fills the only slot.
            parameters[0] = pressureAdjustment;

			try
			{
                // The request is a CommandRequest for function 0x02, matching the HoiType
                // attribute, with the system timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x02,
													  ref parameters,
													  out functionReturnValues,
													  mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// As in every member, only ComLinkException is routed to the system.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressureAdjustment">
        /// The pressure adjustment.
        /// </param>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x02 , HoiTypeAttribute.HoiMethodType.Command)]
        public void AdjustDesiredPressure( float pressureAdjustment, TimeSpan timeout )
        {
            // Checks run before the timeout is converted, so a missing link fails regardless of
            // the timeout value.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressureAdjustment;

			try
			{
                // The caller's TimeSpan is truncated to int milliseconds for this single request.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x02,
													  ref parameters,
													  out functionReturnValues,
													  (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				// Failures are handled here just as in the overload without a timeout.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressureAdjustment">
        /// The pressure adjustment.
        /// </param>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        [HoiType( 0x01, (ushort)0x02 , HoiTypeAttribute.HoiMethodType.Command)]
        public void AdjustDesiredPressure( float pressureAdjustment, out HoiResult warnings )
        {
            // Assigned first for the same definite-assignment reason as in StepDesiredPressure.
            warnings = null;
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressureAdjustment;

			try
			{
                // The warnings variant of SendAndReceive fills warnings from the reply, alongside
                // the return values.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x02,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  mSPEMainControllerSystem.SystemTimeout);

						// An empty or missing warnings result skips resolution and logging.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					// Resolution replaces warnings with the looked-up result.
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						// Only a result that reports errors or warnings is logged.
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				// Exceptions from the transfer or from resolving warnings both land here.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <param name="pressureAdjustment">
        /// The pressure adjustment.
        /// </param>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x02 , HoiTypeAttribute.HoiMethodType.Command)]
        public void AdjustDesiredPressure( float pressureAdjustment, TimeSpan timeout, out HoiResult warnings )
        {
            // Same flow as the other warnings overloads, with the caller's timeout.
            warnings = null;
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[1];
            object[] functionReturnValues = null;
            parameters[0] = pressureAdjustment;

			try
			{
                // The caller's timeout applies to this exchange only.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.CommandRequest,
													  0x02,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  (int)timeout.TotalMilliseconds);

						// Warning handling is the same as in the system-timeout variant.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				// Failures are routed to the system's ResolveException like everywhere else.
				mSPEMainControllerSystem.ResolveException(e);
			}

        }


        /// <summary>
        /// The range of pressure in kPa that the pressure control system is capable of delivering.
        /// </summary>
        [HoiType( 0x01, (ushort)0x03 , HoiTypeAttribute.HoiMethodType.Status)]
        public void DesiredPressureRange( out float minPressure, out float maxPressure )
        {
            // Both out values start at 0. They are overwritten only after the reply's shape is
            // checked, and the throw paths never return them.
            minPressure = 0;
            maxPressure = 0;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            // A status request sends no arguments, so the parameter array is empty.
            object[] parameters = new object[0];
            object[] functionReturnValues = null;

			try
			{
                // A StatusRequest for function 0x03; unlike commands, the reply values in
                // functionReturnValues are read below.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.StatusRequest,
													  0x03,
													  ref parameters,
													  out functionReturnValues,
													  mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// After this catch returns, execution continues to the reply-length check below.
				mSPEMainControllerSystem.ResolveException(e);
			}


            // A successful reply must carry exactly two values, minimum then maximum. Any other
            // count is reported as ComLinkSizeOfReturnParametersNotValid, and both outputs stay at 0.
            if (functionReturnValues.Length != 2)
            {
                // This exception is thrown outside the try, so it goes straight to the caller and
                // does not pass through ResolveException.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing needs each element to be a boxed float. For a reply of { 10f, 400f },
            // minPressure becomes 10 and maxPressure 400.
            minPressure = (float)functionReturnValues[0];
            maxPressure = (float)functionReturnValues[1];

        }



        /// <summary>
        /// The range of pressure in kPa that the pressure control system is capable of delivering.
        /// </summary>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x03 , HoiTypeAttribute.HoiMethodType.Status)]
        public void DesiredPressureRange( out float minPressure, out float maxPressure, TimeSpan timeout )
        {
            // Outputs are zeroed first, as in the system-timeout overload.
            minPressure = 0;
            maxPressure = 0;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[0];
            object[] functionReturnValues = null;

			try
			{
                // Only the wait differs from the other range overload: the caller's TimeSpan as
                // whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.StatusRequest,
													  0x03,
													  ref parameters,
													  out functionReturnValues,
													  (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}


            // The same two-value rule applies as in the first range overload.
            if (functionReturnValues.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Index 0 is the minimum and index 1 the maximum.
            minPressure = (float)functionReturnValues[0];
            maxPressure = (float)functionReturnValues[1];

        }



        /// <summary>
        /// The range of pressure in kPa that the pressure control system is capable of delivering.
        /// </summary>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        [HoiType( 0x01, (ushort)0x03 , HoiTypeAttribute.HoiMethodType.Status)]
        public void DesiredPressureRange( out float minPressure, out float maxPressure, out HoiResult warnings )
        {
            // All three out values get defaults, so each is definitely assigned before any path
            // returns.
            minPressure = 0;
            maxPressure = 0;
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[0];
            object[] functionReturnValues = null;

			try
			{
                // Status request 0x03 also returns a warnings result next to the two values.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.StatusRequest,
													  0x03,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  mSPEMainControllerSystem.SystemTimeout);

						// Warnings are resolved and logged before the range is unpacked.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				// A ComLinkException from warning resolution also arrives here, before the length
				// check.
				mSPEMainControllerSystem.ResolveException(e);
			}


            // The reply must still hold exactly two values; warnings do not change this rule.
            if (functionReturnValues.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed the same way as in the other range overloads.
            minPressure = (float)functionReturnValues[0];
            maxPressure = (float)functionReturnValues[1];

        }



        /// <summary>
        /// The range of pressure in kPa that the pressure control system is capable of delivering.
        /// </summary>
        /// <param name="warnings">
        /// Contains errors and warnings encountered during the execution of the method and any methods that it
        /// called.
        /// </param>
        /// <param name="timeout">
        /// The timeout to be used for the instrument command.
        /// </param>
        [HoiType( 0x01, (ushort)0x03 , HoiTypeAttribute.HoiMethodType.Status)]
        public void DesiredPressureRange( out float minPressure, out float maxPressure, TimeSpan timeout, out HoiResult warnings )
        {
            // This overload combines a caller timeout with warnings; the defaults are set as in
            // the others.
            minPressure = 0;
            maxPressure = 0;
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


            object[] parameters = new object[0];
            object[] functionReturnValues = null;

			try
			{
                // The timeout conversion and the warnings output are combined in one call.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
													  mDstAddress,
													  0x01,
													  HoiPacket2Constants.Hoi2Action.StatusRequest,
													  0x03,
													  ref parameters,
													  out functionReturnValues,
													  out warnings,
													  (int)timeout.TotalMilliseconds);

						// Warning processing is identical to the other warnings overloads.
						if ((warnings != null) && (warnings.Count > 0))
        				{
        					ComLinkException ex = new ComLinkException( warnings );
        					mErrorLookup.ResolveError(ex);
        					
        					// This assumes tht successful conversion implies the HoiResult is an array
        					warnings = ex.HoiResult;
        					
        					if ((ex.HoiResult.ErrorsExist) || (ex.HoiResult.WarningsExist))
        					{
        						mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
        					}
        				}

			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}


            // The two-value check runs after warnings are handled, so logged warnings may come
            // before this exception.
            if (functionReturnValues.Length != 2)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Minimum and maximum are read in reply order.
            minPressure = (float)functionReturnValues[0];
            maxPressure = (float)functionReturnValues[1];

        }



        /// <summary>
        /// The desired pressure to be produced across all syringe pumps.  This is a value between pMin and
        /// pMax.
        /// </summary>
        [HoiType( 0x01, (ushort)0x04 , HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType( 0x01, (ushort)0x05 , HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float DesiredPressure
        {
            // Reads use status function 0x05 and writes use command function 0x04, matching the
            // two HoiType attributes on the property.
            get
            {
                // This local holds the unboxed reply value before it is returned.
                float throwAway = 0;

                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[0];
                object[] functionReturnValues = null;

				try
				{
	                // The get sends an argument-free status request and waits the system timeout.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.StatusRequest,
														  0x05,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					// Execution continues to the length check after this handler returns.
					mSPEMainControllerSystem.ResolveException(e);
				}


	            // Exactly one value is expected; any other count is reported as ComLinkSizeOfReturnParametersNotValid.
	            if (functionReturnValues.Length != 1)
	            {
		            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
	            }

	            // The single reply value must be a boxed float for the unboxing cast to succeed.
	            throwAway = (float)functionReturnValues[0];
				return throwAway;
            }
            
            // The setter has no timeout or warnings variant; it always uses SystemTimeout and
            // ignores the reply values.
            set
            {
                
                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[1];
                object[] functionReturnValues = null;
                // The new value is boxed as a float into the only parameter slot.
                parameters[0] = value;

				try
				{
	                // Command 0x04 carries the new pressure.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.CommandRequest,
														  0x04,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEMainControllerSystem.ResolveException(e);
				}

            }
        }




        /// <summary>
        /// The actual pressure currently measured on the liquid system.
        /// </summary>
        [HoiType( 0x01, (ushort)0x06 , HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float ActualPressure
        {
            // Read-only: there is only status function 0x06 and no command to set a measured
            // value.
            get
            {
                float throwAway = 0;

                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                // No arguments are sent for this reading.
                object[] parameters = new object[0];
                object[] functionReturnValues = null;

				try
				{
	                // Status function 0x06 is requested with the system timeout.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.StatusRequest,
														  0x06,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEMainControllerSystem.ResolveException(e);
				}


	            // Exactly one value is expected, as with DesiredPressure.
	            if (functionReturnValues.Length != 1)
	            {
		            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
	            }

	            // The measured value is unboxed from a float.
	            throwAway = (float)functionReturnValues[0];
				return throwAway;
            }
            
        }




        /// <summary>
        /// Indicates whether the pressure-based flow control system has been enabled.  When the PID Control has
        /// been enabled, the desired pressure is automatically adjusted to assist flow compensation.  Also,
        /// when PID Control is enabled, you see the desired flow rates that have been set, not the desired
        /// pressure.
        /// </summary>
        [HoiType( 0x01, (ushort)0x07 , HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType( 0x01, (ushort)0x08 , HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool PIDControlEnabled
        {
            // Reads use status 0x08 and writes use command 0x07.
            get
            {
                bool throwAway = false;

                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[0];
                object[] functionReturnValues = null;

				try
				{
	                // Status request 0x08 with no arguments.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.StatusRequest,
														  0x08,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEMainControllerSystem.ResolveException(e);
				}


	            // A reply with any count other than one is rejected.
	            if (functionReturnValues.Length != 1)
	            {
		            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
	            }

	            // The reply element must be a boxed bool.
	            throwAway = (bool)functionReturnValues[0];
				return throwAway;
            }
            
            // The setter sends the flag as command 0x07 and does not read the reply values.
            set
            {
                
                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[1];
                object[] functionReturnValues = null;
                // The bool is boxed into the only parameter slot.
                parameters[0] = value;

				try
				{
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.CommandRequest,
														  0x07,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					// Failures of the write are routed to the system.
					mSPEMainControllerSystem.ResolveException(e);
				}

            }
        }




        /// <summary>
        /// The most recent errors accumulated by the instrument.
        /// </summary>
        [HoiType( 0x01, (ushort)0x09 , HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public HoiResult AccumulatedErrors
        {
            // Status function 0x09 returns the instrument's error list as one structured value.
            get
            {
                HoiResult throwAway = null;

                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[0];
                object[] functionReturnValues = null;

				try
				{
	                // No arguments are sent; the reply holds the accumulated errors.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.StatusRequest,
														  0x09,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEMainControllerSystem.ResolveException(e);
				}


	            // Exactly one value, the wrapped structure, is expected.
	            if (functionReturnValues.Length != 1)
	            {
		            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
	            }

	            // The reply element is a StructureWrapper, which is converted into the HoiResult
	            // type used by this protocol layer.
	            throwAway = NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)functionReturnValues[0]);
	            
	            // Raise all accumulated errors which will result in an exception as they are errors
	            // and not warnings.
	            try
	            {
	                // Any exception ResolveException raises is discarded by the empty catch, so
	                // the getter returns the converted result whether or not that call throws.
	                mSPEMainControllerSystem.ResolveException(new ComLinkException(throwAway));
	            }
	            catch (Exception)
	            {
	            }

				// The converted result is returned as read.
				return throwAway;
            }
            
        }




        /// <summary>
        /// Returns an array of the most recent proportional pressure readings that have been processed.
        /// </summary>
        [HoiType( 0x01, (ushort)0x0A , HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float[] PreviousPressureReadings
        {
            // Status function 0x0A returns all readings packed as one array element.
            get
            {
                float[] throwAway = null;

                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");

                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");


                object[] parameters = new object[0];
                object[] functionReturnValues = null;

				try
				{
	                // The request carries no arguments and uses the system timeout.
	                mComLink.SendAndReceive(mSPEMainControllerSystem.Address,
														  mDstAddress,
														  0x01,
														  HoiPacket2Constants.Hoi2Action.StatusRequest,
														  0x0A,
														  ref parameters,
														  out functionReturnValues,
														  mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEMainControllerSystem.ResolveException(e);
				}


	            // The array arrives as the single reply value, so exactly one element is expected.
	            if (functionReturnValues.Length != 1)
	            {
		            throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
	            }

	            // The reply element must already be a float[]; the cast returns that array object.
	            throwAway = (float[])functionReturnValues[0];
				return throwAway;
            }
            
        }




        // ---------------------------------------------------------------------------------
        // Internal members

        // ---------------------------------------------------------------------------------
        protected internal override void RaiseEvent( InstrumentEventArgs e )
        {
            // Only event id 0x01, the one registered by LostPIDControl and AddListener, is
            // handled; any other id is ignored.
            switch (e.Id)
            {
                case 0x01:
                    {
                        // One EventArgs instance is shared by every receiver of this event.
                        EventArgs tmp = new EventArgs();
                        // Subscribers of the .NET event are served first, through their invocation
                        // list.
                        if (InternalLostPIDControl != null)
                        {
                            // Delivery to the .NET subscribers is handed to the system's
                            // SendEvent.
                            mSPEMainControllerSystem.SendEvent<EventArgs>(InternalLostPIDControl.GetInvocationList(),
                                                                       this,
                                                                       tmp);
                        }

                        // Then each COM listener is wrapped in a GenericEventHandler and sent the
                        // same arguments.
                        foreach (IPressureControlCom target in mListeners)
                        {
                            // Each listener's OnLostPIDControl becomes the delegate target.
                            GenericEventHandler<EventArgs> listener = new GenericEventHandler<EventArgs>(target.OnLostPIDControl);
                            mSPEMainControllerSystem.SendEvent<EventArgs>(listener, this, tmp);
                        }
                        // This break ends the only handled case.
                        break;
                    }
            }
        }



        // ---------------------------------------------------------------------------------
        /// <summary>
        /// This delegate is used when the PID control has been lost.
        /// </summary>
        public delegate void LostPIDControlEventHandler(Object sender, System.EventArgs e);


        // ---------------------------------------------------------------------------------
        /// <summary>
        /// This event is raised when the PID control has been lost due to a problem with
        /// the readings or a no-pressure condition.
        /// </summary>
        public event LostPIDControlEventHandler LostPIDControl
        {
            // Each add registers with the instrument before storing the handler, so every
            // subscription repeats the registration call.
            add
            {
                // The two 0x01 arguments are the same values that RaiseEvent's case 0x01 and the
                // listener methods use.
                RegisterForEvent(true, 0x01, 0x01);
                // The handler is stored in the private event that RaiseEvent reads.
                InternalLostPIDControl += value;
            }

            remove
            {
                // The handler is removed before the check below, so the last removal sees an empty
                // event.
                InternalLostPIDControl -= value;
                // The instrument registration is dropped only when no .NET subscriber and no COM
                // listener in mListeners remains.
                if (((InternalLostPIDControl == null) ||
                    (InternalLostPIDControl.GetInvocationList().Length == 0)) && mListeners.Count == 0)
                {
                    try
                    {
                        // A failure while unregistering is swallowed, so removing a handler never
                        // throws from here.
                        RegisterForEvent( false, 0x01, 0x01);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            
        }

        // ---------------------------------------------------------------------------------
        private event LostPIDControlEventHandler InternalLostPIDControl;




        /// <summary>
        /// The COM counterpart of subscribing to LostPIDControl; RaiseEvent calls these listeners
        /// after the .NET subscribers.
        /// </summary>
        public void AddListener(IPressureControlCom listener)
        {
            if (listener == null)
                return;

            // Listeners are called after the events in the VPrep SDK have been raised
            RegisterForEvent(true, 0x01 , 0x01);
            // List allows duplicates, so adding one listener twice makes it receive each event
            // twice.
            mListeners.Add(listener);
        }

        /// <summary>
        /// A null listener is ignored, as in AddListener.
        /// </summary>
        public void RemoveListener(IPressureControlCom listener)
        {
            if (listener == null)
                return;

            // List.Remove drops only the first matching entry, so a listener added twice must be
            // removed twice.
            mListeners.Remove(listener);

            // There are still listeners or .NET subscribers left, exit
            if (mListeners.Count > 0 || InternalLostPIDControl != null)
                return;

            // The instrument registration is dropped only when both kinds of receiver are gone.
            try
            {
                // Unregistering happens only after the last COM listener is removed and no .NET
                // subscriber is attached, and any failure is ignored, as in the event remover.
                RegisterForEvent(false, 0x01 , 0x01);
            }
            catch (Exception)
            {
            }

        }



        // ---------------------------------------------------------------------------------
        private List<IPressureControlCom> mListeners = new List<IPressureControlCom>();
    }
}
