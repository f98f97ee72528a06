/*
 * Exposes remote get and set operations as typed methods: each one packs its arguments into an
 * object array and hands them to mComLink.SendAndReceive, together with the system address,
 * mDstAddress, object byte 0x01, an action code and a command number. Overloads of an operation
 * differ only in two ways: whether the caller supplies a timeout (otherwise
 * mSPEMainControllerSystem.SystemTimeout is used), and whether warnings come back through an out
 * HoiResult. mComLink and mDstAddress must be set before any call, or InvalidOperationException is
 * thrown before anything is sent. A ComLinkException from the transport goes to
 * mSPEMainControllerSystem.ResolveException. Warnings are run through mErrorLookup, logged through
 * mComLink and returned to the caller. Get operations require exactly one returned value and unbox
 * it to the declared return type.
 */
using System;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// Implementation for Com Visible Class 'CAxisFilter'.
	/// </summary>
	public partial class CAxisFilter : HoiServer, IFILTERNamespace.IFILTER
	{
		#region Interface Wrapper Methods
		///////////////////////////////////////////////////////////////////////////
		// Get command wrapper methods.
		[HoiType((byte) 0x01, (ushort) 0x000E, (HoiTypeAttribute.HoiMethodType) 0)]
		public byte GetDSS(out HoiResult warnings)
		{
			// Reads the byte returned for command 0x000E, using the system-wide timeout. The
			// attribute's object byte, method type and command number repeat the values passed to
			// SendAndReceive, so the attribute and the call must be changed together.
			byte ReturnValue = 0;

			// warnings is an out parameter, so it is assigned first. It stays null when either
			// guard below throws.
			warnings = null;

			// Both references are checked before any array is built, so an instance that is only
			// partly set up fails here and nothing is sent.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// A get sends no arguments, so inParams is empty. It is passed by ref, so
			// SendAndReceive is allowed to replace it.
			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// Action 0 matches HoiMethodType 0 in the attribute. Reply values arrive in
				// outParams, and reported conditions arrive in warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x000E, ref inParams, out outParams, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// Warnings are not thrown. They are wrapped in a ComLinkException only so that
				// mErrorLookup.ResolveError can work on them. Whatever HoiResult the exception
				// holds afterwards replaces the caller's warnings.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						// Only results that still report errors or warnings after resolution are
						// logged. Semicolons become line breaks, so a message "A;B" is written as
						// two lines.
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				// A ComLinkException from the transport is handed to the system object instead of
				// reaching the caller directly. The warnings handling above is skipped in that
				// case.
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// The size check sits outside the try, so the ComLinkException it throws reaches the
			// caller without passing through ResolveException. A reply with zero values or with
			// two values fails here.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the element to be a boxed byte exactly; a boxed int holding the same
			// number would raise InvalidCastException.
			ReturnValue = (byte) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x000E, (HoiTypeAttribute.HoiMethodType) 0)]
		public byte GetDSS(TimeSpan timeout, out HoiResult warnings)
		{
			// Behaves like the overload above except for the timeout, which comes from the caller
			// instead of SystemTimeout.
			byte ReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// TotalMilliseconds is truncated to int: TimeSpan.FromSeconds(2.5) sends 2500, and
				// a span of 0.9 ms sends 0.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x000E, ref inParams, out outParams, out warnings, (int) timeout.TotalMilliseconds);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			ReturnValue = (byte) outParams[0];

			return ReturnValue;
		}
		
		///////////////////////////////////////////////////////////////////////////
		//  Set command wrapper methods.

		[HoiType((byte) 0x01, (ushort) 0x000F, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetIL(uint iL)
		{
			// Writes iL with command 0x000F and action 3, matching HoiMethodType 3. This overload
			// has no warnings parameter, so it uses the SendAndReceive form that collects none.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			// The argument goes in boxed as a uint in the only slot, so the array always has
			// exactly one element for this command.
			inParams[0] = iL;

			try
			{
				// outParams is not read after a set, so no reply-size check follows this call.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x000F, ref inParams, out outParams, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				// A failed write is reported only through ResolveException; the method has no
				// return value to signal it.
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x000F, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetIL(uint iL, TimeSpan timeout)
		{
			// Same write as the overload above, but bounded by the caller's timeout.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iL;

			try
			{
				// The caller's span is converted to whole milliseconds, so
				// TimeSpan.FromMilliseconds(750) sends 750.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x000F, ref inParams, out outParams, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x000F, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetIL(uint iL, out HoiResult warnings)
		{
			// Same write with the system timeout, but it also returns the resolved warnings, which
			// are the only feedback besides exceptions.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iL;

			try
			{
				// Uses the SendAndReceive form with an out warnings argument, so a write can
				// report conditions without failing.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x000F, ref inParams, out outParams, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// Post-processing matches the getters: wrap the warnings, resolve them, hand back
				// the resulting HoiResult, and log it only if errors or warnings remain.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x000F, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetIL(uint iL, TimeSpan timeout, out HoiResult warnings)
		{
			// Combines the caller's timeout with warnings reporting. warnings is cleared first, so
			// it is null if a guard throws.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iL;

			try
			{
				// The caller's TimeSpan replaces SystemTimeout here; fractions of a millisecond
				// are dropped by the int cast.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x000F, ref inParams, out outParams, out warnings, (int) timeout.TotalMilliseconds);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}
		
		///////////////////////////////////////////////////////////////////////////
		// Get command wrapper methods.

		[HoiType((byte) 0x01, (ushort) 0x0010, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetIL()
		{
			// Reads the uint returned for command 0x0010. This overload neither collects nor
			// exposes warnings.
			uint ReturnValue = 0;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// Uses the warnings-free SendAndReceive form, so this overload resolves and logs
				// no warnings.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0010, ref inParams, out outParams, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// A reply with any count other than one throws ComLinkException with
			// ComLinkSizeOfReturnParametersNotValid. This check is outside the try, so it is never
			// passed to ResolveException.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The initial 0 in ReturnValue is never returned: every path either assigns
			// outParams[0] or throws. The cast needs a boxed uint exactly.
			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x0010, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetIL(TimeSpan timeout)
		{
			// Same read as the overload above, bounded by the caller's timeout instead of
			// SystemTimeout.
			uint ReturnValue = 0;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// For example, TimeSpan.FromSeconds(1) is sent as 1000 milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0010, ref inParams, out outParams, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x0010, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetIL(out HoiResult warnings)
		{
			// Same read with the system timeout, but warnings are collected, resolved and
			// returned.
			uint ReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// Conditions reported here go into warnings; the caller then receives the
				// HoiResult left by mErrorLookup, not the raw one.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0010, ref inParams, out outParams, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// The size check runs after the warnings handling, so warnings are resolved and logged
			// even when this check then throws.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x0010, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetIL(TimeSpan timeout, out HoiResult warnings)
		{
			// The fullest read overload: the caller's timeout plus resolved warnings.
			uint ReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// Timeout conversion truncates: a span of 1500.7 ms is sent as 1500.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0010, ref inParams, out outParams, out warnings, (int) timeout.TotalMilliseconds);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// Exactly one reply value is accepted; a reply with no values fails here, after the
			// warnings have been handled.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}
		
		///////////////////////////////////////////////////////////////////////////
		//  Set command wrapper methods.

		[HoiType((byte) 0x01, (ushort) 0x0011, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetISD(uint iSD)
		{
			// Writes iSD with command 0x0011 and action 3, using the system timeout and collecting
			// no warnings.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			// The single slot carries the value boxed as a uint.
			inParams[0] = iSD;

			try
			{
				// A set has no reply to check, so outParams is left unread.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x0011, ref inParams, out outParams, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x0011, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetISD(uint iSD, TimeSpan timeout)
		{
			// Same write as the overload above, bounded by the caller's timeout.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iSD;

			try
			{
				// The caller's TimeSpan is sent as whole milliseconds, for example 250 for
				// TimeSpan.FromMilliseconds(250).
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x0011, ref inParams, out outParams, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x0011, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetISD(uint iSD, out HoiResult warnings)
		{
			// Same write with the system timeout, returning the resolved warnings to the caller.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iSD;

			try
			{
				// The warnings-reporting form of SendAndReceive is used, so a write can succeed
				// while still returning conditions.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x0011, ref inParams, out outParams, out warnings, mSPEMainControllerSystem.SystemTimeout);

				// Empty or null warnings skip resolution and logging; the out value then stays as
				// SendAndReceive returned it.
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		[HoiType((byte) 0x01, (ushort) 0x0011, (HoiTypeAttribute.HoiMethodType) 3)]
		public void SetISD(uint iSD, TimeSpan timeout, out HoiResult warnings)
		{
			// Combines the caller's timeout with warnings reporting for the same write.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[1];
			object[] outParams = null;

			inParams[0] = iSD;

			try
			{
				// Whole milliseconds from the caller replace SystemTimeout.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 3, (ushort) 0x0011, ref inParams, out outParams, out warnings, (int) timeout.TotalMilliseconds);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					// Logging happens only when the resolved result still holds errors or
					// warnings; an emptied result is returned without being logged.
					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}
		}

		///////////////////////////////////////////////////////////////////////////
		// Get command wrapper methods.

		[HoiType((byte) 0x01, (ushort) 0x0012, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetISD()
		{
			// Reads the uint returned for command 0x0012 with the system timeout and without
			// warnings.
			uint ReturnValue = 0;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// This call collects no warnings, so nothing is resolved or logged by this
				// overload.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0012, ref inParams, out outParams, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// Any value count other than one is reported as ComLinkSizeOfReturnParametersNotValid.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x0012, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetISD(TimeSpan timeout)
		{
			// Same read, bounded by the caller's timeout.
			uint ReturnValue = 0;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// For example, TimeSpan.FromSeconds(3) is sent as 3000.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0012, ref inParams, out outParams, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// The element must be a boxed uint exactly, or the unboxing cast throws
			// InvalidCastException.
			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}

		[HoiType((byte) 0x01, (ushort) 0x0012, (HoiTypeAttribute.HoiMethodType) 0)]
		public uint GetISD(out HoiResult warnings)
		{
			// Same read with the system timeout, also returning the resolved warnings.
			uint ReturnValue = 0;

			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			object[] inParams = new object[0];
			object[] outParams = null;

			try
			{
				// Warnings are collected here, then resolved below before being handed back.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, (byte) 0x01, (HoiPacket2Constants.Hoi2Action) 0, (ushort) 0x0012, ref inParams, out outParams, out warnings, mSPEMainControllerSystem.SystemTimeout);

				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException comLinkException = new ComLinkException(warnings);
					mErrorLookup.ResolveError(comLinkException);

					warnings = comLinkException.HoiResult;

					if (comLinkException.HoiResult.ErrorsExist ||
						comLinkException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException exception)
			{
				this.mSPEMainControllerSystem.ResolveException(exception);
			}

			// This check runs after warnings handling; it is outside the try, so its exception
			// reaches the caller directly.
			if (outParams.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing to uint; the 0 that ReturnValue started with is never what the method
			// returns.
			ReturnValue = (uint) outParams[0];

			return ReturnValue;
		}
		#endregion
	}
}
