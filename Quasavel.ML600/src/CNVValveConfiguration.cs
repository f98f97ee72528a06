/*
 * Turns each valve configuration operation into one request and reply exchange over a shared
 * ComLink. Each call checks that the link and HARP address are present, boxes its arguments into
 * an object array, and passes them to SendAndReceive together with the interface ID, the action
 * and the method ID. Reads then require exactly one returned element and unbox it to the declared
 * type. The warnings overloads pass any non-empty warning result through the error lookup and the
 * link's log before returning it, and every ComLinkException is routed to
 * ML600System.ResolveException. The constructor builds a child calibration object that shares this
 * object's link, lookup tables and address; the class adds no other state, and nothing here
 * requires one call to come before another.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
    /// <summary>
    /// This class is the client side of the valve configuration object at one HARP address. Every
    /// public method sends one HOI packet on interface 0x01, using the method ID named in its
    /// HoiType attribute. Setters and commands send Hoi2Action.CommandRequest; reads send Hoi2Action.StatusRequest.
    /// Each operation has four overloads: the system timeout, an explicit timeout, and each of
    /// those with a warnings result. When adding or editing one, keep the attribute's ID and the ID
    /// passed to SendAndReceive equal.
    /// </summary>
    [Guid("D23DC21A-F152-40A6-9E24-C382C0D783B1")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class CNVValveConfiguration : HoiServer, INVValveConfigurationNamespace.INVValveConfiguration
    {
        /// <summary>
        /// Created once in the constructor and never reassigned, so the NVValveCalibration property
        /// returns the same child instance for the lifetime of this object.
        /// </summary>
        private CNVValveCalibration mNVValveCalibration;
        
        /// <summary>
        /// Internal, so only code in this assembly can create the object; all five arguments go to
        /// HoiServer unchanged, and the child built below receives the same tables and address.
        /// </summary>
        internal CNVValveConfiguration(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
            string cNVValveCalibrationObjectName = null;
            // The child's name is this object's name plus a fixed suffix; for example, an object
            // named "Valve" produces "Valve.NVValveCalibration".
            cNVValveCalibrationObjectName = String.Format("{0}.{1}", mObjectName, "NVValveCalibration");
            // The child gets the same HARP address as this object, so both talk to one device node
            // and are told apart only by the objects they address, not by the address itself.
            mNVValveCalibration = new CNVValveCalibration(mComLink, addressTable, errorLookup, cNVValveCalibrationObjectName, address);
        }

        /// <summary>
        /// void  SaveConfiguration()
        /// </summary>
        [HoiType(0x01, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration()
        {
            // Both guards run before any packet is built, so a missing link or address fails at
            // once with NullReferenceException and nothing is sent; the message names which
            // reference is missing.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            // Commands that return no data still pass outputParams by ref, so it starts as null;
            // this overload never reads what SendAndReceive leaves in it.
            Object[] outputParams = null;
    
            // Method ID 1 must stay equal to the second HoiType argument above; the zero-length
            // inputParams means the request carries no arguments.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is caught here; any other exception type raised by
                // SendAndReceive reaches the caller unchanged.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SaveConfiguration(TimeSpan)
        /// </summary>
        [HoiType(0x01, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout)
        {
            // The timeout argument is not checked, so a zero or negative TimeSpan passes through
            // the cast below as 0 or a negative number of milliseconds.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // The TimeSpan is sent as whole milliseconds: TotalMilliseconds is a double and the
            // cast truncates toward zero, so TimeSpan.FromSeconds(1.5) becomes 1500 and 0.9 ms
            // becomes 0. Keep timeouts under int.MaxValue milliseconds, about 24.8 days, so the
            // cast stays in range.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Same handling as the default-timeout overload; a timeout reported by the link as
                // a ComLinkException also ends up here.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SaveConfiguration(out HoiResult)
        /// </summary>
        [HoiType(0x01, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(out HoiResult warnings)
        {
            // An out parameter starts unassigned, and passing it by ref to SendAndReceive needs a
            // definitely assigned variable, so it is set to null first. Because out aliases the
            // caller's variable, the caller also sees null if a guard below throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Same exchange as the plain overload, but with warnings passed by ref so that
            // SendAndReceive can return warning codes next to the normal reply.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    // The warning result is wrapped in a ComLinkException only to carry it to the
                    // error lookup; this exception is never thrown, so warnings do not interrupt
                    // the call.
                    ComLinkException warningException = new ComLinkException(warnings);
                    // ResolveError runs against this object's error lookup table, the one given to
                    // the constructor, before the result is handed back or logged.
                    mErrorLookup.ResolveError(warningException);
                    // The caller receives the HoiResult held by the wrapper after ResolveError has
                    // run, not the instance SendAndReceive returned, so whatever state the lookup
                    // left on it is what comes back.
                    warnings = warningException.HoiResult;
        
                    // Each ';' in the result's text becomes a newline before logging, so a text
                    // such as "W1;W2" becomes a two-line log entry. No entry is written when the
                    // warning count is zero.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                // A ComLinkException from the send or from the warning block lands here; warnings
                // then keeps whatever value it held when the exception was raised.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SaveConfiguration(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 1, HoiType.HoiMethodType.Command)]
        public void SaveConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Set before the guards so that the ref argument below compiles; a throw from a guard
            // leaves null in the caller's variable.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Combines the explicit millisecond timeout with warning reporting; method ID 1 again
            // matches the attribute.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    // Only a carrier for the error lookup; never thrown, so a warning alone does
                    // not cause the method to fail.
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The returned warnings object is replaced by the one held by the wrapper, so
                    // the log line and the caller see the same result.
                    warnings = warningException.HoiResult;
        
                    // Logging happens after the replacement above, so the logged text is the
                    // result after ResolveError has run.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                // Other exception types from SendAndReceive, InsertLogEntry or ResolveError are
                // not caught and reach the caller directly.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  LoadConfiguration()
        /// </summary>
        [HoiType(0x01, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration()
        {
            // Same precondition as every operation here: the link and address must both be set, or
            // the call throws before any packet is built.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Method ID 2, a command with no arguments; outputParams is passed only because the
            // signature takes it by ref.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Routing through ML600System keeps error handling in one place for every object
                // that uses the shared system settings.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  LoadConfiguration(TimeSpan)
        /// </summary>
        [HoiType(0x01, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout)
        {
            // The guards come before the timeout conversion, so a missing reference is reported
            // even when the timeout is out of range.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Explicit timeout converted to truncated milliseconds; for example,
            // TimeSpan.FromMilliseconds(250.7) is sent as 250.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  LoadConfiguration(out HoiResult)
        /// </summary>
        [HoiType(0x01, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(out HoiResult warnings)
        {
            // Required so that warnings can be passed by ref below; it also gives the caller null
            // when the method throws before the send.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Method ID 2 with warning reporting; SendAndReceive writes the warning result back
            // through the ref argument.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    // The wrapper exists only so that the warning can go through the same lookup
                    // path as real errors.
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // Warnings are logged through the link that carried the request, so all
                    // objects sharing that ComLink write to the same log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  LoadConfiguration(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 2, HoiType.HoiMethodType.Command)]
        public void LoadConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Same initialisation as the other warning overloads; without it the ref argument
            // below would not compile.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Explicit timeout and warnings together; the cast truncates, so 2.999 ms becomes 2.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // Hands the caller the result taken back from the wrapper after the lookup has
                    // run.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is caught; the warnings value left in the caller's
                // variable depends on how far the try block got.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  InvalidateConfiguration()
        /// </summary>
        [HoiType(0x01, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration()
        {
            // Guard order is fixed: the link is checked first, so with both references missing the
            // message names the ComLink.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Method ID 3; like Save and Load it takes no arguments and sends only the command
            // request.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  InvalidateConfiguration(TimeSpan)
        /// </summary>
        [HoiType(0x01, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout)
        {
            // The timeout is not validated; it only reaches the cast once both references are
            // known to be set.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Explicit-timeout variant of method 3; everything except the last argument matches
            // the default overload.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  InvalidateConfiguration(out HoiResult)
        /// </summary>
        [HoiType(0x01, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(out HoiResult warnings)
        {
            // Pre-assigning null keeps the ref pass below legal and gives a defined caller value
            // on early throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Method ID 3 with warnings passed by ref; the command itself carries no input data.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The value passed back is the wrapper's HoiResult after the lookup, not the
                    // original returned by the link.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  InvalidateConfiguration(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 3, HoiType.HoiMethodType.Command)]
        public void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned before the guards so that the out parameter has a value on every path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[0]; 
            Object[] outputParams = null;
    
            // Last variant of method 3: truncated millisecond timeout plus warning reporting.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // A ';'-separated warning text becomes one log line per part.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// bool  IsConfigurationValid()
        /// </summary>
        [HoiType(0x01, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid()
        {
            // The false default is never returned: either the reply's value is assigned below or
            // an exception leaves the method.
            bool isConfigurationValid = false;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            // Left null and filled through the ref argument; the Length check after the try
            // depends on SendAndReceive having replaced it.
            Object[] arrayOfreturnValues = null;
    
            // These checks run after the arrays are allocated, but nothing is sent until both
            // pass.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Queries go out as Hoi2Action.StatusRequest with an empty argument array. The ID 4 here
                // must match the HoiType attribute above.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is caught; the length check below runs only if control
                // returns from this handler.
                ML600System.ResolveException(exception);
            }
            // Exactly one return value is required. An empty array or more than one value throws
            // ComLinkException with ComLinkSizeOfReturnParametersNotValid. That exception is thrown
            // directly here and does not pass through ML600System.ResolveException.
            if (arrayOfreturnValues.Length != 1)
            {
                // The HoiResult is built from the HcResult code alone, so it carries no detail
                // from the reply that failed the check.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element is unboxed, not converted: it must be a boxed System.Boolean, so a reply
            // holding a boxed byte 1 or Int32 1 throws InvalidCastException instead of becoming
            // true.
            isConfigurationValid = ((System.Boolean)(arrayOfreturnValues[0]));
            return isConfigurationValid;
        }
        /// <summary>
        /// bool  IsConfigurationValid(TimeSpan)
        /// </summary>
        [HoiType(0x01, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid(TimeSpan timeout)
        {
            // Same default as the other overloads; it is always overwritten or bypassed by an
            // exception.
            bool isConfigurationValid = false;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 4 with the caller's timeout, truncated to whole
                // milliseconds by the cast.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // An empty reply and a reply with extra values are both rejected; only a length of
            // exactly 1 passes.
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed Boolean at index 0; a null element throws NullReferenceException
            // during the unbox.
            isConfigurationValid = ((System.Boolean)(arrayOfreturnValues[0]));
            return isConfigurationValid;
        }
        /// <summary>
        /// bool  IsConfigurationValid(out HoiResult)
        /// </summary>
        [HoiType(0x01, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid(out HoiResult warnings)
        {
            bool isConfigurationValid = false;
            // Assigned so that warnings can be passed by ref below; the return value is set
            // separately after the reply is checked.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 4 that also collects warnings; a warning does not stop
                // the value from being read and returned.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The caller gets the validity flag and the resolved warnings together;
                    // warnings alone never make this method throw.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // Checked after warning handling, so a reply with warnings but a bad parameter count
            // still throws, after its warnings have been logged.
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same strict unbox as the other overloads: only a boxed System.Boolean is accepted.
            isConfigurationValid = ((System.Boolean)(arrayOfreturnValues[0]));
            return isConfigurationValid;
        }
        /// <summary>
        /// bool  IsConfigurationValid(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 4, HoiType.HoiMethodType.Status)]
        public bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings)
        {
            bool isConfigurationValid = false;
            // Pre-assigned for the ref pass; the caller sees null here if a guard throws.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Combines method 4, the caller's timeout and warning collection; the timeout cast
                // truncates fractional milliseconds.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // Still requires exactly one return value even when warnings were reported.
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single element; its runtime type must be Boolean.
            isConfigurationValid = ((System.Boolean)(arrayOfreturnValues[0]));
            return isConfigurationValid;
        }
        /// <summary>
        /// void  SetAcceleration(UInt32)
        /// </summary>
        [HoiType(0x01, 5, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(UInt32 Acceleration)
        {
            // Guards run before the argument is boxed and before anything is sent.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The argument is boxed into inputParams below with its declared UInt32 type, so a
            // caller's value of 5000 travels as a boxed UInt32, not an Int32. Allowed range is 0
            // to 4294967295.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Acceleration;
    
            // Method ID 5 with a single argument; the value's unit and the range the device
            // accepts are not checked here.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // A ComLinkException raised because the device rejects the value arrives here like
                // any other link error.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetAcceleration(UInt32, TimeSpan)
        /// </summary>
        [HoiType(0x01, 5, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(UInt32 Acceleration, TimeSpan timeout)
        {
            // Same guards; the timeout is used only in the send below.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Acceleration;
    
            // Method 5 with the caller's timeout; for example, TimeSpan.FromSeconds(10) is sent as
            // 10000.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetAcceleration(UInt32, out HoiResult)
        /// </summary>
        [HoiType(0x01, 5, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(UInt32 Acceleration, out HoiResult warnings)
        {
            // Needed because warnings is passed by ref in the send below.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Acceleration;
    
            // Method 5 with warnings; the input array holds one boxed UInt32 built just above.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    // Wraps the warnings only for lookup; a warning from this setter does not
                    // throw.
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is handled; other exception types pass through.
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetAcceleration(UInt32, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 5, HoiType.HoiMethodType.Command)]
        public void SetAcceleration(UInt32 Acceleration, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned up front so that the out parameter is defined on every path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Acceleration;
    
            // Method 5 with explicit timeout and warning collection; the cast drops fractional
            // milliseconds.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 5, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The resolved result replaces the raw one before it is logged and returned.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// UInt32  GetAcceleration()
        /// </summary>
        [HoiType(0x01, 6, HoiType.HoiMethodType.Status)]
        public UInt32 GetAcceleration()
        {
            // Zero is a placeholder; the returned value always comes from the reply after a
            // successful length check.
            UInt32 acceleration = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 6, the read matching setter 5; no arguments are sent.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // A reply of any length other than 1 is rejected before the cast, so index 0 below is
            // always valid.
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxing requires a boxed UInt32 exactly; a boxed Int32 holding the same value, say
            // 1000, still throws InvalidCastException.
            acceleration = ((System.UInt32)(arrayOfreturnValues[0]));
            return acceleration;
        }
        /// <summary>
        /// UInt32  GetAcceleration(TimeSpan)
        /// </summary>
        [HoiType(0x01, 6, HoiType.HoiMethodType.Status)]
        public UInt32 GetAcceleration(TimeSpan timeout)
        {
            // Placeholder default; it is never returned.
            UInt32 acceleration = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 6 with the caller's timeout converted to truncated milliseconds.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same strict unbox to UInt32 as the default-timeout overload.
            acceleration = ((System.UInt32)(arrayOfreturnValues[0]));
            return acceleration;
        }
        /// <summary>
        /// UInt32  GetAcceleration(out HoiResult)
        /// </summary>
        [HoiType(0x01, 6, HoiType.HoiMethodType.Status)]
        public UInt32 GetAcceleration(out HoiResult warnings)
        {
            UInt32 acceleration = 0;
            // Makes the ref pass below legal; the acceleration value is read separately from the
            // reply.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 6 with warnings; warnings are handled before the return value is checked.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            // Runs after any warnings have been logged, so a malformed reply still leaves a log
            // entry when warnings were present.
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The UInt32 read here and the warnings set above are returned together.
            acceleration = ((System.UInt32)(arrayOfreturnValues[0]));
            return acceleration;
        }
        /// <summary>
        /// UInt32  GetAcceleration(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 6, HoiType.HoiMethodType.Status)]
        public UInt32 GetAcceleration(TimeSpan timeout, out HoiResult warnings)
        {
            UInt32 acceleration = 0;
            // Pre-assigned so that the out parameter is definitely assigned before the ref call.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 6 with explicit timeout and warnings; the method ID must match the
                // attribute's 6.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed UInt32 at index 0; other numeric types are not converted.
            acceleration = ((System.UInt32)(arrayOfreturnValues[0]));
            return acceleration;
        }
        /// <summary>
        /// void  SetInitDegreePosition(Int16)
        /// </summary>
        [HoiType(0x01, 7, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(Int16 Degrees)
        {
            // The link and address must be set before the degree value is packed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The argument is boxed below as Int16, so it is limited to -32768 through 32767; for
            // example, -90 and 400 both fit without change.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Degrees;
    
            // Method ID 7, one Int16 argument; the code does not check the value against any angle
            // range.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetInitDegreePosition(Int16, TimeSpan)
        /// </summary>
        [HoiType(0x01, 7, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(Int16 Degrees, TimeSpan timeout)
        {
            // Guards precede the timeout cast, as in every overload.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Degrees;
    
            // Method 7 with the caller's timeout; FromSeconds(0.25) is sent as 250.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetInitDegreePosition(Int16, out HoiResult)
        /// </summary>
        [HoiType(0x01, 7, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(Int16 Degrees, out HoiResult warnings)
        {
            // Required for the ref pass of warnings below.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Degrees;
    
            // Method 7 with warnings; the boxed Int16 built above is the only input.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The caller's warnings come from the wrapper after the lookup has run.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetInitDegreePosition(Int16, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 7, HoiType.HoiMethodType.Command)]
        public void SetInitDegreePosition(Int16 Degrees, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first so that early throws and the ref argument both see a defined value.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Degrees;
    
            // Method 7 with explicit timeout and warning collection.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // Logs every warning part on its own line, using the link shared with other
                    // objects.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// Int16  GetInitDegreePosition()
        /// </summary>
        [HoiType(0x01, 8, HoiType.HoiMethodType.Status)]
        public Int16 GetInitDegreePosition()
        {
            // Zero placeholder; never returned without the reply having been read.
            Int16 degrees = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 8, the read matching setter 7.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed Int16; a boxed Int32 of the same value, for example 90,
            // throws InvalidCastException.
            degrees = ((System.Int16)(arrayOfreturnValues[0]));
            return degrees;
        }
        /// <summary>
        /// Int16  GetInitDegreePosition(TimeSpan)
        /// </summary>
        [HoiType(0x01, 8, HoiType.HoiMethodType.Status)]
        public Int16 GetInitDegreePosition(TimeSpan timeout)
        {
            // Placeholder default only.
            Int16 degrees = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 8 with the caller's timeout in truncated milliseconds.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same exact Int16 unbox; negative values such as -90 come back unchanged.
            degrees = ((System.Int16)(arrayOfreturnValues[0]));
            return degrees;
        }
        /// <summary>
        /// Int16  GetInitDegreePosition(out HoiResult)
        /// </summary>
        [HoiType(0x01, 8, HoiType.HoiMethodType.Status)]
        public Int16 GetInitDegreePosition(out HoiResult warnings)
        {
            Int16 degrees = 0;
            // Needed because warnings is passed by ref below.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 8 with warnings; the value is still returned when warnings are present.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Read only after the single-value check, so index 0 exists.
            degrees = ((System.Int16)(arrayOfreturnValues[0]));
            return degrees;
        }
        /// <summary>
        /// Int16  GetInitDegreePosition(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 8, HoiType.HoiMethodType.Status)]
        public Int16 GetInitDegreePosition(TimeSpan timeout, out HoiResult warnings)
        {
            Int16 degrees = 0;
            // Pre-assigned so that the out parameter is defined on every path.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 8 with explicit timeout and warnings.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 8, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes to Int16; any other runtime type throws InvalidCastException.
            degrees = ((System.Int16)(arrayOfreturnValues[0]));
            return degrees;
        }
        /// <summary>
        /// void  SetMoveMode(byte)
        /// </summary>
        [HoiType(0x01, 9, HoiType.HoiMethodType.Command)]
        public void SetMoveMode(byte eMoveMode)
        {
            // Guards run before the mode byte is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The mode is sent as a single boxed byte, 0 to 255; this code gives no meaning to the
            // values and checks none.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eMoveMode;
    
            // Method ID 9 with one byte argument.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetMoveMode(byte, TimeSpan)
        /// </summary>
        [HoiType(0x01, 9, HoiType.HoiMethodType.Command)]
        public void SetMoveMode(byte eMoveMode, TimeSpan timeout)
        {
            // The timeout is not checked, only converted in the send.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eMoveMode;
    
            // Method 9 with the caller's timeout; 1.5 s becomes 1500.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetMoveMode(byte, out HoiResult)
        /// </summary>
        [HoiType(0x01, 9, HoiType.HoiMethodType.Command)]
        public void SetMoveMode(byte eMoveMode, out HoiResult warnings)
        {
            // Required for passing warnings by ref.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eMoveMode;
    
            // Method 9 with warnings; only the boxed mode byte is sent.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The resolved warnings replace the raw result for the caller and the log.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetMoveMode(byte, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 9, HoiType.HoiMethodType.Command)]
        public void SetMoveMode(byte eMoveMode, TimeSpan timeout, out HoiResult warnings)
        {
            // Defined before the guards so that the caller's variable is null if one throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eMoveMode;
    
            // Method 9 with explicit timeout and warnings.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // Splits the ';'-separated warning text into log lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// byte  GetMoveMode()
        /// </summary>
        [HoiType(0x01, 10, HoiType.HoiMethodType.Status)]
        public byte GetMoveMode()
        {
            // Placeholder; the value returned comes from the reply.
            byte eMoveMode = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 10, the read matching setter 9.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element must be a boxed Byte; a mode that comes back as Int32 throws
            // InvalidCastException instead of being narrowed.
            eMoveMode = ((System.Byte)(arrayOfreturnValues[0]));
            return eMoveMode;
        }
        /// <summary>
        /// byte  GetMoveMode(TimeSpan)
        /// </summary>
        [HoiType(0x01, 10, HoiType.HoiMethodType.Status)]
        public byte GetMoveMode(TimeSpan timeout)
        {
            // Placeholder default.
            byte eMoveMode = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 10 with the caller's timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Strict unbox to Byte, the same as the default overload.
            eMoveMode = ((System.Byte)(arrayOfreturnValues[0]));
            return eMoveMode;
        }
        /// <summary>
        /// byte  GetMoveMode(out HoiResult)
        /// </summary>
        [HoiType(0x01, 10, HoiType.HoiMethodType.Status)]
        public byte GetMoveMode(out HoiResult warnings)
        {
            byte eMoveMode = 0;
            // Needed for the ref pass below.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 10 with warnings collected alongside the mode value.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Read after warnings have been handled and the length has been checked.
            eMoveMode = ((System.Byte)(arrayOfreturnValues[0]));
            return eMoveMode;
        }
        /// <summary>
        /// byte  GetMoveMode(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 10, HoiType.HoiMethodType.Status)]
        public byte GetMoveMode(TimeSpan timeout, out HoiResult warnings)
        {
            byte eMoveMode = 0;
            // Pre-assigned out parameter, as in the other warning overloads.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 10 with explicit timeout and warnings.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 10, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The mode byte returned after the single-value check.
            eMoveMode = ((System.Byte)(arrayOfreturnValues[0]));
            return eMoveMode;
        }
        /// <summary>
        /// void  SetSpeed(UInt16)
        /// </summary>
        [HoiType(0x01, 11, HoiType.HoiMethodType.Command)]
        public void SetSpeed(UInt16 Speed)
        {
            // Link and address must be present before the speed is sent.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The speed is boxed as UInt16 below, so only 0 through 65535 can be passed; a
            // caller's 70000 does not compile without an explicit narrowing cast.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Speed;
    
            // Method ID 11 with one UInt16 argument; no range check is made against the device's
            // limits.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetSpeed(UInt16, TimeSpan)
        /// </summary>
        [HoiType(0x01, 11, HoiType.HoiMethodType.Command)]
        public void SetSpeed(UInt16 Speed, TimeSpan timeout)
        {
            // Guards before the timeout conversion.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Speed;
    
            // Method 11 with the caller's timeout in truncated milliseconds.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetSpeed(UInt16, out HoiResult)
        /// </summary>
        [HoiType(0x01, 11, HoiType.HoiMethodType.Command)]
        public void SetSpeed(UInt16 Speed, out HoiResult warnings)
        {
            // Required so that warnings can be passed by ref.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Speed;
    
            // Method 11 with warnings; the boxed UInt16 is the only input.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // Returns the result the wrapper holds after the lookup.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetSpeed(UInt16, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 11, HoiType.HoiMethodType.Command)]
        public void SetSpeed(UInt16 Speed, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned early so that the out parameter has a value on every path.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Speed;
    
            // Method 11 with explicit timeout and warnings.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// UInt16  GetSpeed()
        /// </summary>
        [HoiType(0x01, 12, HoiType.HoiMethodType.Status)]
        public UInt16 GetSpeed()
        {
            // Placeholder default.
            UInt16 speed = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 12, the read matching setter 11.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The reply must hold a boxed UInt16; a boxed Int32 or UInt32 throws
            // InvalidCastException.
            speed = ((System.UInt16)(arrayOfreturnValues[0]));
            return speed;
        }
        /// <summary>
        /// UInt16  GetSpeed(TimeSpan)
        /// </summary>
        [HoiType(0x01, 12, HoiType.HoiMethodType.Status)]
        public UInt16 GetSpeed(TimeSpan timeout)
        {
            // Placeholder default only.
            UInt16 speed = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 12 with the caller's timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same exact unbox to UInt16.
            speed = ((System.UInt16)(arrayOfreturnValues[0]));
            return speed;
        }
        /// <summary>
        /// UInt16  GetSpeed(out HoiResult)
        /// </summary>
        [HoiType(0x01, 12, HoiType.HoiMethodType.Status)]
        public UInt16 GetSpeed(out HoiResult warnings)
        {
            UInt16 speed = 0;
            // Enables the ref pass of warnings below.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 12 with warnings; the speed is returned even when warnings are present.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Read only after the reply has been confirmed to hold one value.
            speed = ((System.UInt16)(arrayOfreturnValues[0]));
            return speed;
        }
        /// <summary>
        /// UInt16  GetSpeed(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 12, HoiType.HoiMethodType.Status)]
        public UInt16 GetSpeed(TimeSpan timeout, out HoiResult warnings)
        {
            UInt16 speed = 0;
            // Pre-assigned out parameter.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 12 with explicit timeout and warnings.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 12, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single returned speed.
            speed = ((System.UInt16)(arrayOfreturnValues[0]));
            return speed;
        }
        /// <summary>
        /// void  SetStallDetectionEnable(bool)
        /// </summary>
        [HoiType(0x01, 13, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(bool Enable)
        {
            // Guards run before the flag is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The flag is sent as a boxed Boolean, so only true or false can be passed.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Enable;
    
            // Method ID 13 with a single bool argument.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetStallDetectionEnable(bool, TimeSpan)
        /// </summary>
        [HoiType(0x01, 13, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(bool Enable, TimeSpan timeout)
        {
            // The timeout is only used in the send below.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Enable;
    
            // Method 13 with the caller's timeout; 0.5 s becomes 500.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetStallDetectionEnable(bool, out HoiResult)
        /// </summary>
        [HoiType(0x01, 13, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(bool Enable, out HoiResult warnings)
        {
            // Needed for the ref pass below.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Enable;
    
            // Method 13 with warnings; the call does not fail on a warning alone.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetStallDetectionEnable(bool, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 13, HoiType.HoiMethodType.Command)]
        public void SetStallDetectionEnable(bool Enable, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first so that the out parameter is defined even on early throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = Enable;
    
            // Method 13 with explicit timeout and warning collection.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // Warning text is logged one part per line on the shared link.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// bool  GetStallDetectionEnable()
        /// </summary>
        [HoiType(0x01, 14, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable()
        {
            // The false default is never returned; the value is read from the reply or an
            // exception is thrown.
            bool IsEnabled = false;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 14, the read matching setter 13.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Requires a boxed Boolean; a numeric 0 or 1 in the reply throws InvalidCastException
            // instead of being read as a flag.
            IsEnabled = ((System.Boolean)(arrayOfreturnValues[0]));
            return IsEnabled;
        }
        /// <summary>
        /// bool  GetStallDetectionEnable(TimeSpan)
        /// </summary>
        [HoiType(0x01, 14, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable(TimeSpan timeout)
        {
            // Placeholder default.
            bool IsEnabled = false;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 14 with the caller's timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same strict Boolean unbox.
            IsEnabled = ((System.Boolean)(arrayOfreturnValues[0]));
            return IsEnabled;
        }
        /// <summary>
        /// bool  GetStallDetectionEnable(out HoiResult)
        /// </summary>
        [HoiType(0x01, 14, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable(out HoiResult warnings)
        {
            bool IsEnabled = false;
            // Required for passing warnings by ref.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 14 with warnings reported alongside the flag.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Read after the single-value check.
            IsEnabled = ((System.Boolean)(arrayOfreturnValues[0]));
            return IsEnabled;
        }
        /// <summary>
        /// bool  GetStallDetectionEnable(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 14, HoiType.HoiMethodType.Status)]
        public bool GetStallDetectionEnable(TimeSpan timeout, out HoiResult warnings)
        {
            bool IsEnabled = false;
            // Pre-assigned out parameter.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 14 with explicit timeout and warnings.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 14, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the returned flag.
            IsEnabled = ((System.Boolean)(arrayOfreturnValues[0]));
            return IsEnabled;
        }
        /// <summary>
        /// void  SetType(byte)
        /// </summary>
        [HoiType(0x01, 15, HoiType.HoiMethodType.Command)]
        public void SetType(byte eValveType)
        {
            // Guards run before the type byte is boxed.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            // The type is sent as one boxed byte, 0 to 255; no value is checked or named here.
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eValveType;
    
            // Method ID 15 with one byte argument.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inputParams, ref outputParams, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetType(byte, TimeSpan)
        /// </summary>
        [HoiType(0x01, 15, HoiType.HoiMethodType.Command)]
        public void SetType(byte eValveType, TimeSpan timeout)
        {
            // Guards come before the timeout conversion.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eValveType;
    
            // Method 15 with the caller's timeout in whole milliseconds.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inputParams, ref outputParams, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetType(byte, out HoiResult)
        /// </summary>
        [HoiType(0x01, 15, HoiType.HoiMethodType.Command)]
        public void SetType(byte eValveType, out HoiResult warnings)
        {
            // Needed for the ref pass of warnings.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eValveType;
    
            // Method 15 with warnings; the boxed type byte is the only input.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inputParams, ref outputParams, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // Returns the wrapper's result after the lookup has run.
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// void  SetType(byte, TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 15, HoiType.HoiMethodType.Command)]
        public void SetType(byte eValveType, TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned early so that the caller's variable is defined if a guard throws.
            warnings = null;
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
    
            // Initalize input and output parameter arrays.
            Object[] inputParams = new Object[1]; 
            Object[] outputParams = null;
    
            // Initalize input parameters.
            inputParams[0] = eValveType;
    
            // Method 15 with explicit timeout and warnings.
            try
            {
                // Send the HOI packet.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref inputParams, ref outputParams, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    // Logs the warning parts as separate lines.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
        }
        /// <summary>
        /// byte  GetType()
        /// </summary>
        [HoiType(0x01, 16, HoiType.HoiMethodType.Status)]
        public byte GetType()
        {
            // This parameterless GetType has the same name and signature as object.GetType, so it
            // hides it: through a reference typed as CNVValveConfiguration, GetType() sends status
            // request 16 and returns a byte. Through a reference typed as object, the usual
            // System.Type is returned.
            byte eValveType = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Status request for method 16, the read matching setter 15.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref InputParams, ref arrayOfreturnValues, ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The element must be a boxed Byte; other numeric types throw InvalidCastException.
            eValveType = ((System.Byte)(arrayOfreturnValues[0]));
            return eValveType;
        }
        /// <summary>
        /// byte  GetType(TimeSpan)
        /// </summary>
        [HoiType(0x01, 16, HoiType.HoiMethodType.Status)]
        public byte GetType(TimeSpan timeout)
        {
            // Placeholder default; the overload taking a TimeSpan does not clash with
            // object.GetType.
            byte eValveType = 0;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 16 with the caller's timeout.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref InputParams, ref arrayOfreturnValues, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Same exact unbox to Byte.
            eValveType = ((System.Byte)(arrayOfreturnValues[0]));
            return eValveType;
        }
        /// <summary>
        /// byte  GetType(out HoiResult)
        /// </summary>
        [HoiType(0x01, 16, HoiType.HoiMethodType.Status)]
        public byte GetType(out HoiResult warnings)
        {
            byte eValveType = 0;
            // Required so that warnings can be passed by ref.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 16 with warnings returned alongside the type byte.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref InputParams, ref arrayOfreturnValues, ref warnings, ML600System.mSystemTimeout);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Read only after the reply has been confirmed to hold exactly one value.
            eValveType = ((System.Byte)(arrayOfreturnValues[0]));
            return eValveType;
        }
        /// <summary>
        /// byte  GetType(TimeSpan, out HoiResult)
        /// </summary>
        [HoiType(0x01, 16, HoiType.HoiMethodType.Status)]
        public byte GetType(TimeSpan timeout, out HoiResult warnings)
        {
            byte eValveType = 0;
            // Pre-assigned out parameter, as in every warning overload.
            warnings = null;
    
            // Instantiate parameter arrays.
            Object[] InputParams = new Object[0];
            Object[] arrayOfreturnValues = null;
    
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }        // Send the HOI packet.
    
            try
            {
                // Method 16 with explicit timeout and warnings; the ID matches the attribute's 16.
                mComLink.SendAndReceive(mAddress, 0x01, HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref InputParams, ref arrayOfreturnValues, ref warnings, (int)timeout.TotalMilliseconds);
                
                // Check if a warning exists.  If so, register the warning code 
                // with the COM link.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
        
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }	
            }
            catch (ComLinkException exception)
            {
                ML600System.ResolveException(exception);
            }
            if (arrayOfreturnValues.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxes the single returned type byte.
            eValveType = ((System.Byte)(arrayOfreturnValues[0]));
            return eValveType;
        }
        /// <summary>
        /// Child object containing this object's methods and properties
        /// </summary> 
        public CNVValveCalibration NVValveCalibration { get { return mNVValveCalibration; } }
    }
}
