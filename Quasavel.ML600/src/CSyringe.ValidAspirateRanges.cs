using System;
using System.Runtime.InteropServices;           // Component hosting and COM
using Microsoft.Win32;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600;

/// @cond SIMULATOR

namespace Quasavel.ML600
{
    /// <summary>ML600 Syringe class</summary>
    /// 
    public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
    {

		#region Sensor methods


		/// <summary>Gets the minimum and maximum valid syringe position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		[HoiType(1, 0x30, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePercentRange(out byte Min, out byte Max, TimeSpan timeout)
		{
			// Out values are zeroed first so callers see 0 rather than stale data if a later step
			// throws.
			Min = 0;
			Max = 0;

			// Both link and address checks run before anything is sent, so no request leaves
			// without a target.
			if (mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}
			if (mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// A status query sends no parameters, so the argument array is empty, not null.
			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// The numbers 1, 0 and 0x30 match the HoiType attribute on this method. Change
				// them together, or the call and its metadata will name different commands.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x30, ref args, ref rets, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				// Link failures are passed to the system-wide resolver, which maps them to
				// device-specific faults.
				ML600System.ResolveException(ex);				
			}

			// The reply must carry exactly two values, Min then Max. Any other count is reported
			// as ComLinkSizeOfReturnParametersNotValid, not read in part.
			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the exact boxed type, so these casts throw InvalidCastException
			// unless the reply holds bytes. At 0.3937% per step, 127 is about 50.0% and 254 is
			// about 100%.
			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x30, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePercentRange(out byte Min, out byte Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// This overload takes no timeout, so it uses the shared system timeout.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x30, ref args, ref rets, ref warnings,  ML600System.mSystemTimeout);

				// Warnings do not stop the call. They are only translated and logged, and the
				// range values are still read below.
				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// The warnings are resolved before they are logged. This way the log and the
					// caller both see the translated text, not raw codes.
					mErrorLookup.ResolveError(ex);
					// The caller gets the resolved HoiResult held by the exception, in place of
					// the one the link filled in.
					warnings = ex.HoiResult;
					
					// Each ';'-separated warning goes on its own log line. "A;B" is logged as two
					// lines, A and B.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxed as byte, the same as the timeout-only overload. Both must agree with what
			// command 0x30 returns.
			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe position range in 0.3937% steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x30, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePercentRange(out byte Min, out byte Max, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Same command as the other 0x30 overloads, but with the caller's timeout in whole
				// milliseconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x30, ref args, ref rets, ref warnings, (int) timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// Resolution happens inside the try. A ComLinkException raised while resolving
					// is handled by the catch below, like a link failure.
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					// The log entry is written only when at least one warning came back. Clean
					// replies leave no log trace.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe volume range in nL.</param>
		[HoiType(1, 0x31, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteVolumeRange(out int Min, out int Max)
		{
			// Zeroed so both out values are set even on the paths that throw.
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Command 0x31 asks for the absolute volume range. Like the other overloads
				// without a timeout, it waits the shared system timeout.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x31, ref args, ref rets,  ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				// A reply that does not carry exactly two values is rejected here, the same as for
				// every other range query.
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Volume bounds are signed ints in nL, unlike the unsigned aspirate ranges. The boxed
			// reply values must be int for this unboxing to succeed.
			Min = (int)rets[0];
			Max = (int)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe volume range in nL.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		[HoiType(1, 0x31, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteVolumeRange(out int Min, out int Max, TimeSpan timeout)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Caller-supplied wait, truncated to milliseconds. A 250 ms TimeSpan is sent as
				// 250.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x31, ref args, ref rets, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (int)rets[0];
			Max = (int)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe volume range in nL.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x31, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteVolumeRange(out int Min, out int Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x31, ref args, ref rets, ref warnings,  ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// The translated warnings replace the raw ones before they reach the log or
					// the caller.
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Read only after the length check, so both indexes exist.
			Min = (int)rets[0];
			Max = (int)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid syringe volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid syringe volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid syringe volume range in nL.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x31, HoiType.HoiMethodType.Status)]
		public void GetValidAbsoluteVolumeRange(out int Min, out int Max, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Both a timeout and warnings are requested here. The warning handling that
				// follows is the same as in the other warning overloads.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x31, ref args, ref rets, ref warnings, (int) timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					// ';' becomes '\n' so that each warning is on its own line in the log.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The int unboxing must match the reply type of command 0x31 in every overload.
			Min = (int)rets[0];
			Max = (int)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in 0.3937% steps.</param>
		[HoiType(1, 0x32, HoiType.HoiMethodType.Status)]
		public void GetValidAspiratePercentRange(out byte Min, out byte Max)
		{
			// Out bytes default to 0 if the method throws before the reply is read.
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Command 0x32 is the aspirate position percentage range, in the same 0.3937%
				// steps as command 0x30.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x32, ref args, ref rets,  ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// A Max of 254 corresponds to about 100% (254 × 0.3937 ≈ 100.0).
			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		[HoiType(1, 0x32, HoiType.HoiMethodType.Status)]
		public void GetValidAspiratePercentRange(out byte Min, out byte Max, TimeSpan timeout)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Fractions of a millisecond in the timeout are dropped by the int cast.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x32, ref args, ref rets, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x32, HoiType.HoiMethodType.Status)]
		public void GetValidAspiratePercentRange(out byte Min, out byte Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x32, ref args, ref rets, ref warnings,  ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// The resolved exception holds the translated warnings that are handed back
					// through the out parameter.
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The byte unboxing throws if the reply values are boxed as any other type.
			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position percentages.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in 0.3937% steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x32, HoiType.HoiMethodType.Status)]
		public void GetValidAspiratePercentRange(out byte Min, out byte Max, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Caller timeout plus warnings. The rest of the flow matches the other 0x32
				// overloads.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x32, ref args, ref rets, ref warnings, (int) timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (byte)rets[0];
			Max = (byte)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position steps.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in motor steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in motor steps.</param>
		[HoiType(1, 0x33, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateStepsRange(out uint Min, out uint Max)
		{
			// Step bounds are uint, so 0 here is also the lowest value a real reply can give.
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Command 0x33 returns the aspirate range in motor steps, not percent, and uses
				// the shared system timeout.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x33, ref args, ref rets,  ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The reply values must be boxed uint. A boxed int, even a positive one, fails this
			// unboxing.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position steps.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in motor steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in motor steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		[HoiType(1, 0x33, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateStepsRange(out uint Min, out uint Max, TimeSpan timeout)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// The caller's TimeSpan is sent as whole milliseconds.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x33, ref args, ref rets, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position steps.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in motor steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in motor steps.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x33, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateStepsRange(out uint Min, out uint Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x33, ref args, ref rets, ref warnings,  ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// Resolved before assignment and logging, so raw warning codes never reach the
					// caller.
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Read only after exactly two values have been confirmed.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate position steps.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate position range in motor steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate position range in motor steps.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x33, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateStepsRange(out uint Min, out uint Max, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Step range query with both a custom timeout and warning reporting.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x33, ref args, ref rets, ref warnings, (int) timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Same uint unboxing as the other 0x33 overloads. Keep them consistent if the reply
			// type changes.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate volume range in nL.</param>
		[HoiType(1, 0x34, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateVolumeRange(out uint Min, out uint Max)
		{
			// Defaults of 0 are kept if the query throws.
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Command 0x34 is the aspirate volume range in nL. Unlike the absolute volume
				// range, it is unsigned.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x34, ref args, ref rets,  ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Must be boxed uint. The int reply used by command 0x31 would fail to unbox here.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate volume range in nL.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		[HoiType(1, 0x34, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateVolumeRange(out uint Min, out uint Max, TimeSpan timeout)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Whole-millisecond timeout, truncated from the TimeSpan.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x34, ref args, ref rets, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate volume range in nL.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x34, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateVolumeRange(out uint Min, out uint Max, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x34, ref args, ref rets, ref warnings,  ML600System.mSystemTimeout);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					// Turns the raw warning codes into resolved entries before they are exposed or
					// logged.
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Read only after the length check has passed.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid aspirate volume range.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid aspirate volume range in nL.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid aspirate volume range in nL.</param>
		/// <param name="timeout">[IN]: Duration for the synchronous function to wait for the device to respond.</param>
		/// <param name="warnings">[OUT]: HoiResult object reporting warnings.</param>
		[HoiType(1, 0x34, HoiType.HoiMethodType.Status)]
		public void GetValidAspirateVolumeRange(out uint Min, out uint Max, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Aspirate volume query with the caller's timeout and warning reporting.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x34, ref args, ref rets, ref warnings, (int) timeout.TotalMilliseconds);

				if (warnings.Count > 0)
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					
					// Semicolons are split onto separate lines, so the log shows one warning per
					// line.
					mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


		/// <summary>Gets the minimum and maximum valid backoff steps.</summary>
		/// <param name="Min">[OUT]: Lower bound of the valid backoff range in motor steps.</param>
		/// <param name="Max">[OUT]: Upper bound of the valid backoff range in motor steps.</param>
		[HoiType(1, 0x35, HoiType.HoiMethodType.Status)]
		public void GetValidBackoffStepsRange(out uint Min, out uint Max)
		{
			// Zeroed so both bounds are defined even when the query fails.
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

			object[] args = new object[0];
			object[] rets = null;

			try
			{
				// Command 0x35 returns the backoff range in motor steps and uses the shared system
				// timeout.
				mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x35, ref args, ref rets,  ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);				
			}

			// Exactly two values are expected, Min then Max, as with every range query in this
			// region.
			if (rets.Length != 2)
			{
				throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Backoff bounds are unboxed as uint and must arrive boxed as that type.
			Min = (uint)rets[0];
			Max = (uint)rets[1];
		}


	#endregion
	}
}

/// @endcond
