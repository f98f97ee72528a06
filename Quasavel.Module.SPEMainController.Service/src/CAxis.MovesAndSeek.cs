/*
 * Implements the axis motion and sensor calls of the IAXIS interface as remote requests. Each
 * method checks that a ComLink and a destination address are set, packs its arguments into an
 * object array in a fixed order, and calls mComLink.SendAndReceive with a command or status type
 * id from 19 to 23. Four of the five calls have four overloads each: they wait either for
 * mSPEMainControllerSystem.SystemTimeout or for a caller TimeSpan, and they can also hand back the
 * reply's warnings as a HoiResult after mErrorLookup resolves and logs them. Transport errors come
 * back as ComLinkException and go to mSPEMainControllerSystem.ResolveException. Methods that
 * return a value check that exactly one value came back and unbox it to the declared type.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service.IAXISNamespace;

namespace Quasavel.SPEMainController.Service
{
	public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
	{
		#region IAXIS Members

		#region IAXIS MoveAbs

		#region MoveAbs - void (int)

		/// <summary>
		/// TypeId: 19
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAbs(System.Int32 pos)
		{
			// Both references must be set before any request is built. A missing one raises
			// InvalidOperationException at once, and nothing is sent.
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// The payload has one slot. Index 0 holds the target position, and the array length is
			// the number of arguments in request 19.
			Object[] parametersOutgoing = new Object[1];
			// MoveAbs expects no values back, so this array only receives the out argument and is
			// never read.
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = pos;
			try
			{
				// The value 1 and type id 19 match the two numbers in the HoiType attribute above.
				// The wait uses the shared SystemTimeout, not a per-call value.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parametersOutgoing, out parametersIncomingNull, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveAbs - void (int, TimeSpan)

		/// <summary>
		/// TypeId: 19 - with timeout override
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAbs(System.Int32 pos, System.TimeSpan timeout)
		{
			// These are the same preconditions as the SystemTimeout overload; the timeout argument
			// is only read once these checks have passed.
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = pos;
			try
			{
				// The caller's TimeSpan is converted to whole milliseconds by truncation. For
				// example, TimeSpan.FromSeconds(2.5) gives 2500, and 1.9 ms gives 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parametersOutgoing, out parametersIncomingNull, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveAbs - void (int, out HoiResult)

		/// <summary>
		/// TypeId: 19
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAbs(System.Int32 pos, out HoiResult warnings)
		{
			// The out parameter is assigned first so it has a definite value on every path,
			// including the early throws below.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = pos;
			try
			{
				// This SendAndReceive overload also fills warnings with the HoiResult from the
				// reply, next to the incoming values, which MoveAbs ignores.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parametersOutgoing, out parametersIncomingNull, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Only a non-null, non-empty result is processed further. A reply whose result has
				// Count 0 is returned to the caller as is, and nothing is logged.
				if (warnings != null && warnings.Count > 0)
				{
					// The warnings are wrapped in a ComLinkException only to carry them into
					// mErrorLookup.ResolveError. This exception is never thrown, so warnings do
					// not interrupt the caller.
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					// The caller receives whatever HoiResult the exception holds after
					// ResolveError, not the raw value from the reply.
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						// Each ';' in the message becomes a newline, so "a;b" is logged as two
						// lines. Nothing is logged when the resolved result has neither errors nor
						// warnings.
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveAbs - void (int, TimeSpan, out HoiResult)

		/// <summary>
		/// TypeId: 19 - with timeout override
		/// </summary>
		[HoiType(1, 19, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveAbs(System.Int32 pos, System.TimeSpan timeout, out HoiResult warnings)
		{
			// As in the other warnings overload, this assignment keeps the out parameter
			// definitely assigned before the checks can throw.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = pos;
			try
			{
				// This call combines the per-call millisecond timeout with the warnings return.
				// The processing below is the same as in the SystemTimeout variant.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 19, ref parametersOutgoing, out parametersIncomingNull, out warnings, (int)timeout.TotalMilliseconds);
				// Null or empty warnings skip error lookup and logging entirely.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException exception = new ComLinkException(warnings);
					// ResolveError works on the wrapper exception, and the next line reads the
					// result back from that same object.
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						// The message is logged one line per ';'-separated entry, and only if the
						// resolved result still reports an error or a warning.
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#endregion

		#region IAXIS MoveRel

		#region MoveRel - void (int)

		/// <summary>
		/// TypeId: 20
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRel(System.Int32 offset)
		{
			// A relative move has the same preconditions as an absolute one: both the link and the
			// destination address.
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			// The payload has the same single slot as MoveAbs. Only type id 20 tells the two
			// requests apart in the call.
			parametersOutgoing[0] = offset;
			try
			{
				// This is a CommandRequest with type id 20, matching the HoiType attribute, and it
				// waits up to SystemTimeout.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parametersOutgoing, out parametersIncomingNull, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveRel - void (int, TimeSpan)

		/// <summary>
		/// TypeId: 20 - with timeout override
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRel(System.Int32 offset, System.TimeSpan timeout)
		{
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			// The offset goes in unchanged; nothing here checks its sign or range.
			parametersOutgoing[0] = offset;
			try
			{
				// The timeout is truncated to whole milliseconds. For example,
				// TimeSpan.FromMilliseconds(750.8) is sent as 750.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parametersOutgoing, out parametersIncomingNull, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveRel - void (int, out HoiResult)

		/// <summary>
		/// TypeId: 20
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRel(System.Int32 offset, out HoiResult warnings)
		{
			// The out parameter starts as null. After the call it holds either the reply's result
			// or the resolved result.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = offset;
			try
			{
				// The incoming array is filled but never read. Only warnings matter for a move
				// command.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parametersOutgoing, out parametersIncomingNull, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					// This exception is only a carrier for error lookup and is dropped without
					// being thrown.
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						// Logging happens only when the resolved result reports errors or
						// warnings.
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#region MoveRel - void (int, TimeSpan, out HoiResult)

		/// <summary>
		/// TypeId: 20 - with timeout override
		/// </summary>
		[HoiType(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRel(System.Int32 offset, System.TimeSpan timeout, out HoiResult warnings)
		{
			// This assignment makes the out parameter definite before the reference checks can
			// throw.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[1];
			Object[] parametersIncomingNull = null;
			parametersOutgoing[0] = offset;
			try
			{
				// The request is type id 20 with the caller's timeout in milliseconds, and it
				// collects warnings as well.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref parametersOutgoing, out parametersIncomingNull, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					// The caller sees the HoiResult as updated by mErrorLookup.
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
		}

		#endregion

		#endregion

		#region IAXIS SeekPosFlag

		#region SeekPosFlag - int (int, Boolean, SByte, SByte)

		/// <summary>
		/// TypeId: 21
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public System.Int32 SeekPosFlag(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag)
		{
			// The result starts at 0 but is always overwritten from the reply before any return.
			// Every other path leaves by exception.
			System.Int32 result = 0;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// The four slots follow a fixed order: offset, travelLimitsEnable as a bool, then
			// tripSense and tripFlag as sbyte. Reordering these assignments changes the request
			// sent.
			Object[] parametersOutgoing = new Object[4];
			Object[] parametersIncoming = null;
			parametersOutgoing[0] = offset;
			parametersOutgoing[1] = travelLimitsEnable;
			parametersOutgoing[2] = tripSense;
			parametersOutgoing[3] = tripFlag;
			try
			{
				// This is a CommandRequest, type id 21. Unlike the move commands, its reply values
				// are read after the try block.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parametersOutgoing, out parametersIncoming, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// A reply with zero or several values, such as two, is rejected with
				// ComLinkSizeOfReturnParametersNotValid. This throw is outside the try, so it
				// reaches the caller directly instead of passing through ResolveException.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Unboxing only succeeds when the boxed value is exactly an Int32. A reply value of
			// another numeric type raises InvalidCastException instead of being converted.
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region SeekPosFlag - int (int, Boolean, SByte, SByte, TimeSpan)

		/// <summary>
		/// TypeId: 21 - with timeout override
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public System.Int32 SeekPosFlag(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag, System.TimeSpan timeout)
		{
			System.Int32 result = 0;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[4];
			Object[] parametersIncoming = null;
			// The argument order matches the overload without a timeout, so both overloads send
			// the same payload.
			parametersOutgoing[0] = offset;
			parametersOutgoing[1] = travelLimitsEnable;
			parametersOutgoing[2] = tripSense;
			parametersOutgoing[3] = tripFlag;
			try
			{
				// The caller's TimeSpan is truncated to whole milliseconds, and
				// TimeSpan.FromSeconds(1) gives 1000.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parametersOutgoing, out parametersIncoming, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// The size check runs before indexing, so a reply with no values never reaches the
				// unboxing step.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The single reply value is unboxed as Int32 and returned as the seek result.
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region SeekPosFlag - int (int, Boolean, SByte, SByte, out HoiResult)

		/// <summary>
		/// TypeId: 21
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public System.Int32 SeekPosFlag(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag, out HoiResult warnings)
		{
			System.Int32 result = 0;
			// The warnings are initialised alongside result, before either precondition can throw.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[4];
			Object[] parametersIncoming = null;
			parametersOutgoing[0] = offset;
			parametersOutgoing[1] = travelLimitsEnable;
			parametersOutgoing[2] = tripSense;
			parametersOutgoing[3] = tripFlag;
			try
			{
				// This overload returns both the reply values and the warnings result from a
				// single exchange.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parametersOutgoing, out parametersIncoming, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException exception = new ComLinkException(warnings);
					// mErrorLookup resolves the codes carried by the wrapper exception. The method
					// still goes on to read the returned value.
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// The reply-size rule is unchanged when warnings are requested, and warnings do
				// not relax it.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// This is the same Int32 unboxing as the other SeekPosFlag overloads.
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region SeekPosFlag - int (int, Boolean, SByte, SByte, TimeSpan, out HoiResult)

		/// <summary>
		/// TypeId: 21 - with timeout override
		/// </summary>
		[HoiType(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
		public System.Int32 SeekPosFlag(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag, System.TimeSpan timeout, out HoiResult warnings)
		{
			System.Int32 result = 0;
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoing = new Object[4];
			Object[] parametersIncoming = null;
			parametersOutgoing[0] = offset;
			parametersOutgoing[1] = travelLimitsEnable;
			parametersOutgoing[2] = tripSense;
			parametersOutgoing[3] = tripFlag;
			try
			{
				// This variant combines the caller timeout with warnings collection for type id
				// 21.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref parametersOutgoing, out parametersIncoming, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					// The resolved HoiResult replaces the raw one before the method returns its
					// value.
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// A wrong number of reply values still throws directly to the caller, even after
				// warnings were processed and logged.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#endregion

		#region IAXIS GetLatchedPosFlagPosition

		#region GetLatchedPosFlagPosition - int ()

		/// <summary>
		/// TypeId: 22
		/// </summary>
		[HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetLatchedPosFlagPosition()
		{
			// The value defaults to 0 and is replaced by the reply value or left behind when an
			// exception is thrown.
			System.Int32 result = 0;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// A status query carries no arguments, so an empty array, not null, is passed by
			// reference.
			Object[] parametersOutgoingNull = new Object[0];
			Object[] parametersIncoming = null;
			try
			{
				// This uses StatusRequest instead of CommandRequest, with type id 22, which
				// matches the Status kind in the HoiType attribute.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parametersOutgoingNull, out parametersIncoming, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// Exactly one value must come back. An empty reply array is rejected here.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The latched position is unboxed as Int32, so the reply slot must hold a boxed int.
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region GetLatchedPosFlagPosition - int (TimeSpan)

		/// <summary>
		/// TypeId: 22 - with timeout override
		/// </summary>
		[HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetLatchedPosFlagPosition(System.TimeSpan timeout)
		{
			System.Int32 result = 0;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoingNull = new Object[0];
			Object[] parametersIncoming = null;
			try
			{
				// This is the same status request, bounded by the caller's timeout in truncated
				// milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parametersOutgoingNull, out parametersIncoming, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region GetLatchedPosFlagPosition - int (out HoiResult)

		/// <summary>
		/// TypeId: 22
		/// </summary>
		[HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetLatchedPosFlagPosition(out HoiResult warnings)
		{
			System.Int32 result = 0;
			// The out parameter is assigned before the checks so every path leaves it defined.
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoingNull = new Object[0];
			Object[] parametersIncoming = null;
			try
			{
				// The status request also returns a warnings result, which is processed the same
				// way as for the command requests.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parametersOutgoingNull, out parametersIncoming, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist || exception.HoiResult.WarningsExist)
					{
						// Only resolved errors or warnings are written to the log, one line per
						// ';' entry.
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#region GetLatchedPosFlagPosition - int (TimeSpan, out HoiResult)

		/// <summary>
		/// TypeId: 22 - with timeout override
		/// </summary>
		[HoiType(1, 22, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetLatchedPosFlagPosition(System.TimeSpan timeout, out HoiResult warnings)
		{
			System.Int32 result = 0;
			warnings = null;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			Object[] parametersOutgoingNull = new Object[0];
			Object[] parametersIncoming = null;
			try
			{
				// This combines the caller timeout, truncated to milliseconds, with warnings
				// return for type id 22.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 22, ref parametersOutgoingNull, out parametersIncoming, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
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
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The single reply value is unboxed as Int32 and returned.
			result = (System.Int32)parametersIncoming[0];
			return result;
		}

		#endregion

		#endregion

		#region IAXIS GetSensorStates

		#region GetSensorStates - Byte ()

		/// <summary>
		/// TypeId: 23
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Byte GetSensorStates()
		{
			// The result starts at 0 and is replaced by the reply byte before any normal return.
			System.Byte result = 0;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress  == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// The request has no arguments, only type id 23 and the StatusRequest action.
			Object[] parametersOutgoingNull = new Object[0];
			Object[] parametersIncoming = null;
			try
			{
				// This call has only one overload, so it always uses SystemTimeout and returns no
				// warnings to the caller.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 23, ref parametersOutgoingNull, out parametersIncoming, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				///<summary>Takes an exception thrown by the ComLink Object and rethrows the appropriate system exception.</summary>
				mSPEMainControllerSystem.ResolveException( ex );
			}
			////<summary>Ensures that the correct number of out parameters is returned from the packet.</summary>
			if (parametersIncoming.Length != 1)
			{
				// A reply that does not hold exactly one value raises
				// ComLinkSizeOfReturnParametersNotValid directly.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// The value is unboxed as Byte, so the reply slot must hold a boxed byte. The raw byte
			// is returned, and no individual bits are decoded here.
			result = (System.Byte)parametersIncoming[0];
			return result;
		}

		#endregion

		#endregion

		#endregion
	}
}
