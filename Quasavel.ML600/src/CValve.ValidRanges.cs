/*
 * Queries the valve for the allowed minimum and maximum of several settings: absolute move,
 * acceleration, backlash steps, current percent, relative move and speed. Each query is a
 * parameterless StatusRequest to target 1 with a fixed command number from 36 to 41. Every method
 * first needs mComLink and mAddress to be set. It then sends through mComLink and passes any
 * ComLinkException to ML600System.ResolveException. It requires exactly two returned values and
 * unboxes them into Min and Max. Overloads differ only in using ML600System.mSystemTimeout or a
 * caller TimeSpan, and in whether reply warnings are resolved through mErrorLookup, logged and
 * handed back.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600.IValveNamespace;

namespace Quasavel.ML600
{
	/// <summary>
	/// CValve is the Managed Module interface to Valve of the ML600.
	/// </summary>
	public partial class CValve : HoiServer, IValve
	{
		/// <summary>
		/// Asks for the absolute move range with command 36 and the shared system timeout, and
		/// returns any reply warnings. The 1 and 36 in this attribute repeat the values passed to
		/// SendAndReceive below, so changing one without the other leaves the declared command and
		/// the request actually sent out of step.
		/// </summary>
		[HoiType((byte)1, (UInt16)36, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteMoveRange(out UInt16 Min, out UInt16 Max, out HoiResult warnings)
		{
			// Min and Max are overwritten only after the reply passes the length check. warnings
			// must be assigned here because it is passed by ref below, and ref needs a definitely
			// assigned variable.
			Min = 0;
			Max = 0;
			warnings = null;

			// Both guards run before anything is sent. A CValve whose link or address was never
			// set fails here with a descriptive NullReferenceException, not inside the transport
			// call.
			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			// The status query carries no parameters, so the input array is empty. outputValues
			// starts null and is filled by SendAndReceive through its ref argument.
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Target 1, the StatusRequest action and command 36 select the query. The timeout
				// is the shared ML600System.mSystemTimeout, so every overload without a timeout
				// argument waits the same length of time.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inputValues, ref outputValues, ref warnings, ML600.ML600System.mSystemTimeout);

                // Runs only when the reply carried at least one warning. The warnings are wrapped
                // in a ComLinkException so mErrorLookup.ResolveError can process them. The
                // HoiResult read back from that exception is what the caller receives. Its text is
                // logged with each ';' turned into a line break, so "A;B" becomes two log lines.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				// Only ComLinkException is routed to ML600System.ResolveException; any other
				// exception type from the exchange propagates unchanged.
				ML600.ML600System.ResolveException(ex);
			}

			// The reply must hold exactly two values, minimum first and maximum second. A reply of
			// one or three values raises ComLinkException with
			// ComLinkSizeOfReturnParametersNotValid before any cast is tried.
			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// These are unboxing casts, so each element must be a boxed UInt16 exactly. A boxed
			// int or UInt32 holding the same number throws InvalidCastException.
			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Same command 36 query as the overload above, but it waits for the caller's timeout
		/// instead of the system-wide one.
		/// </summary>
		[HoiType((byte)1, (UInt16)36, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteMoveRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// The TimeSpan goes through TotalMilliseconds and is truncated toward zero: 2.5
				// seconds becomes 2500 and 1.9 milliseconds becomes 1. A span above int.MaxValue
				// milliseconds, about 24.8 days, has no defined int result in this unchecked
				// conversion.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 36, ref inputValues, ref outputValues, ref warnings, (int)timeout.TotalMilliseconds);

                // Warning handling is the same as in the system-timeout overload: resolve through
                // mErrorLookup, replace the returned HoiResult, then log it.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			// Same two-value rule as above; the length is checked before either element is
			// unboxed.
			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Asks for the acceleration range with command 37 and the system timeout. It uses the
		/// SendAndReceive form without a warnings argument, so this method neither returns nor logs
		/// reply warnings.
		/// </summary>
		[HoiType((byte)1, (UInt16)37, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min, out UInt32 Max)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			// Empty input and a null output array, as in every query here. Only the command number
			// and the output element type change from method to method.
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Command 37 must match the 37 in this method's attribute.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref inputValues, ref outputValues, ML600.ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			// Exactly two values are required here too, otherwise ComLinkException with
			// ComLinkSizeOfReturnParametersNotValid is thrown.
			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Acceleration limits are unsigned 32-bit, so the boxed elements must be UInt32. A
			// UInt16 element would fail this cast even though its value fits.
			Min = (UInt32)outputValues[0];
			Max = (UInt32)outputValues[1];
		}


		/// <summary>
		/// Command 37 with the caller's timeout and no warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)37, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min, out UInt32 Max, TimeSpan timeout)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// For example, TimeSpan.FromSeconds(10) is passed as 10000 milliseconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref inputValues, ref outputValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt32)outputValues[0];
			Max = (UInt32)outputValues[1];
		}


		/// <summary>
		/// Command 37 with the system timeout, returning warnings after they pass through
		/// mErrorLookup and the log.
		/// </summary>
		[HoiType((byte)1, (UInt16)37, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min, out UInt32 Max, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			// Assigned null so it can be passed by ref to SendAndReceive.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// The ref warnings argument selects the SendAndReceive form that fills in the
				// reply's warnings for the check just below.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref inputValues, ref outputValues, ref warnings, ML600.ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt32)outputValues[0];
			Max = (UInt32)outputValues[1];
		}


		/// <summary>
		/// Command 37 with both a caller timeout and warnings output. It combines the millisecond
		/// conversion and the warning handling of the overloads above.
		/// </summary>
		[HoiType((byte)1, (UInt16)37, HoiType.HoiMethodType.Status)]
		public void GetValidAccelerationRange(out UInt32 Min, out UInt32 Max, TimeSpan timeout, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// The caller's TimeSpan is truncated to whole milliseconds, as in the other
				// timeout overloads.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 37, ref inputValues, ref outputValues, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt32)outputValues[0];
			Max = (UInt32)outputValues[1];
		}


		/// <summary>
		/// Asks for the backlash steps range with command 38 and the system timeout, without
		/// warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)38, HoiType.HoiMethodType.Status)]
		public void GetValidBacklashStepsRange(out UInt16 Min, out UInt16 Max)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Command 38 must stay equal to the attribute's 38.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref inputValues, ref outputValues, ML600.ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// UInt16 limits lie between 0 and 65535 by type, and each element must be a boxed
			// UInt16.
			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Command 38 with the caller's timeout, without warnings.
		/// </summary>
		[HoiType((byte)1, (UInt16)38, HoiType.HoiMethodType.Status)]
		public void GetValidBacklashStepsRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// A TimeSpan.Zero timeout is passed as 0 milliseconds; what SendAndReceive does
				// with 0 is decided there.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref inputValues, ref outputValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Command 38 with the system timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)38, HoiType.HoiMethodType.Status)]
		public void GetValidBacklashStepsRange(out UInt16 Min, out UInt16 Max, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Warnings from this reply take the same resolve, replace and log path as the
				// other warning overloads.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref inputValues, ref outputValues, ref warnings, ML600.ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Command 38 with both a caller timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)38, HoiType.HoiMethodType.Status)]
		public void GetValidBacklashStepsRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Combines the truncated-millisecond timeout with the ref warnings form of
				// SendAndReceive.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 38, ref inputValues, ref outputValues, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Asks for the current percent range with command 39 and the system timeout, without
		/// warnings. The limits are single bytes, so by type they lie between 0 and 255.
		/// </summary>
		[HoiType((byte)1, (UInt16)39, HoiType.HoiMethodType.Status)]
		public void GetValidCurrentPercentRange(out byte Min, out byte Max)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Command 39 must stay equal to the attribute's 39.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref inputValues, ref outputValues, ML600.ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Each element must be a boxed byte. A value of 50 boxed as int would throw
			// InvalidCastException here.
			Min = (byte)outputValues[0];
			Max = (byte)outputValues[1];
		}


		/// <summary>
		/// Command 39 with the caller's timeout, without warnings.
		/// </summary>
		[HoiType((byte)1, (UInt16)39, HoiType.HoiMethodType.Status)]
		public void GetValidCurrentPercentRange(out byte Min, out byte Max, TimeSpan timeout)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// For example, TimeSpan.FromMilliseconds(750.6) is passed as 750.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref inputValues, ref outputValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)outputValues[0];
			Max = (byte)outputValues[1];
		}


		/// <summary>
		/// Command 39 with the system timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)39, HoiType.HoiMethodType.Status)]
		public void GetValidCurrentPercentRange(out byte Min, out byte Max, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// A reply with no warnings skips the block below, and warnings stays exactly as
				// SendAndReceive set it.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref inputValues, ref outputValues, ref warnings, ML600.ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)outputValues[0];
			Max = (byte)outputValues[1];
		}


		/// <summary>
		/// Command 39 with both a caller timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)39, HoiType.HoiMethodType.Status)]
		public void GetValidCurrentPercentRange(out byte Min, out byte Max, TimeSpan timeout, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 39, ref inputValues, ref outputValues, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			// A reply with the wrong number of values is rejected here, even if its warnings were
			// already resolved and logged above.
			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)outputValues[0];
			Max = (byte)outputValues[1];
		}


		/// <summary>
		/// Asks for the relative move range with command 40 and the system timeout, without
		/// warnings. Limits are signed 16-bit, so Min can be negative and by type the range spans
		/// -32768 to 32767.
		/// </summary>
		[HoiType((byte)1, (UInt16)40, HoiType.HoiMethodType.Status)]
		public void GetValidRelativeMoveRange(out Int16 Min, out Int16 Max)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Command 40 must stay equal to the attribute's 40.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref inputValues, ref outputValues, ML600.ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Each element must be a boxed Int16. A boxed UInt16 with the same bits fails the cast
			// instead of reinterpreting them.
			Min = (Int16)outputValues[0];
			Max = (Int16)outputValues[1];
		}


		/// <summary>
		/// Command 40 with the caller's timeout, without warnings.
		/// </summary>
		[HoiType((byte)1, (UInt16)40, HoiType.HoiMethodType.Status)]
		public void GetValidRelativeMoveRange(out Int16 Min, out Int16 Max, TimeSpan timeout)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Caller's TimeSpan, truncated to whole milliseconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref inputValues, ref outputValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (Int16)outputValues[0];
			Max = (Int16)outputValues[1];
		}


		/// <summary>
		/// Command 40 with the system timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)40, HoiType.HoiMethodType.Status)]
		public void GetValidRelativeMoveRange(out Int16 Min, out Int16 Max, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Warnings go through mErrorLookup and the log before the range values are
				// checked.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref inputValues, ref outputValues, ref warnings, ML600.ML600System.mSystemTimeout);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (Int16)outputValues[0];
			Max = (Int16)outputValues[1];
		}


		/// <summary>
		/// Command 40 with both a caller timeout and warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)40, HoiType.HoiMethodType.Status)]
		public void GetValidRelativeMoveRange(out Int16 Min, out Int16 Max, TimeSpan timeout, out HoiResult warnings)
		{
			Min = 0;
			Max = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Combines the caller timeout with the ref warnings form of SendAndReceive.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 40, ref inputValues, ref outputValues, ref warnings, (int)timeout.TotalMilliseconds);

                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (Int16)outputValues[0];
			Max = (Int16)outputValues[1];
		}


		/// <summary>
		/// Asks for the speed range with command 41 and the system timeout, without warnings
		/// output.
		/// </summary>
		[HoiType((byte)1, (UInt16)41, HoiType.HoiMethodType.Status)]
		public void GetValidSpeedRange(out UInt16 Min, out UInt16 Max)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// Command 41 must stay equal to the attribute's 41.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref inputValues, ref outputValues, ML600.ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Speed limits are UInt16, so each element must be a boxed UInt16.
			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}


		/// <summary>
		/// Command 41 with the caller's timeout, without warnings output.
		/// </summary>
		[HoiType((byte)1, (UInt16)41, HoiType.HoiMethodType.Status)]
		public void GetValidSpeedRange(out UInt16 Min, out UInt16 Max, TimeSpan timeout)
		{
			Min = 0;
			Max = 0;

			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}
			
			object[] inputValues = new object[]{};
			object[] outputValues = null;

			try
			{			
				// For example, a 3-second TimeSpan is passed as 3000 milliseconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 41, ref inputValues, ref outputValues, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600.ML600System.ResolveException(ex);
			}

			if (outputValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Reached only when the reply held exactly two values. Both must unbox as UInt16.
			Min = (UInt16)outputValues[0];
			Max = (UInt16)outputValues[1];
		}
			
	} // End of CValve definition.
}
