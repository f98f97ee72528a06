using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
	/// <summary>
	/// Syring subsystem of ML600 HOI object.
	/// </summary>
	public partial class CSyringe : HoiServer, ISyringeNamespace.ISyringe
	{
        #region GetSize
        /// <summary>
        /// Returns the size of the syringe with timeout
        /// </summary>
        [HoiType((byte)0x01, (ushort)0x002A, HoiType.HoiMethodType.Status)]
        public uint GetSize(TimeSpan timeout, out HoiResult warnings) 
        {
            // return values
            uint Size = 0;
            // The out parameter is set before the null checks, so it already holds a value if one
            // of those checks throws.
            warnings = null;
            if (this.mComLink == null)
            {
                // Both references are checked before anything is built or sent, so a call on an
                // object that is not set up produces no traffic on the link.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (this.mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // in arguments
            object[] objInArray  = new object[0];
            // out arguments
            object[] objOutArray = null;

            try
            {
                // The command id 0x002A must match the one in the HoiType attribute above; Status
                // is the read action, while the setters use Command. The timeout is cut to whole
                // milliseconds by the cast, so 1.5 s becomes 1500 and 250.9 ms becomes 250.
                this.mComLink.SendAndReceive(this.mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002A, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // The resolved result is logged, not the raw device text. Each ';' becomes a
                    // line break, so every warning gets its own log line. The resolved warnings
                    // are also handed back to the caller through the out parameter.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException ex)
            {
                // Only a ComLinkException thrown by SendAndReceive is routed here. Warnings that
                // come back in a normal reply go through the lookup above instead.
                ML600System.ResolveException(ex);
            }

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                // A reply must carry exactly one value for this status. Any other count is
                // reported as a generic ComLinkSizeOfReturnParametersNotValid link error rather than being read.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Size = (uint)objOutArray[0];

            // The reply value is unboxed with a uint cast, so the boxed value must be exactly a
            // uint. Any other numeric type throws InvalidCastException, even one that would fit.
            return Size;
		}
		#endregion

		#region SetStallDetectionEnable

        /// <summary>
        /// Disable/enable the syringe stall detection.
        /// </summary>
        /// <param name="Enable">If <b>true</b>, enable the stall detection. If <b>false</b>, disable it.</param>
        [HoiType((byte)0x01, (ushort)0x002B, HoiType.HoiMethodType.Command)]
		public void SetStallDetectionEnable( bool Enable )
		{    
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Enable;

			try
			{
                // The acceleration and stall-detection setters without a timeout parameter use the
                // shared ML600System.mSystemTimeout. This overload passes no warnings out, so
                // device warnings in the reply are neither resolved nor logged here.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002B, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Only exceptions from the link itself reach this handler. Nothing is read back
				// from a Command reply, so the reply's content is not checked.
				ML600System.ResolveException(ex);
			}			
		}

        /// <summary>
        /// Disable/enable the syringe stall detection with timeout
        /// </summary>
        [HoiType((byte)0x01, (ushort)0x002B, HoiType.HoiMethodType.Command)]
		public void SetStallDetectionEnable( bool Enable, TimeSpan timeout)
		{    
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Enable;

			try
			{
                // Same command id as the other SetStallDetectionEnable overloads. Only the timeout
                // source differs: the caller's TimeSpan, truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002B, ref objInArray, out objOutArray, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}			
		}

        /// <summary>
        /// Disable/enable the syringe stall detection.
        /// </summary>
        [HoiType((byte)0x01, (ushort)0x002B, HoiType.HoiMethodType.Command)]
		public void SetStallDetectionEnable( bool Enable, out HoiResult warnings)
		{    
            // Return values
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Enable;

			try
			{
                // This overload also collects the device warnings, so a reply that carries
                // warnings is resolved and logged, not silently dropped.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002B, ref objInArray, out objOutArray, out warnings, ML600System.mSystemTimeout);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // The caller receives the resolved warnings; the log gets the same text with
                    // one entry per line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}			
		}

        /// <summary>
        /// Disable/enable the syringe stall detection with timeout
        /// </summary>
        [HoiType((byte)0x01, (ushort)0x002B, HoiType.HoiMethodType.Command)]
		public void SetStallDetectionEnable( bool Enable, TimeSpan timeout, out HoiResult warnings)
		{    
            // Return values
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Enable;

			try
			{
                // Combines the caller's timeout, truncated to milliseconds, with the warnings
                // handling of the overload above.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002B, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}			
		}
		#endregion

		#region GetStallDetectionEnable

		/// <summary>
		/// Returns whether the syringe stall detection ist enabled or not.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002C, HoiType.HoiMethodType.Status)]
		public bool GetStallDetectionEnable()
		{
			// return values
			bool Enabled = false;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Status 0x002C is the read side of the 0x002B setter; the request carries no
                // arguments.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002C, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                // The enable flag is expected as the only reply value. A different count is
                // treated as a malformed answer.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Enabled = (bool)objOutArray[0];

			// The reply value was unboxed as bool, so the device answer must arrive as a boxed
			// bool, not as an integer flag.
			return Enabled;
		}

        /// <summary>
        /// Returns whether the syringe stall detection ist enabled or not; with timeout
        /// </summary>
        /// <param name="timeout">Timeout</param>
        [HoiType((byte)0x01, (ushort)0x002C, HoiType.HoiMethodType.Status)]
		public bool GetStallDetectionEnable( TimeSpan timeout)
		{
			// return values
			bool Enabled = false;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // The timeout is cast to int milliseconds, so fractions of a millisecond are
                // dropped before the call.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002C, ref objInArray, out objOutArray, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Enabled = (bool)objOutArray[0];

			return Enabled;
		}

		/// <summary>
		/// Returns whether the syringe stall detection ist enabled or not.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002C, HoiType.HoiMethodType.Status)]
		public bool GetStallDetectionEnable(out HoiResult warnings)
		{
			// return values
			bool Enabled = false;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Warnings are requested here, so a successful call can still return a non-empty
                // warnings list through the out parameter.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002C, ref objInArray, out objOutArray, out warnings, ML600System.mSystemTimeout);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // Resolved warnings are logged with ';' turned into line breaks, then handed
                    // back to the caller.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Enabled = (bool)objOutArray[0];

			return Enabled;
		}

        /// <summary>
		/// Returns whether the syringe stall detection ist enabled or not; with timeout.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002C, HoiType.HoiMethodType.Status)]
		public bool GetStallDetectionEnable(TimeSpan timeout, out HoiResult warnings)
		{
			// return values
			bool Enabled = false;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Caller timeout and warnings handling combined; the reply checks after the try
                // block are the same as in the other getters.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002C, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Enabled = (bool)objOutArray[0];

			return Enabled;
		}

		#endregion

		#region SetVolumetricAcceleration

		/// <summary>
		/// Stets the acceleration proile of the syringe for later movements of it.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002D, HoiType.HoiMethodType.Command)]
		public void SetVolumetricAcceleration(uint Acceleration )
		{    
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Acceleration;

			try
			{
                // Command 0x002D stores the acceleration for later syringe moves; the value is
                // sent as a boxed uint. This overload does not inspect warnings in the reply.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002D, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				// Only link exceptions are handled here. No range check is made on the
				// acceleration before it is sent, so the device is the only judge of the value.
				ML600System.ResolveException(ex);
			}			
		}

		/// <summary>
		/// Stets the acceleration proile of the syringe for later movements of it; with timeout.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002D, HoiType.HoiMethodType.Command)]
		public void SetVolumetricAcceleration(uint Acceleration, TimeSpan timeout)
		{    
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Acceleration;

			try
			{
                // The caller's timeout is truncated to whole milliseconds, for example 2.0004 s
                // becomes 2000.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002D, ref objInArray, out objOutArray, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}			
		}

		/// <summary>
		/// Stets the acceleration proile of the syringe for later movements of it.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002D, HoiType.HoiMethodType.Command)]
		public void SetVolumetricAcceleration(uint Acceleration, out HoiResult warnings)
		{
            // Return values
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Acceleration;

			try
			{
                // With warnings requested, a value the device accepts but flags still comes back
                // here as a non-empty warnings list.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002D, ref objInArray, out objOutArray, out warnings, ML600System.mSystemTimeout);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // The resolved form of the warnings is logged one per line and returned to the
                    // caller.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
		}

		/// <summary>
		/// Stets the acceleration proile of the syringe for later movements of it; with timeout.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002D, HoiType.HoiMethodType.Command)]
		public void SetVolumetricAcceleration(uint Acceleration, TimeSpan timeout, out HoiResult warnings)
		{
            // Return values
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[1];
			// out arguments
			object[] objOutArray = null;

			// convert in arguments
			objInArray[0] = Acceleration;

			try
			{
                // Caller timeout plus warnings handling; the command id must stay in step with the
                // attribute above.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)0x002D, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}
		}
		#endregion

		#region GetVolumetricAcceleration

		/// <summary>
		/// Returns the acceleration profile of the syringe configured for later movements.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002E, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAcceleration()
		{
			// return values
			uint Acceleration = 0;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Status 0x002E reads back the stored acceleration set through 0x002D. This is the
                // configured value, not the power-limited maximum from 0x002F.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002E, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                // A single reply value is required; any other count is raised as a ComLinkSizeOfReturnParametersNotValid
                // link error.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			// The reply was unboxed as uint, so it must arrive boxed as uint.
			return Acceleration;
		}

		/// <summary>
		/// Returns the acceleration profile of the syringe configured for later movements; with timeout.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002E, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAcceleration(TimeSpan timeout)
		{
			// return values
			uint Acceleration = 0;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Timeout variant: sub-millisecond parts of the TimeSpan are dropped by the int
                // cast.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002E, ref objInArray, out objOutArray, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		/// <summary>
		/// Returns the acceleration profile of the syringe configured for later movements of it.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002E, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAcceleration(out HoiResult warnings)
		{
			// return values
			uint Acceleration = 0;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Warnings from this read are resolved and logged before the reply length is
                // checked.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002E, ref objInArray, out objOutArray, out warnings, ML600System.mSystemTimeout);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // One warning per log line; the caller gets the resolved form.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		/// <summary>
		/// Returns the acceleration profile of the syringe configured for later movements of it; with timeout.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002E, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAcceleration(TimeSpan timeout, out HoiResult warnings)
		{
			// return values
			uint Acceleration = 0;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Caller timeout and warnings handling combined for the 0x002E read.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002E, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		#endregion

		#region GetVolumetricAccelerationActual

		/// <summary>
		/// Returns the maximum acceleration profile of the syringe according to the available power supply.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002F, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAccelerationActual()
		{
			// return values
			uint Acceleration = 0;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Status 0x002F reports the maximum acceleration the available power supply
                // allows, which can differ from the configured value read by 0x002E.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002F, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                // Exactly one value is expected; anything else becomes a ComLinkSizeOfReturnParametersNotValid link error.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			// The reply must be a boxed uint for the unboxing cast to succeed.
			return Acceleration;
		}

		/// <summary>
		/// Returns the maximum acceleration profile of the syringe according to the available power supply with timeout.
		/// </summary>
		/// <param name="timeout">Timeout</param>
        [HoiType((byte)0x01, (ushort)0x002F, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAccelerationActual(TimeSpan timeout)
		{
			// return values
			uint Acceleration = 0;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];			// out arguments
			// The in-array is empty because this status takes no arguments.
			object[] objOutArray = null;

			try
			{
                // The caller's timeout is truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002F, ref objInArray, out objOutArray, (int) timeout.TotalMilliseconds);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		/// <summary>
		/// Returns the maximum acceleration profile of the syringe according to the available power supply.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x002F, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAccelerationActual(out HoiResult warnings)
		{
			// return values
			uint Acceleration = 0;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Warnings are collected, resolved and logged as in the other overloads that take
                // warnings.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002F, ref objInArray, out objOutArray, out warnings, ML600System.mSystemTimeout);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    // Log entries are split at ';' so each warning gets its own line.
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		/// <summary>
		/// Returns the maximum acceleration profile of the syringe according to the available power supply with timeout.
		/// </summary>
		/// <param name="timeout">Timeout</param>
        [HoiType((byte)0x01, (ushort)0x002F, HoiType.HoiMethodType.Status)]
		public uint GetVolumetricAccelerationActual(TimeSpan timeout, out HoiResult warnings)
		{
			// return values
			uint Acceleration = 0;
            warnings = null;

			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Timeout and warnings variant of the 0x002F read.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x002F, ref objInArray, out objOutArray, out warnings, (int) timeout.TotalMilliseconds);

                // convert any warnings/errors in HOI response string to exception types
                if (warnings.Count > 0)
                {
                    // create ComLink Exception
                    ComLinkException comlinkEx = new ComLinkException(warnings);
                
                    // resolve execption
                    this.mErrorLookup.ResolveError(comlinkEx);

                    // replace warnings/errors with resolved result
                    warnings = comlinkEx.HoiResult;
                    this.mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Acceleration = (uint)objOutArray[0];

			return Acceleration;
		}

		#endregion

		#region GetValidAbsolutePercentRange

		/// <summary>
		/// Returns the valid Absolute Position Percent Range without causing an error or warning.
		/// </summary>
        [HoiType((byte)0x01, (ushort)0x0030, HoiType.HoiMethodType.Status)]
		public void GetValidAbsolutePercentRange( out byte Min, out byte Max )
		{
            // return values
            Min = 0;
            // Both outputs start at zero, so they are assigned on every path, including the throws
            // that follow.
            Max = 0;
			if (this.mComLink == null)
			{
				throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
			}

			if (this.mAddress == null)
			{
				throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
			}

			// in arguments
			object[] objInArray  = new object[0];
			// out arguments
			object[] objOutArray = null;

			try
			{
                // Status 0x0030 takes no arguments and answers with the lower and upper bound as
                // two values. This overload has no timeout or warnings parameter, so it always
                // uses the shared system timeout.
                this.mComLink.SendAndReceive(mAddress, (byte)0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)0x0030, ref objInArray, out objOutArray, ML600System.mSystemTimeout);
			}
			catch (ComLinkException ex)
			{
				ML600System.ResolveException(ex);
			}

            // Unexpected answer
            if (objOutArray.Length != 2)
            {
                // Two values are required here, the minimum then the maximum; any other count is
                // treated as a malformed answer.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // convert out arguments
            Min = (byte)objOutArray[0];
            // Both values are unboxed as byte, so the device must send them as boxed bytes, and
            // each bound fits 0 to 255. Positions inside this range can be used without the device
            // raising an error or warning.
            Max = (byte)objOutArray[1];
		}
		#endregion

	}
}
