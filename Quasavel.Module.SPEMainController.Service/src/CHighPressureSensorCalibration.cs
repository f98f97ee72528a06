/*
 * Client-side proxy for the pressure-sensor calibration object on a remote device. Each public
 * method and property accessor becomes one synchronous SendAndReceive over the shared ComLink,
 * sent from the owning system's address to this object's destination address. Each call carries an
 * interface number and a method number that match the member's HoiType attribute, and is sent as
 * either a CommandRequest or a StatusRequest. Each command comes in four overloads: one of the two
 * timeouts (system-wide or caller-supplied TimeSpan), with or without an out HoiResult that
 * returns non-fatal results after they are resolved and logged. ComLinkExceptions from the
 * transfer go to the system's ResolveException, and the link and destination address must both be
 * set before any call.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer;
using Quasavel.SPEMainController.Service.IPressureCalibrationNamespace;
using Quasavel.SPEMainController.Service.IPressureCalibrationEx05Namespace;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;
namespace Quasavel.SPEMainController.Service
{
	/// <summary>
	/// Use this object to calibrate the high pressure sensor.
	/// </summary>
	[ClassInterface( ClassInterfaceType.AutoDual ), Guid( "D83D3782-3F95-4286-8ED3-48DFB292208C" ), ComVisible(true)]
	public class CHighPressureSensorCalibration: HoiServer,IPressureCalibration,IPressureCalibrationEx05
	{
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="sPEMainControllerSystem">the SPEMainController system the object belongs to.</param>
		/// <param name="comLink">the ComLink instance in use.</param>
		/// <param name="addressTable">the object's address table.</param>
		/// <param name="errorLookup">the object's HOI error lookup table.</param>
		/// <param name="objectName">the name of the object.</param>
		/// <param name="address">the address of the object.</param>
		internal CHighPressureSensorCalibration(SPEMainControllerSystem sPEMainControllerSystem,
			ComLink comLink, 
			HOIAddressTable addressTable,
			HOIErrorLookup errorLookup, 
			string objectName, 
			HarpAddress address)
			:base(sPEMainControllerSystem,comLink,addressTable,errorLookup,objectName,address)
		{
		}

		#region IPressureCalibration Members

		/// <summary>
		/// Sends the pressure as the only parameter of interface 1, method 1 (the same pair named
		/// in the HoiType attribute), as a CommandRequest bounded by the system-wide timeout.
		/// </summary>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddCalibrationPoint(float pressure)
		{
			// mComLink and mDstAddress are inherited fields. Checking them before anything is
			// built means no request starts without a link or a destination. The resulting
			// InvalidOperationException goes straight to the caller, since it is raised outside
			// the try.
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Parameters travel as a boxed object array whose order and length must match what the
			// remote method expects: here one slot holding the float.
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = pressure;
			try
			{
				// The sender is the owning system's own address and the receiver is this object's
				// address. The two literal 1s select interface 1 and method 1. SystemTimeout fills
				// the same timeout argument that the TimeSpan overloads fill with milliseconds.
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				// Only ComLinkException is caught here. How it is reported is decided by the
				// system's ResolveException. Any other exception type from the link passes through
				// to the caller untouched.
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same request as the overload above. The only difference is that the caller supplies the
		/// time limit for this one call instead of using the system-wide timeout.
		/// </summary>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddCalibrationPoint(float pressure, TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = pressure;
			try
			{
				// The TimeSpan is converted to whole milliseconds by truncation. For example, 2.5
				// seconds becomes 2500 and 0.9 milliseconds becomes 0.
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same request as the first AddCalibrationPoint, but this overload also returns any
		/// non-fatal results the device reported, after translating them through the error lookup
		/// and logging them.
		/// </summary>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddCalibrationPoint(float pressure, out HoiResult warnings)
		{
			// Out parameters write straight to the caller's variable, so the caller sees null
			// whenever a guard below throws or the transfer fails before the link fills it.
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = pressure;
			try
			{
				// This SendAndReceive overload takes an extra out HoiResult, which receives the
				// non-fatal results that came back with the reply.
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Both a null result and an empty one (Count of 0) skip resolving and logging. An
				// empty result is handed back to the caller exactly as the link produced it.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						// The results are wrapped in a ComLinkException only so the error lookup
						// can work on them. The exception is never thrown, so warnings never
						// interrupt the caller.
						ComLinkException ex = new ComLinkException(warnings);
						// This uses the object's own HOI error lookup table passed to the
						// constructor, not the system-level ResolveException used in the catch
						// below.
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							// Semicolons in the resolved message become line breaks, so a message
							// "A;B" is logged as the two lines "A" and "B".
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				// A failed transfer is resolved the same way as in the overloads without warnings.
				// In that case warnings keeps whatever the link assigned, or null.
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Combines the caller-supplied timeout with the warnings handling. Otherwise it is
		/// identical to the two previous overloads for interface 1, method 1.
		/// </summary>
		[HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddCalibrationPoint(float pressure, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = pressure;
			try
			{
				// The timeout again goes in as truncated whole milliseconds. The out warnings slot
				// sits just before it, in the same position as in the system-timeout variant.
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// When warnings are present they are resolved, written back to the caller and
				// logged, exactly as in the overload without a timeout.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Sends interface 1, method 2 as a CommandRequest with no parameters, bounded by the
		/// system-wide timeout. The reply carries nothing that this method returns.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClearAllCalibrationData()
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// An empty array is still built, because SendAndReceive takes the parameter array by
			// ref and needs a real variable to pass.
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					2, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				// Transfer failures are resolved by the system, just as for every other command in
				// this class.
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same clear command as above, with the time limit taken from the caller's TimeSpan and
		/// truncated to whole milliseconds.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClearAllCalibrationData(TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					2, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Clear command with the system timeout that also returns non-fatal results through
		/// warnings.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClearAllCalibrationData(out HoiResult warnings)
		{
			// Set to null first so the caller's variable is defined even if a guard throws.
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					2, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Non-empty results go through the error lookup, replace the caller's warnings and
				// are logged. Null or empty results pass through unchanged.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Clear command with both a caller timeout and returned warnings. The handling otherwise
		/// matches the other warnings overloads.
		/// </summary>
		[HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void ClearAllCalibrationData(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					2, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// A null or empty result skips resolving and logging.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Sends interface 1, method 5 as a parameterless CommandRequest with the system-wide
		/// timeout.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void InvalidateNVRAMCalibrationData()
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					5, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same invalidate command with a caller-supplied time limit, truncated to milliseconds.
		/// For example, 1500.7 ms becomes 1500.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void InvalidateNVRAMCalibrationData(TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					5, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Invalidate command with the system timeout that returns the resolved non-fatal results
		/// through warnings.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void InvalidateNVRAMCalibrationData(out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					5, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Only a result holding at least one entry is resolved and logged.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Invalidate command with both a caller timeout and returned warnings.
		/// </summary>
		[HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
		public void InvalidateNVRAMCalibrationData(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					5, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// Null or empty results are returned untouched, without a log entry.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
/// <summary>
/// Sends interface 1, method 6 with no timestamp. The Obsolete attribute only raises a compiler
/// warning at call sites; the call still compiles and sends. The replacement overloads further down
/// send interface 5, method 1 instead.
/// </summary>
[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibrationDataToNVRAM()
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					6, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// The attribute order differs from the overload above, but this has no effect. This one
		/// sends the same interface 1, method 6 request with a caller timeout.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		public void SaveCalibrationDataToNVRAM(TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					6, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Obsolete save that returns resolved non-fatal results through warnings, using the system
		/// timeout.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		public void SaveCalibrationDataToNVRAM(out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					6, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Non-empty results are resolved through the object's error lookup and logged,
				// exactly as for the other commands.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Obsolete save with both a caller timeout and returned warnings.
		/// </summary>
		[HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		public void SaveCalibrationDataToNVRAM(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					6, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// Null or empty results are passed back without resolving or logging.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Sends interface 1, method 7 as a parameterless CommandRequest with the system-wide
		/// timeout.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void RestoreCalibrationDataFromNVRAM()
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					7, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same restore command, with the caller's TimeSpan converted to truncated whole
		/// milliseconds.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void RestoreCalibrationDataFromNVRAM(TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					7, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Restore command with the system timeout that returns resolved non-fatal results through
		/// warnings.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void RestoreCalibrationDataFromNVRAM(out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					7, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// A null result skips all handling. So does an empty one, checked next.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Restore command with both a caller timeout and returned warnings.
		/// </summary>
		[HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
		public void RestoreCalibrationDataFromNVRAM(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					7, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// Non-empty results replace the caller's warnings with their resolved form and may
				// add a log entry.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Sends interface 1, method 11 as a CommandRequest with no parameters, so no pressure
		/// value travels with this request.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddZeroPointCalibrationPoints()
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					11, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same command with a caller-supplied time limit, truncated to whole milliseconds.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddZeroPointCalibrationPoints(TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					11, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Zero-point command with the system timeout that returns resolved non-fatal results
		/// through warnings.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddZeroPointCalibrationPoints(out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					11, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Non-empty results are resolved, returned and logged, as in the other warnings
				// overloads.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Zero-point command with both a caller timeout and returned warnings.
		/// </summary>
		[HoiType(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
		public void AddZeroPointCalibrationPoints(TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[0];
			object[] returnValue = null;
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					1, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					11, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// A null or empty result is returned unchanged.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		#endregion
		#region IPressureCalibrationEx05 Members
		
		/// <summary>
		/// Timestamped save that sends interface 5, method 1, unlike the obsolete overloads, which
		/// send interface 1, method 6. The SDateTime is converted to its protocol form before
		/// sending.
		/// </summary>
		[HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibrationDataToNVRAM(SDateTime dateTime)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			// The conversion runs outside the try, so any exception it raises reaches the caller
			// directly and does not go through ResolveException.
			inputParams[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					5, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Same timestamped save, with the caller's TimeSpan truncated to whole milliseconds as the
		/// limit.
		/// </summary>
		[HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibrationDataToNVRAM(SDateTime dateTime, TimeSpan timeout)
		{
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			// As above, the timestamp is converted before the transfer and outside the exception
			// handling.
			inputParams[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					5, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					(int)timeout.TotalMilliseconds);
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Timestamped save with the system timeout that returns resolved non-fatal results through
		/// warnings.
		/// </summary>
		[HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibrationDataToNVRAM(SDateTime dateTime, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					5, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					out warnings,
					mSPEMainControllerSystem.SystemTimeout);
				// Only a non-empty result is resolved through the error lookup and logged.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		/// <summary>
		/// Timestamped save with both a caller timeout and returned warnings.
		/// </summary>
		[HoiType(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void SaveCalibrationDataToNVRAM(SDateTime dateTime, TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if(mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if(mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] inputParams = new object[1];
			object[] returnValue = null;
			inputParams[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				mComLink.SendAndReceive( 
					mSPEMainControllerSystem.Address, 
					mDstAddress, 
					5, 
					HoiPacket2Constants.Hoi2Action.CommandRequest, 
					1, 
					ref inputParams, 
					out returnValue,
					out warnings,
					(int)timeout.TotalMilliseconds);
				// Null or empty results pass back to the caller as the link produced them.
				if(warnings != null)
				{
					if(warnings.Count > 0)
					{
						ComLinkException ex = new ComLinkException(warnings);
						mErrorLookup.ResolveError(ex);
						warnings = ex.HoiResult;	//resolved warnings
						//if a log entry - manually insert (Sometimes needed to conform to frozen code requirements)
						if(ex.HoiResult.ErrorsExist || ex.HoiResult.WarningsExist)
						{
							this.mComLink.InsertLogEntry(ex.Message.Replace(';','\n'));
						}
					}
				}
			}
			catch(ComLinkException ex)
			{
				mSPEMainControllerSystem.ResolveException(ex);
			}
		}
		
		#endregion
		// Properties
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command), HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public PressureSensorCalibrationPoint[] CalibrationData
		{
			// Reads the calibration points with a StatusRequest to interface 1, method 4. The
			// setter below writes them with a CommandRequest to method 3, matching the two HoiType
			// attributes on the property. DebuggerBrowsable.Never hides the property from debugger
			// variable views, so browsing them does not fire a request.
			get
			{
				PressureSensorCalibrationPoint[] returnValue = null;
				if(mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if(mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				// No parameters are sent for the read, but the by-ref argument still needs an
				// array.
				object[] _inputParams = new object[0];
				object[] __returnValue = null;
				try
				{
					mComLink.SendAndReceive( 
						mSPEMainControllerSystem.Address, 
						mDstAddress, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						4, 
						ref _inputParams, 
						out __returnValue,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch(ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// The reply must carry exactly one value, and any other count throws
				// ComLinkSizeOfReturnParametersNotValid. This throw sits outside the try, so it reaches
				// the caller directly instead of going through ResolveException.
				if(__returnValue.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// The single reply value must be a StructureWrapper array; any other type makes
				// the cast throw InvalidCastException. That array is then converted to the public
				// calibration-point structs.
				returnValue = IPressureCalibrationNamespace.Utils.ConvertProtocolStructArrayToPressureSensorCalibrationPointStructArray((StructureWrapper[])__returnValue[0]);
				return returnValue;
			}
			// Sends the whole array as one parameter, converted to protocol structures, with the
			// system-wide timeout. No count or range check is made here before sending.
			set
			{
				if(mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if(mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] inputParams = new object[1];
				object[] returnValue = null;
				// The conversion runs before the try, so an exception it raises reaches the caller
				// without passing through ResolveException.
				inputParams[0] = IPressureCalibrationNamespace.Utils.ConvertPressureSensorCalibrationPointStructArrayToProtocolStructArray(value);
				try
				{
					mComLink.SendAndReceive( 
						mSPEMainControllerSystem.Address, 
						mDstAddress, 
						1, 
						HoiPacket2Constants.Hoi2Action.CommandRequest, 
						3, 
						ref inputParams, 
						out returnValue,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch(ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
			}
		}
		
		/// <summary>
		/// Reads a single count with a StatusRequest to interface 1, method 8, using the
		/// system-wide timeout.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Status)]
		public ushort MaximumNumberOfCalibrationPoints
		{
			get
			{
				ushort returnValue = 0;
				if(mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if(mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] _inputParams = new object[0];
				object[] __returnValue = null;
				try
				{
					mComLink.SendAndReceive( 
						mSPEMainControllerSystem.Address, 
						mDstAddress, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						8, 
						ref _inputParams, 
						out __returnValue,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch(ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// Replies carrying anything other than exactly one value are rejected with the
				// same size error as in CalibrationData.
				if(__returnValue.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// This is an unboxing, so the reply object must be a boxed ushort exactly. A boxed
				// int or short with the same value would throw InvalidCastException.
				returnValue = (ushort)__returnValue[0];
				return returnValue;
			}
		}
		
		/// <summary>
		/// Reads a count with a StatusRequest to interface 1, method 9. The steps are the same as
		/// for the maximum count.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Status)]
		public ushort CurrentNumberOfCalibrationPoints
		{
			get
			{
				ushort returnValue = 0;
				if(mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if(mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] _inputParams = new object[0];
				object[] __returnValue = null;
				try
				{
					mComLink.SendAndReceive( 
						mSPEMainControllerSystem.Address, 
						mDstAddress, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						9, 
						ref _inputParams, 
						out __returnValue,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch(ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				if(__returnValue.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// Same exact-type unboxing rule: only a boxed ushort is accepted.
				returnValue = (ushort)__returnValue[0];
				return returnValue;
			}
		}
		
		/// <summary>
		/// Reads a count with a StatusRequest to interface 1, method 10. This value comes from the
		/// device and is not computed from the other two counts.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(1, 10, HoiTypeAttribute.HoiMethodType.Status)]
		public ushort RemainingNumberOfCalibrationPoints
		{
			get
			{
				ushort returnValue = 0;
				if(mComLink == null)
				{
					throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
				}
				if(mDstAddress == null)
				{
					throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
				}
				object[] _inputParams = new object[0];
				object[] __returnValue = null;
				try
				{
					mComLink.SendAndReceive( 
						mSPEMainControllerSystem.Address, 
						mDstAddress, 
						1, 
						HoiPacket2Constants.Hoi2Action.StatusRequest, 
						10, 
						ref _inputParams, 
						out __returnValue,
						mSPEMainControllerSystem.SystemTimeout);
				}
				catch(ComLinkException ex)
				{
					mSPEMainControllerSystem.ResolveException(ex);
				}
				// Exactly one reply value is required before the cast.
				if(__returnValue.Length != 1)
				{
					throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
				}
				// Unboxes the single reply value as a ushort. Any other boxed type throws
				// InvalidCastException.
				returnValue = (ushort)__returnValue[0];
				return returnValue;
			}
		}
	}
}
