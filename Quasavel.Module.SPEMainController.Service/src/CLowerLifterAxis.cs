/*
 * Client-side proxy for a lower lifter axis. Each public method packs its arguments into an object
 * array and sends one request through the shared ComLink to the HARP address held in mDstAddress.
 * Any ComLinkException from that exchange goes to the owning SPEMainControllerSystem. Each remote
 * command comes in four overloads: the system timeout or a caller TimeSpan, each with or without
 * an out HoiResult of warnings, and the warnings overloads pass that result through mErrorLookup
 * and log it. The constructor builds one child stepper proxy that shares this axis's link and
 * address and is exposed through LowerLifterStepper.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// AutoDual makes COM expose the class's public members as both a dispatch and a vtable
	/// interface, and the fixed Guid gives the COM class a constant identity.
	/// </summary>
	[Guid("3511090C-5F58-4D50-9D0C-73C6A28B7CF6")]
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class CLowerLifterAxis : CL6470Axis, ILifterAxisNamespace.ILifterAxis, ILowerLifterAxisNamespace.ILowerLifterAxis
	{
		/// <summary>
		/// Created once in the constructor and never replaced; the debugger attribute hides the
		/// field, so it shows only through the LowerLifterStepper property.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private CLowerLifterStepper mLowerLifterStepper;
		internal CLowerLifterAxis(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			String lowerLifterStepperName = null;
			// The child name is the axis name plus ".LowerLifterStepper", so "Lift" gives
			// "Lift.LowerLifterStepper"; the fixed "en" culture keeps the formatting independent
			// of the machine's locale.
			lowerLifterStepperName = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}",
			mObjectName, "LowerLifterStepper");
			// The child reuses this axis's mComLink and the same HARP address, so its requests go
			// to the same destination as the axis's own.
			mLowerLifterStepper = new CLowerLifterStepper(sPEMainControllerSystem, mComLink, addressTable, errorLookup, lowerLifterStepperName, address);
		}
		
        /// <summary>
        ///<code><b> Method </b> <c> Remote call </c> Node="Lift control.MoveUp (0x02020000) Type=10</code>
        /// <code>Description: Moves the axis up from its current position.</code>
        /// <code>Parm In: Height (R4):  The height to move the holder upwards in units of millimeters.</code>
        ///</summary>
        [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void MoveUp (Single height)
		{
			// mComLink and mDstAddress come from the base class; checking them here fails fast
			// with InvalidOperationException before any packet is built, and every method and the
			// EncoderCount getter repeat this pair of checks.
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// The request carries exactly one parameter, the height boxed as Single, which matches
			// the R4 type in the summary.
			object[] hParms = new Object[1];
			object[] hResults = null;
			hParms[0] = height;
			try
			{
				// The 0x02 and 0x0002 arguments match HoiType(2, 2) above and the 0x0202 prefix of
				// the node id; hResults is not read because MoveUp returns nothing.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref hParms, out hResults, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ComLinkEx)
			{
				// The exception is not rethrown here; whether the caller sees a failure depends on
				// what ResolveException does with it.
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Same request as the overload above, but the caller's TimeSpan replaces the system-wide
		/// timeout.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		 public void MoveUp (Single height, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] hParms = new Object[1];
			object[] hResults = null;
			hParms[0] = height;
			try
			{
				// The int cast truncates TotalMilliseconds, so 2.5 s becomes 2500 and 1.9 ms
				// becomes 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref hParms, out hResults, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp (Single height, out HoiResult warnings)
		{
			// Assigned first so the out parameter is definitely assigned when the catch block
			// returns normally after ResolveException.
			warnings = null;
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] hParms = new Object[1];
			object[] hResults = null;
			hParms[0] = height;
			try
			{
				// This SendAndReceive overload also fills warnings as an out HoiResult alongside
				// the reply.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref hParms, out hResults, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// A null or empty result skips the processing and is handed back unchanged.
				if (warnings != null && warnings.Count > 0)
				{
					// The exception is never thrown; it only wraps the result so
					// mErrorLookup.ResolveError can process it, and the caller then receives
					// ex.HoiResult in place of the raw warnings.
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					// Logs only when the processed result still has errors or warnings; semicolons
					// become line breaks, so a message "A;B" is logged on two lines.
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Combines the caller timeout with the warnings output; the steps are otherwise those of
		/// the two previous overloads.
		/// </summary>
		[HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveUp (Single height, TimeSpan timeout, out HoiResult warnings)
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
			object[] hParms = new Object[1];
			object[] hResults = null;
			hParms[0] = height;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref hParms, out hResults, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}


		/// <summary>
		///<code><b> Method </b> <c> Remote call </c> Node="Lift control.MoveDown (0x02030000) Type=10</code>
		/// <code>Description: Moves the axis down relatively to its current position.</code>
		///</summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown ()
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// MoveDown sends an empty parameter array, so no distance travels with the request;
			// 0x0003 matches HoiType(2, 3) and the node id 0x02030000.
			object[] hParms = new Object[0];
			object[] hResults = null;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref hParms, out hResults, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Timeout variant of the parameterless MoveDown.
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown (TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] hParms = new Object[0];
			object[] hResults = null;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref hParms, out hResults, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown (out HoiResult warnings)
		{
			// Definite assignment for the catch path, as in MoveUp.
			warnings = null;
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] hParms = new Object[0];
			object[] hResults = null;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref hParms, out hResults, out warnings, mSPEMainControllerSystem.SystemTimeout);
				// Same warnings processing as in MoveUp: resolved through mErrorLookup, returned
				// as ex.HoiResult and logged when errors or warnings remain.
				if (warnings != null && warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Explicit timeout plus warnings output; otherwise the same as MoveDown(out HoiResult).
		/// </summary>
		[HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveDown (TimeSpan timeout, out HoiResult warnings)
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
			object[] hParms = new Object[0];
			object[] hResults = null;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0003, ref hParms, out hResults, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		///<code><b> Method </b> <c> Remote call </c> Node="Lift control.MoveRelative (0x02040000) Type=10</code>
		/// <code>Description: Moves the axis upwards or downwards relative  to its current position with given velocity.</code>
		/// <code>Parm In: Offset (IEEE64): The relative offset to move the axis in units of millimeters.</code>
		/// <code>Parm In: Velocity (IEEE64): The velocity to move the axis in units per 10s.</code>
		///</summary>
		[HoiType(3, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRelative (Double offset, Double velocity)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Two parameters in fixed order, offset then velocity, both boxed as Double to match
			// the IEEE64 types above; swapping the assignments would send the velocity as the
			// offset.
			object[] hParms = new Object[2];
			object[] hResults = null;
			hParms[0] = offset;
			hParms[1] = velocity;
			try
			{
				// 0x03 and 0x0004 match the HoiType(3, 4) attribute, so the first code differs
				// from the 0x02 used by MoveUp and MoveDown.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref hParms, out hResults, mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Caller-timeout variant; the parameter order offset, velocity stays the same.
		/// </summary>
		[HoiType(3, 4, HoiTypeAttribute.HoiMethodType.Command)]
		 public void MoveRelative (Double offset, Double velocity, TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] hParms = new Object[2];
			object[] hResults = null;
			hParms[0] = offset;
			hParms[1] = velocity;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref hParms, out hResults, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Warnings variant; the HoiResult handed back is the one processed by mErrorLookup, not
		/// the raw reply.
		/// </summary>
		[HoiType(3, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRelative (Double offset, Double velocity, out HoiResult warnings)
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
			object[] hParms = new Object[2];
			object[] hResults = null;
			hParms[0] = offset;
			hParms[1] = velocity;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref hParms, out hResults, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		/// Explicit timeout and warnings output together, with the same two-parameter payload.
		/// </summary>
		[HoiType(3, 4, HoiTypeAttribute.HoiMethodType.Command)]
		public void MoveRelative (Double offset, Double velocity, TimeSpan timeout, out HoiResult warnings)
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
			object[] hParms = new Object[2];
			object[] hResults = null;
			hParms[0] = offset;
			hParms[1] = velocity;
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x03, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0004, ref hParms, out hResults, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					var ex = new ComLinkException(warnings);
					mErrorLookup.ResolveError(ex);
					warnings = ex.HoiResult;
					if (ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist) mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ComLinkEx)
			{
				mSPEMainControllerSystem.ResolveException(ComLinkEx);
			}
		}

		/// <summary>
		///<code><b> Properties </b> <c> Declared Data </c> Node="Lift control.Get_Encodercount (0x02010000) Type=10</code>
		/// <code>Description: Gets the encoder count of the axis.</code>
		/// <code>Return Value: The current encoder count of the axis.</code>
		///</summary>
		[HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Status)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		public System.Int32 EncoderCount
		{
			get
			{
				// ret starts at 0 but the only return follows its assignment from hResults[0].
				System.Int32 ret = 0;
				if (mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if (mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] hParms = new Object[0];
				object[] hResults = null;
				try
				{
					// A StatusRequest instead of a CommandRequest, sent with no parameters; 0x02
					// and 0x0001 match HoiType(2, 1) with the Status method type.
					mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0001, ref hParms, out hResults, mSPEMainControllerSystem.SystemTimeout);
				}
				catch (ComLinkException ComLinkEx)
				{
					mSPEMainControllerSystem.ResolveException(ComLinkEx);
				}
				// Any result count other than one is reported as ComLinkSizeOfReturnParametersNotValid.
				if (hResults.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid)); 
				}
				// This is an unboxing cast, so the reply element must be a boxed Int32; any other
				// boxed type, even an Int16 or a Single, raises InvalidCastException.
				ret = (System.Int32)hResults[0];
				return ret;
			}
			
		}

        /// <summary>
        ///<code><b> Properties </b> <c> Subobjects </c> DeclName="LowerLifterStepper" Node="Lifter State.LowerLifterStepper"</code>
        ///</summary>
        ///<value>The LowerLifterStepper property represents the CLowerLifterStepper which is the first CQuasavelObject in the LowerLifterAxis.</value>
        public CLowerLifterStepper LowerLifterStepper
		{
			// Returns the same child instance on every read; with no setter, callers cannot
			// replace it.
			get
			{
				return mLowerLifterStepper;
			}
		}
		
	}
}
