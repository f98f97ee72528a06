/*
 * Client-side stubs that run three numbered commands (27, 28 and 29, all under group 1) on a
 * remote axis module through the shared mComLink, sending from mSPEMainControllerSystem.Address to
 * mDstAddress. Each overload checks that the link and destination are set, packs its inputs into a
 * positional object array and makes one blocking SendAndReceive call. The call uses either the
 * system-wide SystemTimeout or a caller-supplied TimeSpan. Overloads with a warnings parameter
 * pass any returned warnings through mErrorLookup, hand the resolved result back and log it. In
 * every overload a ComLinkException from the call goes to
 * mSPEMainControllerSystem.ResolveException. SeekPosFlag2 also unpacks two integer results.
 */
using System;
using Quasavel.SPEMainController.Service.IAXISNamespace;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
	public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
	{
		#region IAXIS Members

		#region SeekPosFlag2 method

		///<summary>
		///An overloaded version of Axis Module's SeekPosFlag2 method. 
		///</summary>
		///<param name="offset"></param>
		///<param name="travelLimitsEnable"></param>
		///<param name="tripSense"></param>
		///<param name="tripFlag"></param>
		///<param name="tripPos"></param>
		///<param name="curEncPos"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void SeekPosFlag2(int offset, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, out int tripPos, out int curEncPos, out HoiResult warnings)
		{
			// C# requires out parameters to be assigned on every path that returns normally, so
			// they start at 0 and null before any check that could throw.
			tripPos = 0;
			curEncPos = 0;
			warnings = null;

			// Both guards run before anything is built or sent, so a missing link or destination
			// fails with InvalidOperationException and no traffic goes out.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The array is positional, so this order (offset, travelLimitsEnable, tripSense,
			// tripFlag) is the order handed to SendAndReceive; each value is boxed with its
			// declared type.
			object[] args = new object[] { offset, travelLimitsEnable, tripSense, tripFlag };
			object[] result = null;

			try
			{
				// The arguments are the source address, the destination, group 1, a command
				// request, command 27 and the system timeout; they must match the HoiTypeAttribute
				// pair (1, 27) above. args goes by ref, so the call may replace the array, but it
				// is not read again here.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref args, out result, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// A null or empty warnings list skips resolution and logging, and the caller gets
				// it back unchanged.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					// The raw warnings are wrapped in an exception only so that mErrorLookup can
					// resolve them; it is never thrown. The caller then gets the exception's
					// HoiResult as it stands after ResolveError, not the list the call returned.
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;

					// A log entry is written only when the resolved result still holds errors or
					// warnings; the message is split at semicolons, so "a;b" is logged as two
					// lines, "a" and "b".
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is caught and passed on for system-level handling; any
				// other exception type from the call propagates to the caller unchanged.
				mSPEMainControllerSystem.ResolveException(e);
			}

			// Command 27 must return exactly two values. Any other count throws a ComLinkException
			// coded ComLinkSizeOfReturnParametersNotValid, and because this check sits outside the
			// try, that exception reaches the caller without going through ResolveException.
			if (result.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing with (int) succeeds only if each element is a boxed int; the first value
			// becomes tripPos and the second curEncPos.
			tripPos = (int)result[0];
			curEncPos = (int)result[1];
		}

		///<summary>
		///An overloaded version of Axis Module's SeekPosFlag2 method. 
		///</summary>
		///<param name="offset"></param>
		///<param name="travelLimitsEnable"></param>
		///<param name="tripSense"></param>
		///<param name="tripFlag"></param>
		///<param name="tripPos"></param>
		///<param name="curEncPos"></param>
		///<param name="timeout"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void SeekPosFlag2(int offset, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, out int tripPos, out int curEncPos, TimeSpan timeout, out HoiResult warnings)
		{
			tripPos = 0;
			curEncPos = 0;
			warnings = null;

			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { offset, travelLimitsEnable, tripSense, tripFlag };
			object[] result = null;

			try
			{
				// Same call as the first overload except for the timeout: TotalMilliseconds is
				// truncated to an int, so TimeSpan.FromSeconds(2.5) becomes 2500 and a span under
				// one millisecond becomes 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 27, ref args, out result, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;

					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}

			// Same two-value check as the first overload; an error thrown here also bypasses
			// ResolveException.
			if (result.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			tripPos = (int)result[0];
			curEncPos = (int)result[1];
		}
		#endregion

		#region EnableServoErrorNotification method

		///<summary>
		///An overloaded version of Axis Module's EnableServoErrorNotification method. 
		///</summary>
		///<param name="enable"></param>
		[HoiTypeAttribute(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EnableServoErrorNotification(bool enable)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { enable };
			object[] result = null;

			try
			{
				// This overload of SendAndReceive returns no warnings, so there is no resolution
				// or logging step, and result is received but never read, since command 28 gives
				// back nothing that is used here.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref args, out result, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's EnableServoErrorNotification method. 
		///</summary>
		///<param name="enable"></param>
		///<param name="timeout"></param>
		[HoiTypeAttribute(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EnableServoErrorNotification(bool enable, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { enable };
			object[] result = null;

			try
			{
				// The caller's TimeSpan is truncated to whole milliseconds, for example 750.6 ms
				// becomes 750.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref args, out result, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's EnableServoErrorNotification method. 
		///</summary>
		///<param name="enable"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EnableServoErrorNotification(bool enable, out HoiResult warnings)
		{
			// warnings starts as null and remains null for the caller if the call produces none.
			warnings = null;

			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { enable };
			object[] result = null;

			try
			{
				// Command 28 with the system timeout; it must stay in step with the (1, 28)
				// attribute pair.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref args, out result, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;

					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's EnableServoErrorNotification method. 
		///</summary>
		///<param name="enable"></param>
		///<param name="timeout"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 28, HoiTypeAttribute.HoiMethodType.Command)]
		public void EnableServoErrorNotification(bool enable, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { enable };
			object[] result = null;

			try
			{
				// The caller's timeout is truncated to whole milliseconds; resolution and logging
				// follow as in the other warnings overloads.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 28, ref args, out result, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;

					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		#endregion

		#region MoveAtVel method

		///<summary>
		///An overloaded version of Axis Module's MoveAtVel method. 
		///</summary>
		///<param name="velocity"></param>
		[HoiTypeAttribute(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAtVel(uint velocity)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// velocity is boxed as a uint, so the single argument keeps its unsigned type in the
			// array.
			object[] args = new object[] { velocity };
			object[] result = null;

			try
			{
				// Command 29 with the system timeout; it matches the (1, 29) attribute pair, and
				// any values the command returns are ignored.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref args, out result, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's MoveAtVel method. 
		///</summary>
		///<param name="velocity"></param>
		///<param name="timeout"></param>
		[HoiTypeAttribute(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAtVel(uint velocity, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { velocity };
			object[] result = null;

			try
			{
				// As above, but the timeout is the caller's TimeSpan truncated to whole
				// milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref args, out result, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's MoveAtVel method. 
		///</summary>
		///<param name="velocity"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAtVel(uint velocity, out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { velocity };
			object[] result = null;

			try
			{
				// Warnings returned by command 29 are resolved and logged by the block below
				// before the caller sees them.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref args, out result, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;

					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		///<summary>
		///An overloaded version of Axis Module's MoveAtVel method. 
		///</summary>
		///<param name="velocity"></param>
		///<param name="timeout"></param>
		///<param name="warnings"></param>
		[HoiTypeAttribute(1, 29, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAtVel(uint velocity, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] args = new object[] { velocity };
			object[] result = null;

			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 29, ref args, out result, out warnings, (int)timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					// The caller receives the HoiResult as ResolveError leaves it, which is what
					// gets logged.
					warnings = exception.HoiResult;

					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				// Link failures are passed to the system-level handler here too.
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		#endregion

		#endregion
	}
}
