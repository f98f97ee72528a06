/*
 * Exposes one device endpoint's calibration service to COM and .NET callers by turning each call
 * into a single request/response exchange over the ComLink held by the HoiServer base. Every
 * command and status member follows the same path. It checks that mComLink and mDstAddress are set
 * and packs its arguments into an object array. It then calls SendAndReceive with the system's own
 * address as source, a group byte, a Command or Status action and a member number, and, where a
 * value is expected, unpacks the reply. A ComLinkException from the exchange goes to the owning
 * system's ResolveException, and the warning overloads also pass returned warnings through
 * mErrorLookup and the ComLink log. Each operation has four overloads that differ only in whether
 * a caller timeout replaces SystemTimeout and whether warnings are handed back.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


using Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationNamespace;
using Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationEx05Namespace;

namespace Quasavel.SPEAccessoryController.Service
{
	/// <summary>
	/// The fixed Guid gives the COM class a stable identity, and AutoDual makes the runtime
	/// generate a class interface from the public members. Adding, removing or reordering public
	/// members therefore changes the interface layout that COM clients see.
	/// </summary>
	[Guid("7E4D37DC-9C25-4B17-B96B-40DC68F5558A")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CSourceContainer2Calibration : HoiServer, ISourceContainerCalibration, ISourceContainerCalibrationEx05
	{
		/// <summary>
		/// Internal, so instances are created only inside this assembly. Every argument goes to
		/// HoiServer unchanged; mComLink, mDstAddress, mErrorLookup and
		/// mSPEAccessoryControllerSystem used below are inherited from it, not declared here.
		/// </summary>
		internal CSourceContainer2Calibration(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}

		/// <summary>
		/// The attribute's 1 and 2 repeat the group byte and member number passed to SendAndReceive
		/// below, and Command matches CommandRequest. Keep the attribute and the call in step when
		/// changing either. This overload sends one float and never reads recvParms.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void StartCalibration([In] System.Single liquidVolume)
		{
			// Both guards run before anything is built or sent, so an unconfigured object fails
			// with InvalidOperationException instead of reaching the transport.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// The send array length is the request's argument count: one slot here, for the
			// volume.
			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			// The float is boxed as System.Single with no conversion or range check, so zero,
			// negative or NaN volumes are sent as given.
			sendParms[0] = liquidVolume;

			try
			{
				// The timeout comes from the system-wide SystemTimeout; the timeout overloads pass
				// their own value in this position. The send array is passed by ref, so
				// SendAndReceive may replace it.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is handled, and it is handed to the owning system instead
				// of being rethrown here. Other exception types from SendAndReceive reach the
				// caller directly.
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Same request as the overload above, but the caller's TimeSpan replaces SystemTimeout.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void StartCalibration([In] System.Single liquidVolume, [In] System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = liquidVolume;

			try
			{
				// The int cast truncates TotalMilliseconds toward zero: 2.5 s becomes 2500, and
				// 0.9 ms becomes 0, which is passed on as is.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Same request under SystemTimeout, but through the SendAndReceive overload that also
		/// yields a HoiResult of warnings. The caller gets that result after it has been resolved
		/// and, if needed, logged, rather than as an exception.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void StartCalibration([In] System.Single liquidVolume, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			// Assigned first so the out parameter is definitely assigned on every normal return,
			// including when ResolveException handles a failure without throwing.
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = liquidVolume;

			try
			{
				// This overload of SendAndReceive fills warnings alongside recvParms, in the slot
				// before the timeout.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				// A null or empty warning set skips resolution and logging and is returned as
				// received, so callers may see either null or a result whose Count is 0.
				if (warnings != null && warnings.Count > 0)
				{
					// Wrapping the result in a ComLinkException lets the same error lookup used
					// for failures process the warnings.
					ComLinkException wEx = new ComLinkException(warnings);

					// ResolveError works on wEx, and the caller then receives wEx.HoiResult, not
					// the object SendAndReceive returned. Whatever resolution sets on that result
					// is what the out parameter carries.
					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					// Logged only if, after resolution, the result still reports errors or
					// warnings. A non-empty set that resolves to neither is returned but not
					// logged.
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						// Semicolons in the message become line breaks, so a message "A;B" is
						// logged as two lines.
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Combines the caller timeout with warning handling; the request and warning path match
		/// the two overloads above.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void StartCalibration([In] System.Single liquidVolume, [In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = liquidVolume;

			try
			{
				// The caller timeout, truncated to whole milliseconds as in the second overload,
				// takes the last position after warnings.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Group 1, member 3. No arguments go out and nothing is read from the reply, so success
		/// means only that the exchange completed without a ComLinkException.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void CancelCalibration()
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// Zero arguments: the request carries only the group byte, action and member number.
			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Cancel with a caller timeout. TimeSpan.Zero gives 0 ms, which is passed on unchanged
		/// because no lower bound is applied here.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void CancelCalibration([In] System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				// Only the timeout argument differs from the plain CancelCalibration call.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Cancel with SystemTimeout and warnings; the warning path is the one described for
		/// StartCalibration.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void CancelCalibration([Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Cancel with both the caller timeout and warnings; a request with no arguments can still
		/// return warnings.
		/// </summary>
		[HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void CancelCalibration([In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Group 1, member 4 is a command that returns a value. The reply must carry one value,
		/// returned as a UInt32.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureEmpty()
		{
			// The initial 0 is overwritten before the only return, so it is never returned as a
			// result.
			System.UInt32 __returnValue = (uint)0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				// Nothing is sent; the reading arrives in recvParms.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			// The device must answer with exactly one value. Any other count throws
			// ComLinkSizeOfReturnParametersNotValid to the caller.
			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Unboxing needs the element to be a boxed UInt32 exactly. A boxed int or ushort
			// throws InvalidCastException instead of being converted.
			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureEmpty with a caller timeout; the count check and unboxing are the same.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureEmpty([In] System.TimeSpan timeout)
		{
			System.UInt32 __returnValue = (uint)0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			// The count check sits outside the try, so a wrong-sized reply throws ComLinkException
			// straight to the caller rather than going through ResolveException.
			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureEmpty with SystemTimeout and warnings. Warnings are resolved and logged inside
		/// the try; the reply is then checked and unboxed as in the plain overload.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureEmpty([Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			System.UInt32 __returnValue = (uint)0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureEmpty with both the caller timeout and warnings. Warnings are logged before the
		/// size check, so they still reach the log when that check throws.
		/// </summary>
		[HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureEmpty([In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			System.UInt32 __returnValue = (uint)0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// Group 1, member 5, shaped like MeasureEmpty: no arguments out and one UInt32 back. Only
		/// the member number differs.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureFull()
		{
			System.UInt32 __returnValue = (uint)0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			// A reply of two values, or of none, fails here with
			// ComLinkSizeOfReturnParametersNotValid.
			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureFull with a caller timeout; a TimeSpan of 30 s becomes 30000 ms.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureFull([In] System.TimeSpan timeout)
		{
			System.UInt32 __returnValue = (uint)0;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				// Member number 5 here must stay equal to the second number in this method's
				// HoiType attribute.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureFull with SystemTimeout and warnings.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureFull([Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			System.UInt32 __returnValue = (uint)0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// MeasureFull with the caller timeout and warnings; resolved warnings come back through
		/// the out parameter next to the returned reading.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public System.UInt32 MeasureFull([In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			System.UInt32 __returnValue = (uint)0;
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 1)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			__returnValue = (System.UInt32)recvParms[0];

			return __returnValue;
		}

		/// <summary>
		/// Group 2, member 1: a command whose only argument is a date-time, converted before
		/// sending.
		/// </summary>
		[HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibration([In] GlobalObjects.SDateTime dateTime)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			// The SDateTime is not boxed as it stands: ConvertSDateTimeStructToProtocolStruct
			// builds the form placed in the request. GetCalibration applies the reverse conversion
			// to what it reads back.
			sendParms[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				// Group byte 2, unlike the group-1 members above; the HoiType attribute carries
				// the same 2.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SaveCalibration with a caller timeout; the date-time conversion is the same.
		/// </summary>
		[HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibration([In] GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SaveCalibration with SystemTimeout and warnings.
		/// </summary>
		[HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibration([In] GlobalObjects.SDateTime dateTime, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SaveCalibration with the caller timeout and warnings.
		/// </summary>
		[HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibration([In] GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[1];
			System.Object[] recvParms = null;

			sendParms[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// Group 2, member 2 as a Status request. Nothing is sent, and four values are read back in
		/// the fixed order volume, empty, full, date-time.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetCalibration([Out] out System.Single volume, [Out] out System.UInt32 empty, [Out] out System.UInt32 full, [Out] out GlobalObjects.SDateTime dateTime)
		{
			// Defaults are set before any check, so the out parameters hold 0 and a new SDateTime
			// until the reply is unpacked.
			volume = 0;
			empty = (uint)0;
			full = (uint)0;
			dateTime = new GlobalObjects.SDateTime();

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				// StatusRequest rather than CommandRequest, matching the Status kind in this
				// method's HoiType attribute.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			// The reply must carry exactly four values. Three or five, for example, throw
			// ComLinkSizeOfReturnParametersNotValid before any out parameter is overwritten.
			if (recvParms.Length != 4)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			// Positions 0 to 2 are unboxed to exactly float, uint and uint, and a different boxed
			// type throws InvalidCastException. Position 3 must be a StructureWrapper, which the
			// utility converts back into an SDateTime.
			volume = (System.Single)recvParms[0];
			empty = (System.UInt32)recvParms[1];
			full = (System.UInt32)recvParms[2];
			dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)recvParms[3]);
		}

		/// <summary>
		/// GetCalibration with a caller timeout; the unpacking order is unchanged.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetCalibration([Out] out System.Single volume, [Out] out System.UInt32 empty, [Out] out System.UInt32 full, [Out] out GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout)
		{
			volume = 0;
			empty = (uint)0;
			full = (uint)0;
			dateTime = new GlobalObjects.SDateTime();

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 4)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			volume = (System.Single)recvParms[0];
			empty = (System.UInt32)recvParms[1];
			full = (System.UInt32)recvParms[2];
			dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)recvParms[3]);
		}

		/// <summary>
		/// GetCalibration with warnings. Warnings are handled before the four-value check, so they
		/// are logged even if the reply then fails that check.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetCalibration([Out] out System.Single volume, [Out] out System.UInt32 empty, [Out] out System.UInt32 full, [Out] out GlobalObjects.SDateTime dateTime, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			volume = 0;
			empty = (uint)0;
			full = (uint)0;
			dateTime = new GlobalObjects.SDateTime();
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 4)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			volume = (System.Single)recvParms[0];
			empty = (System.UInt32)recvParms[1];
			full = (System.UInt32)recvParms[2];
			dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)recvParms[3]);
		}

		/// <summary>
		/// GetCalibration with the caller timeout and warnings.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetCalibration([Out] out System.Single volume, [Out] out System.UInt32 empty, [Out] out System.UInt32 full, [Out] out GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			volume = 0;
			empty = (uint)0;
			full = (uint)0;
			dateTime = new GlobalObjects.SDateTime();
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[0];
			System.Object[] recvParms = null;

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}

			if (recvParms.Length != 4)
			{
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}

			volume = (System.Single)recvParms[0];
			empty = (System.UInt32)recvParms[1];
			full = (System.UInt32)recvParms[2];
			dateTime = GlobalObjects.Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)recvParms[3]);
		}

		/// <summary>
		/// Group 2, member 3 sends the same four values, in the same order, that GetCalibration
		/// reads, with the date-time converted to its protocol structure.
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetCalibration([In] System.Single volume, [In] System.UInt32 empty, [In] System.UInt32 full, [In] GlobalObjects.SDateTime dateTime)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			// Four slots, one per argument; indexes 0 to 3 match the order GetCalibration unpacks
			// from recvParms.
			System.Object[] sendParms = new System.Object[4];
			System.Object[] recvParms = null;

			sendParms[0] = volume;
			sendParms[1] = empty;
			sendParms[2] = full;
			// No relation between the values is checked here, so any pair of empty and full,
			// including empty greater than full, is sent as given.
			sendParms[3] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SetCalibration with a caller timeout.
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetCalibration([In] System.Single volume, [In] System.UInt32 empty, [In] System.UInt32 full, [In] GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[4];
			System.Object[] recvParms = null;

			sendParms[0] = volume;
			sendParms[1] = empty;
			sendParms[2] = full;
			sendParms[3] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SetCalibration with SystemTimeout and warnings.
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetCalibration([In] System.Single volume, [In] System.UInt32 empty, [In] System.UInt32 full, [In] GlobalObjects.SDateTime dateTime, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[4];
			System.Object[] recvParms = null;

			sendParms[0] = volume;
			sendParms[1] = empty;
			sendParms[2] = full;
			sendParms[3] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// SetCalibration with the caller timeout and warnings; the four arguments are packed
		/// exactly as in the other overloads.
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetCalibration([In] System.Single volume, [In] System.UInt32 empty, [In] System.UInt32 full, [In] GlobalObjects.SDateTime dateTime, [In] System.TimeSpan timeout, [Out, MarshalAs(UnmanagedType.Interface)] out HoiResult warnings)
		{
			warnings = null;

			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}

			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}

			System.Object[] sendParms = new System.Object[4];
			System.Object[] recvParms = null;

			sendParms[0] = volume;
			sendParms[1] = empty;
			sendParms[2] = full;
			sendParms[3] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);

			try
			{
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)2, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref sendParms, out recvParms, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException wEx = new ComLinkException(warnings);

					mErrorLookup.ResolveError(wEx);
					warnings = wEx.HoiResult;
					if (wEx.HoiResult.ErrorsExist || wEx.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(wEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEAccessoryControllerSystem.ResolveException(e);
			}
		}

		/// <summary>
		/// The getter sends a request to the device, so DebuggerBrowsable Never keeps debugger
		/// windows from evaluating it each time the object is displayed.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType( 1, 1, HoiTypeAttribute.HoiMethodType.Status)]
		public System.Boolean IsCalibrated
		{
			// Group 1, member 1 as a Status request with no arguments under SystemTimeout. A
			// property getter takes no parameters, so this value has no timeout or warnings
			// variant.
			get
			{
				System.Boolean __returnValue = false;
				if (mComLink == null)
				{
					throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
				}

				if (mDstAddress == null)
				{
					throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
				}

				System.Object[] sendParms = new System.Object[0];
				System.Object[] recvParms = null;

				try
				{
					mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, (byte)1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref sendParms, out recvParms, mSPEAccessoryControllerSystem.SystemTimeout);
				}
				catch (ComLinkException e)
				{
					mSPEAccessoryControllerSystem.ResolveException(e);
				}

				// Exactly one value is expected; any other count throws ComLinkException to the
				// caller.
				if (recvParms.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}

				// The single value must be a boxed Boolean; a numeric 0 or 1 throws
				// InvalidCastException instead of being converted.
				__returnValue = (System.Boolean)recvParms[0];

				return __returnValue;
			}
		}
	}
}
