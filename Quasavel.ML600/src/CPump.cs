/*
 * Turns each pump device operation into one synchronous request over the inherited ComLink. Every
 * device method first checks that the link and the HARP address are set. It then boxes its
 * arguments into an object array in a fixed order and calls SendAndReceive with byte 1, the method
 * id, and either the shared ML600System.mSystemTimeout or the caller's timeout in whole
 * milliseconds. Any ComLinkException from the send goes to ML600System.ResolveException. Command
 * methods discard the reply; IsInitialized sends a status request and reads one boolean back,
 * while the out-warnings variants resolve any warnings, log them and return them instead of
 * throwing. The constructor builds a syringe and a valve that share the pump's link and address
 * under derived names, and the Syringe and Valve properties hand those two objects out.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.ML600.IPumpNamespace;
using System.Runtime.InteropServices;

namespace Quasavel.ML600
{
    /// <summary>
    /// COM clients bind to the class interface that AutoDual generates from every public member, so
    /// adding, removing or reordering public members changes what they were compiled against. The
    /// Guid is the class identity that registered clients look up, so keep it fixed. Every device
    /// method below maps to byte 1 plus a UInt16 method id. Each id has four overloads: shared
    /// timeout, caller timeout, shared timeout with warnings, and caller timeout with warnings. COM
    /// exports overloads under one name with numeric suffixes in declaration order, so reordering
    /// them renames them for COM callers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E05B4182-D2E6-4D94-BFE8-DFA66FAC13FE")]
    [ComVisible(true)]
    public class CPump: HoiServer, IPump 
    {
        /// <summary>
        /// Both parts are assigned only in the constructor and exposed read-only through Syringe
        /// and Valve.
        /// </summary>
        private CSyringe mSyringe;
        /// <summary>
        /// Built after the syringe, so if creating the syringe throws, the constructor never
        /// reaches this field and no pump object is handed to the caller at all.
        /// </summary>
        private CValve mValve;
        /// <summary>
        /// Internal, so neither COM nor outside assemblies can construct a pump; instances come
        /// from elsewhere in this assembly. The base constructor runs before this body, so
        /// mObjectName and mComLink are already set when the sub-objects are built below.
        /// </summary>
        internal CPump(ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName ,HarpAddress address)
        : base(comLink, addressTable, errorLookup, objectName, address)
        {
            // One local serves both sub-object names. string.Format returns a new string each
            // time, so reassigning this local for the valve does not change the name the syringe
            // already received.
            string subObjectName;
            // The sub-object name is the pump name plus a suffix: a pump named "P1" gives
            // "P1.Syringe".
            subObjectName = string.Format("{0}.{1}", mObjectName, "Syringe");
            // The syringe shares the pump's link, address table, error lookup and HARP address;
            // only its name differs.
            mSyringe = new CSyringe(mComLink,addressTable,errorLookup,subObjectName,address);
            // For a pump named "P1" this produces "P1.Valve". Both names are built from
            // mObjectName, the name the base constructor stored, rather than from the objectName
            // parameter directly.
            subObjectName = string.Format("{0}.{1}", mObjectName, "Valve");
            // The valve shares the same link, tables and address as the pump and the syringe,
            // under the name suffix "Valve".
            mValve = new CValve(mComLink, addressTable, errorLookup, subObjectName, address);
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(1), HoiType.HoiMethodType.Command)]
        public void InitializeDefault()
        {
 
            // Calls method 1 with no arguments and waits up to ML600System.mSystemTimeout. Both
            // null checks run before any payload is built, so nothing is sent when the link or the
            // address is missing.
            if (mComLink == null)
            {
                // Thrown explicitly instead of waiting for the first member access on mComLink to
                // fail, so the message says which reference is missing. It is raised before the
                // try block, so the ComLinkException handler below never sees it.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            // The link is checked first, so a pump that lacks both the link and the address
            // reports the missing link.
            if (mAddress == null)
            {
                // Like the link check, this throw happens outside the try, so
                // ML600System.ResolveException is not involved and the caller gets a plain
                // NullReferenceException.
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // This is a real empty array rather than null, because it is passed by ref. A new one
            // is made on every call, so nothing SendAndReceive does to it carries over to the next
            // call.
            object[] emptyPayload = new object[] { }; 
            // Passed by ref so SendAndReceive can hand back a reply. A command method never reads
            // it afterwards, so whatever the device returns for method 1 is dropped.
            object[] returnPayload = null;

            // Only the send is guarded. The null checks and the payload array are set up before
            // this point, so a failure there is not translated by the resolver.
            try
            {
                // The (Byte)(1) and (UInt16)(1) here must match the HoiType attribute on this
                // method. ML600System.mSystemTimeout is shared, so changing it changes every
                // overload that takes no timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(1), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Only ComLinkException goes through ML600System.ResolveException. The
                // NullReferenceExceptions above and any other exception type reach the caller
                // unchanged.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(1), HoiType.HoiMethodType.Command)]
        public void InitializeDefault(System.TimeSpan timeout)
        {
 
            // Same request as the overload above, but it waits for the caller's timeout instead of
            // the shared one.
            if (mComLink == null)
            {
                // Both checks run before the TimeSpan is converted, so a missing link or address
                // is reported first, whatever timeout the caller passed.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The array is a local built on each call, so two calls in progress at once never
            // share a payload array.
            object[] emptyPayload = new object[] { }; 
            // Left unread after the call, exactly as in the shared-timeout overload; the two
            // overloads differ only in the last argument to SendAndReceive.
            object[] returnPayload = null;

            // The timeout is converted inside the call expression, so the conversion runs only
            // after both null checks have passed.
            try
            {
                // The cast truncates toward zero: 2.9 ms sends 2, 0.5 ms sends 0, and a negative
                // TimeSpan gives a negative value.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(1), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // Errors under the caller's timeout go to the same resolver as under the shared
                // timeout, so callers see the same error handling whichever overload they pick.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(1), HoiType.HoiMethodType.Command)]
        public void InitializeDefault(out HoiResult warnings)
        {
       
            // Must be assigned before it is passed by ref below, or the call does not compile. It
            // also means the caller gets null when a null check throws before anything is sent.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Method 1 takes no arguments, so the warnings variant sends the same empty array as
            // the plain overloads; asking for warnings does not change the request.
            object[] emptyPayload = new object[] { }; 
            // Not read after the call; in this overload only warnings carries information from the
            // reply back to the caller.
            object[] returnPayload = null;

            try 
            {
                // The ref warnings overload of SendAndReceive fills warnings from the reply
                // alongside the normal return payload.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(1), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                // Warnings never throw. An empty result goes back to the caller unchanged and
                // nothing is logged. This line reads Count directly, so it relies on
                // SendAndReceive leaving warnings non-null.
                if (warnings.Count > 0)
                {
                    // Declared only inside the Count > 0 branch, so a reply without warnings
                    // allocates no exception object at all.
                    ComLinkException warningException;
                    // The exception is only a carrier so the warnings can go through the same
                    // error lookup as real errors. It is never thrown.
                    warningException = new ComLinkException(warnings);
                    // ResolveError takes an exception rather than a HoiResult, which is why the
                    // warnings are wrapped first; the processed result is read back from the
                    // wrapper on the next line.
                    mErrorLookup.ResolveError(warningException);
                    // The caller receives the HoiResult as the lookup left it, not the raw reply.
                    // The logged text is its ToString with every ';' turned into a newline, so
                    // "A;B" is logged as two lines.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                // This also catches a ComLinkException raised by the lookup or the log step inside
                // the try, not only one from the send.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(1), HoiType.HoiMethodType.Command)]
        public void InitializeDefault(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Same request with the caller's timeout, and device warnings are returned. warnings
            // stays null if a null check throws.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The same empty payload as the other three InitializeDefault overloads, so all four
            // send an identical request apart from the timeout and the warnings handling.
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // The timeout is truncated to whole milliseconds, as in the other timeout
                // overloads.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(1), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                // If SendAndReceive throws, control jumps straight to the catch and this check
                // never runs, so nothing is logged for a failed send.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The out parameter is updated before the log call, so even if InsertLogEntry
                    // throws, the caller already holds the looked-up result.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                // If ResolveException returns, this overload returns normally, and warnings keeps
                // whatever value it held when the exception left the try block.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(2), HoiType.HoiMethodType.Command)]
        public void Initialize(UInt32 SyringeFlowRate, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet)
        {
 
            // Calls method 2 with flow rate, drive current and the inlet and outlet valve
            // positions, and waits up to the shared timeout.
            if (mComLink == null)
            {
                // None of the four arguments is range-checked in this class, so any UInt32 flow
                // rate and any Byte current or position reach SendAndReceive unchanged.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The array order is the order the values are sent with method 2. Each value is boxed
            // as its declared type (UInt32, then three Bytes), so changing a parameter type
            // changes what is sent.
            object[] inputPayload  = new object[] { SyringeFlowRate, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            // Command replies are never inspected, so from this class's side a reply carrying
            // extra values still counts as success.
            object[] returnPayload = null;

            try
            {
                // Example: Initialize(1000, 50, 1, 2) sends method 2 with the payload {1000u,
                // (byte)50, (byte)1, (byte)2} and waits up to the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(2), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Unlike IsInitialized, nothing follows this catch, so method 2 ends here whether
                // the resolver throws or returns.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(2), HoiType.HoiMethodType.Command)]
        public void Initialize(UInt32 SyringeFlowRate, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, System.TimeSpan timeout)
        {
 
            // Same four values as the overload above, sent with method 2 under the caller's
            // timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The array literal is written out separately in each Initialize overload, so a change
            // to the argument order has to be made in all four to keep them sending the same
            // request.
            object[] inputPayload  = new object[] { SyringeFlowRate, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try
            {
                // Example: with TimeSpan.FromSeconds(30), TotalMilliseconds is 30000.0, so
                // SendAndReceive receives 30000.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(2), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                // Same handling as the shared-timeout overload; the chosen timeout does not affect
                // how a ComLinkException is resolved.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(2), HoiType.HoiMethodType.Command)]
        public void Initialize(UInt32 SyringeFlowRate, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, out HoiResult warnings)
        {
       
            // Method 2 with the shared timeout; warnings in the reply are resolved, logged and
            // returned rather than thrown.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The same four values in the same order as the plain overload; asking for warnings
            // does not change what is sent.
            object[] inputPayload  = new object[] { SyringeFlowRate, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // This SendAndReceive overload takes warnings by ref between the return payload
                // and the timeout; otherwise its arguments match the plain Initialize call.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(2), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                // A reply without warnings skips the whole block, so the caller gets back exactly
                // the HoiResult that SendAndReceive produced, with nothing logged.
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    // Example: a reply whose warnings hold two entries reaches the lookup as one
                    // wrapper exception, not as two separate calls.
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                // This catch also covers the lookup and log steps above, since they sit inside the
                // same try.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(2), HoiType.HoiMethodType.Command)]
        public void Initialize(UInt32 SyringeFlowRate, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 2 with the caller's timeout and warnings returned. The value order must stay
            // the same as in the other Initialize overloads.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Built only after both checks, as in the other three overloads, so an early throw
            // never allocates a payload.
            object[] inputPayload  = new object[] { SyringeFlowRate, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // Both options apply here: with TimeSpan.FromMinutes(1) the wait is 60000 ms, and
                // any warnings are processed and logged before the method returns.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(2), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // From here on, warnings refers to the wrapper's HoiResult rather than
                    // directly to the value SendAndReceive filled in.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                // Any ComLinkException from the send, the lookup or the log step ends up here.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(3), HoiType.HoiMethodType.Status)]
        public bool IsInitialized()
        {
            // A Status query: it uses Hoi2Action.StatusRequest instead of CommandRequest and returns the single
            // boolean in the reply. The initial false never reaches the caller, because every path
            // either throws or overwrites it.
            bool result = false;

            // Both checks run after result is declared but before anything is sent, so a throw
            // here means no status request leaves this object.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // A status query sends no arguments; the answer arrives only through returnPayload.
            object[] emptyPayload = new object[] { }; 
            // Unlike in the command methods, this reply is read: after the call it has to hold the
            // single boolean answer.
            object[] returnPayload = null;

            try
            {
                // Hoi2Action.StatusRequest, not CommandRequest, marks this as a query, and it
                // pairs with HoiMethodType.Status in the attribute above.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.StatusRequest, (UInt16)(3), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // Only ComLinkException is routed here. If ResolveException returns instead of
                // throwing, execution falls through to the length check below with whatever
                // returnPayload holds.
                ML600System.ResolveException(ex);
            }

            // The reply must hold exactly one element, so an empty or two-element reply throws
            // here. This check sits outside the try block, so this ComLinkException reaches the
            // caller directly and is never passed to ML600System.ResolveException.
            if (returnPayload.Length != 1)
            {
                // The thrown result is built from HcResult.ComLinkSizeOfReturnParametersNotValid.
                // Example: a reply of {true, false} has Length 2, so this throw is taken.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // This is an unboxing cast, so the element must be a boxed bool. A boxed Byte 1, for
            // example, throws InvalidCastException instead of reading as true.
            result = (bool)(returnPayload[0]);

            // Example: a reply of {true} passes the length check, unboxes to true and is returned;
            // {false} returns false.
            return result;
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(3), HoiType.HoiMethodType.Status)]
        public bool IsInitialized(System.TimeSpan timeout)
        {
            // Same query with the caller's timeout. The one-element reply check and the bool cast
            // apply just as above.
            bool result = false;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: with a 500 ms TimeSpan the status request waits up to 500 ms. The id is
                // still 3, the same as in the shared-timeout query.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.StatusRequest, (UInt16)(3), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }

            // Exactly one element is required. The throw happens outside the try, so it bypasses
            // ML600System.ResolveException.
            if (returnPayload.Length != 1)
            {
                // The same error code as in the shared-timeout query, so the exception does not
                // show which timeout was in use.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // If the single element is null, the unboxing cast throws NullReferenceException
            // rather than InvalidCastException.
            result = (bool)(returnPayload[0]);

            return result;
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(3), HoiType.HoiMethodType.Status)]
        public bool IsInitialized(out HoiResult warnings)
        {
            // Same query with the shared timeout, also returning warnings. The reply still has to
            // be one boxed bool after the warnings are handled.
            bool result = false;
       
            // A successful call can return true together with a non-empty warnings result; the
            // warnings do not change the returned bool.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // The same ref-warnings SendAndReceive overload the command methods use; only the
                // action, StatusRequest, differs.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.StatusRequest, (UInt16)(3), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                // If the resolver returns here, execution continues to the length check with the
                // values left in returnPayload and warnings.
                ML600System.ResolveException(ex);
            }

            // This runs after any warnings have been logged, so a query that warns and then
            // returns a bad reply still leaves a log entry before it throws.
            if (returnPayload.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // Unboxed only after warnings has been assigned to the out parameter, so an
            // InvalidCastException here still leaves the caller with the logged warnings.
            result   = (bool)(returnPayload[0]);

            return result;
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(3), HoiType.HoiMethodType.Status)]
        public bool IsInitialized(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Same query with the caller's timeout and warnings returned.
            bool result = false;
       
            // Cleared before the null checks, so a caller who catches the NullReferenceException
            // still finds warnings set to null.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Example: TimeSpan.FromSeconds(0.25) has TotalMilliseconds 250.0, so this query
                // waits up to 250 ms.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.StatusRequest, (UInt16)(3), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }

            // The reply length is checked outside the try, as in the other overloads.
            if (returnPayload.Length != 1)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }

            // The bool read here does not depend on the warnings: a warned reply of {false} still
            // returns false.
            result   = (bool)(returnPayload[0]);

            return result;
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(4), HoiType.HoiMethodType.Command)]
        public void AspirateFromPort(UInt32 Volume, Byte eNamedPosition)
        {
 
            // Calls method 4 with the volume and the named valve position, in that order, under
            // the shared timeout.
            if (mComLink == null)
            {
                // Neither the volume nor the position is checked against any range in this class,
                // so every UInt32 and Byte value is passed on as given.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Volume is boxed as UInt32 and the position as Byte, so neither can be negative on
            // the way out.
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: AspirateFromPort(250, 3) sends method 4 with the payload {250u,
                // (byte)3}.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(4), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                // A command with no reply to check: once the resolver has handled the exception,
                // the method simply ends.
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(4), HoiType.HoiMethodType.Command)]
        public void AspirateFromPort(UInt32 Volume, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 4 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Volume first, then position, in every AspirateFromPort overload; the four overloads
            // must keep this order to send the same request.
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(10) lets method 4 wait up to 10000 ms, independent
                // of the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(4), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(4), HoiType.HoiMethodType.Command)]
        public void AspirateFromPort(UInt32 Volume, Byte eNamedPosition, out HoiResult warnings)
        {
       
            // Method 4 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Same payload as the plain overload; the warnings variant changes only how the reply
            // is handled.
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 4 with the ref-warnings SendAndReceive overload; warnings receives
                // whatever warning result the reply carries.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(4), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // For method 4 too, the caller receives the lookup's version of the warnings,
                    // and the same text goes to the log on the next line.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(4), HoiType.HoiMethodType.Command)]
        public void AspirateFromPort(UInt32 Volume, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 4 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout and warnings together: TimeSpan.FromSeconds(5) waits up to 5000
                // ms for method 4.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(4), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // Assigned before logging, so a throw from InsertLogEntry does not lose the
                    // result already handed to the caller.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(5), HoiType.HoiMethodType.Command)]
        public void DispenseToPort(UInt32 Volume, Byte eNamedPosition)
        {
 
            // Calls method 5 with the volume and the named position, under the shared timeout. The
            // payload has the same shape as aspirate; only the method id tells the device which
            // move is meant.
            if (mComLink == null)
            {
                // The same two checks as aspirate; no check here keeps the volume within what the
                // syringe can hold.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The same {Volume, position} order and types as AspirateFromPort, so this class would
            // accept it just as readily under either method id.
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: DispenseToPort(250, 3) sends method 5 with {250u, (byte)3}, byte for
                // byte the same payload as the aspirate example.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(5), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(5), HoiType.HoiMethodType.Command)]
        public void DispenseToPort(UInt32 Volume, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 5 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(2) waits up to 2000 ms for method 5.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(5), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(5), HoiType.HoiMethodType.Command)]
        public void DispenseToPort(UInt32 Volume, Byte eNamedPosition, out HoiResult warnings)
        {
        
            // Method 5 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Built the same way as in the other dispense overloads; the warnings option changes
            // nothing that is sent.
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 5 with the ref-warnings SendAndReceive overload under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(5), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    // The looked-up warnings replace the raw ones before they are logged, so the
                    // log and the caller see the same text.
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(5), HoiType.HoiMethodType.Command)]
        public void DispenseToPort(UInt32 Volume, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
        
            // Method 5 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Volume, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Example: TimeSpan.FromMilliseconds(1500.9) is sent as 1500 because of truncation
                // toward zero.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(5), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(6), HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithPort(Int32 VolumeNl, Byte eNamedPosition)
        {
 
            // Calls method 6 under the shared timeout. VolumeNl is a signed Int32, unlike the
            // UInt32 Volume of aspirate and dispense, so negative values are passed through as
            // they are.
            if (mComLink == null)
            {
                // A negative VolumeNl passes this point unchanged; only the two references are
                // checked.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // VolumeNl is boxed as Int32. Changing its type would change what is sent with method
            // 6.
            object[] inputPayload  = new object[] { VolumeNl, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: MoveAbsoluteWithPort(-100, 2) sends method 6 with {-100, (byte)2}; the
                // Int32 keeps its sign when boxed.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(6), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(6), HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithPort(Int32 VolumeNl, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 6 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { VolumeNl, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Method 6 waits for the caller's timeout; TimeSpan.FromSeconds(20) gives 20000
                // ms.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(6), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(6), HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithPort(Int32 VolumeNl, Byte eNamedPosition, out HoiResult warnings)
        {
        
            // Method 6 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The same Int32 and Byte pair as the plain overload, so negative targets are passed
            // on in the warnings variant too.
            object[] inputPayload  = new object[] { VolumeNl, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 6 with the ref-warnings SendAndReceive overload under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(6), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(6), HoiType.HoiMethodType.Command)]
        public void MoveAbsoluteWithPort(Int32 VolumeNl, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
        
            // Method 6 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { VolumeNl, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings; the argument order is the same as in the other
                // ref-warnings calls: payloads, then warnings, then the timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(6), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(7), HoiType.HoiMethodType.Command)]
        public void PrimeDefault()
        {
 
            // Calls method 7 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                // PrimeDefault takes no arguments, so these two checks are the only conditions
                // before the request is sent.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 7 with an empty payload; the reply is discarded like every command reply.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(7), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(7), HoiType.HoiMethodType.Command)]
        public void PrimeDefault(System.TimeSpan timeout)
        {
 
            // Method 7 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(45) waits up to 45000 ms for method 7.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(7), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(7), HoiType.HoiMethodType.Command)]
        public void PrimeDefault(out HoiResult warnings)
        {
       
            // Method 7 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 7 with warnings under the shared timeout; the empty payload is the same
                // one the other PrimeDefault overloads send.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(7), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(7), HoiType.HoiMethodType.Command)]
        public void PrimeDefault(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 7 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 7.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(7), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(8), HoiType.HoiMethodType.Command)]
        public void Prime(Byte eNamedPositionInlet, Byte eNamedPositionOutlet)
        {
 
            // Calls method 8 with the inlet and then the outlet position, under the shared
            // timeout.
            if (mComLink == null)
            {
                // Neither position Byte is checked here; equal inlet and outlet values are sent as
                // they are.
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Inlet comes first. Swapping the two Bytes still sends a well-formed request, so
            // nothing here would catch the mistake.
            object[] inputPayload  = new object[] { eNamedPositionInlet, eNamedPositionOutlet }; 
            object[] returnPayload = null;

            try
            {
                // Example: Prime(1, 2) sends method 8 with {(byte)1, (byte)2}; Prime(2, 1) sends
                // the reverse.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(8), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(8), HoiType.HoiMethodType.Command)]
        public void Prime(Byte eNamedPositionInlet, Byte eNamedPositionOutlet, System.TimeSpan timeout)
        {
 
            // Method 8 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { eNamedPositionInlet, eNamedPositionOutlet }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(3) waits up to 3000 ms for method 8.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(8), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(8), HoiType.HoiMethodType.Command)]
        public void Prime(Byte eNamedPositionInlet, Byte eNamedPositionOutlet, out HoiResult warnings)
        {
        
            // Method 8 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Inlet then outlet, the same order as in the other Prime overloads.
            object[] inputPayload  = new object[] { eNamedPositionInlet, eNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // Method 8 with the ref-warnings overload under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(8), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(8), HoiType.HoiMethodType.Command)]
        public void Prime(Byte eNamedPositionInlet, Byte eNamedPositionOutlet, System.TimeSpan timeout, out HoiResult warnings)
        {
        
            // Method 8 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { eNamedPositionInlet, eNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 8.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(8), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(9), HoiType.HoiMethodType.Command)]
        public void Pause()
        {
 
            // Calls method 9 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 9 with an empty payload. The method returns as soon as SendAndReceive
                // returns; this class does no waiting of its own.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(9), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(9), HoiType.HoiMethodType.Command)]
        public void Pause(System.TimeSpan timeout)
        {
 
            // Method 9 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: a TimeSpan of 100 ms is sent as 100, and TimeSpan.Zero is sent as 0.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(9), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(9), HoiType.HoiMethodType.Command)]
        public void Pause(out HoiResult warnings)
        {
       
            // Method 9 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 9 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(9), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(9), HoiType.HoiMethodType.Command)]
        public void Pause(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 9 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 9.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(9), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(10), HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause()
        {
 
            // Calls method 10 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 10, again with no arguments. Calling it does not touch any state held in
                // this class.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(10), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(10), HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(System.TimeSpan timeout)
        {
 
            // Method 10 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(1) waits up to 1000 ms for method 10.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(10), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(10), HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(out HoiResult warnings)
        {
       
            // Method 10 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 10 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(10), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(10), HoiType.HoiMethodType.Command)]
        public void FlushQueuedPause(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 10 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 10.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(10), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(11), HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam()
        {
 
            // Calls method 11 with no arguments, under the shared timeout. Nothing is read back,
            // so success is known only from the absence of an exception.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 11 with an empty payload; the reply is not read, as the comment above
                // notes.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(11), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(11), HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(System.TimeSpan timeout)
        {
 
            // Method 11 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(15) gives the device up to 15000 ms to answer
                // method 11.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(11), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(11), HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(out HoiResult warnings)
        {
       
            // Method 11 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 11 with warnings; an empty warnings result means nothing is logged for
                // this call.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(11), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(11), HoiType.HoiMethodType.Command)]
        public void SaveConfigToNvRam(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 11 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 11.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(11), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(12), HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam()
        {
 
            // Calls method 12 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 12 with no arguments. Nothing in this class caches configuration, so
                // there is no local state to refresh after this call.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(12), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(12), HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(System.TimeSpan timeout)
        {
 
            // Method 12 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(15) waits up to 15000 ms for method 12.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(12), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(12), HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(out HoiResult warnings)
        {
       
            // Method 12 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 12 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(12), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(12), HoiType.HoiMethodType.Command)]
        public void LoadConfigFromNvRam(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 12 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 12.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(12), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(13), HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig()
        {
 
            // Calls method 13 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 13 with an empty payload; this class keeps no copy of the configuration
                // that would need resetting.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(13), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(13), HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(System.TimeSpan timeout)
        {
 
            // Method 13 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(5) waits up to 5000 ms for method 13.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(13), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(13), HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(out HoiResult warnings)
        {
       
            // Method 13 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 13 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(13), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(13), HoiType.HoiMethodType.Command)]
        public void LoadFactoryDefaultConfig(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 13 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 13.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(13), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(14), HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig()
        {
 
            // Calls method 14 with no arguments, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Method 14 with an empty payload; no confirmation value is read back.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(14), ref emptyPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(14), HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(System.TimeSpan timeout)
        {
 
            // Method 14 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(5) waits up to 5000 ms for method 14.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(14), ref emptyPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(14), HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(out HoiResult warnings)
        {
       
            // Method 14 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Method 14 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(14), ref emptyPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(14), HoiType.HoiMethodType.Command)]
        public void EraseSavedConfig(System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 14 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] emptyPayload = new object[] { }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 14.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(14), ref emptyPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(15), HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(UInt32 SyringeVelocity, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet)
        {
 
            // Calls method 15. The payload has the same shape and types as Initialize (method 2),
            // but the first value is SyringeVelocity. Only the method id distinguishes the two
            // requests.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The order and boxed types match Initialize: UInt32, then three Bytes.
            object[] inputPayload  = new object[] { SyringeVelocity, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try
            {
                // Example: InitializeWithVelocity(1000, 50, 1, 2) sends method 15 with {1000u,
                // (byte)50, (byte)1, (byte)2}, the same payload as the Initialize example under a
                // different id.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(15), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(15), HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(UInt32 SyringeVelocity, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, System.TimeSpan timeout)
        {
 
            // Method 15 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { SyringeVelocity, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(30) waits up to 30000 ms for method 15.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(15), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(15), HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(UInt32 SyringeVelocity, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, out HoiResult warnings)
        {
       
            // Method 15 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // The same four values in the same order as the plain InitializeWithVelocity overload.
            object[] inputPayload  = new object[] { SyringeVelocity, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // Method 15 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(15), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(15), HoiType.HoiMethodType.Command)]
        public void InitializeWithVelocity(UInt32 SyringeVelocity, Byte SyringeDriveCurrent, Byte eValveNamedPositionInlet, Byte eValveNamedPositionOutlet, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 15 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { SyringeVelocity, SyringeDriveCurrent, eValveNamedPositionInlet, eValveNamedPositionOutlet }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 15.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(15), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(16), HoiType.HoiMethodType.Command)]
        public void	AspirateFromPortInSteps(UInt32 Steps, Byte eNamedPosition)
        {
 
            // Calls method 16 with Steps and the named position, under the shared timeout. The
            // payload has the same shape as AspirateFromPort, but the device gets a step count
            // under a different id.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Steps is boxed as UInt32, so it cannot be negative.
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: AspirateFromPortInSteps(800, 1) sends method 16 with {800u, (byte)1}.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(16), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(16), HoiType.HoiMethodType.Command)]
        public void	AspirateFromPortInSteps(UInt32 Steps, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 16 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(10) waits up to 10000 ms for method 16.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(16), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(16), HoiType.HoiMethodType.Command)]
        public void	AspirateFromPortInSteps(UInt32 Steps, Byte eNamedPosition, out HoiResult warnings)
        {
       
            // Method 16 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 16 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(16), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(16), HoiType.HoiMethodType.Command)]
        public void	AspirateFromPortInSteps(UInt32 Steps, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 16 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 16.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(16), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(17), HoiType.HoiMethodType.Command)]
        public void	DispenseToPortInSteps(UInt32 Steps, Byte eNamedPosition)
        {
 
            // Calls method 17 with Steps and the named position, under the shared timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Steps and then the position, both unchecked here, in the same order as the other
            // step-based methods.
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: DispenseToPortInSteps(800, 1) sends method 17 with {800u, (byte)1}, the
                // same payload as the aspirate-in-steps example.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(17), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(17), HoiType.HoiMethodType.Command)]
        public void	DispenseToPortInSteps(UInt32 Steps, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 17 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(10) waits up to 10000 ms for method 17.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(17), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(17), HoiType.HoiMethodType.Command)]
        public void	DispenseToPortInSteps(UInt32 Steps, Byte eNamedPosition, out HoiResult warnings)
        {
       
            // Method 17 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 17 with warnings under the shared timeout.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(17), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(17), HoiType.HoiMethodType.Command)]
        public void	DispenseToPortInSteps(UInt32 Steps, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 17 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 17.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(17), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(18), HoiType.HoiMethodType.Command)]
        public void	MoveAbsoluteWithPortInSteps(Int32 Steps, Byte eNamedPosition)
        {
 
            // Calls method 18 under the shared timeout. Steps is a signed Int32 here, as with
            // MoveAbsoluteWithPort, unlike the unsigned step counts of methods 16 and 17.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            // Steps is boxed as Int32, so negative values are sent as they are.
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: MoveAbsoluteWithPortInSteps(-50, 4) sends method 18 with {-50,
                // (byte)4}.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(18), ref inputPayload, ref returnPayload, ML600System.mSystemTimeout);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(18), HoiType.HoiMethodType.Command)]
        public void	MoveAbsoluteWithPortInSteps(Int32 Steps, Byte eNamedPosition, System.TimeSpan timeout)
        {
 
            // Method 18 with the caller's timeout.
            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try
            {
                // Example: TimeSpan.FromSeconds(8) waits up to 8000 ms for method 18.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(18), ref inputPayload, ref returnPayload, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException ex)
            {
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(18), HoiType.HoiMethodType.Command)]
        public void	MoveAbsoluteWithPortInSteps(Int32 Steps, Byte eNamedPosition, out HoiResult warnings)
        {
       
            // Method 18 with the shared timeout; warnings are resolved, logged and returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Method 18 with warnings under the shared timeout; the signed step count is boxed
                // as Int32 here as well.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(18), ref inputPayload, ref returnPayload, ref warnings, ML600System.mSystemTimeout);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }
        //---------------------------------------------------------
        [HoiType((Byte)(1), (UInt16)(18), HoiType.HoiMethodType.Command)]
        public void	MoveAbsoluteWithPortInSteps(Int32 Steps, Byte eNamedPosition, System.TimeSpan timeout, out HoiResult warnings)
        {
       
            // Method 18 with the caller's timeout and warnings returned.
            warnings = null;

            if (mComLink == null)
            {
                throw new System.NullReferenceException("A reference to a ComLink instance has not been set.");
            }
            if (mAddress == null)
            {
                throw new System.NullReferenceException("A reference to a HARP address instance has not been set.");
            }
            object[] inputPayload  = new object[] { Steps, eNamedPosition }; 
            object[] returnPayload = null;

            try 
            {
                // Caller timeout with warnings for method 18, the last device method in this
                // class.
                mComLink.SendAndReceive(mAddress, (Byte)(1), Hoi2Action.CommandRequest, (UInt16)(18), ref inputPayload, ref returnPayload, ref warnings, (int)timeout.TotalMilliseconds);
                if (warnings.Count > 0)
                {
                    ComLinkException warningException;
                    warningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningException);
                    warnings = warningException.HoiResult;
                    // Write any warnings to log
                    mComLink.InsertLogEntry(warnings.ToString().Replace(';', '\n'));
                }
            } 
            catch (ComLinkException ex)
            { 
                ML600System.ResolveException(ex);
            }
        }

        /// <summary>
        /// Returns the same instance on every call. It is created in the constructor and shares the
        /// pump's link and HARP address, so it is never null after construction.
        /// </summary>
        public CSyringe Syringe
        {
            // There is no setter, so outside code can call the syringe's members but cannot
            // replace the object the pump holds.
            get { return mSyringe; }
        }

        /// <summary>
        /// Returns the same valve instance on every call, created in the constructor alongside the
        /// syringe.
        /// </summary>
        public CValve Valve
        {
            // The same pattern as Syringe: the returned valve was named from the pump's name plus
            // ".Valve" in the constructor.
            get { return mValve; }
        }
    }//end class CPump
}//end namespace Quasavel.ML600
