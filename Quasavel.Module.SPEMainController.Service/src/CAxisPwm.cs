using System;
using System.Linq;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.SPEMainController.Service.IPWMNamespace;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>This interface describes the API used to control a digital pulse wave modulator (PWM) for a C Axis motor</summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[Guid("F2CCB816-3AC7-47C4-9066-A470488992DB")]
	[ComVisible(true)]
	public class CAxisPwm : HoiServer, IPWM
	{
		#region Constructor
		/// <summary>
		/// The base class keeps the system, link, address table, error lookup, object name and
		/// address. The methods below read them as mSPEMainControllerSystem, mComLink, mErrorLookup
		/// and mDstAddress, and they add no state of their own.
		/// </summary>
		internal CAxisPwm(	SPEMainControllerSystem sPEMainControllerSystem,
			Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, 
			HOIAddressTable addressTable, 
			HOIErrorLookup errorLookup, string objectName, Components.TransportLayer.Protocols.HarpAddress address) : 
			base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)			
		{}
		#endregion


		#region Method SetLim
		/// <summary>Sets the PWM current limit as a percentage</summary>
		/// <param name="lim">Current PWM limit as a percentage</param>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		[HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetLim(byte lim)
		{
			// Every call checks both references before it touches the link, so a misconfigured
			// instance fails with InvalidOperationException and never sends a packet. These guard
			// checks are repeated in every overload and must stay ahead of the send.
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			// The destination address picks which device object receives the packet. The source is
			// always the system's own address.
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// Nothing is sent back for a set, but the transport's signature still needs the out
			// array. Its contents are never read here.
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = lim;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The packet is built from interface 0x01, the set action and member 0x0001. These
				// must match the HoiType attribute above, which declares the same pair for SetLim.
				// The timeout is the system-wide default, in milliseconds. The byte is sent as is,
				// with no range check against the documented maximum of 100, so the device alone
				// decides what to do with larger values.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM current limit as a percentage</summary>
		/// <param name="lim">Current PWM limit as a percentage</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		[HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetLim(byte lim, System.TimeSpan timeout)
		{
			// This overload differs from the first only in using the caller's timeout instead of
			// the system default.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = lim;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The TimeSpan is cast to Int32 milliseconds, which drops any fraction toward
				// zero. For example, 1.5 s becomes 1500, and 0.9 ms becomes 0. Only whole
				// milliseconds reach the transport.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM current limit as a percentage</summary>
		/// <param name="lim">Current PWM limit as a percentage</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		[HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetLim(byte lim, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// The out parameter gets a definite value before the guard checks. This way the caller
			// sees null, not a stale result, whenever no warnings come back.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = lim;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This transport overload also returns the warning list carried in the response
				// packet. A response with no warnings may come back as null or as an empty list,
				// and both count as "nothing to report".
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Both the null check and the count check are needed. A null list would throw on
				// Count, and an empty list has nothing to resolve, so both skip the lookup and the
				// log.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// The lookup fills in the readable error details on the exception's HoiResult.
					// It must run before that result is copied back to the caller and before
					// Message is logged, or both would hold unresolved codes.
					mErrorLookup.ResolveError(commandWarningException);
					// The caller gets the resolved result object, not the raw list from the
					// transport. No exception is thrown for warnings, so the set still counts as
					// done.
					warnings = commandWarningException.HoiResult;
					// The log is written only when the resolved result still reports errors or
					// warnings. The message is split into lines at each semicolon, so each entry
					// gets its own log line.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM current limit as a percentage</summary>
		/// <param name="lim">Current PWM limit as a percentage</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		[HoiType(0x01, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetLim(byte lim, System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// The value is set before the guard checks so the out parameter is defined on every
			// path.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = lim;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The cast works the same way as in the timeout-only overload: fractional
				// milliseconds are dropped. For example, TimeSpan.FromSeconds(2) is sent as 2000.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// Empty and null warning lists both skip resolution and logging.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// The lookup must resolve the errors before the result is handed back and
					// before the message text is logged.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// Resolved entries that carry neither an error nor a warning leave no log
					// line.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		#endregion Method SetLim

		#region Method GetLim
		/// <summary>Gets the PWM current limit as a percentage</summary>
		/// <returns>Current PWM limit as a percentage</returns>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
		public byte GetLim()
		{
			// The zero default is only a placeholder. Every successful path overwrites it from the
			// response, and every failing path throws.
			byte lim = 0;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This starts as null so the length check below can read it after the try block. The
			// method depends on ResolveException leaving the catch by throwing.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// A get sends no parameters, so paramsOut is empty. Member 0x0002 pairs with the
				// Status attribute on this method.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// The response must hold exactly one value. Any other count is reported as a
			// ComLinkSizeOfReturnParametersNotValid ComLinkException, and not through ResolveException, so this failure
			// reaches the caller raw.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			lim = (byte)paramsIn[0];

			// This is an unboxing cast, so the response value must be boxed as a byte. A boxed int
			// or sbyte would throw InvalidCastException here even if the number fits.
			return lim;
		}

		/// <summary>Gets the PWM current limit as a percentage</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <returns>Current PWM limit as a percentage</returns>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
		public byte GetLim(System.TimeSpan timeout)
		{
			// This has the same placeholder role as in the default-timeout GetLim.
			byte lim = 0;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// It stays null until the transport fills it. The length check below needs the call to
			// have either filled it or thrown.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The caller's TimeSpan is cut down to whole milliseconds, so 250.7 ms waits 250
				// ms.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// A response with zero or several values is rejected before any value is read.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			lim = (byte)paramsIn[0];

			// The returned byte is not checked against the documented maximum of 100.
			return lim;
		}

		/// <summary>Gets the PWM current limit as a percentage</summary>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>Current PWM limit as a percentage</returns>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
		public byte GetLim(out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is overwritten from the response on every path that
			// returns.
			byte lim = 0;
			// Warnings are cleared first so the out value is defined on every exit.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport. The length check after the try block needs a
			// non-null array here.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This is the same get as before, but it also collects the warnings sent back with
				// the response packet.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Warnings are resolved only when at least one is present. A null or empty list
				// passes through unchanged.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// The lookup must resolve the errors before the copy-back and the log below,
					// so both carry the resolved text.
					mErrorLookup.ResolveError(commandWarningException);
					// Warnings do not stop the read. The value below is still returned, together
					// with the resolved warning result.
					warnings = commandWarningException.HoiResult;
					// One log entry is written per semicolon-separated part of the message.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// The mismatch check runs after warning handling, so a response that carries warnings
			// but not exactly one value still throws ComLinkSizeOfReturnParametersNotValid.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			lim = (byte)paramsIn[0];

			// The boxed value must be exactly a byte for the unboxing cast to succeed.
			return lim;
		}

		/// <summary>Gets the PWM current limit as a percentage</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>Current PWM limit as a percentage</returns>
		/// <remarks>
		/// <para>MaxValue = 100</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
		public byte GetLim(System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is replaced by the response value.
			byte lim = 0;
			// It is defined before any guard can throw.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is null until the transport call fills it.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This combines the caller's truncated millisecond timeout with the
				// warning-returning transport call.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0002, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// A null or empty warning list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and before logging.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// Nothing is logged unless the resolved result reports errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one returned value is required. Otherwise ComLinkSizeOfReturnParametersNotValid is thrown.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			lim = (byte)paramsIn[0];

			// The value must be boxed as a byte to unbox cleanly.
			return lim;
		}

		#endregion Method GetLim

		#region Method SetMode
		/// <summary>Changes the PWM mode between normal and fail-safe.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="mode">0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</param>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		[HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetMode(sbyte mode)
		{
			// As with the other setters, no packet goes out until both references exist.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is unused after the call, but the transport signature requires it.
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = mode;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// Member 0x0003 is the mode setter. The sbyte is sent without checking the
				// documented range of 0 to 2, so values such as -1 or 3 reach the device
				// unchanged.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Changes the PWM mode between normal and fail-safe.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="mode">0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		[HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetMode(sbyte mode, System.TimeSpan timeout)
		{
			// These are the same guards, ahead of the caller-timed send.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is required by the transport signature but not read.
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = mode;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The timeout is truncated to whole milliseconds, so 0.5 ms becomes 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Changes the PWM mode between normal and fail-safe.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="mode">0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		[HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetMode(sbyte mode, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// It is assigned before any exit so the caller never reads an unset warning result.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = mode;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The mode set also returns the device's warnings. For example, the device might
				// report a mode value it does not accept.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Resolution runs only for a non-empty list.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// The resolved details must be in place before the result is copied back and
					// before the message is logged.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// Each semicolon in the message becomes a line break in the log entry.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Changes the PWM mode between normal and fail-safe.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="mode">0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		[HoiType(0x01, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetMode(sbyte mode, System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This gives the out parameter a defined value ahead of the guards.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = mode;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This uses the caller's timeout, truncated to milliseconds, and returns warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// Empty and null lists skip resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must run before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only when the resolved result still reports something.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		#endregion Method SetMode

		#region Method GetMode
		/// <summary>Gets the mode the PWM is currently set to.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <returns>0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</returns>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
		public sbyte GetMode()
		{
			// This is a placeholder that is overwritten from the response.
			sbyte mode = 0;
			
			// No packet is sent until both references exist.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			// The HARP destination is required for routing.
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This stays null unless the transport fills it.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// Member 0x0004 is the mode getter, and it sends no parameters.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// The response must carry exactly one value. Otherwise ComLinkSizeOfReturnParametersNotValid is thrown.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			mode = (sbyte)paramsIn[0];

			// The value must be boxed as an sbyte. A boxed byte, even 2, fails the unboxing cast.
			// Values outside 0 to 2 are returned as received.
			return mode;
		}

		/// <summary>Gets the mode the PWM is currently set to.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <returns>0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</returns>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
		public sbyte GetMode(System.TimeSpan timeout)
		{
			// This is a placeholder that is overwritten from the response.
			sbyte mode = 0;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The timeout is truncated to whole milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one value is required.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			mode = (sbyte)paramsIn[0];

			// The value must be boxed as an sbyte to unbox.
			return mode;
		}

		/// <summary>Gets the mode the PWM is currently set to.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</returns>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
		public sbyte GetMode(out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is overwritten from the response.
			sbyte mode = 0;
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The get also collects the warnings from the response.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// This check runs even when warnings were present.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			mode = (sbyte)paramsIn[0];

			// The mode is returned alongside the resolved warnings.
			return mode;
		}

		/// <summary>Gets the mode the PWM is currently set to.  In normal mode, the PWM will pulse the H-bridge until either the current feedback indicates the target current limit has been reached, or the maximum PWM pulse width has been reached.  In fail-safe mode, the PWM will either pulse the H-bridge at its maximum pulsewidth for backward mode, or pulse the H-bridge until the current feedback indicates that the PWM current limit has been reached.</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>0 = FAILSAFE_BACKWARD, 1 = FAILSAFE_FORWARD, 2 = NORMAL_MODE</returns>
		/// <remarks>
		/// <para>MinValue = 0, MaxValue = 2</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
		public sbyte GetMode(System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is overwritten from the response.
			sbyte mode = 0;
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This uses the caller's timeout, truncated to milliseconds, and returns warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0004, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one value is required.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			mode = (sbyte)paramsIn[0];

			// The value must be boxed as an sbyte.
			return mode;
		}

		#endregion Method GetMode

		#region Method SetRate
		/// <summary>Sets the PWM update rate in Hz.</summary>
		/// <param name="rate">The PWM frequency, in Hz.</param>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		[HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetRate(uint rate)
		{
			// No send happens before both references are set.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = rate;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// Member 0x0005 is the rate setter. The uint is sent with no check against the
				// documented range of 200 to 20000 Hz, so 0 or 50000 reach the device unchanged.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM update rate in Hz.</summary>
		/// <param name="rate">The PWM frequency, in Hz.</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		[HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetRate(uint rate, System.TimeSpan timeout)
		{
			// These are the guards, ahead of the caller-timed send.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
				// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = rate;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The timeout is truncated to whole milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM update rate in Hz.</summary>
		/// <param name="rate">The PWM frequency, in Hz.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		[HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetRate(uint rate, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = rate;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The rate set also returns the warnings from the response.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		/// <summary>Sets the PWM update rate in Hz.</summary>
		/// <param name="rate">The PWM frequency, in Hz.</param>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		[HoiType(0x01, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetRate(uint rate, System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[1];
			// This is not read after the set.
			object[] paramsIn;
			
			// Load the dynamic parameterList with the outbound, non-default method parameters
			paramsOut[0] = rate;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This uses the caller's timeout, truncated to milliseconds, and returns warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0005, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
		}

		#endregion Method SetRate

		#region Method GetRate
		/// <summary>Gets the PWM update rate in Hz.</summary>
		/// <returns>The PWM frequency, in Hz.</returns>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetRate()
		{
			// This is a placeholder that is overwritten from the response.
			uint rate = 0;
			
			// No send happens before both references are set.
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This stays null unless the transport fills it.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// Member 0x0006 is the rate getter, and it sends no parameters.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref paramsOut, out paramsIn, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one returned value is required.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			rate = (uint)paramsIn[0];

			// The value must be boxed as a uint. A boxed int of 1000 would fail the unboxing cast.
			return rate;
		}

		/// <summary>Gets the PWM update rate in Hz.</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <returns>The PWM frequency, in Hz.</returns>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetRate(System.TimeSpan timeout)
		{
			// This is a placeholder that is overwritten from the response.
			uint rate = 0;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The timeout is truncated to whole milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref paramsOut, out paramsIn, (Int32)timeout.TotalMilliseconds);
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one returned value is required.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			rate = (uint)paramsIn[0];

			// The value must be boxed as a uint.
			return rate;
		}

		/// <summary>Gets the PWM update rate in Hz.</summary>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>The PWM frequency, in Hz.</returns>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetRate(out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is overwritten from the response.
			uint rate = 0;
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// The get also collects the warnings from the response.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref paramsOut, out paramsIn, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// This check runs even when warnings were present.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			rate = (uint)paramsIn[0];

			// The rate is returned as received, with no range check.
			return rate;
		}

		/// <summary>Gets the PWM update rate in Hz.</summary>
		/// <param name="timeout">The maximum amount of time to wait for a response from the device for this method call.</param>
		/// <param name="warnings">Possible warnings or return data related to this call</param>
		/// <returns>The PWM frequency, in Hz.</returns>
		/// <remarks>
		/// <para>MinValue = 200, MaxValue = 20000</para>
		/// </remarks>
		/// <exception cref="InvalidOperationException">Indicating the ComLink or HARP address reference have not been set</exception>
		/// <exception cref="ComLinkException">Indicating a transport layer communication error</exception>
		[HoiType(0x01, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
		public uint GetRate(System.TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings)
		{
			// This is a placeholder that is overwritten from the response.
			uint rate = 0;
			// It is defined before any exit.
			warnings = null;
			
			if (mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			if (mDstAddress == null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Setup the parameters for the SendAndReceive call to the low level transport layer
			object[] paramsOut = new object[0];
			// This is filled by the transport call.
			object[] paramsIn = null;

			// Make the call
			// Note: this is a synchronous method call so it will block until the I/O call to the device is complete
			try
			{
				// This uses the caller's timeout, truncated to milliseconds, and returns warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x01, Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0006, ref paramsOut, out paramsIn, out warnings, (Int32)timeout.TotalMilliseconds);
				// A null or empty list skips resolution.
				if (warnings != null && warnings.Count > 0)
				{
					// Parse the response packet warnings and resolve them into meaningful error information exposed through modified error properties of the warnings object
					Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException commandWarningException = new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(warnings);
					// Resolution must come before the copy-back and the log.
					mErrorLookup.ResolveError(commandWarningException);
					warnings = commandWarningException.HoiResult;
					// The log is written only for remaining errors or warnings.
					if (commandWarningException.HoiResult.ErrorsExist || commandWarningException.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(commandWarningException.Message.Replace(';', '\n'));
				}
			}
			catch (Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException e)
			{
				// Resolve the exception back into a meaningful .NET exception and throw it back up to the caller
				mSPEMainControllerSystem.ResolveException(e);
			}
			// Exactly one returned value is required.
			if (paramsIn.Length != 1)
				throw new Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new Components.TransportLayer.Protocols.HoiResult(Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));

			// Read the response parameters
			rate = (uint)paramsIn[0];

			// The value must be boxed as a uint to unbox.
			return rate;
		}

		#endregion Method GetRate
	}
}
