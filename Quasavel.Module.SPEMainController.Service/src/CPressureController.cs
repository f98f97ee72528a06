/*
 * Wraps one remote pressure controller reached over a ComLink. Each call packs its arguments into
 * an object array and sends a request to the destination address, with a numbered command and
 * either a CommandRequest or a StatusRequest action. Status replies are then checked and
 * converted. Overloads of each call differ only in two ways: whether they wait the system's
 * default timeout or a caller-given TimeSpan, and whether transport warnings are resolved through
 * the error lookup, logged and handed back. Transport exceptions are passed to the owning system's
 * ResolveException. Device events with id 1 reach RaiseEvent and go out to delegate subscribers
 * and listener objects; subscribing registers this object for the event on the device, and the
 * last unsubscribe tries to unregister it.
 */
namespace Quasavel.SPEMainController.Service {
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.SPEMainController.Service.IPressureControllerNamespace;
    
    
    /// <summary>
    /// The class is exposed to COM with an automatically generated dual interface and a fixed class
    /// GUID, so COM clients can reach its public members; clients that refer to the class by this
    /// GUID depend on it staying the same.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("7B589A6A-A568-4C69-B202-93265FBD92A2")]
    public class CPressureController :
            HoiServer, Quasavel.SPEMainController.Service.IPressureControllerNamespace.IPressureController {
        
        /// <summary>
        /// Builds the controller and its two sensor children. The children get the same system,
        /// link, address table, error lookup and HARP address as this object, and only their object
        /// names differ. Being internal, the constructor can be called only from code in this
        /// assembly.
        /// </summary>
        internal CPressureController(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, 
                HOIAddressTable addressTable, HOIErrorLookup errorLookup, 
                System.String objectName, HarpAddress address) : 
                base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) {
            string localObjectName = null;
            // Formatting with a fixed "en" culture keeps the composed child names independent of
            // the current thread's culture.
            CultureInfo cultureInfo = new CultureInfo("en");
            string objectNameFormat = "{0}.{1}";
            
            // A child name is the parent name, a dot and a fixed suffix: for a parent named "Pump"
            // this gives "Pump.HighPressureSensor" and then "Pump.LowPressureSensor". mObjectName
            // comes from the base class, whose constructor has already run at this point.
            localObjectName = string.Format(cultureInfo, objectNameFormat, mObjectName, "HighPressureSensor");
            mHighPressureSensor = new CHighPressureSensor(sPEMainControllerSystem, mComLink, addressTable, errorLookup, 
                    localObjectName, address);
            localObjectName = string.Format(cultureInfo, objectNameFormat, mObjectName, "LowPressureSensor");
            mLowPressureSensor = new CLowPressureSensor(sPEMainControllerSystem, mComLink, addressTable, errorLookup, 
                    localObjectName, address);
        }
        
        /// <summary>
        /// Sends command 1 with one parameter and waits up to the system's default timeout. The
        /// attribute's two numbers match the values passed to SendAndReceive after the destination
        /// address: 1, then the command number. The overloads that also take logLength use command
        /// 2 instead.
        /// </summary>
        [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS) {
            // Both guards run before anything is sent, so a controller without a link or
            // destination fails with InvalidOperationException and no request goes out. Every call
            // below repeats these checks.
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // One slot, holding the interval as a boxed ushort. The array is passed by ref, so
            // SendAndReceive may replace the array the variable refers to.
            object[] params0 = new object[1];
            // The transport fills this in. A CommandRequest action carries no result, so it is never read
            // here.
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            try {
                // A ComLinkException from the link is handed to the system's ResolveException
                // rather than leaving this method directly; what that call does decides whether
                // the caller sees an error. Exceptions of other types are not caught here.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Same request as the first overload, but the wait is the caller's TimeSpan converted to
        /// milliseconds.
        /// </summary>
        [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, System.TimeSpan timeout) {
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            try {
                // The int cast truncates toward zero: a 2.5 s timeout gives 2500, 1.9 ms gives 1,
                // and any span under 1 ms gives 0.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref params0, out return0, ((int)(timeout.TotalMilliseconds)));
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Variant that also returns the transport's warnings after resolving them into readable
        /// messages.
        /// </summary>
        [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, out HoiResult warnings) {
            // Assigning null first gives the out parameter a value on the path where
            // SendAndReceive throws and the catch block lets the method finish normally; without
            // it that path would leave warnings unassigned.
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref params0, out return0, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // A null or empty result is left as returned. Otherwise the result is wrapped in a
                // ComLinkException only so the error lookup can work on it; that exception is
                // never thrown.
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    // ResolveError works on the exception's HoiResult. The next line hands that
                    // resolved result back to the caller in place of the raw one.
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        // Only results that actually carry errors or warnings are logged. Each ';'
                        // in the message becomes a line break, so a message "A;B" is written as
                        // two lines.
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Combines the caller's timeout with the warning handling; the flow is the same as in the
        /// two overloads above.
        /// </summary>
        [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, System.TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 1, ref params0, out return0, out warnings, ((int)(timeout.TotalMilliseconds)));
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 2 sends the interval and a log length. params0 is positional (index 0 interval,
        /// index 1 log length), so the two assignments must keep that order.
        /// </summary>
        [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength) {
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Two slots, one for each value assigned below; the count 2 passed to SendAndReceive
            // is the command number, not this length.
            object[] params0 = new object[2];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            params0[1] = logLength;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 2 with the caller's timeout, truncated to whole milliseconds as in the other
        /// timeout overloads.
        /// </summary>
        [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, System.TimeSpan timeout) {
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[2];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            params0[1] = logLength;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref params0, out return0, ((int)(timeout.TotalMilliseconds)));
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 2 with the default timeout, plus the same warning resolution and logging as the
        /// single-parameter warning overload.
        /// </summary>
        [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, out HoiResult warnings) {
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[2];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            params0[1] = logLength;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref params0, out return0, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 2 with both the caller's timeout and the warning handling.
        /// </summary>
        [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        public void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, System.TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[2];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = timeBetweenMessagesMS;
            params0[1] = logLength;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 2, ref params0, out return0, out warnings, ((int)(timeout.TotalMilliseconds)));
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 3 takes no arguments. An empty array is still created because SendAndReceive
        /// takes the parameter array by ref and so needs a variable to pass.
        /// </summary>
        [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void DisablePressureMessages() {
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[0];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 3 with the caller's timeout in whole milliseconds.
        /// </summary>
        [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void DisablePressureMessages(System.TimeSpan timeout) {
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[0];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref params0, out return0, ((int)(timeout.TotalMilliseconds)));
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 3 with the warnings resolved, logged when they carry errors or warnings, and
        /// returned.
        /// </summary>
        [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void DisablePressureMessages(out HoiResult warnings) {
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[0];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref params0, out return0, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 3 with both the caller's timeout and the warning handling.
        /// </summary>
        [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        public void DisablePressureMessages(System.TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[0];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.CommandRequest, 3, ref params0, out return0, out warnings, ((int)(timeout.TotalMilliseconds)));
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
        }
        /// <summary>
        /// Command 4 is an StatusRequest, so unlike the CommandRequest actions it returns data. When
        /// resetProcessLimit is true, the request itself asks the device to reset, so calling this
        /// is not free of side effects.
        /// </summary>
        [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit) {
            // The default value is always replaced before returning; the only return comes after
            // the conversion below.
            PressureControlStatusIndications retVal = default(PressureControlStatusIndications);
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            // The flag is boxed as bool and is the only request parameter.
            params0[0] = resetProcessLimit;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
            // Exactly one returned value is accepted; zero or two values throw a ComLinkException
            // with ComLinkSizeOfReturnParametersNotValid. This check sits outside the try, so that
            // exception is not passed to ResolveException.
            if ((return0.Length != 1)) {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // The single value must be a StructureWrapper, or the cast throws
            // InvalidCastException. Utils then turns the wrapped protocol structure into the
            // public PressureControlStatusIndications type.
            retVal = Utils.ConvertProtocolStructToPressureControlStatusIndicationsStruct(((StructureWrapper)(return0[0])));
            return retVal;
        }
        /// <summary>
        /// Same status request, waiting the caller's timeout in whole milliseconds.
        /// </summary>
        [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, System.TimeSpan timeout) {
            PressureControlStatusIndications retVal = default(PressureControlStatusIndications);
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = resetProcessLimit;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref params0, out return0, ((int)(timeout.TotalMilliseconds)));
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
            if ((return0.Length != 1)) {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retVal = Utils.ConvertProtocolStructToPressureControlStatusIndicationsStruct(((StructureWrapper)(return0[0])));
            return retVal;
        }
        /// <summary>
        /// Warnings are resolved and logged inside the try, before the returned count is checked,
        /// so they are logged even when the reply then fails the size check.
        /// </summary>
        [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, out HoiResult warnings) {
            PressureControlStatusIndications retVal = default(PressureControlStatusIndications);
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = resetProcessLimit;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref params0, out return0, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
            if ((return0.Length != 1)) {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retVal = Utils.ConvertProtocolStructToPressureControlStatusIndicationsStruct(((StructureWrapper)(return0[0])));
            return retVal;
        }
        /// <summary>
        /// Status request with both the caller's timeout and the warning handling.
        /// </summary>
        [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        public PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, System.TimeSpan timeout, out HoiResult warnings) {
            PressureControlStatusIndications retVal = default(PressureControlStatusIndications);
            warnings = null;
            if ((mComLink == null)) {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if ((mDstAddress == null)) {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            object[] params0 = new object[1];
            object[] return0 = null;	// required to be defined for SendAndReceive call.
            
            params0[0] = resetProcessLimit;
            try {
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref params0, out return0, out warnings, ((int)(timeout.TotalMilliseconds)));
                if (((warnings != null) 
                            && (warnings.Count > 0))) {
                    ComLinkException ex0 = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(ex0);
                    warnings = ex0.HoiResult;
                    if (((ex0.HoiResult.ErrorsExist == true) 
                                || (ex0.HoiResult.WarningsExist == true))) {
                        mComLink.InsertLogEntry(ex0.Message.Replace(';', '\n'));
                    }
                }
            }
            catch (ComLinkException exc0) {
                mSPEMainControllerSystem.ResolveException(exc0);
            }
            if ((return0.Length != 1)) {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            retVal = Utils.ConvertProtocolStructToPressureControlStatusIndicationsStruct(((StructureWrapper)(return0[0])));
            return retVal;
        }
        /// <summary>
        /// Each read of this property is a full round trip (status 5, no parameters). It is hidden
        /// from debugger windows so that inspecting the object does not run the getter and send
        /// requests to the device.
        /// </summary>
        [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float MaximumReadablePressure {
            get {
                float retVal = 0;
                if ((mComLink == null)) {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if ((mDstAddress == null)) {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] params0 = new object[0];
                object[] return0 = null;	// required to be defined for SendAndReceive call.
                
                try {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException exc0) {
                    mSPEMainControllerSystem.ResolveException(exc0);
                }
                if ((return0.Length != 1)) {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // This is an unboxing cast: the returned object must be a boxed float. A boxed
                // double or int throws InvalidCastException rather than being converted.
                retVal = ((float)(return0[0]));
                return retVal;
            }
        }
        /// <summary>
        /// Status 6, read the same way as MaximumReadablePressure, including the exact-float
        /// unboxing.
        /// </summary>
        [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float MinimumReadablePressure {
            get {
                float retVal = 0;
                if ((mComLink == null)) {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if ((mDstAddress == null)) {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] params0 = new object[0];
                object[] return0 = null;	// required to be defined for SendAndReceive call.
                
                try {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 6, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException exc0) {
                    mSPEMainControllerSystem.ResolveException(exc0);
                }
                if ((return0.Length != 1)) {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                retVal = ((float)(return0[0]));
                return retVal;
            }
        }
        /// <summary>
        /// Status 7. The value comes back as a float although the Enable commands send the interval
        /// as a ushort. The getter always asks the device, because no field keeps the last value
        /// sent.
        /// </summary>
        [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float TimeBetweenMessagesMS {
            get {
                float retVal = 0;
                if ((mComLink == null)) {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if ((mDstAddress == null)) {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                object[] params0 = new object[0];
                object[] return0 = null;	// required to be defined for SendAndReceive call.
                
                try {
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, HoiPacket2Constants.Hoi2Action.StatusRequest, 7, ref params0, out return0, mSPEMainControllerSystem.SystemTimeout);
                }
                catch (ComLinkException exc0) {
                    mSPEMainControllerSystem.ResolveException(exc0);
                }
                if ((return0.Length != 1)) {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                retVal = ((float)(return0[0]));
                return retVal;
            }
        }
        /// <summary>
        /// Returns the child built in the constructor without sending anything, so unlike the
        /// status properties this is cheap to read.
        /// </summary>
        public CHighPressureSensor HighPressureSensor {
            get {
                return mHighPressureSensor;
            }
        }
        public CLowPressureSensor LowPressureSensor {
            get {
                return mLowPressureSensor;
            }
        }
        
        /// <summary>
        /// Overrides the base hook for incoming device events. Only id 1 is handled, and any other
        /// id is ignored. Delivery goes first to the delegate subscribers and then to each listener
        /// in the list, all through the system's SendEvent.
        /// </summary>
        protected internal override void RaiseEvent(InstrumentEventArgs e) {
            switch (e.Id) {
                case (1)
                :
                    System.EventArgs event0 = new System.EventArgs();
                    // A null field means there are no delegate subscribers. SendEvent receives the
                    // individual delegates from the invocation list rather than the combined one.
                    if ((this.mPressureOperationError != null)) {
                        mSPEMainControllerSystem.SendEvent(this.mPressureOperationError.GetInvocationList(), this, event0);
                    }
                    foreach (IPressureControllerCom listener0 in this.mListeners) {
                        // Each listener's OnPressureOperationError is taken as a
                        // GenericEventHandler and sent the same sender and args as the delegate
                        // subscribers.
                        GenericEventHandler<System.EventArgs> handler0 = listener0.OnPressureOperationError;
                        mSPEMainControllerSystem.SendEvent(handler0, this, event0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Every add registers with the device for event 1, even when already registered.
        /// Registration happens before the handler is combined, so if RegisterForEvent throws, the
        /// handler is not added.
        /// </summary>
        public event PressureOperationErrorEventHandler PressureOperationError {
            add {
                this.RegisterForEvent(true, 1, 1);
                this.mPressureOperationError = ((PressureOperationErrorEventHandler)(System.Delegate.Combine(this.mPressureOperationError, value)));
            }
            remove {
                // Delegate.Remove returns null once the last handler is gone, and leaves the field
                // unchanged when the handler was never added.
                this.mPressureOperationError = ((PressureOperationErrorEventHandler)(System.Delegate.Remove(this.mPressureOperationError, value)));
                // Unregisters only when neither delegate subscribers nor listeners remain. Any
                // exception from unregistering is discarded, so a failed unregister does not
                // surface from the remove.
                if ((((this.mPressureOperationError == null) 
                            || (this.mPressureOperationError.GetInvocationList().Length == 0))
                            && (mListeners.Count <= 0))) {
                    try {
                        this.RegisterForEvent(false, 1, 1);
                    }
                    catch (System.Exception ) {
                    }
                }
            }
        }

        /// <summary>
        /// A private event on the same backing field as PressureOperationError, but its accessors
        /// never register or unregister with the device. Synchronized accessors lock on this
        /// instance while the field changes.
        /// </summary>
        private event PressureOperationErrorEventHandler InternalPressureOperationError {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add {
                this.mPressureOperationError = ((PressureOperationErrorEventHandler)(System.Delegate.Combine(this.mPressureOperationError, value)));
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove {
                this.mPressureOperationError = ((PressureOperationErrorEventHandler)(System.Delegate.Remove(this.mPressureOperationError, value)));
            }
        }

        /// <summary>
        /// Handler signature used by RaiseEvent: the sender is this controller and the args are an
        /// empty EventArgs.
        /// </summary>
        public delegate void PressureOperationErrorEventHandler(object sender, System.EventArgs e);


        /// <summary>
        /// Adds a listener whose OnPressureOperationError is called from RaiseEvent. A null
        /// listener is ignored and causes no registration. Registration comes before the add, so a
        /// RegisterForEvent failure leaves the list unchanged. The list accepts duplicates, so a
        /// listener added twice is notified twice and needs two removals.
        /// </summary>
        public void AddListener(IPressureControllerCom listener)
        {
            if (listener == null)
            {
                return;
            }

            RegisterForEvent(true, 1, 1);
            mListeners.Add(listener);
        }

        /// <summary>
        /// Removing a listener that is not in the list changes nothing, but the unregister below is
        /// still attempted when the list is empty and no delegates exist.
        /// </summary>
        public void RemoveListener(IPressureControllerCom listener)
        {
            if (listener == null)
            {
                return;
            }

            mListeners.Remove(listener);
            // The device is unregistered only when no listeners and no delegate subscribers
            // remain. Failures are swallowed.
            if (mListeners.Count <= 0 && this.mPressureOperationError == null)
            {
                try
                {
                    RegisterForEvent(false, 1, 1);
                }
                catch (Exception )
                {
                }
            }
        }

        /// <summary>
        /// Combined delegate for the PressureOperationError subscribers; it is null when there are
        /// none.
        /// </summary>
        private PressureOperationErrorEventHandler mPressureOperationError;

        /// <summary>
        /// Listeners notified by RaiseEvent. Their count, together with the delegate field, decides
        /// when to unregister from the device.
        /// </summary>
        private List< IPressureControllerCom > mListeners = new List< IPressureControllerCom > ();

        /// <summary>
        /// The two children are created once in the constructor and exposed through read-only
        /// properties; both fields are hidden from debugger windows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CHighPressureSensor mHighPressureSensor;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CLowPressureSensor mLowPressureSensor;
    }
}
