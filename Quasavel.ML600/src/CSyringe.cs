using System;
using Quasavel.ML600.ISyringeNamespace;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.ML600
{
    /**
     * Represents a syringe on the ML600.
     */
    [System.Runtime.InteropServices.GuidAttribute("68446230-9BE6-4211-9381-D23E3AC3895E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.ComVisibleAttribute(true)]
    public partial class CSyringe: HoiServer, ISyringe
    {
        #region C#/CLR Members

        // AXIS - ML600
        private CAxis mAxis;

        /*
         * Class Constructor.  This creates an instance of this class and associates
         * it with a specific device on the Quasavel HOI bus.  It also creates the
         * Axis sub object of the syringe.
         *
         * @params
         * comLink:      A reference to a ComLink object that manages the connection between
         *               hardware and software.  Required for contacting the device on the bus.
         * addressTable: A reference to the Object's Address Table.  Describes what protcols
         *               this device supports, and contains a translation list to turn HoiIDs
         *               into HarpIDs.
         * errorLookup:  A reference to a Object's Error Lookup Table.  Describes what errors
         *               this device can report, and what the error means.
         * objectName:   The name of this object as it exists on the bus.
         * handle:       The handle associated with this device.  Required for routing messages
         *               on the bus.
         */
        internal CSyringe(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
            : base(comLink, addressTable, errorLookup, objectName, address)
        {
            // The axis is built from the same link, tables and address as the syringe. Only its
            // bus name differs: it is the syringe name followed by ".Axis", so a syringe named
            // "Pump.Syringe" gives "Pump.Syringe.Axis".
            string subName = null;

            // Create the sub axis object
            subName = String.Format("{0}.{1}", mObjectName, "Axis");
            // This runs after the base constructor, so mComLink and mObjectName already hold the
            // values passed in. The axis is created once here and is never replaced in the code
            // shown.
            mAxis = new CAxis(
                mComLink,
                addressTable,
                errorLookup,
                subName,
                address);
        }

        #endregion

        #region Managed Code Methods

        /// <summary>
        /// Command 1 takes no parameters. The 1 and 1 in this attribute must match the interface
        /// and method numbers passed to SendAndReceive below, and the same holds for every
        /// attribute in this class. If one is changed without the other, the method is described as
        /// one device call but sends another.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // Both checks run before anything is sent, so a missing link or address ends the call
            // here without touching the device. These throw NullReferenceException rather than
            // ComLinkException, so the catch below does not see them.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            // Command calls never read returns. The variable exists only because SendAndReceive
            // has an out parameter.
            object[] returns = null;
    
            // Send the request
            try
            {
                // Action is the Command method type cast to the packet action enum. The call waits
                // at most ML600System.mSystemTimeout milliseconds, which is shared by every
                // overload that takes no timeout.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 1, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is passed to ResolveException. Any other exception from
                // the send reaches the caller unchanged.
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the one above, except that the caller's timeout replaces the
        /// system-wide timeout.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;
    
            // Send the request
            try
            {
                // The TimeSpan is cast to whole milliseconds, and the fraction is dropped: 1.5 s
                // sends 1500 and 0.9 ms sends 0.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 1, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // A failure is resolved the same way whichever timeout was used.
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload also hands back any warnings the device reported alongside a successful
        /// reply.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // warnings is set before the checks. The catch path returns normally, so the out
            // parameter must already hold a value on every exit; after a resolved failure the
            // caller sees whatever SendAndReceive left in it, or null if the call failed before
            // assigning it.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // This SendAndReceive overload also fills warnings. It is dereferenced on the next
                // line, so it must not come back null after a normal return.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 1, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
                // An empty warning result is returned as it is, with no lookup and no log entry.
                if (warnings.Count > 0)
                {
                    // The warnings are wrapped in an exception only so the error lookup can
                    // resolve them. The exception is never thrown.
                    ComLinkException warningException = new ComLinkException(warnings);
                    // ResolveError works on the wrapped exception. Its HoiResult, not the original
                    // warnings, is what goes back to the caller.
                    mErrorLookup.ResolveError(warningException);
                    // After this line the caller gets the resolved result, so warnings from this
                    // method may differ from what SendAndReceive returned.
                    warnings = warningException.HoiResult;
                    // Each ';' in the text becomes a line break, so every resolved warning gets
                    // its own line in the log.
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            }
            catch (ComLinkException exception)
            {
                // If SendAndReceive throws after assigning warnings, the partly filled value
                // remains in the out parameter when ResolveException returns.
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This combines the caller's timeout with warning reporting. Truncation to milliseconds
        /// and warning handling match the overloads above.
        /// </summary>
        [HoiType(1, 1, HoiType.HoiMethodType.Command)]
        public void InitializeDefault(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This is assigned first for the same definite-assignment reason as the other warning
            // overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // Timeout is whole milliseconds taken from the TimeSpan, and the fraction is
                // dropped.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 1, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 2 takes three parameters, and their array order is the order the device receives
        /// them: FlowRate, DriveCurrent, then eInitPhase.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Initialize( //in
            uint FlowRate, //in
            byte DriveCurrent, //in
            byte eInitPhase)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[3];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = FlowRate;
            // DriveCurrent and eInitPhase are boxed as byte and FlowRate as uint. If a parameter's
            // declared type changes, the boxed type sent on the bus changes with it.
            parameters[1] = DriveCurrent;
            // eInitPhase is sent as a raw byte with no range check here, so 0 to 255 all reach the
            // device.
            parameters[2] = eInitPhase;
    
            // Send the request
            try
            {
                // Method number 2 here must stay equal to the second argument of this method's
                // HoiType attribute.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 2, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the previous Initialize, except that the caller's timeout is used.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Initialize( //in
            uint FlowRate, //in
            byte DriveCurrent, //in
            byte eInitPhase,
            System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[3];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = FlowRate;
            parameters[1] = DriveCurrent;
            parameters[2] = eInitPhase;
    
            // Send the request
            try
            {
                // The (int) cast of TotalMilliseconds drops the fractional part, so 250.7 ms sends
                // 250.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 2, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This Initialize overload uses the system timeout and also reports resolved warnings.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Initialize( //in
            uint FlowRate, //in
            byte DriveCurrent, //in
            byte eInitPhase,
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // warnings needs a value on every normal return, including the path where a failure is
            // resolved.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[3];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = FlowRate;
            parameters[1] = DriveCurrent;
            parameters[2] = eInitPhase;
    
            // Send the request
            try
            {
                // FlowRate, DriveCurrent and eInitPhase go out in array order, and warnings come
                // back through the extra out parameter.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 2, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
                // The warning branch is skipped when Count is zero, so a clean reply writes no log
                // entry.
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload takes both the caller's timeout and reports resolved warnings.
        /// </summary>
        [HoiType(1, 2, HoiType.HoiMethodType.Command)]
        public void Initialize( //in
            uint FlowRate, //in
            byte DriveCurrent, //in
            byte eInitPhase,
            System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This is assigned before the null checks for the same definite-assignment reason as
            // the other warning overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[3];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = FlowRate;
            parameters[1] = DriveCurrent;
            parameters[2] = eInitPhase;
    
            // Send the request
            try
            {
                // The timeout is the TimeSpan truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 2, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Status 3 takes no parameters and must return exactly one value, which is read as a bool.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public bool IsInitialized()
        {
            // This default is always overwritten before return, because the method either returns
            // returns[0] or throws.
            bool result = false;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // Status calls use the Status method type as the action. Command calls use
                // Command, so the attribute and the cast must agree.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Status, 3, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                // If ResolveException returns here instead of throwing, execution continues to the
                // length check below with whatever returns holds.
                ML600.ML600System.ResolveException(exception);
            }
    
            // Check return array length to determine if the response was parsed properly
            if (returns.Length != 1)
            {
                // Any count other than one is reported as an ComLinkSizeOfReturnParametersNotValid ComLinkException. This
                // throw is outside the try, so ResolveException is not applied to it.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Load HOI outputs into the C# method outputs
            result = (bool)returns[0];
            // The (bool) unboxing cast throws InvalidCastException if the single returned value is
            // not a boxed bool.
            return result;
        }

        /// <summary>
        /// This overload matches the previous IsInitialized, except that the caller's timeout is
        /// used.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public bool IsInitialized(System.TimeSpan timeout)
        {
            // This default is always replaced by returns[0] or abandoned by a throw.
            bool result = false;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // The timeout is whole milliseconds, truncated from the TimeSpan.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Status, 3, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
    
            // Check return array length to determine if the response was parsed properly
            if (returns.Length != 1)
            {
                // A reply without exactly one value is treated as a mismatched response.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Load HOI outputs into the C# method outputs
            result = (bool)returns[0];
            return result;
        }

        /// <summary>
        /// This IsInitialized overload also returns resolved warnings while still requiring exactly
        /// one returned value.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public bool IsInitialized(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            bool result = false;
            // warnings is set first, so the out parameter holds a value even on the paths that
            // throw later.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // Warnings come back separately from returns. Only returns is checked for length
                // below.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Status, 3, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
                // Warnings are resolved and logged before the return length is checked, so they
                // are logged even when the length check then throws.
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
                ML600.ML600System.ResolveException(exception);
            }
    
            // Check return array length to determine if the response was parsed properly
            if (returns.Length != 1)
            {
                // When this throws, the caller gets no warnings, even if they were resolved and
                // logged above.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Load HOI outputs into the C# method outputs
            result = (bool)returns[0];
            return result;
        }

        /// <summary>
        /// This overload takes the caller's timeout and reports warnings in the same way.
        /// </summary>
        [HoiType(1, 3, HoiType.HoiMethodType.Status)]
        public bool IsInitialized(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            bool result = false;
            // This is assigned first for the same definite-assignment reason as the other warning
            // overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[0];
            object[] returns = null;

            // Send the request
            try
            {
                // The timeout is truncated to whole milliseconds before sending.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Status, 3, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
    
            // Check return array length to determine if the response was parsed properly
            if (returns.Length != 1)
            {
                // The length rule is the same as in the other IsInitialized overloads: exactly one
                // value.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Load HOI outputs into the C# method outputs
            result = (bool)returns[0];
            return result;
        }

        /// <summary>
        /// Command 4 sends one uint volume. The value is passed unchanged, and no range or zero
        /// check is made here.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DispenseVolume( //in
            uint Volume)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // Both references are checked before the parameter array is built.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // Method number 4 must stay equal to the second attribute argument above.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 4, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the previous DispenseVolume, except that the caller's timeout is
        /// used.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DispenseVolume( //in
            uint Volume,
            System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // The TimeSpan is truncated to whole milliseconds: 2 s 300.9 ms sends 2300.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 4, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This DispenseVolume overload uses the system timeout and returns resolved warnings.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DispenseVolume( //in
            uint Volume,
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // warnings holds null until SendAndReceive assigns it.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // A clean reply leaves warnings with a Count of zero and skips the log.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 4, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload takes the caller's timeout and also returns resolved warnings.
        /// </summary>
        [HoiType(1, 4, HoiType.HoiMethodType.Command)]
        public void DispenseVolume( //in
            uint Volume,
            System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This is assigned first for the same definite-assignment reason as the other warning
            // overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // The timeout is in whole milliseconds after truncation.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 4, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 5 sends one uint volume with the same layout as DispenseVolume. Only the method
        /// number, 5, differs.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void AspirateVolume( //in
            uint Volume)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // A missing address ends the call before anything is sent.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // Swapping 4 and 5 here would send a dispense as an aspirate, or the reverse.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 5, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the previous AspirateVolume, except that the caller's timeout is
        /// used.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void AspirateVolume( //in
            uint Volume,
            System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // The timeout is truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 5, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This AspirateVolume overload returns resolved warnings and uses the system timeout.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void AspirateVolume( //in
            uint Volume,
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This assignment covers the path where a failure is resolved without throwing.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // Method 5 is sent with the extra warnings out parameter.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 5, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload takes the caller's timeout and returns resolved warnings.
        /// </summary>
        [HoiType(1, 5, HoiType.HoiMethodType.Command)]
        public void AspirateVolume( //in
            uint Volume,
            System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This is assigned first for the same definite-assignment reason as the other warning
            // overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Volume;
    
            // Send the request
            try
            {
                // The timeout is whole milliseconds taken from the TimeSpan.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 5, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 6 sends the percentage as a single byte. Values above 100 are not rejected here,
        /// because the type allows up to 255.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void DispensePercent( //in
            byte Percent)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // The checks run before the byte is boxed into the parameter array.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // The byte is sent boxed as byte, not widened to uint like the volume commands.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 6, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the previous DispensePercent, except that the caller's timeout is
        /// used.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void DispensePercent( //in
            byte Percent,
            System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // The timeout is truncated to whole milliseconds.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 6, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This DispensePercent overload returns resolved warnings and uses the system timeout.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void DispensePercent( //in
            byte Percent,
            out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // warnings must be assigned before any normal return.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // Method 6 is sent with the extra warnings out parameter.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 6, ref parameters, out returns, out warnings, ML600.ML600System.mSystemTimeout);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload takes the caller's timeout and returns resolved warnings.
        /// </summary>
        [HoiType(1, 6, HoiType.HoiMethodType.Command)]
        public void DispensePercent( //in
            byte Percent,
            System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings)
        {
            // This is assigned first for the same definite-assignment reason as the other warning
            // overloads.
            warnings = null;
    
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // The timeout is in whole milliseconds after truncation.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 6, ref parameters, out returns, out warnings, (int)timeout.TotalMilliseconds);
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
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// Command 7 sends one percentage byte. It has the same layout as DispensePercent, except
        /// for the method number.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void AspiratePercent( //in
            byte Percent)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // Both references must be set before the device is contacted.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // Method number 7 must match this method's attribute, or the request reaches a
                // different device method.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 7, ref parameters, out returns, ML600.ML600System.mSystemTimeout);
            }
            catch (ComLinkException exception)
            {
                ML600.ML600System.ResolveException(exception);
            }
        }

        /// <summary>
        /// This overload matches the previous AspiratePercent, except that the caller's timeout is
        /// used.
        /// </summary>
        [HoiType(1, 7, HoiType.HoiMethodType.Command)]
        public void AspiratePercent( //in
            byte Percent,
            System.TimeSpan timeout)
        {
            // Check that we have sufficient information to send a message
            if (this.mComLink == null) { throw new System.NullReferenceException("A reference to a ComLink instance has not been set."); }
            // The null checks run before the parameter array is built.
            if (this.mAddress == null) { throw new System.NullReferenceException("A reference to a HARP address instance has not been set."); }
    
            // Create in-out parameter placeholders
            object[] parameters = new object[1];
            object[] returns = null;

            // Transfer inputs to in-out parameter placeholders
            parameters[0] = Percent;
    
            // Send the request
            try
            {
                // The timeout is truncated to whole milliseconds, so anything under 1 ms sends 0.
                this.mComLink.SendAndReceive(this.mAddress, 1, (Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action)HoiType.HoiMethodType.Command, 7, ref parameters, out returns, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException exception)
            {
                // Only ComLinkException is routed through ResolveException. Any other exception
                // propagates unchanged.
                ML600.ML600System.ResolveException(exception);
            }
        }
        #endregion
    }
}
