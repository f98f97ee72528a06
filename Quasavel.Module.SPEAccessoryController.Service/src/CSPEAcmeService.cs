using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.ISPEAcmeServiceNamespace;
using static Quasavel.SPEAccessoryController.Service.GlobalObjects;

namespace Quasavel.SPEAccessoryController.Service
{
    /// <summary>
    /// Defines the COM service class CSPEAcmeService.
    /// </summary>
    [Guid("BB7F202C-C736-4807-9822-452DEA0148AC")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CSPEAcmeService : HoiServer, ISPEAcmeService
    {
        #region Construction

        /// <summary>
        /// Hands every dependency to HoiServer unchanged; the members below read mComLink,
        /// mDstAddress, mErrorLookup and mSPEAccessoryControllerSystem, so these arguments decide
        /// where each command is sent and how its errors are resolved.
        /// </summary>
        internal CSPEAcmeService(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, String objectName, HarpAddress address)
            : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        #region Method GetDispenserAssemblyInstantiationErrors

        
        /// <summary>
        /// Requests error information regarding which dispenser assemblies could not be created, if any.
        /// </summary>
        [HoiType((Byte) 1, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenserAssemblyInstantiationErrors()
        {
            // Every command checks the link and the destination before building a request, so a
            // proxy that is not wired up fails with InvalidOperationException and nothing is sent.
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            // This command takes no arguments, so the request is an empty array rather than null.
            // It is passed by ref, which lets SendAndReceive replace it.
            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // The 1 and the 1 here must match the HoiType attribute on this method (Byte 1,
                // UInt16 1); the second number selects the remote command. The overloads without a
                // timeout use the system-wide SystemTimeout.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref packets, out loadedPackets, mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Transport failures are passed to the system object to be resolved. This method
                // has no reply data, so it does not look at loadedPackets afterwards.
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="timeout">Timeout for COM execution.</param>
        [HoiType((Byte) 1, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenserAssemblyInstantiationErrors(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // TotalMilliseconds is a double and the cast truncates it, so 1.9 ms becomes 1 ms.
                // A span longer than Int32.MaxValue milliseconds (about 24.8 days) does not fit in
                // the int this parameter takes.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref packets, out loadedPackets, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="warnings">Out parameter of type hoiresult.</param>
        [HoiType((Byte) 1, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenserAssemblyInstantiationErrors(out HoiResult warnings)
        {
            // An out parameter must be assigned before any exit, including the throws below, so
            // callers see null when the call never reaches the device.
            warnings = null;

            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // This overload of SendAndReceive also returns the device's warnings, which the
                // overloads without warnings do not report.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref packets, out loadedPackets, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
            
				// Only a non-empty result is processed. Null or an empty result is returned to the
				// caller as it came back, and nothing is logged.
				if (warnings != null && warnings.Count > 0 )
				{
					// The warnings are wrapped in a ComLinkException only so the error lookup can
					// resolve them. The exception is never thrown.
					ComLinkException warningsException = new ComLinkException( warnings );
					
					// ResolveError works on the exception's HoiResult. Reading it back on the next
					// line gives the caller the resolved codes rather than the raw ones.
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					// A log entry is written only when the resolved result still holds errors or
					// warnings. The message's ';' separators become line breaks, so each entry
					// sits on its own line in the log.
					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
            }
            catch (ComLinkException ex)
            {
                // A ComLinkException raised by the warning handling above is resolved here in the
                // same way as one raised by the transport.
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="timeout">Timeout for COM execution.</param>
        /// <param name="warnings">Out parameter of type hoiresult.</param>
        [HoiType((Byte) 1, (UInt16) 1, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetDispenserAssemblyInstantiationErrors(TimeSpan timeout, out HoiResult warnings)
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

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // Same command as the other overloads of this method, with the caller's timeout
                // truncated to whole milliseconds.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref packets, out loadedPackets, out warnings, (int) timeout.TotalMilliseconds);
            
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }
        
        #endregion // Method GetDispenserAssemblyInstantiationErrors
		
        #region Method GetEvaporatorAssemblyInstantiationErrors

        
        /// <summary>
        /// Requests error information regarding which evaporator assemblies could not be created, if any.
        /// </summary>
        [HoiType((Byte) 1, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetEvaporatorAssemblyInstantiationErrors()
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // Command number 2 must stay in step with the HoiType attribute (UInt16 2) above.
                // The request is empty and the reply is not read.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref packets, out loadedPackets, mSPEAccessoryControllerSystem.SystemTimeout);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="timeout">Timeout for COM execution.</param>
        [HoiType((Byte) 1, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetEvaporatorAssemblyInstantiationErrors(TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }

            if (mDstAddress == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // Like the parameterless overload, but with the caller's timeout truncated to
                // whole milliseconds instead of SystemTimeout.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref packets, out loadedPackets, (int) timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="warnings">Out parameter of type hoiresult.</param>
        [HoiType((Byte) 1, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetEvaporatorAssemblyInstantiationErrors(out HoiResult warnings)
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

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                // Warnings come back from the device and are resolved and logged below. Errors
                // raised during the exchange go to the catch.
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref packets, out loadedPackets, out warnings, mSPEAccessoryControllerSystem.SystemTimeout);
            
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }

        /// <param name="timeout">Timeout for COM execution.</param>
        /// <param name="warnings">Out parameter of type hoiresult.</param>
        [HoiType((Byte) 1, (UInt16) 2, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetEvaporatorAssemblyInstantiationErrors(TimeSpan timeout, out HoiResult warnings)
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

            object[] packets = new object[0];
            object[] loadedPackets;

            try
            {
                mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref packets, out loadedPackets, out warnings, (int) timeout.TotalMilliseconds);
            
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
            }
            catch (ComLinkException ex)
            {
                mSPEAccessoryControllerSystem.ResolveException(ex);
            }
        }
        
        #endregion // Method GetEvaporatorAssemblyInstantiationErrors
		
		#region Method ClearConfiguredSources
		
		
        /// <param name="reset">Reset flag specifying if the Sources are to be cleared later on.</param>
		[HoiType((Byte) 1, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Command )]
		public void ClearConfiguredSources( Boolean reset )
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			// The request carries one element: the reset flag, passed as a boxed Boolean at index
			// 0.
			object[] clearConfiguredSourcesMethodIn = new object[1];
			object[] clearConfiguredSourcesMethodOut;
			
			clearConfiguredSourcesMethodIn[0] = reset;
			
            
			try
			{
				// Unlike the other commands, this one is sent with CommandRequest, which matches the
				// Command type in its HoiType attribute (command 4). The attribute and the
				// action must change together.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref clearConfiguredSourcesMethodIn, out clearConfiguredSourcesMethodOut, mSPEAccessoryControllerSystem.SystemTimeout );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

        /// <param name="reset">Reset flag specifying if the Sources are to be cleared later on.</param>
		/// <param name="timeout">Timeout for COM execution.</param>
		[HoiType((Byte) 1, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Command )]
		public void ClearConfiguredSources( Boolean reset, TimeSpan timeout )
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] clearConfiguredSourcesMethodIn = new object[1];
			object[] clearConfiguredSourcesMethodOut;
			
			clearConfiguredSourcesMethodIn[0] = reset;
			
            
			try
			{
				// Same CommandRequest as the overload above, but with the caller's timeout
				// truncated to whole milliseconds.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref clearConfiguredSourcesMethodIn, out clearConfiguredSourcesMethodOut, (int) timeout.TotalMilliseconds );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

        /// <param name="reset">Reset flag specifying if the Sources are to be cleared later on.</param>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		[HoiType((Byte) 1, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Command )]
		public void ClearConfiguredSources( Boolean reset, out HoiResult warnings )
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] clearConfiguredSourcesMethodIn = new object[1];
			object[] clearConfiguredSourcesMethodOut;
			
			clearConfiguredSourcesMethodIn[0] = reset;
			
            
			try
			{
				// The CommandRequest also collects warnings. These are resolved and logged
				// in the same way as for the StatusRequest calls.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref clearConfiguredSourcesMethodIn, out clearConfiguredSourcesMethodOut, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

        /// <param name="reset">Reset flag specifying if the Sources are to be cleared later on.</param>
		/// <param name="timeout">Timeout for COM execution.</param>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		[HoiType((Byte) 1, (UInt16) 4, HoiTypeAttribute.HoiMethodType.Command )]
		public void ClearConfiguredSources( Boolean reset, TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] clearConfiguredSourcesMethodIn = new object[1];
			object[] clearConfiguredSourcesMethodOut;
			
			clearConfiguredSourcesMethodIn[0] = reset;
			
            
			try
			{
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref clearConfiguredSourcesMethodIn, out clearConfiguredSourcesMethodOut, out warnings, (int) timeout.TotalMilliseconds );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}
		
		#endregion // Method ClearConfiguredSources
		
		#region Method CheckVoltages
		
		
		/// <summary>
		/// Pings the PMU to check that the voltage values are within the valid ranges.
		/// </summary>
		[HoiType((Byte) 1, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Status )]
		public void CheckVoltages()
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] checkVoltagesMethodIn = new object[0];
			object[] checkVoltagesMethodOut;
			
			try
			{
				// Command 5 sends no arguments and reads no reply data. Any voltage problem the
				// device reports arrives through the exception path or, in the overloads with
				// warnings, through warnings.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref checkVoltagesMethodIn, out checkVoltagesMethodOut, mSPEAccessoryControllerSystem.SystemTimeout );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

		/// <summary>
		/// Pings the PMU to check that the voltage values are within the valid ranges.
		/// </summary>
		/// <param name="timeout">Timeout for COM execution.</param>
		[HoiType((Byte) 1, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Status )]
		public void CheckVoltages( TimeSpan timeout )
		{
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] checkVoltagesMethodIn = new object[0];
			object[] checkVoltagesMethodOut;
			
			try
			{
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref checkVoltagesMethodIn, out checkVoltagesMethodOut, (int) timeout.TotalMilliseconds );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

		/// <summary>
		/// Pings the PMU to check that the voltage values are within the valid ranges.
		/// </summary>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		[HoiType((Byte) 1, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Status )]
		public void CheckVoltages( out HoiResult warnings )
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] checkVoltagesMethodIn = new object[0];
			object[] checkVoltagesMethodOut;
			
			try
			{
				// The warnings are where a voltage check reports results that are not fatal. They
				// are resolved and logged below before being returned.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref checkVoltagesMethodIn, out checkVoltagesMethodOut, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}

		/// <summary>
		/// Pings the PMU to check that the voltage values are within the valid ranges.
		/// </summary>
		/// <param name="timeout">Timeout for COM execution.</param>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		[HoiType((Byte) 1, (UInt16) 5, HoiTypeAttribute.HoiMethodType.Status )]
		public void CheckVoltages( TimeSpan timeout, out HoiResult warnings )
		{
			warnings = null;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] checkVoltagesMethodIn = new object[0];
			object[] checkVoltagesMethodOut;
			
			try
			{
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref checkVoltagesMethodIn, out checkVoltagesMethodOut, out warnings, (int) timeout.TotalMilliseconds );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
		}
		
		#endregion // Method CheckVoltages

		#region Method GetVoltage

		
		/// <summary>
		/// Returns the voltage information for the specified voltage id
		/// </summary>
		/// <param name="voltage">ID of the voltage (hoi enum: VoltageID)(hoi enum: VoltageID)</param>
		/// <param name="rawData">A numeric value of the raw voltage (ADC value) reading from SPE</param>
		/// <param name="measuredVoltage">The voltage value obtained by converting the raw data to a voltage (not a readback of the voltage command)</param>
		/// <param name="minimumVoltage">The value of the minimum allowable voltage</param>
		/// <param name="maximumVoltage">The value of the maximum allowable voltage</param>
		/// <returns>Returns the True if the voltage  is within the range and false voltage is not within the range.</returns>
		[HoiType((Byte) 1, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Status )]
		public bool GetVoltage( VoltageID voltage, out UInt32 rawData, out float measuredVoltage, out float minimumVoltage, out float maximumVoltage )
		{
			// All out values are zeroed and the result is set to false first. The checks below can
			// throw, and C# requires every out parameter to be assigned before that happens.
			rawData = (UInt32) 0;
			measuredVoltage = (float) 0;
			minimumVoltage = (float) 0;
			maximumVoltage = (float) 0;
			bool getVoltageResult = false;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] getVoltageMethodIn = new object[1];
			// Initialised to null so that it has a value on the path where the exchange throws and
			// the exception is resolved.
			object[] getVoltageMethodOut = null;
			
			// The VoltageID is converted into the protocol's enum value before it is put in the
			// single-element request.
			getVoltageMethodIn[0] = ISPEAcmeServiceNamespace.Utils.ConvertVoltageIDToEnumValue(voltage);
			
			try
			{
				// Command 6 must stay in step with the HoiType attribute (UInt16 6).
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref getVoltageMethodIn, out getVoltageMethodOut, mSPEAccessoryControllerSystem.SystemTimeout );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
			// The reply must hold exactly five items, in a fixed order: raw ADC value, measured
			// voltage, minimum, maximum and the in-range flag. Any other count is reported as a
			// protocol error.
			if ( getVoltageMethodOut.Length != 5 )
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			// These casts unbox, so each element must be boxed as exactly that type: UInt32,
			// float, float, float and then bool. For example, a boxed int at index 0 or a boxed
			// double at index 1 throws InvalidCastException rather than being converted.
			rawData = (UInt32) getVoltageMethodOut[ 0 ];
			measuredVoltage = (float) getVoltageMethodOut[ 1 ];
			minimumVoltage = (float) getVoltageMethodOut[ 2 ];
			maximumVoltage = (float) getVoltageMethodOut[ 3 ];
			// The return value is the device's own in-range verdict, read from index 4. It is not
			// worked out here from the measured voltage and the limits.
			getVoltageResult = (bool) getVoltageMethodOut[ 4 ];
			return getVoltageResult;
		}

		/// <summary>
		/// Returns the voltage information for the specified voltage id
		/// </summary>
		/// <param name="voltage">ID of the voltage (hoi enum: VoltageID)(hoi enum: VoltageID)</param>
		/// <param name="rawData">A numeric value of the raw voltage (ADC value) reading from SPE</param>
		/// <param name="measuredVoltage">The voltage value obtained by converting the raw data to a voltage (not a readback of the voltage command)</param>
		/// <param name="minimumVoltage">The value of the minimum allowable voltage</param>
		/// <param name="maximumVoltage">The value of the maximum allowable voltage</param>
		/// <param name="timeout">Timeout for COM execution.</param>
		/// <returns>Returns the True if the voltage  is within the range and false voltage is not within the range.</returns>
		[HoiType((Byte) 1, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Status )]
		public bool GetVoltage( VoltageID voltage, out UInt32 rawData, out float measuredVoltage, out float minimumVoltage, out float maximumVoltage, TimeSpan timeout )
		{
			rawData = (UInt32) 0;
			measuredVoltage = (float) 0;
			minimumVoltage = (float) 0;
			maximumVoltage = (float) 0;
			bool getVoltageResult = false;
			
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] getVoltageMethodIn = new object[1];
			object[] getVoltageMethodOut = null;
			
			getVoltageMethodIn[0] = ISPEAcmeServiceNamespace.Utils.ConvertVoltageIDToEnumValue(voltage);
			
			try
			{
				// Same request as the overload above, but with the caller's timeout truncated to
				// whole milliseconds.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref getVoltageMethodIn, out getVoltageMethodOut, (int) timeout.TotalMilliseconds );
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
			// The same five-item contract applies to every GetVoltage overload. If the order
			// changes, all four overloads must change together.
			if ( getVoltageMethodOut.Length != 5 )
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			rawData = (UInt32) getVoltageMethodOut[ 0 ];
			measuredVoltage = (float) getVoltageMethodOut[ 1 ];
			minimumVoltage = (float) getVoltageMethodOut[ 2 ];
			maximumVoltage = (float) getVoltageMethodOut[ 3 ];
			getVoltageResult = (bool) getVoltageMethodOut[ 4 ];
			return getVoltageResult;
		}

		/// <summary>
		/// Returns the voltage information for the specified voltage id
		/// </summary>
		/// <param name="voltage">ID of the voltage (hoi enum: VoltageID)(hoi enum: VoltageID)</param>
		/// <param name="rawData">A numeric value of the raw voltage (ADC value) reading from SPE</param>
		/// <param name="measuredVoltage">The voltage value obtained by converting the raw data to a voltage (not a readback of the voltage command)</param>
		/// <param name="minimumVoltage">The value of the minimum allowable voltage</param>
		/// <param name="maximumVoltage">The value of the maximum allowable voltage</param>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		/// <returns>Returns the True if the voltage  is within the range and false voltage is not within the range.</returns>
		[HoiType((Byte) 1, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Status )]
		public bool GetVoltage( VoltageID voltage, out UInt32 rawData, out float measuredVoltage, out float minimumVoltage, out float maximumVoltage, out HoiResult warnings )
		{
			rawData = (UInt32) 0;
			measuredVoltage = (float) 0;
			minimumVoltage = (float) 0;
			maximumVoltage = (float) 0;
			bool getVoltageResult = false;
			// Assigned alongside the other out values, so that every out parameter has a value
			// before the checks below can throw.
			warnings = null;
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] getVoltageMethodIn = new object[1];
			object[] getVoltageMethodOut = null;
			
			getVoltageMethodIn[0] = ISPEAcmeServiceNamespace.Utils.ConvertVoltageIDToEnumValue(voltage);
			
			try
			{
				// Warnings are resolved and logged before the reply is unpacked. They are handed
				// back through warnings even when the voltage is reported out of range.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref getVoltageMethodIn, out getVoltageMethodOut, out warnings, mSPEAccessoryControllerSystem.SystemTimeout );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
			// The length check comes after the warnings have been handled, so warnings are already
			// logged by the time a malformed reply throws here.
			if ( getVoltageMethodOut.Length != 5 )
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			rawData = (UInt32) getVoltageMethodOut[ 0 ];
			measuredVoltage = (float) getVoltageMethodOut[ 1 ];
			minimumVoltage = (float) getVoltageMethodOut[ 2 ];
			maximumVoltage = (float) getVoltageMethodOut[ 3 ];
			getVoltageResult = (bool) getVoltageMethodOut[ 4 ];
			return getVoltageResult;
		}

		/// <summary>
		/// Returns the voltage information for the specified voltage id
		/// </summary>
		/// <param name="voltage">ID of the voltage (hoi enum: VoltageID)(hoi enum: VoltageID)</param>
		/// <param name="rawData">A numeric value of the raw voltage (ADC value) reading from SPE</param>
		/// <param name="measuredVoltage">The voltage value obtained by converting the raw data to a voltage (not a readback of the voltage command)</param>
		/// <param name="minimumVoltage">The value of the minimum allowable voltage</param>
		/// <param name="maximumVoltage">The value of the maximum allowable voltage</param>
		/// <param name="timeout">Timeout for COM execution.</param>
		/// <param name="warnings">Out parameter of type hoiresult.</param>
		/// <returns>Returns the True if the voltage  is within the range and false voltage is not within the range.</returns>
		[HoiType((Byte) 1, (UInt16) 6, HoiTypeAttribute.HoiMethodType.Status )]
		public bool GetVoltage( VoltageID voltage, out UInt32 rawData, out float measuredVoltage, out float minimumVoltage, out float maximumVoltage, TimeSpan timeout, out HoiResult warnings )
		{
			rawData = (UInt32) 0;
			measuredVoltage = (float) 0;
			minimumVoltage = (float) 0;
			maximumVoltage = (float) 0;
			bool getVoltageResult = false;
			warnings = null;
			if (mComLink == null)
			{
				throw new InvalidOperationException( "A reference to a ComLink instance has not been set." );
			}

			if (mDstAddress == null)
			{
				throw new InvalidOperationException( "A reference to a HARP address instance has not been set." );
			}
			object[] getVoltageMethodIn = new object[1];
			object[] getVoltageMethodOut = null;
			
			getVoltageMethodIn[0] = ISPEAcmeServiceNamespace.Utils.ConvertVoltageIDToEnumValue(voltage);
			
			try
			{
				// Both the caller's timeout (truncated to whole milliseconds) and warnings are
				// used. The unpacking that follows is the same as in the other overloads.
				mComLink.SendAndReceive( mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref getVoltageMethodIn, out getVoltageMethodOut, out warnings, (int) timeout.TotalMilliseconds );
			
				if (warnings != null && warnings.Count > 0 )
				{
					ComLinkException warningsException = new ComLinkException( warnings );
					
					mErrorLookup.ResolveError( warningsException );
					
					warnings = warningsException.HoiResult;

					if ( warningsException.HoiResult.ErrorsExist || warningsException.HoiResult.WarningsExist )
					{
						mComLink.InsertLogEntry( warningsException.Message.Replace( ';', '\n' ) );
					}
				}
			}
			catch ( ComLinkException ex )
			{
				mSPEAccessoryControllerSystem.ResolveException( ex );
			}
			if ( getVoltageMethodOut.Length != 5 )
			{
				throw new ComLinkException( new HoiResult( HcResult.ComLinkSizeOfReturnParametersNotValid ) );
			}

			rawData = (UInt32) getVoltageMethodOut[ 0 ];
			measuredVoltage = (float) getVoltageMethodOut[ 1 ];
			minimumVoltage = (float) getVoltageMethodOut[ 2 ];
			maximumVoltage = (float) getVoltageMethodOut[ 3 ];
			getVoltageResult = (bool) getVoltageMethodOut[ 4 ];
			return getVoltageResult;
		}
		
		#endregion // Method GetVoltage
		
		#endregion // Construction

        #region Property ConfiguredSources

        /// <summary>
        /// Provides an array of Source channel type and number that are configured within the firmware.
        /// </summary>
        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((Byte) 1, (UInt16) 3, HoiTypeAttribute.HoiMethodType.Status)]
        public SourceConfiguration[] ConfiguredSources
        {
            // Every read of this property sends command 3 to the device. Nothing is cached, so
            // repeated reads cost one round trip each.
            get
            {
                SourceConfiguration[] propertyType = null;
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                
                if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                
                object[] packets = new object[0];
                // Starts as null so that it has a value after a resolved exception.
                object[] loadedPackets = null;
            
                try
                {
                    mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref packets, out loadedPackets, mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEAccessoryControllerSystem.ResolveException(ex);
                }
                
                // The reply must be exactly one item, and that item must itself be an array of
                // StructureWrapper. Any other count is a protocol error.
                if(loadedPackets.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                
                // The cast to StructureWrapper[] throws InvalidCastException if the element is of
                // another type. The conversion turns the protocol structures into
                // SourceConfiguration values.
                propertyType = 
                    GlobalObjects.Utils.ConvertProtocolStructArrayToSourceConfigurationStructArray((StructureWrapper[]) loadedPackets[0]);

                return propertyType;
            }
        }
        #endregion // Property ConfiguredSources
		
        #region Property HardwareVersion

        /// <summary>
        /// HardwareVersion Hardware version of the firmware detected on the SPE Accessory Controller.
        /// </summary>
        [DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [HoiType((Byte) 1, (UInt16) 7, HoiTypeAttribute.HoiMethodType.Status)]
        public Byte HardwareVersion
        {
            // Each read is a live query using command 7. It sends no arguments and uses
            // SystemTimeout.
            get
            {
                Byte propertyType = 0;
                if (mComLink == null)
                {
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                
                if (mDstAddress == null)
                {
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                
                object[] packets = new object[0];
                object[] loadedPackets = null;
            
                try
                {
                    mComLink.SendAndReceive(mSPEAccessoryControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref packets, out loadedPackets, mSPEAccessoryControllerSystem.SystemTimeout);
                }
                catch (ComLinkException ex)
                {
                    mSPEAccessoryControllerSystem.ResolveException(ex);
                }
                
                // Exactly one reply item is expected, as with ConfiguredSources.
                if(loadedPackets.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                
                // This is an unbox, so the item must be a boxed Byte. A boxed int holding the same
                // number throws InvalidCastException.
                propertyType = (Byte)loadedPackets[0];

                return propertyType;
            }
        }
        #endregion // Property HardwareVersion
    }
}
