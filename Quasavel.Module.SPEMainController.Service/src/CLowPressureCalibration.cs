namespace Quasavel.SPEMainController.Service
{
	using System;
	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

	/// <summary>
	/// This class presents the methods that can be invoked on QuasavelOiMaster-derived 
	/// objects using the HARP protocol. It must be inherited by the object class that
	/// supports these methods.  Code that calls this class should use only the public 
	/// methods defined by this class.
	/// </summary>
	/// <remarks>
	/// This machine-generated implementation class requires an implementation object that 
	/// must implement one or more of the DriverModules.Service.* interfaces. 
	/// </remarks>
	[System.Runtime.InteropServices.GuidAttribute("5C9CCB6B-EB99-4E2A-B528-CE17616C76AA" )]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual )]
	[System.Runtime.InteropServices.ComVisibleAttribute(true)]
	public class CLowPressureCalibration : HoiServer, Quasavel.SPEMainController.Service.IPressureSensorCalibrationNamespace.IPressureSensorCalibration
		, Quasavel.SPEMainController.Service.IPressureSensorCalibrationEx05Namespace.IPressureSensorCalibrationEx05
	{

		/// <summary>
		/// All wiring is done by the base class. The system object, link, address table, error
		/// lookup, name and HARP address are passed through unchanged, and the constructor is
		/// internal so only the driver assembly creates instances.
		/// </summary>
		internal CLowPressureCalibration( SPEMainControllerSystem sPEMainControllerSystem 
			, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address )
			: base( sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address )
		{
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor()
		{
			// Both references must be set before any command is sent. Without the link or the
			// destination address there is nowhere to send, so the call fails fast with
			// InvalidOperationException.
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// The system-wide timeout from mSPEMainControllerSystem is used here; the
				// overloads that take a TimeSpan pass their own value in its place.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				// Transport failures are handed to the system object, which decides whether they
				// surface to the caller. This method adds no handling of its own.
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( System.TimeSpan timeout)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// TotalMilliseconds is truncated toward zero by the cast; a timeout of 1.9 ms is
				// sent as 1 ms.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Use the overloaded version that takes a DateTime parameter.")]
		public void CalibratePressureSensor( out HoiResult warnings)
		{
			// warnings is cleared first so that the out parameter is assigned even when one of the
			// checks below throws before the link is used.
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				// A null or empty result means the device reported nothing extra; warnings then
				// stays as returned and nothing is logged.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( System.TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Same exchange as the overload above, but the caller's TimeSpan is converted to
				// whole milliseconds instead of using the system timeout.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					// The raw device result is translated in place on the wrapping exception, and
					// the translated result then replaces warnings.
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Get the pressure sensor calibration.
		///</summary>
		/// <remarks>
		/// Gets the pressure sensor calibration.
		/// </remarks>
		[HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressureSensorCalibration()
		{
			// This starting value is always overwritten before return, because every path that
			// reaches the return assigns from the reply.
			float offset = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Queries pass 0 as the action where execute commands pass CommandRequest; the
				// HoiTypeAttribute marks this method as a Query to match.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 2, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			offset = ((float) (outputArguments[0]));
			return offset;
		}
	
		///<summary>
		/// Get the pressure sensor calibration.
		///</summary>
		/// <remarks>
		/// Gets the pressure sensor calibration.
		/// </remarks>
		[HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressureSensorCalibration( System.TimeSpan timeout)
		{
			float offset = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Query 1/2 with the caller's timeout; the reply must still carry exactly one
				// value.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 2, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			offset = ((float) (outputArguments[0]));
			return offset;
		}
	
		///<summary>
		/// Get the pressure sensor calibration.
		///</summary>
		/// <remarks>
		/// Gets the pressure sensor calibration.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressureSensorCalibration( out HoiResult warnings)
		{
			float offset = 0;
			// Set before the reference checks so that the out parameter has a value on every exit.
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// The overload with warnings receives a result alongside the reply values; the
				// reply values are still checked below even when warnings hold errors.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 2, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			offset = ((float) (outputArguments[0]));
			return offset;
		}
	
		///<summary>
		/// Get the pressure sensor calibration.
		///</summary>
		/// <remarks>
		/// Gets the pressure sensor calibration.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressureSensorCalibration( System.TimeSpan timeout, out HoiResult warnings)
		{
			float offset = 0;
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 2, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			offset = ((float) (outputArguments[0]));
			return offset;
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			// The offset is boxed as a float; the device method 1/3 expects one argument in this
			// position.
			inputArguments[0] = offset;
			try
			{
				// Interface 1 method 3 sets the offset without a timestamp; 5/2 is the timestamped
				// form of the same setting.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, System.TimeSpan timeout)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			try
			{
				// The timeout is passed in whole milliseconds, truncated from the TimeSpan.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, out HoiResult warnings)
		{
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			try
			{
				// Execute commands return no values, so outputArguments is not examined here; only
				// warnings carry information back.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[Obsolete("Use the overloaded version that takes a DateTime parameter."),HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, System.TimeSpan timeout, out HoiResult warnings)
		{
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			try
			{
				// Offset is sent under the caller's timeout, without a timestamp, and warnings are
				// collected.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Query calibrated value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries calibrated value for sensor pressure.
		/// </remarks>
		[HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressure()
		{
			float pressure = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Method 4 returns the calibrated pressure, which the device derives using the
				// stored offset; method 5 returns the uncalibrated value.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 4, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			pressure = ((float) (outputArguments[0]));
			return pressure;
		}
	
		///<summary>
		/// Query calibrated value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries calibrated value for sensor pressure.
		/// </remarks>
		[HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressure( System.TimeSpan timeout)
		{
			float pressure = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 4, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			pressure = ((float) (outputArguments[0]));
			return pressure;
		}
	
		///<summary>
		/// Query calibrated value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries calibrated value for sensor pressure.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressure( out HoiResult warnings)
		{
			float pressure = 0;
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 4, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			pressure = ((float) (outputArguments[0]));
			return pressure;
		}
	
		///<summary>
		/// Query calibrated value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries calibrated value for sensor pressure.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetPressure( System.TimeSpan timeout, out HoiResult warnings)
		{
			float pressure = 0;
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Calibrated-pressure query with the caller's timeout, also returning a warnings
				// result.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 4, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					// A result with neither errors nor warnings is returned to the caller
					// unlogged.
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			pressure = ((float) (outputArguments[0]));
			return pressure;
		}
	
		///<summary>
		/// Query raw value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries raw value for sensor pressure.
		/// </remarks>
		[HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetRawPressure()
		{
			float rawPressure = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				// Method 5 returns the raw sensor value, read independently of the calibration
				// offset.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 5, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			rawPressure = ((float) (outputArguments[0]));
			return rawPressure;
		}
	
		///<summary>
		/// Query raw value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries raw value for sensor pressure.
		/// </remarks>
		[HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetRawPressure( System.TimeSpan timeout)
		{
			float rawPressure = 0;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 5, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			rawPressure = ((float) (outputArguments[0]));
			return rawPressure;
		}
	
		///<summary>
		/// Query raw value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries raw value for sensor pressure.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetRawPressure( out HoiResult warnings)
		{
			float rawPressure = 0;
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 5, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			rawPressure = ((float) (outputArguments[0]));
			return rawPressure;
		}
	
		///<summary>
		/// The Query raw value for sensor pressure.
		///</summary>
		/// <remarks>
		/// Queries raw value for sensor pressure.
		/// </remarks>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
		public float GetRawPressure( System.TimeSpan timeout, out HoiResult warnings)
		{
			float rawPressure = 0;
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[0];

			// Declare output arguments.
			object[] outputArguments = null;
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 1, 0, 5, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					// Raw-pressure queries resolve warnings exactly as commands do; an error in
					// warnings does not stop the reply value from being read below.
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


				}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
			// Validate the number of argument values returned in the live object message.
			if ((outputArguments.Length != 1))
			{
				throw new ComLinkException (new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
			}
			// Copy the returned argument values into their respective variables.
			rawPressure = ((float) (outputArguments[0]));
			return rawPressure;
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="dateTime">dateTime</param>
		[HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( GlobalObjects.SDateTime dateTime)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			// The SDateTime is converted to the protocol's own struct before sending, because the
			// link carries the protocol form and not the driver type.
			inputArguments[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Timestamped calibrate with the system timeout; interface 5 and method 1 must
				// stay in step with the attribute above.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="dateTime">dateTime</param>
		[HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( GlobalObjects.SDateTime dateTime, System.TimeSpan timeout)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			// The timestamp is converted on every call, also in this timeout overload, so the
			// protocol struct never outlives the request.
			inputArguments[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="dateTime">dateTime</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( GlobalObjects.SDateTime dateTime, out HoiResult warnings)
		{
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			// The timestamp is converted before the try block, so a conversion failure is not
			// routed through ResolveException.
			inputArguments[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// The interface number passed here (5) and the method number (1) must match the
				// HoiTypeAttribute on this method; the pair selects the command on the device.
				// Interface 1 method 1 is the older calibrate command without a timestamp.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				// Nothing is translated or logged when the device sends an empty or null result.
				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Calibrate the pressure sensor.
		///</summary>
		/// <remarks>
		/// Calibrates the pressure sensor.
		/// </remarks>
		///<param name="dateTime">dateTime</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(5, 1, HoiTypeAttribute.HoiMethodType.Command)]
		public void CalibratePressureSensor( GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Cleared first, as in every overload that has a warnings output.
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[1+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Interface 5 method 1 with the caller's timeout and a warnings result; any device
				// errors come back through warnings and not as an exception.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					// The translated result replaces the raw one on the next line; the caller only
					// ever sees the resolved form.
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="dateTime">dateTime</param>
		[HoiTypeAttribute(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, GlobalObjects.SDateTime dateTime)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[2+0];
			// Declare output arguments.
			object[] outputArguments = null;
			// Argument order is part of the wire contract for interface 5 method 2: the offset
			// goes first and the timestamp second.
			inputArguments[0] = offset;
			inputArguments[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// Interface 5 method 2 sets the offset together with its timestamp under the
				// system timeout.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out outputArguments, this.mSPEMainControllerSystem.SystemTimeout);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="dateTime">dateTime</param>
		[HoiTypeAttribute(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, GlobalObjects.SDateTime dateTime, System.TimeSpan timeout)
		{
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[2+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			inputArguments[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// The caller's timeout is truncated to whole milliseconds before being passed to
				// the link.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out outputArguments, (Int32) timeout.TotalMilliseconds);
			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="dateTime">dateTime</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, GlobalObjects.SDateTime dateTime, out HoiResult warnings)
		{
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[2+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			// The timestamp always goes in the second slot, after the offset.
			inputArguments[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// The returned warnings are wrapped in a ComLinkException that is never thrown. It
				// exists only so that mErrorLookup.ResolveError can translate the raw codes, so
				// device errors reported this way reach the caller through warnings and never as
				// an exception.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out outputArguments, out warnings, this.mSPEMainControllerSystem.SystemTimeout);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					// Translation must happen before warnings is reassigned on the next line,
					// because the caller receives ce.HoiResult, the resolved form, and not the raw
					// result from the link.
					this.mErrorLookup.ResolveError (ce);
					warnings = ce.HoiResult;
					// Only results that hold an error or a warning are logged. A non-empty result
					// with neither is still handed back through warnings but leaves no log entry.
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						// Semicolons in the message become line breaks so that each error or
						// warning takes its own line in the log, for example "A;B" is logged as
						// two lines.
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	
		///<summary>
		/// Set the offset to the pressure sensor calibration function.
		///</summary>
		/// <remarks>
		/// Sets the offset to the pressure sensor calibration function.
		/// </remarks>
		///<param name="offset">The offset value to apply to the sensor calibration function.</param>
		///<param name="dateTime">dateTime</param>
		///<param name="warnings">[Output Parameter] A HoiResult object that will be populated with the return result and any parameter validation messages resulting from calling this method.</param>
		[HoiTypeAttribute(5, 2, HoiTypeAttribute.HoiMethodType.Command)]
		public void SetPressureSensorCalibration( float offset, GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, out HoiResult warnings)
		{
			// Cleared before any check so that the out parameter is always assigned.
			warnings = null;
			if (this.mComLink == null)
			{
				throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
			}
			if (this.mDstAddress == null)
			{
				throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
			}
			// Declare and initialize the input argument declarations.
			object[] inputArguments = new object[2+0];
			// Declare output arguments.
			object[] outputArguments = null;
			inputArguments[0] = offset;
			inputArguments[1] = GlobalObjects.Utils.ConvertSDateTimeStructToProtocolStruct(dateTime);
			try
			{
				// When warnings hold errors, the call still returns normally after logging. The
				// caller has to check warnings to learn whether the setting was accepted.
				this.mComLink.SendAndReceive (this.mSPEMainControllerSystem.Address, this.mDstAddress, 5, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputArguments, out outputArguments, out warnings, (Int32) timeout.TotalMilliseconds);

				if ((warnings != null) && (warnings.Count > 0))
				{
					// Extra information or error was returned from the receiving HOI.  Warnings returned from the method call will be
					// translated and analyzed into an HOIResult.  The HOI method implementation is expected to use the Return.AddError 
					// method to populate an error tree.  These errors are then added to the HOIResult that is accessible from
					// the ComLinkException object within the try/catch block.
					ComLinkException ce = new ComLinkException (warnings);
					this.mErrorLookup.ResolveError (ce);
					// After this assignment warnings holds the resolved result that was also used
					// for the log text.
					warnings = ce.HoiResult;
					if (ce.HoiResult.ErrorsExist || (ce.HoiResult.WarningsExist))
					{
						// The message text comes from the resolved exception, so the log shows
						// translated error text and not raw codes.
						this.mComLink.InsertLogEntry (ce.Message.Replace(';', '\n'));
					}
				}


			}
			catch (ComLinkException e)
			{
				// Only ComLinkException is caught; the InvalidOperationException from the checks
				// above and any other exception pass straight to the caller.
				this.mSPEMainControllerSystem.ResolveException (e);
			}
		}
	}
}
