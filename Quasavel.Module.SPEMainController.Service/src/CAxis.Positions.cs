/*
 * Wraps remote axis operations as blocking request/response calls over the link object in
 * mComLink. Every method checks that mComLink and mDstAddress are set, packs its arguments into an
 * object array, and calls SendAndReceive with the system address, the destination address and two
 * fixed numbers that repeat the numbers in its HoiType attribute. Command calls send one value and
 * read nothing back; status calls send nothing and read back one Int32. Each operation has
 * overloads that choose between the system-wide timeout and a caller TimeSpan, and between
 * dropping the link's warnings and returning them. Link exceptions go to
 * mSPEMainControllerSystem.ResolveException, and returned warnings pass through mErrorLookup and
 * the link log before reaching the caller.
 */
namespace Quasavel.SPEMainController.Service
{
	using System;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.SPEMainController.Service.IAXISNamespace;
	
	public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
	{

		/// <summary>
		/// Sends pos as the only input of a CommandRequest, waits for up to
		/// mSPEMainControllerSystem.SystemTimeout, and returns the processed warnings through the
		/// out parameter.
		/// </summary>
		[HoiType(1,5,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByEncPos(System.Int32 pos, out HoiResult warnings)
		{
		// This is assigned first because the catch path can return normally without SendAndReceive
		// having set the value, and C# requires an out parameter to be assigned on every normal
		// return. In that case the caller sees null.
		warnings = null;	
			// Both references must be set before anything is sent. A missing one raises
			// InvalidOperationException, and nothing reaches the link.
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// The array length must match what the receiver expects for this command: one element
			// here, and zero for the status reads below.
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				// This overload of SendAndReceive also fills warnings, so the link's non-fatal
				// results come back alongside a normal reply.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref in_params, out out_params, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty result skips all processing, so warnings is returned exactly as
				// the link set it.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// The warnings are wrapped in an exception only so that
					// mErrorLookup.ResolveError can work on them. It is never thrown here, so the
					// call still returns normally.
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					// The caller receives the HoiResult as left by ResolveError, not the raw
					// result from the link.
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						// Semicolons in the message become line breaks before the text is written
						// to the link's log.
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				// Whether the caller sees this failure depends on ResolveException. If that method
				// returns, this method returns normally too.
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Same as the previous overload, but the caller's timeout replaces the system-wide one.
		/// </summary>
		[HoiType(1,5,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByEncPos(System.Int32 pos, TimeSpan timeout, out HoiResult warnings)
		{
		warnings = null;	
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				// TotalMilliseconds is a double, and the cast truncates it. For example, 1.5 s
				// becomes 1500 and 2.7 ms becomes 2.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref in_params, out out_params, out warnings, (Int32)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		
		/// <summary>
		/// Uses the SendAndReceive overload without a warnings output, so warnings from the link
		/// are neither looked up nor logged on this path.
		/// </summary>
		[HoiType(1,6,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByCmdPos(System.Int32 pos)
		{
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				// Only a ComLinkException from this call is routed to ResolveException. Other
				// exception types pass straight to the caller.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref in_params, out out_params, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Caller-timeout form of the plain command. The timeout is truncated to whole
		/// milliseconds, as in the encoder overload.
		/// </summary>
		[HoiType(1,6,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByCmdPos(System.Int32 pos, TimeSpan timeout)
		{
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref in_params, out out_params, (Int32)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Combines the command with warnings processing: after ResolveError, any error or warning
		/// is logged and the result is returned through warnings.
		/// </summary>
		[HoiType(1,6,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByCmdPos(System.Int32 pos, out HoiResult warnings)
		{
		warnings = null;	
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				// The same two fixed numbers as in the plain overload are used, so all four
				// DefineByCmdPos forms send an identical request and differ only in timeout and
				// warnings handling.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref in_params, out out_params, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Caller timeout together with warnings processing. It is the most complete of the four
		/// DefineByCmdPos forms.
		/// </summary>
		[HoiType(1,6,HoiTypeAttribute.HoiMethodType.Command)]
		public void DefineByCmdPos(System.Int32 pos, TimeSpan timeout, out HoiResult warnings)
		{
		warnings = null;	
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = pos;
			try 
			{
				// The timeout cast happens at the call, so a fractional TimeSpan such as 0.9 ms is
				// sent as 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref in_params, out out_params, out warnings, (Int32)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		
		/// <summary>
		/// Declared as a property-type member and read with StatusRequest. Id 7 returns the encoder position.
		/// </summary>
		[HoiType(1,7,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetEncPos()
		{
			// return_ is assigned only in the success branch. The else branch always throws, so
			// the final return is always reached with a value.
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			// A StatusRequest carries no inputs, but an empty array is still passed because the argument is
			// by ref.
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// The reply arrives only through out_params, and in_params stays the empty array
				// created above.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref in_params, out out_params, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// If ResolveException returns instead of throwing, execution continues to the
				// length check below with whatever out_params holds.
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one returned value is expected. Any other count is reported as ComLinkSizeOfReturnParametersNotValid
			// rather than guessing which element is the position.
			if (out_params.Length == 1)
			{
				// The cast unboxes, so the element must be a boxed Int32. A boxed value of another
				// numeric type raises InvalidCastException instead of being converted.
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				// The ComLinkSizeOfReturnParametersNotValid exception is thrown directly, so ResolveException is not
				// applied to it.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Caller-timeout form of the encoder read. Its validation and unboxing are the same as in
		/// the overload above.
		/// </summary>
		[HoiType(1,7,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetEncPos(TimeSpan timeout)
		{
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// The timeout is truncated to whole milliseconds, e.g. 250.6 ms becomes 250.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref in_params, out out_params, (Int32)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Adds warnings processing before the value is read. Warnings never stop the read from
		/// returning a position.
		/// </summary>
		[HoiType(1,7,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetEncPos(out HoiResult warnings)
		{
		warnings = null;	
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref in_params, out out_params, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Warnings are handled inside the try, so an exception from ResolveError or
				// InsertLogEntry is not caught here, because only ComLinkException is.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Even when warnings were logged above, a reply that holds exactly one value is still
			// returned as the result.
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Caller timeout plus warnings processing for the encoder read. It follows the same order:
		/// send, process warnings, check the length, unbox.
		/// </summary>
		[HoiType(1,7,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetEncPos(TimeSpan timeout, out HoiResult warnings)
		{
		warnings = null;	
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// The timeout conversion is the same truncating cast as in the other
				// caller-timeout overloads.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref in_params, out out_params, out warnings, (Int32)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		
		/// <summary>
		/// Reads the value for the other status number, 8, with the same empty request and
		/// single-Int32 reply rule as the encoder read.
		/// </summary>
		[HoiType(1,8,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetCmdPos()
		{
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// StatusRequest with no inputs and the system-wide timeout. Warnings from the link
				// are not collected on this path.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref in_params, out out_params, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// The single-value rule is the same as for the encoder read: one Int32 or
			// ComLinkSizeOfReturnParametersNotValid.
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Caller-timeout form. A reply whose length is not one raises
		/// ComLinkSizeOfReturnParametersNotValid directly, without going through ResolveException.
		/// </summary>
		[HoiType(1,8,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetCmdPos(TimeSpan timeout)
		{
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// timeout.TotalMilliseconds is truncated to an Int32 before it is sent, as in the
				// other overloads.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref in_params, out out_params, (Int32)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Warnings are resolved and logged before the reply length is checked, so they are logged
		/// even when the read then fails on a bad length.
		/// </summary>
		[HoiType(1,8,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetCmdPos(out HoiResult warnings)
		{
		warnings = null;	
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// The system-wide timeout is used here, so only the caller-timeout overloads let a
				// caller bound the wait differently.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref in_params, out out_params, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		/// <summary>
		/// Caller timeout plus warnings processing for the command-position read.
		/// </summary>
		[HoiType(1,8,HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetCmdPos(TimeSpan timeout, out HoiResult warnings)
		{
		warnings = null;	
			System.Int32 return_;
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[0];
			object[] out_params = null;
			try 
			{
				// If this call throws a ComLinkException that ResolveException absorbs, warnings
				// keeps whatever value it held at that point.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref in_params, out out_params, out warnings, (Int32)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			if (out_params.Length == 1)
			{
				return_ = (System.Int32) out_params[0];
			}
			else
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			return return_;
		}
		
		/// <summary>
		/// Sends vel as the single CommandRequest input. Because the parameter is UInt32, the boxed
		/// value is a UInt32, not an Int32 like the position values.
		/// </summary>
		[HoiType(1,9,HoiTypeAttribute.HoiMethodType.Command)]
		public void SetVel(System.UInt32 vel)
		{
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			// Boxing keeps the UInt32 type, so the receiver gets an unsigned value and negative
			// speeds cannot be expressed through this call.
			in_params[0] = vel;
			try 
			{
				// Uses the system-wide timeout and the overload without warnings, so the call
				// either completes silently or reports through ResolveException.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref in_params, out out_params, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Caller-timeout form of the velocity command. A TimeSpan below one millisecond truncates
		/// to 0.
		/// </summary>
		[HoiType(1,9,HoiTypeAttribute.HoiMethodType.Command)]
		public void SetVel(System.UInt32 vel, TimeSpan timeout)
		{
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = vel;
			try 
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref in_params, out out_params, (Int32)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Velocity command with warnings processing, using the system-wide timeout.
		/// </summary>
		[HoiType(1,9,HoiTypeAttribute.HoiMethodType.Command)]
		public void SetVel(System.UInt32 vel, out HoiResult warnings)
		{
		warnings = null;	
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = vel;
			try 
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref in_params, out out_params, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Only a non-empty result triggers lookup and logging. A null result leaves
				// warnings null for the caller.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
		/// <summary>
		/// Caller timeout plus warnings processing. It completes the four velocity overloads, which
		/// all send the same request.
		/// </summary>
		[HoiType(1,9,HoiTypeAttribute.HoiMethodType.Command)]
		public void SetVel(System.UInt32 vel, TimeSpan timeout, out HoiResult warnings)
		{
		warnings = null;	
			if (mComLink == null) { throw new System.InvalidOperationException("A reference to a ComLink instance has not been set."); }
			if (mDstAddress == null) { throw new System.InvalidOperationException("A reference to a HARP address instance has not been set."); }
			object[] in_params = new object[1];
			object[] out_params = null;
			in_params[0] = vel;
			try 
			{
				// The reply array is not read for this command. Only the warnings and any
				// ComLinkException affect the caller.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref in_params, out out_params, out warnings, (Int32)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException e = new ComLinkException(warnings);
					mErrorLookup.ResolveError(e);
					warnings = e.HoiResult;
					// Log warning.
					if ((e.HoiResult.ErrorsExist == true) || (e.HoiResult.WarningsExist == true))
					{
						mComLink.InsertLogEntry(e.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}
	}
}
