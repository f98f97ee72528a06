using System;
using Quasavel.ML600.ISyringeNamespace;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
    /// <summary>
    /// The syringe server
    /// </summary>
    public partial class CSyringe : HoiServer, ISyringe
    {
        /// <summary>
        /// Gets the Axis Server
        /// </summary>
        public CAxis Axis
        {
            get
            {
                return mAxis;
            }
        }

        /// <summary>
        /// Retrieves the valid cutoff velocity range
        /// </summary>
        /// <param name="Min">The lower limit of the valid range of the cutoff velocity. This value is expressed in encoder counts per seconds(MultiTitration)</param>
        /// <param name="Max">The upper limit of the valid range of the cutoff velocity. This value is expressed in encoder counts per seconds(MultiTitration)</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000050, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffVelocityRange(out uint Min, out uint Max, out HoiResult warnings)
        {
            // Out parameters get defaults before any check, so every path that leaves this method
            // has given them a value. Callers should not read 0 as a real limit unless the method
            // returned normally.
            Min = 0;
            Max = 0;
            warnings = null;
            // Both the link and the device address must be set before any request can be built.
            // Checking them first means nothing is sent when either is missing.
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // This status request carries no arguments, so an empty array is passed, not null.
            object[] parameters = new object[0];
            object[] response = null;

            try
            {
            	// The command id passed here must equal the id in the HoiType attribute above,
            	// because the attribute and the wire request describe the same status request.
            	// This overload waits for ML600System.mSystemTimeout.
            	mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000050, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout );
                // Warnings are handled only when the instrument returned at least one.
                // ResolveError rewrites them in place on a wrapper exception, and the resolved set
                // replaces what the caller receives. Each ';' becomes a newline, so each warning
                // lands on its own log line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                // Transport failures go to the shared system handler instead of propagating from
                // here. Execution continues to the response check only if that handler returns.
                ML600System.ResolveException( ex );
            }

            // The length is checked only after the call and any exception handling. A reply with
            // other than two values is reported as ComLinkSizeOfReturnParametersNotValid instead of letting the index or
            // unboxing below fail.
            if (2 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing needs the boxed value to be exactly a uint. If the transport boxes another
            // numeric type, such as an int or a ushort, this throws InvalidCastException instead
            // of converting. The first element is read as the lower limit and the second as the
            // upper limit.
            Min = (uint)response[0];
            Max = (uint)response[1];
        }

        /// <summary>
        /// Retrieves the valid cutoff velocity range
        /// </summary>
        /// <param name="Min">The lower limit of the valid range of the cutoff velocity. This value is expressed in encoder counts per seconds(MultiTitration)</param>
        /// <param name="Max">The upper limit of the valid range of the cutoff velocity. This value is expressed in encoder counts per seconds(MultiTitration)</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000050, HoiType.HoiMethodType.Status)]
        public void GetValidCutoffVelocityRange(out uint Min, out uint Max, TimeSpan timeout, out HoiResult warnings)
        {
            // Defaults are set first so the out parameters hold a value on every path.
            Min = 0;
            Max = 0;
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
            	// The whole TimeSpan is converted to milliseconds, and any fractional part is
            	// dropped by the cast. For example, 2.5 s becomes 2500 ms, and 0.9 ms becomes 0.
            	mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000050, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds );
                // Non-empty warnings are resolved, handed back to the caller in their resolved
                // form, and logged one per line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }

            // Any reply length other than two is reported as ComLinkSizeOfReturnParametersNotValid before indexing.
            if (2 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing needs exactly boxed uint values. The order is lower limit first, then upper
            // limit.
            Min = (uint)response[0];
            Max = (uint)response[1];
        }


        /// <summary>
        /// Command to dispense fluid from a syringe in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Volume">the volume to dispense from the syringe in nanoliters</param>
        [HoiType((byte)1, 0x00000051, HoiType.HoiMethodType.Command)]
        public void DispenseVolumeProbeControlled(uint Volume)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            // The request carries a single argument: the volume in nanoliters, boxed as a uint.
            // The full uint range is passed on with no range check here.
            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Volume;

            try
            {
                // This overload takes no warning collection, so any warnings the instrument
                // reports are neither resolved nor logged. The response is not inspected, because
                // a command returns no values here.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000051, ref parameters, ref response, ML600System.mSystemTimeout );
            }
            catch ( ComLinkException ex )
            {
                // Transport failures are handed to the shared system handler, and nothing else
                // happens after the call.
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense fluid from a syringe in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Volume">the volume to dispense from the syringe in nanoliters</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        [HoiType((byte)1, 0x00000051, HoiType.HoiMethodType.Command)]
        public void DispenseVolumeProbeControlled(uint Volume, TimeSpan timeout)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Volume;

            try
            {
                // Fractional milliseconds of the timeout are truncated. For example, 1.75 s waits
                // 1750 ms.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000051, ref parameters, ref response, (int)timeout.TotalMilliseconds );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Command to dispense fluid from a syringe in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Volume">the volume to dispense from the syringe in nanoliters</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000051, HoiType.HoiMethodType.Command)]
        public void DispenseVolumeProbeControlled(uint Volume, out HoiResult warnings)
        {
            // Warnings start as null so the out parameter is assigned even if a check below throws
            // first.
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Volume;

            try
            {
                // Using the overload with the warnings argument is what lets the block below see
                // instrument warnings for this command.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000051, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout );
                // Only a non-empty warning set is resolved, returned in resolved form, and logged
                // with one warning per line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense fluid from a syringe in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Volume">the volume to dispense from the syringe in nanoliters</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000051, HoiType.HoiMethodType.Command)]
        public void DispenseVolumeProbeControlled(uint Volume, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Volume;

            try
            {
                // The same request as the other volume overloads, with a caller-chosen wait
                // converted to whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000051, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds );
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Command to dispense syringe volume as a percent of total syringe volume in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Percent">the percentage of the current full dispense volume of the syringe to dispense from the syringe in probe-controlled mode.</param>
        [HoiType((byte)1, 0x00000052, HoiType.HoiMethodType.Command)]
        public void DispensePercentProbeControlled(byte  Percent)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            // Percent is a byte, so values from 0 to 255 can be sent. Nothing here limits them to
            // 100, so the instrument decides what an out-of-range percentage does.
            parameters[0] = Percent;

            try
            {
                // The command id 0x00000052 must match the attribute above. No warnings are
                // collected on this path.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000052, ref parameters, ref response, ML600System.mSystemTimeout );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense syringe volume as a percent of total syringe volume in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Percent">the percentage of the current full dispense volume of the syringe to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        [HoiType((byte)1, 0x00000052, HoiType.HoiMethodType.Command)]
        public void DispensePercentProbeControlled(byte  Percent, TimeSpan timeout)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Percent;

            try
            {
                // The timeout is sent as whole milliseconds. For example, 500 ms stays 500, and
                // 0.4 ms becomes 0.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000052, ref parameters, ref response, (int)timeout.TotalMilliseconds );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Command to dispense syringe volume as a percent of total syringe volume in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Percent">the percentage of the current full dispense volume of the syringe to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000052, HoiType.HoiMethodType.Command)]
        public void DispensePercentProbeControlled(byte  Percent, out HoiResult warnings)
        {
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Percent;

            try
            {
                // Warnings are requested so that they can be resolved and logged below.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000052, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout );
                // The resolved warnings replace the raw ones in the out parameter, and each ';'
                // separator becomes a log line break.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense syringe volume as a percent of total syringe volume in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Percent">the percentage of the current full dispense volume of the syringe to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000052, HoiType.HoiMethodType.Command)]
        public void DispensePercentProbeControlled(byte  Percent, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Percent;

            try
            {
                // Caller timeout truncated to whole milliseconds, and warnings collected.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000052, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds );
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Command to dispense syringe volume as steps in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Steps">the number of steps to dispense from the syringe in probe-controlled mode.</param>
        [HoiType((byte)1, 0x00000053, HoiType.HoiMethodType.Command)]
        public void DispenseStepsProbeControlled(uint  Steps)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            // Steps is sent unchanged as a boxed uint. No range check happens on this side.
            parameters[0] = Steps;

            try
            {
                // Without a warnings argument, any warnings reported for this command are neither
                // resolved nor logged.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000053, ref parameters, ref response, ML600System.mSystemTimeout );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense syringe volume as steps in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Steps">the number of steps to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        [HoiType((byte)1, 0x00000053, HoiType.HoiMethodType.Command)]
        public void DispenseStepsProbeControlled(uint  Steps, TimeSpan timeout)
        {
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Steps;

            try
            {
                // Only the wait time differs from the default-timeout overload. It is converted to
                // whole milliseconds.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000053, ref parameters, ref response, (int)timeout.TotalMilliseconds );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Command to dispense syringe volume as steps in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Steps">the number of steps to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000053, HoiType.HoiMethodType.Command)]
        public void DispenseStepsProbeControlled(uint  Steps, out HoiResult warnings)
        {
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Steps;

            try
            {
                // Warnings are collected for this step dispense and processed below.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000053, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout );
                // Empty warning sets are left as returned. Non-empty ones are resolved, returned,
                // and logged one per line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }

        /// <summary>
        /// Command to dispense syringe volume as steps in probe-controlled dispensing mode
        /// </summary>
        /// <param name="Steps">the number of steps to dispense from the syringe in probe-controlled mode.</param>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        [HoiType((byte)1, 0x00000053, HoiType.HoiMethodType.Command)]
        public void DispenseStepsProbeControlled(uint  Steps, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[1];
            object[] response = null;

            parameters[0] = Steps;

            try
            {
                // Caller timeout in whole milliseconds, plus warning collection.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 0x00000053, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds );
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }
        }


        /// <summary>
        /// Returns the time difference between initialization of the head and the TOS encoder count during initialization
        /// </summary>
        /// <return Name="TOSEncoderCountDelta">the delta count</return>
        [HoiType((byte)1, 0x00000054, HoiType.HoiMethodType.Status)]
        public uint GetInitTopOfStrokeEncoderCountDelta()
        {
            // The return value stays 0 until a valid one-element reply has been unboxed.
            uint returnValue = 0;

            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // This status request carries no arguments. It is sent with the default system
                // timeout and no warning collection.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000054, ref parameters, ref response, ML600System.mSystemTimeout );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }

            // Exactly one value is expected. Any other count is reported as ComLinkSizeOfReturnParametersNotValid before
            // indexing.
            if (1 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The single element must be a boxed uint, or the unboxing throws
            // InvalidCastException.
            returnValue = (uint)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the time difference between initialization of the head and the TOS encoder count during initialization
        /// </summary>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <return Name="TOSEncoderCountDelta">the delta count</return>
        [HoiType((byte)1, 0x00000054, HoiType.HoiMethodType.Status)]
        public uint GetInitTopOfStrokeEncoderCountDelta(TimeSpan timeout)
        {
            uint returnValue = 0;

            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // The caller's TimeSpan is cut to whole milliseconds. For example, 3 s becomes
                // 3000.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000054, ref parameters, ref response, (int)timeout.TotalMilliseconds );
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }

            // A one-element reply is required, and anything else is reported as ComLinkSizeOfReturnParametersNotValid.
            if (1 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The reply must be a boxed uint to unbox here.
            returnValue = (uint)response[0];
            return returnValue;
        }


        /// <summary>
        /// Returns the time difference between initialization of the head and the TOS encoder count during initialization
        /// </summary>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        /// <return Name="TOSEncoderCountDelta">the delta count</return>
        [HoiType((byte)1, 0x00000054, HoiType.HoiMethodType.Status)]
        public uint GetInitTopOfStrokeEncoderCountDelta(out HoiResult warnings)
        {
            uint returnValue = 0;
            // Assigned first so the out parameter is set before any check can throw.
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000054, ref parameters, ref response, ref warnings, ML600System.mSystemTimeout );
                // Only non-empty warnings are resolved, returned to the caller, and logged one per
                // line.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }

            // The length is validated after warning handling, so warnings are logged even when the
            // reply shape is then rejected.
            if (1 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            returnValue = (uint)response[0];
            return returnValue;
        }

        /// <summary>
        /// Returns the time difference between initialization of the head and the TOS encoder count during initialization
        /// </summary>
        /// <param name="timeout">Time to wait for a response. The operation will throw an exception if no response is contained (or if a response of HcResult = Timeout is received) within the specified time.</param>
        /// <param name="warnings">The collection of warnings the were generated during execution.</param>
        /// <return Name="TOSEncoderCountDelta">the delta count</return>
        [HoiType((byte)1, 0x00000054, HoiType.HoiMethodType.Status)]
        public uint GetInitTopOfStrokeEncoderCountDelta(TimeSpan timeout, out HoiResult warnings)
        {
            uint returnValue = 0;
            warnings = null;
            if (null == mComLink)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (null == mAddress)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }

            object[] parameters = new object[0];
            object[] response = null;

            try
            {
                // Caller timeout in whole milliseconds, with warnings collected.
                mComLink.SendAndReceive(mAddress, (byte)1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 0x00000054, ref parameters, ref response, ref warnings, (int)timeout.TotalMilliseconds );
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch ( ComLinkException ex )
            {
                ML600System.ResolveException( ex );
            }

            // One value is expected. Any other count is reported as ComLinkSizeOfReturnParametersNotValid.
            if (1 != response.Length)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxing requires the element to be exactly a boxed uint.
            returnValue = (uint)response[0];
            return returnValue;
        }
    }
}
