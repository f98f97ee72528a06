using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.SPEMainController.Service.IAXISNamespace;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	///  COM-visisble class interface for communicating via ComLink.
	/// <para>
	/// 
	/// 
	///  Actions:
	/// <ul>
	///  <li> <see cref="GetSensorStates(System.TimeSpan)">GetSensorStates</see> - Gets sensor states.</li>
	///  <li> <see cref="GetSensorStates(out Quasavel.Components.TransportLayer.Protocols.HoiResult)">GetSensorStates</see> - Gets sensor states.</li>
	///  <li> <see cref="GetSensorStates(System.TimeSpan,out Quasavel.Components.TransportLayer.Protocols.HoiResult)">GetSensorStates</see> - Gets sensor states.</li>
	///  <li> <see cref="GetJPositiveLimit()">GetJPositiveLimit</see> - Gets J Positive limit</li>
	///  <li> <see cref="GetJPositiveLimit(System.TimeSpan)">GetJPositiveLimit</see> - Gets J Positive limit</li>
	///  <li> <see cref="GetJPositiveLimit(System.TimeSpan,out Quasavel.Components.TransportLayer.Protocols.HoiResult)">GetJPositiveLimit</see> - Gets J Positive limit</li>
	///  <li> <see cref="SetJPositiveLimit(System.Int32,System.TimeSpan)">SetJPositiveLimit</see> - Set J Positive limit</li>
	///  <li> <see cref="SetJPositiveLimit(System.Int32)">SetJPositiveLimit</see> - Set J Positive limit</li>
	///  <li> <see cref="SetJPositiveLimit(System.Int32,System.TimeSpan,out Quasavel.Components.TransportLayer.Protocols.HoiResult)">SetJPositiveLimit</see> - Set J Positive limit</li>
	///  <li> <see cref="StopSoftWDecel(System.UInt32,System.UInt32,System.TimeSpan)">StopSoftWDecel</see> - Stop soft with deceleration</li>
	///  <li> <see cref="StopSoftWDecel(System.UInt32,System.UInt32)">StopSoftWDecel</see> - Stop soft with deceleration</li>
	///  <li> <see cref="StopSoftWDecel(System.UInt32,System.UInt32,System.TimeSpan,out Quasavel.Components.TransportLayer.Protocols.HoiResult)">StopSoftWDecel</see> - Stop soft with deceleration</li>
	///  <li> <see cref="SeekPosFlag2(System.Int32,System.Boolean,System.SByte,System.SByte,out System.Int32,out System.Int32,System.TimeSpan)">SeekPosFlag2</see> - Search flags2 position</li>
	///  <li> <see cref="SeekPosFlag2(System.Int32,System.Boolean,System.SByte,System.SByte,out System.Int32,out System.Int32)">SeekPosFlag2</see> - Search flags2 position</li>
	/// </ul>
	/// </para>
	/// </summary>
	public partial class CAxis : HoiServer, global::Quasavel.SPEMainController.IAXISNamespace.IAXIS
	{
		#region Actions
		/// <summary>
		/// Gets sensor states.
		/// </summary>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Byte GetSensorStates(System.TimeSpan timeout)
		{
			// Declare variable used to store parsed method return value.
			System.Byte parsedReturnValue = 0;
			// Both references are checked before any input array is built, so nothing goes out on
			// the link while the object is not wired up.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Command 23 carries no input. The array is passed by ref, so SendAndReceive may
			// replace it.
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				// The (byte)1 and (ushort)23 must stay equal to the HoiType(1, 23) attribute on
				// every overload of this action. Get commands go as StatusRequest, while set, stop
				// and seek go as CommandRequest.
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)23,
					ref actionInputs,
					out returnValues,
					(int)timeout.TotalMilliseconds
				);
			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is handed to mSPEMainControllerSystem.ResolveException.
				// Any other exception type from the link passes straight through to the caller.
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				// Any count other than one is reported as ComLinkSizeOfReturnParametersNotValid, raised as the same
				// exception type the link itself throws.
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Byte)returnValues[0];
			// The cast above unboxes, so the reply must hold exactly a Byte. A boxed Int32 here
			// would throw InvalidCastException rather than narrow.
			return parsedReturnValue;
		}

		/// <summary>
		/// Gets sensor states.
		/// </summary>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Byte GetSensorStates(out HoiResult warnings)
		{
			// Declare variable used to store parsed method return value.
			System.Byte parsedReturnValue = 0;
			// warnings is set before anything can throw. If a check or the send fails, the
			// caller's variable then reads null. It also keeps warnings definitely assigned on the
			// path where SendAndReceive throws and ResolveException returns, since an out argument
			// is assigned only when the call completes normally.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				// With no timeout argument, the wait is mSPEMainControllerSystem.SystemTimeout.
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)23,
					ref actionInputs,
					out returnValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout
				);
				// Warnings that arrive with a successful reply are not thrown. They are wrapped in
				// a ComLinkException only so mErrorLookup can resolve them. The resolved HoiResult
				// then replaces the raw one handed back to the caller.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					// The log is written only if something is still an error or a warning after
					// resolution. Replacing ';' with a newline puts each entry on its own log
					// line.
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Byte)returnValues[0];
			return parsedReturnValue;
		}
	
		/// <summary>
		/// Gets sensor states.
		/// </summary>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 23, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Byte GetSensorStates(System.TimeSpan timeout, out HoiResult warnings)
		{
			// Declare variable used to store parsed method return value.
			System.Byte parsedReturnValue = 0;
			// Set first so the caller sees null if a check throws, and so warnings stays assigned
			// when the send throws and the exception is resolved without rethrowing.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)23,
					ref actionInputs,
					out returnValues,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// The resolved result, not the raw one from the link, is what the caller receives.
				// Nothing is thrown for warnings alone.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Byte)returnValues[0];
			return parsedReturnValue;
		}
	
		/// <summary>
		/// Gets J Positive limit
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetJPositiveLimit()
		{
			// Declare variable used to store parsed method return value.
			System.Int32 parsedReturnValue = 0;
			// Command 24 with no input. The single reply value must be a boxed Int32.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)24,
					ref actionInputs,
					out returnValues,
					mSPEMainControllerSystem.SystemTimeout
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Int32)returnValues[0];
			// The cast above is an unbox, so a reply of any other boxed type throws
			// InvalidCastException.
			return parsedReturnValue;
		}

		/// <summary>
		/// Gets J Positive limit
		/// </summary>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetJPositiveLimit(System.TimeSpan timeout)
		{
			// Declare variable used to store parsed method return value.
			System.Int32 parsedReturnValue = 0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)24,
					ref actionInputs,
					out returnValues,
					(int)timeout.TotalMilliseconds
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Int32)returnValues[0];
			return parsedReturnValue;
		}

		/// <summary>
		/// Gets J Positive limit
		/// </summary>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetJPositiveLimit(out HoiResult warnings)
		{
			// Declare variable used to store parsed method return value.
			System.Int32 parsedReturnValue = 0;
			// Set before the checks so the caller's variable is null on every failing path,
			// including a resolved send failure.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)24,
					ref actionInputs,
					out returnValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout
				);
				// Raw warnings are replaced by the result after mErrorLookup resolution. The log
				// entry is written only if errors or warnings remain.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Int32)returnValues[0];
			return parsedReturnValue;
		}
	
		/// <summary>
		/// Gets J Positive limit
		/// </summary>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 24, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Int32 GetJPositiveLimit(System.TimeSpan timeout, out HoiResult warnings)
		{
			// Declare variable used to store parsed method return value.
			System.Int32 parsedReturnValue = 0;
			// Assigned first for the same reason as the other warning overloads: definite
			// assignment on the catch path, and null for the caller if anything throws.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] {  };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.StatusRequest,
					(ushort)24,
					ref actionInputs,
					out returnValues,
					out warnings,
					(int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
					{
						mComLink.InsertLogEntry(exception.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			parsedReturnValue = (System.Int32)returnValues[0];
			return parsedReturnValue;
		}
	
		/// <summary>
		/// Set J Positive limit
		/// </summary>
		/// <param name="jPositiveLimit">J Positive limit.</param>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetJPositiveLimit(System.Int32 jPositiveLimit, System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// The limit is the only input of command 25. No reply values are read, so a reply of
			// any length is accepted.
			object[] actionInputs = new object[] { jPositiveLimit };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)25,
					ref actionInputs,
					out returnValues,
					(int)timeout.TotalMilliseconds
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Set J Positive limit
		/// </summary>
		/// <param name="jPositiveLimit">J Positive limit.</param>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetJPositiveLimit(System.Int32 jPositiveLimit)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Same command and input as the timeout overload, but the wait is the system timeout.
			object[] actionInputs = new object[] { jPositiveLimit };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)25,
					ref actionInputs,
					out returnValues,
					mSPEMainControllerSystem.SystemTimeout
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Set J Positive limit
		/// </summary>
		/// <param name="jPositiveLimit">J Positive limit.</param>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetJPositiveLimit(System.Int32 jPositiveLimit, out HoiResult warnings)
		{
			// warnings is assigned before the checks so it holds null for the caller if a check or
			// the send fails.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] { jPositiveLimit };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)25,
					ref actionInputs,
					out returnValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout
				);
				// Only a non-empty result goes through error lookup. A null or empty result is
				// passed back to the caller as it is.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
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
	
		/// <summary>
		/// Set J Positive limit
		/// </summary>
		/// <param name="jPositiveLimit">J Positive limit.</param>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 25, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetJPositiveLimit(System.Int32 jPositiveLimit, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Initialised before the checks so the out value is defined on every exit path.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] { jPositiveLimit };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)25,
					ref actionInputs,
					out returnValues,
					out warnings,
					(int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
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
	
		/// <summary>
		/// Stop soft with deceleration
		/// </summary>
		/// <param name="acc">Deceleration [0.1 step/ s<sup>2</sup>]</param>
		/// <param name="bitMask">Bit 0 - stop X axis; Bit 1 - stop Y axis;</param>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void StopSoftWDecel(System.UInt32 acc, System.UInt32 bitMask, System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// acc is in 0.1 step/s², so acc 5000 asks for 500 steps/s². In bitMask, 1 stops X
			// only, 2 stops Y only and 3 stops both; 0 sets neither bit. Both go as UInt32 in this
			// order.
			object[] actionInputs = new object[] { acc, bitMask };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)26,
					ref actionInputs,
					out returnValues,
					(int)timeout.TotalMilliseconds
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Stop soft with deceleration
		/// </summary>
		/// <param name="acc">Deceleration [0.1 step/ s<sup>2</sup>]</param>
		/// <param name="bitMask">Bit 0 - stop X axis; Bit 1 - stop Y axis;</param>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void StopSoftWDecel(System.UInt32 acc, System.UInt32 bitMask)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Same inputs as the timeout overload, with the wait taken from SystemTimeout.
			object[] actionInputs = new object[] { acc, bitMask };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)26,
					ref actionInputs,
					out returnValues,
					mSPEMainControllerSystem.SystemTimeout
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Stop soft with deceleration
		/// </summary>
		/// <param name="acc">Deceleration [0.1 step/ s<sup>2</sup>]</param>
		/// <param name="bitMask">Bit 0 - stop X axis; Bit 1 - stop Y axis;</param>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void StopSoftWDecel(System.UInt32 acc, System.UInt32 bitMask, out HoiResult warnings)
		{
			// Set before anything can throw so the caller's variable reads null on failure.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] { acc, bitMask };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)26,
					ref actionInputs,
					out returnValues,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout
				);
				// Warnings are resolved and logged here but never thrown, so a soft stop that
				// returns warnings still completes normally.
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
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
	
		/// <summary>
		/// Stop soft with deceleration
		/// </summary>
		/// <param name="acc">Deceleration [0.1 step/ s<sup>2</sup>]</param>
		/// <param name="bitMask">Bit 0 - stop X axis; Bit 1 - stop Y axis;</param>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 26, HoiTypeAttribute.HoiMethodType.Command)]
		public void StopSoftWDecel(System.UInt32 acc, System.UInt32 bitMask, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Assigned first so warnings is definitely assigned if the send throws and the
			// exception is resolved.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] { acc, bitMask };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)26,
					ref actionInputs,
					out returnValues,
					out warnings,
					(int)timeout.TotalMilliseconds);
				if ((warnings != null) && (warnings.Count > 0))
				{
					ComLinkException exception = new ComLinkException(warnings);
					mErrorLookup.ResolveError(exception);
					warnings = exception.HoiResult;
					if (exception.HoiResult.ErrorsExist == true ||
						exception.HoiResult.WarningsExist == true)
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
	
		/// <summary>
		/// Search flags2 position
		/// </summary>
		/// <param name="offset">Offset of the final position in steps</param>
		/// <param name="travelLimitsEnable">Travel Limits Enable</param>
		/// <param name="tripSense">+1 sensor is triggered by the positive edge, -1 - by the negative edge (for X axis only)</param>
		/// <param name="tripFlag">0 - trip position input; 1 - Flags2; 2 - Maintenance dec; for X axis; 0 - trip position input; 1 - First Tube Pos; 2 - Last Tube Pos; for Y axis</param>
		/// <param name="tripPos">Out: Position of the tripping request</param>
		/// <param name="curEncPos">Out: Final position</param>
		/// <param name="timeout">Time to wait before timing out. Overrides system timeout.</param>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void SeekPosFlag2(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag, out System.Int32 tripPos, out System.Int32 curEncPos, System.TimeSpan timeout)
		{
			// Out writes land in the caller's storage, so both values read 0 if the method throws
			// before the reply is parsed.
			tripPos = 0;
			curEncPos = 0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// tripSense and tripFlag stay SByte in the input array, and offset stays Int32. They
			// are boxed as given, so changing a parameter type changes what is sent.
			object[] actionInputs = new object[] { offset, travelLimitsEnable, tripSense, tripFlag };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)27,
					ref actionInputs,
					out returnValues,
					(int)timeout.TotalMilliseconds
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			tripPos = (System.Int32)returnValues[0];
			// curEncPos is assigned only after tripPos unboxes successfully. If the first cast
			// throws, curEncPos keeps its 0.
			curEncPos = (System.Int32)returnValues[1];
		}

		/// <summary>
		/// Search flags2 position
		/// </summary>
		/// <param name="offset">Offset of the final position in steps</param>
		/// <param name="travelLimitsEnable">Travel Limits Enable</param>
		/// <param name="tripSense">+1 sensor is triggered by the positive edge, -1 - by the negative edge (for X axis only)</param>
		/// <param name="tripFlag">0 - trip position input; 1 - Flags2; 2 - Maintenance dec; for X axis; 0 - trip position input; 1 - First Tube Pos; 2 - Last Tube Pos; for Y axis</param>
		/// <param name="tripPos">Out: Position of the tripping request</param>
		/// <param name="curEncPos">Out: Final position</param>
		[HoiType(1, 27, HoiTypeAttribute.HoiMethodType.Command)]
		public void SeekPosFlag2(System.Int32 offset, System.Boolean travelLimitsEnable, System.SByte tripSense, System.SByte tripFlag, out System.Int32 tripPos, out System.Int32 curEncPos)
		{
			// Zeroed first so the caller's variables read 0 on any failure before the reply is
			// read.
			tripPos = 0;
			curEncPos = 0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] actionInputs = new object[] { offset, travelLimitsEnable, tripSense, tripFlag };
			object[] returnValues = null;
			try
			{
				mComLink.SendAndReceive
				(
					mSPEMainControllerSystem.Address,
					mDstAddress,
					(byte)1,
					HoiPacket2Constants.Hoi2Action.CommandRequest,
					(ushort)27,
					ref actionInputs,
					out returnValues,
					mSPEMainControllerSystem.SystemTimeout
				);
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Verify that didn't receive an unexpected number of return values.
			if (returnValues.Length != 2)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}	
			// Extract return value.
			tripPos = (System.Int32)returnValues[0];
			curEncPos = (System.Int32)returnValues[1];
		}
		#endregion // Actions
	} // End of class.
} // End of namespace.
