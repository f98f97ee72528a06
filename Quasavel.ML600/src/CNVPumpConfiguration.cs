/*
 * Exposes four remote configuration commands (save, load, invalidate and a validity query) as
 * COM-visible methods. Each method sends one command request over a ComLink to this object's HARP
 * address and waits for the reply. Every command has four overloads: the system-wide default
 * timeout or a caller-supplied TimeSpan, each with or without an out HoiResult. That HoiResult
 * carries reply warnings after they pass through the error lookup and are written to the link's
 * log. All overloads check for a null link, then a null address, before building any parameters.
 * Any ComLinkException raised during the exchange goes to ML600System.ResolveException. The
 * constructor builds syringe and valve configuration children that share this object's link,
 * tables and address, and read-only properties expose them.
 */
namespace Quasavel.ML600
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.ML600.INVPumpConfigurationNamespace;
    
    
    /// <summary>
    /// The fixed GUID gives COM clients a stable class identity. AutoDual exposes the public
    /// members on a generated class interface, so early-bound and late-bound COM callers both see
    /// the overloads and the two child properties.
    /// </summary>
    [Guid("DE9722A6-A9F0-431A-BEBC-DF14C3F75E90")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CNVPumpConfiguration : HoiServer, INVPumpConfiguration
    {
        /// <summary>
        /// This child is assigned only in the constructor and is never replaced afterwards, so
        /// every read of NVSyringeConfiguration returns the same instance.
        /// </summary>
        private CNVSyringeConfiguration mNVSyringeConfiguration;

        /// <summary>
        /// This is the valve counterpart of the syringe child. It is built once in the constructor
        /// with the same link, tables and address.
        /// </summary>
        private CNVValveConfiguration mNVValveConfiguration;

        /// <summary>
        /// Instances can only be created inside this assembly. The base class receives the link,
        /// address table, error lookup, name and HARP address that the command methods below read
        /// back as mComLink, mErrorLookup, mObjectName and mAddress.
        /// </summary>
        internal CNVPumpConfiguration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) 
                    : 
                    base(comLink, addressTable, errorLookup, objectName, address)
        {
            string subObjectName = null;
            // A child's name is this object's name plus a dotted suffix. For example, if
            // mObjectName is "Pump1", the syringe child is named "Pump1.NVSyringeConfiguration".
            // Both children share this object's HARP address and differ only in their names.
            subObjectName = string.Format("{0}.{1}", mObjectName, "NVSyringeConfiguration");
            // The child gets the base field mComLink, not the constructor argument, so it uses the
            // same link the base stored. The address table, error lookup and HARP address are
            // passed through unchanged.
            mNVSyringeConfiguration = new CNVSyringeConfiguration(mComLink, addressTable, errorLookup, subObjectName, address);
            subObjectName = string.Format("{0}.{1}", mObjectName, "NVValveConfiguration");
            // The subObjectName local is reused here, so it must be reformatted before this call.
            // Otherwise the valve child would be built with the syringe child's name.
            mNVValveConfiguration = new CNVValveConfiguration(mComLink, addressTable, errorLookup, subObjectName, address);
        }
        
        // <summary>
        /// SaveConfiguration
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration()
        {
            // Both guards run before any parameter array is built, so a missing link or address
            // fails immediately without touching the transport. The link is checked first, so it
            // is reported even when both are missing.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // The arguments are interface 1, a CommandRequest action and method 1, matching
                // the HoiType(1, 1) attribute above. outputParams is empty because the command
                // takes no arguments. inputParams starts null and is filled by reference from the
                // reply. The wait uses the shared default ML600System.mSystemTimeout.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref outputParams, ref inputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException comE)
            {
                // Transport failures are not rethrown here directly. ResolveException decides what
                // the caller sees, and if it returns normally this void method simply ends.
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// SaveConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        /// </param>
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(System.TimeSpan timeout)
        {
            // This overload differs from the parameterless one only in the wait passed to
            // SendAndReceive. The guards and their order are identical.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // The cast truncates TimeSpan.TotalMilliseconds toward zero. A 2.5-second TimeSpan
                // sends 2500, and a 1.9 ms TimeSpan sends 1.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref outputParams, ref inputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// SaveConfiguration
        /// <param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(out HoiResult warnings)
        {
            // The out parameter is assigned first because SendAndReceive takes it by ref, which
            // requires a definitely assigned variable. The assignment also keeps the method valid
            // when a ComLinkException is caught and control falls through to a normal return.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This SendAndReceive overload also fills warnings from the reply. The extra ref
                // argument is the only change from the warning-free call; command and method
                // numbers stay the same.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref outputParams, ref inputParams, ref warnings, ML600System.mSystemTimeout);
                
                // An empty warning set is returned as received. Only a non-empty set is translated
                // and logged, so a clean reply adds nothing to the log.
                if (warnings.Count > 0)
                {
                    // The warnings are wrapped in an exception object only so the error lookup can
                    // resolve them. It is never thrown, so warnings do not abort the call.
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    // The caller receives the HoiResult after the lookup has processed it, not the
                    // raw reply result.
                    warnings = dataException.HoiResult;
                    // Each semicolon in the warning text becomes a line break in the log entry.
                    // For example, "A;B" is logged as two lines, "A" and "B".
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// SaveConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        ///</param><param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Same requirement as in the other warnings overloads: warnings must be assigned
            // before it can be passed by ref below.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This combines the caller's timeout, truncated to whole milliseconds, with
                // warning retrieval for method 1.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref outputParams, ref inputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }

        // <summary>
        /// LoadConfiguration
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration()
        {
            // The load command follows the same guard, send and resolve sequence as
            // SaveConfiguration.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // Method 2 matches HoiType(1, 2). Like save, load sends no arguments, and this
                // overload reads no reply values.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref outputParams, ref inputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// LoadConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        /// </param>
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(System.TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // The caller-supplied wait is truncated to whole milliseconds, as in the other
                // timeout overloads.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref outputParams, ref inputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// LoadConfiguration
        /// <param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(out HoiResult warnings)
        {
            // This assignment makes warnings definitely assigned for the ref argument and for the
            // path where an exception is caught.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // The reply's warnings for method 2 arrive through the ref argument and are
                // examined just below.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref outputParams, ref inputParams, ref warnings, ML600System.mSystemTimeout);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    // The lookup resolves the raw warnings before they are logged, and the caller
                    // receives the resolved result.
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                // This catch also covers anything thrown while resolving or logging warnings
                // inside the try block, if it is a ComLinkException.
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// LoadConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        ///</param><param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(System.TimeSpan timeout, out HoiResult warnings)
        {
            // The out parameter is initialized up front, as in every warnings overload in this
            // class.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This sends method 2 with both the caller's timeout and warning retrieval.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref outputParams, ref inputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    // The log text uses the same semicolon-to-newline conversion as the other
                    // warning paths.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }

        // <summary>
        /// InvalidateConfiguration
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration()
        {
            // The invalidate command repeats the common pattern with method number 3.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // Method 3 matches HoiType(1, 3). The command sends no arguments and no reply
                // values are read.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref outputParams, ref inputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// InvalidateConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        /// </param>
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(System.TimeSpan timeout)
        {
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This sends method 3 with the caller's wait in whole milliseconds.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref outputParams, ref inputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// InvalidateConfiguration
        /// <param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(out HoiResult warnings)
        {
            // Warnings must be assigned before the ref call, as in the other overloads.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // Warnings for method 3 are filled from the reply, then translated if any are
                // present.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref outputParams, ref inputParams, ref warnings, ML600System.mSystemTimeout);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    // The resolved warnings are logged once per call, after the out parameter has
                    // been replaced.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// InvalidateConfiguration
        /// <param name="timeout">IN parameter. Timeout used for the call.
        ///</param><param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(System.TimeSpan timeout, out HoiResult warnings)
        {
            // This overload combines a timeout with warnings for the invalidate command.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This sends method 3 with the truncated caller timeout and warning retrieval.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref outputParams, ref inputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                // Resolution through ML600System applies even when the failure follows successful
                // warning handling.
                ML600System.ResolveException(comE);
            }
        }
        
        // <summary>
        /// IsConfigurationValid
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid()
        {
            // Return value
            bool returnValue = false;
            
            // Unlike the void commands, this query reads a value back. The guards still run before
            // the returnValue default of false can matter.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // Method 4 matches HoiType(1, 4). The reply is expected to carry exactly one value
                // in inputParams, which the code below converts to the result.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref outputParams, ref inputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException comE)
            {
                // If ResolveException returns instead of throwing, execution continues into the
                // parameter-count check below.
                ML600System.ResolveException(comE);
            }
            
            // Parameter count checking
            if (inputParams.Length != 1)
            {
                //Exception: Wrong number of parameters
                throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            
            // Return value out parameters
            returnValue = (bool) inputParams[0];
            
            // A reply with zero values or more than one throws ComLinkSizeOfReturnParametersNotValid before this
            // point. A single value that is not a bool fails the cast instead.
            return returnValue;
        }
        
        // <summary>
        /// IsConfigurationValid
        /// <param name="timeout">IN parameter. Timeout used for the call.
        /// </param>
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(System.TimeSpan timeout)
        {
            // Return value
            bool returnValue = false;
            
            // The guards are the same as in the default-timeout query.
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This sends method 4 with the caller's wait in whole milliseconds. The reply
                // handling below does not depend on the timeout.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref outputParams, ref inputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comE)
            {
                // After this catch, the one-value check and the bool cast apply exactly as in the
                // default-timeout overload.
                ML600System.ResolveException(comE);
            }
            
            // Parameter count checking
            if (inputParams.Length != 1)
            {
                //Exception: Wrong number of parameters
                throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            
            // Return value out parameters
            returnValue = (bool) inputParams[0];
            
            // The result is the single reply element unboxed as a bool, the same value the other
            // query overloads produce.
            return returnValue;
        }
        
        // <summary>
        /// IsConfigurationValid
        /// <param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(out HoiResult warnings)
        {
            // Return value
            bool returnValue = false;
            // This makes warnings definitely assigned before the ref call.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This call fills both the reply values and the warnings. Warnings are handled
                // before the reply values are checked.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref outputParams, ref inputParams, ref warnings, ML600System.mSystemTimeout);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    // Logging happens before the value count is checked, so warnings are recorded
                    // even when the count check then throws.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                ML600System.ResolveException(comE);
            }
            
            // Parameter count checking
            if (inputParams.Length != 1)
            {
                //Exception: Wrong number of parameters
                throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            
            // Return value out parameters
            returnValue = (bool) inputParams[0];
            
            // The bool is returned only after any warnings have been resolved and logged.
            return returnValue;
        }
        
        // <summary>
        /// IsConfigurationValid
        /// <param name="timeout">IN parameter. Timeout used for the call.
        ///</param><param name="warnings">OUT parameter. Warnings returned with the reply.</param>
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public bool IsConfigurationValid(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Return value
            bool returnValue = false;
            // This is the last overload. It combines a caller timeout, warnings and a bool result.
            warnings = null;
            
            if (mComLink == null)
            {
                throw new NullReferenceException("A reference to a ComLink instance has not been set.");
            }

            if (mAddress == null)
            {
                throw new NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            
            // Outputs
            System.Object[] outputParams = new object[0];
            
            // Inputs
            System.Object[] inputParams = null;
            
            // Send method call
            try
            {
                // This sends method 4 with the truncated caller timeout and warning retrieval.
                mComLink.SendAndReceive(mAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 4, ref outputParams, ref inputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                if (warnings.Count > 0)
                {
                    ComLinkException dataException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(dataException);
                    warnings = dataException.HoiResult;
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException comE)
            {
                // Resolution runs before the reply-count check, as in the other query overloads.
                ML600System.ResolveException(comE);
            }
            
            // Parameter count checking
            if (inputParams.Length != 1)
            {
                //Exception: Wrong number of parameters
                throw new ComLinkException(new Quasavel.Components.TransportLayer.Protocols.HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            
            // Return value out parameters
            returnValue = (bool) inputParams[0];
            
            // The result comes from the single reply value, read after warning handling.
            return returnValue;
        }
        
        
        /// <summary>
        /// This returns the syringe child created in the constructor. The property has no setter,
        /// so callers can use the child but cannot replace it.
        /// </summary>
        public CNVSyringeConfiguration NVSyringeConfiguration
        {
            get
            {
                return mNVSyringeConfiguration;
            }
        }
        
        /// <summary>
        /// This returns the valve child, whose name ends in ".NVValveConfiguration" and which
        /// shares this object's link and address.
        /// </summary>
        public CNVValveConfiguration NVValveConfiguration
        {
            get
            {
                return mNVValveConfiguration;
            }
        }
    }
}
