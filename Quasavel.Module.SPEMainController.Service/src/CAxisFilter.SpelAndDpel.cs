/*
 * Sends the SPEL, DPEL and servo rate interval values of this axis filter to a remote HOI
 * endpoint, and reads the SPEL and DPEL values back, with one request per call. Every method
 * follows the same path: it checks mComLink and mDstAddress, boxes its arguments into an object
 * array, and has mComLink.SendAndReceive carry a command or status request from
 * mSPEMainControllerSystem.Address to mDstAddress. Any ComLinkException goes to
 * mSPEMainControllerSystem.ResolveException. Overloads differ only in whether they take an
 * explicit timeout and whether they hand back the reply's warnings, which are first run through
 * mErrorLookup and logged. Getters also require exactly one reply value, unboxed as UInt32.
 */
using System;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
{
	public partial class CAxisFilter : HoiServer, IFILTERNamespace.IFILTER
	{
        #region public method implementation for IFILTER

		/// <summary>
		/// Sends the SPEL value as command 23 with a timeout chosen by the caller. The number pair
		/// in the HoiType attribute matches the pair passed to SendAndReceive, so the attribute and
		/// the call must be changed together. Nothing from the reply is returned and no warnings
		/// are reported.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 23, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetSPEL(UInt32 sPEL, TimeSpan timeout)
		{
			// Both references are checked before any allocation or traffic, so a half-configured
			// instance fails with InvalidOperationException and nothing is sent.
			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// There is one slot per command parameter; the UInt32 is boxed into it.
			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = sPEL;

			try
			{
				// The TimeSpan becomes whole milliseconds by truncation, so a timeout of 1500.7 ms
				// is passed as 1500. The returned arguments of a command are not read.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 23,ref sendArguments ,out returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comLinkException)
			{
				// The exception is not rethrown here; what happens next is decided by
				// ResolveException.
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the same command 23 as the timeout overload, but waits for
		/// mSPEMainControllerSystem.SystemTimeout and hands the reply's warnings back to the caller
		/// after they have been resolved.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 23, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetSPEL(UInt32 sPEL, out HoiResult warnings)
		{
			// The out parameter is assigned first because the catch block can let the method
			// return normally. If SendAndReceive throws before setting it, the caller receives
			// null.
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = sPEL;

			try
			{
				// This SendAndReceive overload also yields the HoiResult of the reply, which is
				// checked for null and for being empty before use.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 23,ref sendArguments ,out returnArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty result is passed through unchanged, so a clean reply causes no
				// lookup and no log entry.
				if( warnings != null && warnings.Count > 0 )
				{
					// The result is wrapped in an exception only so it can go through
					// mErrorLookup; this exception is never thrown.
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					// The caller gets the result as it stands after ResolveError, not the raw
					// reply, so any change the lookup makes is what the caller sees.
					warnings = ex.HoiResult;

					// Only results that still hold errors or warnings after resolution are logged.
					// Every ';' in the message becomes a line break, so "a;b" is logged as two
					// lines.
					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				// A failed exchange skips the whole warning block; warnings stays null if
				// SendAndReceive never set it.
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Combines the explicit timeout of the first overload with the warning handling of the
		/// second, still command 23.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 23, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetSPEL(UInt32 sPEL, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = sPEL;

			try
			{
				// The timeout is truncated to whole milliseconds the same way: 2.9 ms becomes 2.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 23,ref sendArguments ,out returnArguments, out warnings, (int)timeout.TotalMilliseconds);
				// This resolve-and-log sequence is the same as in the SystemTimeout overload; a
				// change to one should be made in the other too.
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Reads SPEL with status request 24 and SystemTimeout. The request carries no parameters,
		/// and the reply must hold exactly one value.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 24, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetSPEL()
		{
			UInt32 returnValue = 0;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// A zero-length array, not null, is passed because the status request has no
			// parameters.
			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				// StatusRequest rather than CommandRequest selects a read, and the method number
				// 24 differs from the setter's 23.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 24,ref sendArguments ,out returnArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// The reply shape is checked after the try block. A reply with zero or two values
			// raises ComLinkException with ComLinkSizeOfReturnParametersNotValid instead of
			// returning a partial result.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the boxed value to be exactly UInt32. A reply holding an Int32 or
			// UInt16 throws InvalidCastException instead of being converted.
			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads SPEL the same way, but with a timeout chosen by the caller and truncated to whole
		/// milliseconds.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 24, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetSPEL(TimeSpan timeout)
		{
			UInt32 returnValue = 0;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 24,ref sendArguments ,out returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// The same single-value rule applies as in GetSPEL().
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads SPEL with SystemTimeout and also returns the reply's resolved warnings.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 24, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetSPEL(out HoiResult warnings)
		{
			UInt32 returnValue = 0;
			// Assigned up front for the same reason as in the setters: the catch path can end the
			// method normally.
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 24,ref sendArguments ,out returnArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Warnings are resolved and logged before the reply size is checked, so a reply
				// with the wrong number of values still has its warnings logged before the throw.
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// The size check runs whether or not warnings were reported.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads SPEL with an explicit timeout and also returns warnings; otherwise it matches
		/// GetSPEL(out HoiResult).
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 24, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetSPEL(TimeSpan timeout, out HoiResult warnings)
		{
			UInt32 returnValue = 0;
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				// The timeout is converted by truncation here too; the warnings come back through
				// the out argument of the call.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 24,ref sendArguments ,out returnArguments, out warnings, (int)timeout.TotalMilliseconds);
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// A reply that does not hold exactly one value is rejected after the warnings have
			// been logged.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Sends DPEL as command 25 and waits for SystemTimeout. It has the same structure as the
		/// SPEL setters, with only the method number changed.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 25, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetDPEL(UInt32 dPEL)
		{
			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			// The order of slots in this array is the parameter order of the remote command;
			// command 25 takes just one.
			sendArguments[0] = dPEL;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 25,ref sendArguments ,out returnArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comLinkException)
			{
				// As in the SPEL setters, ResolveException decides what follows a failed exchange;
				// no reply data is read either way.
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the DPEL command with a caller-chosen timeout, truncated to whole milliseconds.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 25, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetDPEL(UInt32 dPEL, TimeSpan timeout)
		{
			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = dPEL;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 25,ref sendArguments ,out returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the DPEL command with SystemTimeout and returns the warnings as they stand after
		/// mErrorLookup has resolved them.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 25, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetDPEL(UInt32 dPEL, out HoiResult warnings)
		{
			// This keeps the out parameter assigned if the exchange throws and ResolveException
			// returns.
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = dPEL;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 25,ref sendArguments ,out returnArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// An empty result skips the lookup and the log entry.
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the DPEL command with both an explicit timeout and a warning return.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 25, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetDPEL(UInt32 dPEL, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = dPEL;

			try
			{
				// Apart from the method number 25, this call matches the one in the SPEL overload
				// with a timeout and warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 25,ref sendArguments ,out returnArguments, out warnings, (int)timeout.TotalMilliseconds);
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Reads DPEL with status request 26 and SystemTimeout; the request sends no parameters.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 26, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetDPEL()
		{
			UInt32 returnValue = 0;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 26,ref sendArguments ,out returnArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// Exactly one reply value is accepted; any other count raises ComLinkException.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The single value must be a boxed UInt32, or the unboxing throws.
			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads DPEL with a caller-chosen timeout, truncated to whole milliseconds.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 26, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetDPEL(TimeSpan timeout)
		{
			UInt32 returnValue = 0;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 26,ref sendArguments ,out returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Same unboxing rule as GetDPEL().
			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads DPEL with SystemTimeout and also returns the reply's resolved warnings, which are
		/// logged only when errors or warnings remain.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 26, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetDPEL(out HoiResult warnings)
		{
			UInt32 returnValue = 0;
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 26,ref sendArguments ,out returnArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// The lookup runs only for a non-empty result from a successful exchange.
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// The check follows the warning handling, so logging happens even when the reply is
			// then rejected.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Reads DPEL with both an explicit timeout and a warning return.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 26, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		public UInt32 GetDPEL(TimeSpan timeout, out HoiResult warnings)
		{
			UInt32 returnValue = 0;
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[0];
			object[] returnArguments = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest , 26,ref sendArguments ,out returnArguments, out warnings, (int)timeout.TotalMilliseconds);
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}

			// The same one-value rule applies as in every getter.
			if( returnArguments.Length != 1 )
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			returnValue = (UInt32)returnArguments[0];

			return returnValue;
		}

		/// <summary>
		/// Sends the servo rate interval as command 27 and waits for SystemTimeout. No range check
		/// is made here, so 0 and UInt32.MaxValue are sent as given.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 27, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetServoRateInterval(UInt32 interval)
		{
			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = interval;

			try
			{
				// As with every command here, returnArguments is filled but never read.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 27,ref sendArguments ,out returnArguments, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the servo rate interval with a caller-chosen timeout, truncated to whole
		/// milliseconds.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 27, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetServoRateInterval(UInt32 interval, TimeSpan timeout)
		{
			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = interval;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 27,ref sendArguments ,out returnArguments, (int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException comLinkException)
			{
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		/// <summary>
		/// Sends the servo rate interval with SystemTimeout and returns the reply's warnings after
		/// resolution.
		/// </summary>
		[GeneratedAssemblyBaseClass.HoiType(1, 27, GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		public void SetServoRateInterval(UInt32 interval, out HoiResult warnings)
		{
			warnings = null;

			if( mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if( mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] sendArguments = new object[1];
			object[] returnArguments = null;

			sendArguments[0] = interval;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address,mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest , 27,ref sendArguments ,out returnArguments, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Only a non-empty result is wrapped, resolved and possibly logged; null and empty
				// results reach the caller unchanged.
				if( warnings != null && warnings.Count > 0 )
				{
					ComLinkException ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;

					if( warnings.ErrorsExist || warnings.WarningsExist )
					{
						// Each ';' becomes a line break, so one log entry can span several lines.
						mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
					}
				}
			}
			catch(ComLinkException comLinkException)
			{
				// If the exchange fails, warnings keeps the null assigned at the start unless
				// SendAndReceive set it before throwing.
				mSPEMainControllerSystem.ResolveException(comLinkException);
			}
		}

		#endregion // public method implementation for IFILTER
	}
}
