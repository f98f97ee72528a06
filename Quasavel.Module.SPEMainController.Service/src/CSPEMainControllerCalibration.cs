/*
 * Acts as a COM-visible client proxy that sends a flow path sensor offset calibration command to a
 * remote controller over a ComLink, and exposes six child calibration proxies. The constructor
 * builds each child with a dotted name of the form parent.Child and the same link, address table,
 * error lookup and address. Every command overload checks the link and destination address, packs
 * its arguments into an object array and calls SendAndReceive with command id 1 (no date) or 5
 * (with a date). A ComLinkException is handed to the system's ResolveException. Overloads with a
 * warnings out parameter resolve the returned warnings and log any that remain.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// AutoDual exposes the public members to COM clients through a dual interface, and the fixed
	/// Guid keeps the COM class identity stable.
	/// </summary>
	[ClassInterface( ClassInterfaceType.AutoDual)]
	[ComVisible(true), Guid("18A1E0D7-76E1-4127-A1C0-49914E948C3D")]
	public class CSPEMainControllerCalibration : HoiServer, ISPEMainControllerCalibrationNamespace.ISPEMainControllerCalibration, ISPEMainControllerCalibrationEx05Namespace.ISPEMainControllerCalibrationEx05
	{
		/// <summary>
		/// The base constructor runs before this body, so mObjectName and mComLink here hold
		/// whatever the base assigned. All six children get the same link, address table, error
		/// lookup and destination address.
		/// </summary>
		internal CSPEMainControllerCalibration(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address): base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
			string IFC_objectName = null;
			// The name is formatted with the "en" culture, so it does not depend on the machine's
			// locale. If mObjectName is "Cal", the child's name becomes
			// "Cal.ManifoldCalibrationAndConfiguration".
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "ManifoldCalibrationAndConfiguration" });
			// Children receive the mComLink field rather than the comLink argument, so they share
			// the link exactly as the base stored it.
			mManifoldCalibrationAndConfiguration = new CManifoldCalibrationAndConfiguration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "HighPressureCalibration" });
			mHighPressureCalibration = new CHighPressureCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "LowPressureCalibration" });
			mLowPressureCalibration = new CLowPressureCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "FlowSensorCalibration" });
			mFlowSensorCalibration = new CFlowSensorCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "InputPressureCalibration" });
			mInputPressureCalibration = new CInputPressureCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
			IFC_objectName = string.Format( (IFormatProvider)(new CultureInfo("en")), "{0}.{1}", new Object[] { mObjectName, "VacuumCalibration" });
			mVacuumCalibration = new CVacuumCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, IFC_objectName, address);
		}
		/// <summary>
		/// The first attribute argument matches the command id 1 sent below, and marks the method
		/// as a Command.
		/// </summary>
		[HoiTypeAttribute((byte)1,1,HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		public void FlowPathSensorOffsetCalibration()
		{
			// Both guards run before anything is sent, so a missing link or destination address
			// fails with InvalidOperationException instead of a call on null.
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Command 1 carries no arguments, so the request array is empty; it is passed by ref
			// because SendAndReceive takes it that way.
			object[] to = new object[0];
			// The reply array is received but never read; this command returns nothing to the
			// caller.
			object[] from = null;
			try
			{
				// This overload uses the system-wide timeout from mSPEMainControllerSystem rather
				// than a caller-supplied one.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, mSPEMainControllerSystem.SystemTimeout );
			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is caught here; any other exception from SendAndReceive
				// propagates unchanged.
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		[HoiTypeAttribute((byte)1,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(TimeSpan timeout )
		{
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[0];
			object[] from = null;
			try
			{
				// The TimeSpan is converted to whole milliseconds by truncation: 2.5 seconds gives
				// 2500, and 1.9 ms gives 1.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, (int)timeout.TotalMilliseconds );
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		[HoiTypeAttribute((byte)1,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(out HoiResult warnings )
		{
			// warnings is set before anything else, so it is definitely assigned on every path.
			// That includes the path where SendAndReceive throws and the catch returns normally.
			warnings = null;
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[0];
			object[] from = null;
			try
			{
				// This SendAndReceive overload also reports warnings that did not raise a
				// ComLinkException.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, out warnings, mSPEMainControllerSystem.SystemTimeout );
				// A null or empty result skips resolution and logging, and the caller receives it
				// as returned.
				if (warnings != null && warnings.Count > 0)
				{
					// The warnings are wrapped in an exception so the error lookup can resolve
					// them the same way it resolves real failures.
					ComLinkException warningException =new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					// The caller receives the resolved HoiResult held by the exception, not the
					// raw one from the link.
					warnings = warningException.HoiResult;
					// Logging happens only if resolution still leaves errors or warnings in the
					// result.
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						// Each semicolon-separated part of the message becomes its own log line,
						// so "A;B" is logged as "A" and "B" on separate lines.
						mComLink.InsertLogEntry(warningException.Message.Replace(';','\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		[HoiTypeAttribute((byte)1,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(TimeSpan timeout , out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[0];
			object[] from = null;
			try
			{
				// This combines a caller timeout, truncated to milliseconds, with warning
				// handling; it is otherwise the same as the overload above.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException =new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';','\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		/// <summary>
		/// Command id 5 carries the date as its single argument, which is what separates these
		/// overloads from the obsolete id 1 forms.
		/// </summary>
		[HoiTypeAttribute((byte)5,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime)
		{
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// There is exactly one slot, for the converted date.
			object[] to = new object[1];
			object[] from = null;
#pragma warning disable 0168
			// The conversion happens outside the try, so an exception thrown while converting the
			// date is not routed to ResolveException.
			to[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
#pragma warning restore 0168
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, mSPEMainControllerSystem.SystemTimeout );
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		/// <summary>
		/// This overload is the same as the date overload above, but uses the caller's timeout in
		/// truncated milliseconds.
		/// </summary>
		[HoiTypeAttribute((byte)5,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, TimeSpan timeout )
		{
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[1];
			object[] from = null;
#pragma warning disable 0168
			to[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
#pragma warning restore 0168
			try
			{
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, (int)timeout.TotalMilliseconds );
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		/// <summary>
		/// This overload sends the date with the system timeout and returns resolved warnings
		/// through the out parameter.
		/// </summary>
		[HoiTypeAttribute((byte)5,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, out HoiResult warnings )
		{
			warnings = null;
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[1];
			object[] from = null;
#pragma warning disable 0168
			to[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
#pragma warning restore 0168
			try
			{
				// The warning-returning form of SendAndReceive is used here, with the date as the
				// only request argument.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, out warnings, mSPEMainControllerSystem.SystemTimeout );
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException =new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';','\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		/// <summary>
		/// This overload combines the date argument, the caller's timeout and warning resolution.
		/// </summary>
		[HoiTypeAttribute((byte)5,1,HoiTypeAttribute.HoiMethodType.Command)]
		public void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, TimeSpan timeout , out HoiResult warnings)
		{
			warnings = null;
			if (mComLink == null )
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null )
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] to = new object[1];
			object[] from = null;
#pragma warning disable 0168
			to[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
#pragma warning restore 0168
			try
			{
				// The timeout is truncated to whole milliseconds before sending, so 500.7 ms is
				// sent as 500.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref to, out from, out warnings, (int)timeout.TotalMilliseconds );
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException warningException =new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningException);
					warnings = warningException.HoiResult;
					if (warningException.HoiResult.ErrorsExist || warningException.HoiResult.WarningsExist)
					{
						mComLink.InsertLogEntry(warningException.Message.Replace(';','\n'));
					}
				}
			}
			catch (ComLinkException e)
			{
				mSPEMainControllerSystem.ResolveException( e );
			}
		}
		/// <summary>
		/// The backing field is hidden from the debugger so that only the property appears when
		/// inspecting the object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CManifoldCalibrationAndConfiguration mManifoldCalibrationAndConfiguration;
		/// <summary>
		/// This returns the instance built in the constructor; the field is not reassigned anywhere
		/// in this class.
		/// </summary>
		public CManifoldCalibrationAndConfiguration ManifoldCalibrationAndConfiguration
		{
			get
			{
				return mManifoldCalibrationAndConfiguration;
			}
		}
		/// <summary>
		/// This child is named parent.HighPressureCalibration and shares the parent's link and
		/// address.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CHighPressureCalibration mHighPressureCalibration;
		/// <summary>
		/// This returns the same high pressure child on every call.
		/// </summary>
		public CHighPressureCalibration HighPressureCalibration
		{
			get
			{
				return mHighPressureCalibration;
			}
		}
		/// <summary>
		/// This child is named parent.LowPressureCalibration and is created once in the
		/// constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CLowPressureCalibration mLowPressureCalibration;
		/// <summary>
		/// This returns the same low pressure child on every call.
		/// </summary>
		public CLowPressureCalibration LowPressureCalibration
		{
			get
			{
				return mLowPressureCalibration;
			}
		}
		/// <summary>
		/// This child is named parent.FlowSensorCalibration.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CFlowSensorCalibration mFlowSensorCalibration;
		/// <summary>
		/// This returns the same flow sensor child on every call.
		/// </summary>
		public CFlowSensorCalibration FlowSensorCalibration
		{
			get
			{
				return mFlowSensorCalibration;
			}
		}
		/// <summary>
		/// This child is named parent.InputPressureCalibration.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CInputPressureCalibration mInputPressureCalibration;
		/// <summary>
		/// This returns the same input pressure child on every call.
		/// </summary>
		public CInputPressureCalibration InputPressureCalibration
		{
			get
			{
				return mInputPressureCalibration;
			}
		}
		/// <summary>
		/// This child is named parent.VacuumCalibration and is the last one built in the
		/// constructor.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		CVacuumCalibration mVacuumCalibration;
		/// <summary>
		/// This returns the same vacuum child on every call.
		/// </summary>
		public CVacuumCalibration VacuumCalibration
		{
			get
			{
				return mVacuumCalibration;
			}
		}
	}
}
