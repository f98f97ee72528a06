/*
 * Exposes a COM-visible object that turns reagent pump calibration calls into request/response
 * exchanges over a ComLink with one HARP destination address. Every public method follows the same
 * sequence: check the inherited link and destination, pack the arguments into an object array,
 * call SendAndReceive with the owning system's address as source, and pass any ComLinkException to
 * the system object's ResolveException. Each operation has four overloads. They differ only in
 * where the timeout comes from (the system's SystemTimeout or a caller TimeSpan) and in whether
 * warnings are resolved, logged and returned through an out HoiResult. Methods that return data
 * check the reply's element count before unboxing it.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using static Quasavel.SPEAccessoryController.Service.GlobalObjects;

namespace Quasavel.SPEAccessoryController.Service
{
	#region COM visible Source Interface Class
	/// <summary>
	/// Defines the class which is COM visible.
	/// </summary>
	[GuidAttribute("A01348DF-7DD3-4293-BEA8-0583C66D5879")]
	[ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
	[ComVisible(true)]
	public class CReagentPumpCalibration : HoiServer, IReagentPumpCalibrationNamespace.IReagentPumpCalibration, IReagentPumpCalibrationEx05Namespace.IReagentPumpCalibrationEx05
	{
	/// <summary> 
	/// Constructor of the <see cref="Quasavel.SPEAccessoryController.Service.CReagentPumpCalibration"/> class.
	/// </summary>
		internal CReagentPumpCalibration(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) :
			base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
		}
	
		#region IReagentPumpCalibration Methods
	
		/// <summary>
		/// Move the stepper motor to the zero position.
		/// </summary>
		[HoiTypeAttribute((byte)0x01, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibrationInitialize()
		{
			// Both guards run before any packet is built. mComLink and mDstAddress are inherited
			// state, so a null here makes the call fail with InvalidOperationException and nothing
			// is handed to the transport.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			// mDstAddress is the HARP destination that every request in this class is sent to,
			// while the source is the owning system's Address.
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// An initialize request carries no parameters, so an empty array is sent. It is passed
			// by ref because that is how SendAndReceive takes it.
			object[] parameter = new object[0];
			// The response is received but never read, because this command returns nothing to the
			// caller.
			object[] response = null;
			try
			{
				// The byte 0x01 and code 0x0001 are the same pair given in this method's
				// HoiTypeAttribute, and CommandRequest matches its Command method type. If either
				// changes, the attribute and this call must be changed together. The wait uses the
				// system-wide SystemTimeout.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Only ComLinkException is caught and handed to the owning system's
				// ResolveException. Any other exception type escapes this method unchanged.
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Move the stepper motor to the zero position.
		/// </summary>
		[HoiTypeAttribute((byte)0x01, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibrationInitialize(global::System.TimeSpan timeout)
		{
			// Same guards as the overload without a timeout; only the source of the wait time
			// differs.
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// The caller's TimeSpan becomes whole milliseconds by casting TotalMilliseconds to
				// int, which drops any fraction. For example, 1.5 s becomes 1500 and 0.4 ms
				// becomes 0. The duration must fit in an int of milliseconds, which is roughly
				// 24.8 days.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Move the stepper motor to the zero position.
		/// </summary>
		[HoiTypeAttribute((byte)0x01, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibrationInitialize(out HoiResult warnings)
		{
			// warnings is cleared first so the out value has a definite value on every return
			// path, including when SendAndReceive throws and the catch block then completes.
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// This SendAndReceive overload also yields a HoiResult through its out warnings
				// argument, alongside the empty response.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				// Only a non-empty result is processed. A null result, or one with a Count of
				// zero, is returned to the caller as SendAndReceive gave it.
				if (warnings != null && warnings.Count > 0)
				{
					// The exception is built only to carry the result and is never thrown.
					// ResolveError takes a ComLinkException, so wrapping the warnings lets
					// mErrorLookup process them.
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					// Reading cle.HoiResult back after ResolveError means the caller sees the
					// result in whatever state resolution left it, not necessarily the object
					// first returned.
					warnings = cle.HoiResult;
					// A log entry is written only when the resolved result still reports errors or
					// warnings. The message's ';' separators become line breaks, so a message
					// "A;B" is logged as two lines.
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// A ComLinkException thrown by ResolveError inside the try above is also caught
				// here and passed on to the system.
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Move the stepper motor to the zero position.
		/// </summary>
		[HoiTypeAttribute((byte)0x01, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibrationInitialize(global::System.TimeSpan timeout, out HoiResult warnings)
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
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// Combines the truncated caller timeout with the warning handling of the
				// out-warnings overload; the rest of the flow is the same.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					// The same logging rule applies: a log entry is written only if errors or
					// warnings remain after resolution.
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Calibrate the flow rate using the specified date time.
		/// </summary>
		/// <param name="dateTime"> Specifies the date time to save with the reply. </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public float CalibrateFlowRate(SDateTime dateTime)
		{
			// ratio starts at 0 only as a declared value; any normal return takes its result from
			// response[0].
			float ratio = 0;
	
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// One parameter is sent: the caller's SDateTime, converted by Utils into the
			// protocol's structure form.
			object[] parameter = new object[1];
			object[] response = null;
			parameter[0] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Operation byte 0x02 is shared by all flow-rate methods here, and code 0x0001
				// selects this calibration. The reply is expected to carry the ratio.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			// The reply must hold exactly one element. An empty reply, or one with extra elements,
			// raises a ComLinkException with ComLinkSizeOfReturnParametersNotValid and nothing is
			// read from it.
			if (response.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The cast is an unboxing, so the element must be a boxed float. A boxed double or int
			// raises InvalidCastException instead of being converted.
			ratio = (float)response[0];
			return ratio;
		}
	
		/// <summary>
		/// Calibrate the flow rate using the specified date time.
		/// </summary>
		/// <param name="dateTime"> Specifies the date time to save with the reply. </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public float CalibrateFlowRate(SDateTime dateTime, global::System.TimeSpan timeout)
		{
			float ratio = 0;
	
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[1];
			object[] response = null;
			parameter[0] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Same request as the default-timeout overload, but it waits for the caller's
				// TimeSpan, truncated to whole milliseconds.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			if (response.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// Same unboxing rule: only a boxed float is accepted.
			ratio = (float)response[0];
			return ratio;
		}
	
		/// <summary>
		/// Calibrate the flow rate using the specified date time.
		/// </summary>
		/// <param name="dateTime"> Specifies the date time to save with the reply. </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public float CalibrateFlowRate(SDateTime dateTime, out HoiResult warnings)
		{
			float ratio = 0;
			// Cleared before the guards so the out argument is assigned on every path that returns
			// normally.
			warnings = null;
	
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[1];
			object[] response = null;
			parameter[0] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// The warning-returning transport overload is used here; the warnings are handled
				// before the response is inspected.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			// This check runs after the warning handling. So if a reply has the wrong element
			// count, its warnings are already resolved, logged and written to the out argument
			// when the ComLinkException is thrown.
			if (response.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ratio = (float)response[0];
			return ratio;
		}
	
		/// <summary>
		/// Calibrate the flow rate using the specified date time.
		/// </summary>
		/// <param name="dateTime"> Specifies the date time to save with the reply. </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
		public float CalibrateFlowRate(SDateTime dateTime, global::System.TimeSpan timeout, out HoiResult warnings)
		{
			float ratio = 0;
			warnings = null;
	
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[1];
			object[] response = null;
			parameter[0] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Caller timeout and warning handling together; the reply size check below still
				// requires exactly one element.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0001, ref parameter, out response, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			if (response.Length != 1)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The ratio comes from the reply, not from anything sent; only the date/time travels
			// in the request.
			ratio = (float)response[0];
			return ratio;
		}
	
		/// <summary>
		/// Set the flow rate calibration data using the specified ratio of time to volume and date and time.
		/// </summary>
		/// <param name="ratio"> ratio of time to volume </param>
		/// <param name="dateTime"> Date time representing the date/time of the calibration, to be saved to non-volatile memory </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetFlowRateCalibration(float ratio, SDateTime dateTime)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Two parameters go in fixed order: the float ratio first, then the converted
			// date/time. SendAndReceive receives them by position, so swapping them changes what
			// is sent.
			object[] parameter = new object[2];
			object[] response = null;
			parameter[0] = ratio;
			parameter[1] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Code 0x0002 under operation 0x02 writes the calibration. No reply data is read,
				// so there is no size check after this call.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parameter, out response, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Set the flow rate calibration data using the specified ratio of time to volume and date and time.
		/// </summary>
		/// <param name="ratio"> ratio of time to volume </param>
		/// <param name="dateTime"> Date time representing the date/time of the calibration, to be saved to non-volatile memory </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetFlowRateCalibration(float ratio, SDateTime dateTime, global::System.TimeSpan timeout)
		{
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[2];
			object[] response = null;
			parameter[0] = ratio;
			parameter[1] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Same write request, waiting for the caller's TimeSpan in whole milliseconds.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parameter, out response, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Set the flow rate calibration data using the specified ratio of time to volume and date and time.
		/// </summary>
		/// <param name="ratio"> ratio of time to volume </param>
		/// <param name="dateTime"> Date time representing the date/time of the calibration, to be saved to non-volatile memory </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetFlowRateCalibration(float ratio, SDateTime dateTime, out HoiResult warnings)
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
			object[] parameter = new object[2];
			object[] response = null;
			parameter[0] = ratio;
			parameter[1] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Warnings from the write are resolved and, if any remain, logged before the
				// method returns.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parameter, out response, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				// No reply data is checked after this catch, so a write that returns an unexpected
				// reply still completes normally.
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		/// <summary>
		/// Set the flow rate calibration data using the specified ratio of time to volume and date and time.
		/// </summary>
		/// <param name="ratio"> ratio of time to volume </param>
		/// <param name="dateTime"> Date time representing the date/time of the calibration, to be saved to non-volatile memory </param>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetFlowRateCalibration(float ratio, SDateTime dateTime, global::System.TimeSpan timeout, out HoiResult warnings)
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
			object[] parameter = new object[2];
			object[] response = null;
			parameter[0] = ratio;
			parameter[1] = Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Caller timeout plus warning handling; the parameter order is the same as in the
				// other write overloads.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.CommandRequest, 0x0002, ref parameter, out response, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
		}
	
		#endregion IReagentPumpCalibration Methods
	
		#region IReagentPumpCalibrationEx05 Methods
	
		/// <summary>
		/// Get values of numerical parameters,...
		/// </summary>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetFlowRateCalibration(out float ratio, out SDateTime dateTime)
		{
			// Both outputs get default values first so they are definitely assigned on every path
			// out of the method.
			ratio = 0;
			dateTime = default(SDateTime);
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// A status query sends no parameters.
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// StatusRequest is used here, matching the Status method type in the attribute,
				// whereas the other operations use CommandRequest. Code 0x0003 under operation
				// 0x02 reads back the stored calibration.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref parameter, out response, mSPEAccessoryControllerSystem.SystemTimeout);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			// Exactly two reply elements are required: the ratio and a wrapped date/time
			// structure.
			if (response.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			// The first element must be a boxed float for this unboxing cast to succeed.
			ratio = (float)response[0];
			// The second element must be a StructureWrapper. Utils converts it back to SDateTime,
			// the reverse of the conversion used when a date/time is sent.
			dateTime = Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)response[1]);
		}
	
		/// <summary>
		/// Get values of numerical parameters,...
		/// </summary>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetFlowRateCalibration(out float ratio, out SDateTime dateTime, global::System.TimeSpan timeout)
		{
			ratio = 0;
			dateTime = default(SDateTime);
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// Same status query, waiting for the caller's TimeSpan truncated to whole
				// milliseconds.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref parameter, out response, (int)timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			if (response.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ratio = (float)response[0];
			// The date/time is decoded only after the ratio has been read, so a bad first element
			// stops the method before the second is converted.
			dateTime = Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)response[1]);
		}
	
		/// <summary>
		/// Get values of numerical parameters,...
		/// </summary>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetFlowRateCalibration(out float ratio, out SDateTime dateTime, out HoiResult warnings)
		{
			ratio = 0;
			dateTime = default(SDateTime);
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// The warning-returning transport overload is used for the status query; warnings
				// are resolved and logged before the reply is decoded.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref parameter, out response, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			// As in the other warning overloads, the size check comes after the warnings have been
			// logged and returned.
			if (response.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ratio = (float)response[0];
			dateTime = Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)response[1]);
		}
	
		/// <summary>
		/// Get values of numerical parameters,...
		/// </summary>
		[HoiTypeAttribute((byte)0x02, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
		public void GetFlowRateCalibration(out float ratio, out SDateTime dateTime, global::System.TimeSpan timeout, out HoiResult warnings)
		{
			ratio = 0;
			dateTime = default(SDateTime);
			warnings = null;
			if (mComLink == null)
			{
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (mDstAddress == null)
			{
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			object[] parameter = new object[0];
			object[] response = null;
			try
			{
				// Caller timeout combined with warning handling for the status query.
				mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 0x02, HoiPacket2Constants.Hoi2Action.StatusRequest, 0x0003, ref parameter, out response, out warnings, (int)timeout.TotalMilliseconds);
				if (warnings != null && warnings.Count > 0)
				{
					ComLinkException cle = new ComLinkException(warnings);
					mErrorLookup.ResolveError(cle);
					warnings = cle.HoiResult;
					if (cle.HoiResult.ErrorsExist || cle.HoiResult.WarningsExist)
						mComLink.InsertLogEntry(cle.Message.Replace(';', '\n'));
				}
			}
			catch (ComLinkException ex)
			{
				mSPEAccessoryControllerSystem.ResolveException(ex);
			}
			// Both outputs keep their default values if this check throws, because they are
			// assigned only after it passes.
			if (response.Length != 2)
				throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			ratio = (float)response[0];
			// The SDateTime comes from the reply's wrapped structure, not from any caller input.
			dateTime = Utils.ConvertProtocolStructToSDateTimeStruct((StructureWrapper)response[1]);
		}
		#endregion IReagentPumpCalibrationEx05 Methods
	}
	#endregion
}
