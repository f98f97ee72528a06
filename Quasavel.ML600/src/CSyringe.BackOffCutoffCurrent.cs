using System;
using System.Threading;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	/// <summary>
	/// Defines the ML600 Syringe functions.
	/// </summary>
	public partial class CSyringe : HoiServer, Quasavel.ML600.ISyringeNamespace.ISyringe
	{

		#region Methods

		/// <summary>
		/// Defines the Cutoff ID : Method SetBackOffSteps
		/// </summary>
		/// <param name="Steps">Type: uint - Backoff in steps</param>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		[HoiType(0x01, 0x0019, HoiType.HoiMethodType.Command)]
		public void SetBackOffSteps(
			UInt32 Steps,
			TimeSpan timeout,
			out HoiResult warnings)
		{
			// The out value is cleared before anything else so that it holds a defined value on
			// every path, including when the transport call fails and ResolveException returns
			// instead of throwing.
			warnings = null;

			// Both references are checked before any packet is built, so a driver that has not
			// been wired up fails at once and sends nothing to the instrument.
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The instrument takes exactly one argument for this command, and its boxed type must
			// be UInt32.
			Object[] arrayIn = new Object[] {Steps};
			Object[] arrayOut = null;

			try
			{
				// A Set request carries the single value in arrayIn under ID 0x0019. The matching
				// Get uses 0x001A, so both IDs must change together if the command table changes.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x0019, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				// A reply can succeed and still carry warning codes. They are wrapped in a
				// ComLinkException only so that mErrorLookup can turn the raw codes into readable
				// messages. The exception is never thrown, and the caller sees the result only
				// through warnings.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					// The resolved result replaces the raw one, so callers get the readable
					// messages rather than the bare codes.
					warnings = comLinkException.HoiResult;
					// Entries in the result string are separated by ';'. Replacing each ';' with a
					// line break puts one warning on each line of the log, so "A;B" is logged as
					// two lines.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				// Transport failures are handed to the system-wide resolver, which maps them to
				// meaningful messages. Any exception this method raises to its caller comes from
				// there.
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetBackOffSteps
		/// </summary>
		/// <returns>uint[] - [0] Backoff in steps</returns>
		[HoiType(0x01, 0x001A, HoiType.HoiMethodType.Status)]
		public uint GetBackOffSteps()
		{
			// This keeps the value 0 until a valid reply has been read. It is never returned on
			// the error paths because those throw.
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// Get requests carry no arguments, only the command ID.
			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// This overload takes no timeout, so it waits for the shared system timeout.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001A, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			// A Get reply must carry exactly one value. Any other count is reported as
			// ComLinkSizeOfReturnParametersNotValid, in the same form as a device error, so callers handle one kind of
			// exception.
			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				// Unboxing needs the exact boxed type. A reply boxed as another integer type, such
				// as UInt16, raises InvalidCastException even if the value would fit.
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetBackOffSteps
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <returns>uint[] - [0] Backoff in steps</returns>
		[HoiType(0x01, 0x001A, HoiType.HoiMethodType.Status)]
		public uint GetBackOffSteps(
			TimeSpan timeout)
		{
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// The TimeSpan is truncated to whole milliseconds, so 2.5 s gives 2500 and 1.9 ms
				// gives 1. A span beyond the Int32 range does not convert to a meaningful wait.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001A, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetBackOffSteps
		/// </summary>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Backoff in steps</returns>
		[HoiType(0x01, 0x001A, HoiType.HoiMethodType.Status)]
		public uint GetBackOffSteps(
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001A, ref arrayIn, out arrayOut, out warnings, ML600System.mSystemTimeout);

				// Warnings are resolved before the reply length is checked. That way they are
				// logged even when the length check then throws.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				// The reply value is read only after the length check has passed, so index 0
				// always exists here.
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetBackOffSteps
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Backoff in steps</returns>
		[HoiType(0x01, 0x001A, HoiType.HoiMethodType.Status)]
		public uint GetBackOffSteps(
			TimeSpan timeout,
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// Both the reply values and the warnings come back from the same exchange.
				// Warnings are examined first, inside the try block, so that a failure while
				// resolving them also passes through ResolveException.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001A, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetCutoffFlowRate
		/// </summary>
		/// <param name="CutoffFlowRate">Type: uint - Cutoff flow rate in half-steps/second.</param>
		[HoiType(0x01, 0x001B, HoiType.HoiMethodType.Command)]
		public void SetCutoffFlowRate(
			UInt32 CutoffFlowRate)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The rate is in half-steps per second, so 400 requests 200 full steps per second. No
			// range is checked here; the instrument decides what is acceptable.
			Object[] arrayIn = new Object[] {CutoffFlowRate};
			Object[] arrayOut = null;

			try
			{
				// This overload has no warnings output. Any warning codes in a successful reply
				// are neither resolved nor logged here.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001B, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetCutoffFlowRate
		/// </summary>
		/// <param name="CutoffFlowRate">Type: uint - Cutoff flow rate in half-steps/second.</param>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		[HoiType(0x01, 0x001B, HoiType.HoiMethodType.Command)]
		public void SetCutoffFlowRate(
			UInt32 CutoffFlowRate,
			TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {CutoffFlowRate};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001B, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetCutoffFlowRate
		/// </summary>
		/// <param name="CutoffFlowRate">Type: uint - Cutoff flow rate in half-steps/second.</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		[HoiType(0x01, 0x001B, HoiType.HoiMethodType.Command)]
		public void SetCutoffFlowRate(
			UInt32 CutoffFlowRate,
			out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {CutoffFlowRate};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001B, ref arrayIn, out arrayOut, out warnings, ML600System.mSystemTimeout);

				// Only the overloads with a warnings parameter examine the result. The others rely
				// on the transport throwing for outright failures.
				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetCutoffFlowRate
		/// </summary>
		/// <param name="CutoffFlowRate">Type: uint - Cutoff flow rate in half-steps/second.</param>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		[HoiType(0x01, 0x001B, HoiType.HoiMethodType.Command)]
		public void SetCutoffFlowRate(
			UInt32 CutoffFlowRate,
			TimeSpan timeout,
			out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {CutoffFlowRate};
			Object[] arrayOut = null;

			try
			{
				// The caller's timeout replaces the system timeout for this one exchange only.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001B, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRate
		/// </summary>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001C, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRate()
		{
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// This reads the configured cutoff rate under ID 0x001C, which pairs with the Set
				// command 0x001B.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001C, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRate
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001C, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRate(
			TimeSpan timeout)
		{
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001C, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRate
		/// </summary>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001C, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRate(
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001C, ref arrayIn, out arrayOut, out warnings, ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRate
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001C, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRate(
			TimeSpan timeout,
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// The reply for 0x001C is expected as one boxed UInt32 in half-steps per second.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001C, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRateActual
		/// </summary>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001D, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRateActual()
		{
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// ID 0x001D returns the cutoff rate the device reports as measured, not the
				// configured one from 0x001C. It has no Set counterpart.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001D, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRateActual
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001D, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRateActual(
			TimeSpan timeout)
		{
			UInt32 dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001D, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRateActual
		/// </summary>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001D, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRateActual(
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001D, ref arrayIn, out arrayOut, out warnings, ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetCutoffFlowRateActual
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		/// <returns>uint[] - [0] Cutoff flow rate in half-steps/second.</returns>
		[HoiType(0x01, 0x001D, HoiType.HoiMethodType.Status)]
		public uint GetCutoffFlowRateActual(
			TimeSpan timeout,
			out HoiResult warnings)
		{
			UInt32 dummyReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// The reply for 0x001D has the same shape as the one for 0x001C, one boxed UInt32,
				// so the same length check and unboxing apply.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001D, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (UInt32)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetDriveCurrent
		/// </summary>
		/// <param name="Percent">Type: byte - Percentage of drive current.</param>
		[HoiType(0x01, 0x001E, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrent(
			Byte Percent)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// The percent is sent as a Byte, so values from 0 to 255 can be passed. Nothing here
			// limits it to 100; any such limit is left to the instrument.
			Object[] arrayIn = new Object[] {Percent};
			Object[] arrayOut = null;

			try
			{
				// The drive current is written under ID 0x001E and read back under 0x001F.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001E, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetDriveCurrent
		/// </summary>
		/// <param name="Percent">Type: byte - Percentage of drive current.</param>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		[HoiType(0x01, 0x001E, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrent(
			Byte Percent,
			TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {Percent};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001E, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetDriveCurrent
		/// </summary>
		/// <param name="Percent">Type: byte - Percentage of drive current.</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		[HoiType(0x01, 0x001E, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrent(
			Byte Percent,
			out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {Percent};
			Object[] arrayOut = null;

			try
			{
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001E, ref arrayIn, out arrayOut, out warnings, ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method SetDriveCurrent
		/// </summary>
		/// <param name="Percent">Type: byte - Percentage of drive current.</param>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <param name="warnings">HoiResult - Returns the return code if the method succeeded with errors. If the method failed, the exception holds the error codes.</param>
		[HoiType(0x01, 0x001E, HoiType.HoiMethodType.Command)]
		public void SetDriveCurrent(
			Byte Percent,
			TimeSpan timeout,
			out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {Percent};
			Object[] arrayOut = null;

			try
			{
				// A Set returns no payload, so arrayOut is not inspected after the call.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.CommandRequest,
					0x001E, ref arrayIn, out arrayOut, out warnings, (int)timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);
					warnings = comLinkException.HoiResult;
					mComLink.InsertLogEntry(warnings.ToString().Replace(';','\n'));
				}
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetDriveCurrent
		/// </summary>
		/// <returns>byte[] - [0] Percentage of drive current.</returns>
		[HoiType(0x01, 0x001F, HoiType.HoiMethodType.Status)]
		public byte GetDriveCurrent()
		{
			// The drive current value is a Byte, which matches the byte the instrument returns.
			Byte dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// Like the other untimed overloads, this one uses the shared system timeout.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001F, ref arrayIn, out arrayOut, ML600System.mSystemTimeout);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			// The same single-value rule applies as for the UInt32 getters. A short or long reply
			// becomes ComLinkSizeOfReturnParametersNotValid.
			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				// The drive current reply must be boxed as Byte. A reply boxed as UInt32 would
				// fail to unbox here.
				dummyReturnValue = (Byte)arrayOut[0];
			}
			return dummyReturnValue;
		}

		/// <summary>
		/// Defines the Cutoff ID : Method GetDriveCurrent
		/// </summary>
		/// <param name="timeout">Type: TimeSpan - Timeout</param>
		/// <returns>byte[] - [0] Percentage of drive current.</returns>
		[HoiType(0x01, 0x001F, HoiType.HoiMethodType.Status)]
		public byte GetDriveCurrent(
			TimeSpan timeout)
		{
			Byte dummyReturnValue = 0;

			if (mComLink == null)
			{
				throw new NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			Object[] arrayIn = new Object[] {};
			Object[] arrayOut = null;

			try
			{
				// The timeout is converted to whole milliseconds in the same way as in the other
				// timed overloads.
				mComLink.SendAndReceive(mAddress,
					0x01, HoiPacket2Constants.Hoi2Action.StatusRequest,
					0x001F, ref arrayIn, out arrayOut, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				ML600System.ResolveException(exception);
			}

			if (arrayOut.Length != 1)
			{
                HoiResult hoiResult = new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid );

                throw new ComLinkException( hoiResult );
			}
			else
			{
				dummyReturnValue = (Byte)arrayOut[0];
			}
			return dummyReturnValue;
		}
		#endregion

	}
}
