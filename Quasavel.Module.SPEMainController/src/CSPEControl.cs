/*
 * Turns members into requests to one remote object. Each status property or method sends an empty
 * argument array as a StatusRequest and converts the reply. Each command sends its arguments as a
 * CommandRequest and ignores any reply values. Every request goes to mDstAddress under interface
 * 1, with the member id from the member's HoiTypeAttribute. Each command and GetLastCommandResults
 * has four overloads that differ only in where the timeout comes from and whether warnings are
 * returned, resolved and logged. Each ComLinkException from a send goes to
 * mSPEMainControllerSystem.ResolveException. RaiseEvent passes device events 1 to 3 on to .NET
 * handlers and COM listeners, and subscriptions decide the device-side event registration.
 */
#pragma warning disable 1591

namespace Quasavel.SPEMainController {
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.SPEMainController.ISPEControlNamespace;
    using static Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType;
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using System.Diagnostics.CodeAnalysis;
    using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;
    /// <summary>
    /// AutoDual makes COM generate a dual class interface from the public members of this class,
    /// and ComVisible(true) with the fixed GUID exposes it to COM clients. Adding, removing,
    /// renaming or reordering public members therefore changes the interface that COM clients bind
    /// to.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual),Guid("A06C1F28-D702-4AF7-8179-096CF1D2AEB9"), ComVisible(true)]
    public class CSPEControl : HoiServer, Quasavel.SPEMainController.ISPEControlNamespace.ISPEControl {
        /// <summary>
        /// Private backing delegate for the public SPEControlStateChanged event. RaiseEvent reads
        /// it for device event id 1. The remove accessor and RemoveListener test it to decide
        /// whether the device registration for id 1 may be dropped.
        /// </summary>
        private event SPEControlStateChangedEventHandler InternalSPEControlStateChanged;
        /// <summary>
        /// Private backing delegate for CommandProcessingComplete, tied to device event id 2. It is
        /// checked in the same places as the state-change delegate: RaiseEvent case 2, the remove
        /// accessor and RemoveListener.
        /// </summary>
        private event CommandProcessingCompleteEventHandler InternalCommandProcessingComplete;
        /// <summary>
        /// Private backing delegate for AirflowSensorUpdate, tied to device event id 3. RaiseEvent
        /// case 3 invokes it through SendEvent, and RemoveListener unregisters id 3 only while it
        /// is null.
        /// </summary>
        private event AirflowSensorUpdateEventHandler InternalAirflowSensorUpdate;
        /// <summary>
        /// COM-side listeners added through AddListener. Each entry receives all three events from
        /// RaiseEvent, and while the list is non-empty no accessor or RemoveListener call
        /// unregisters an event with the device. Ordinary List rules apply: adding the same
        /// listener twice delivers every event to it twice, and one RemoveListener call removes one
        /// entry.
        /// </summary>
        private System.Collections.Generic.List<ISPEControlCom> mListeners = new System.Collections.Generic.List<ISPEControlCom>();

        /// <summary>
        /// Internal, so only code in this assembly can create instances. All six arguments go
        /// unchanged to the HoiServer base constructor, and this constructor does nothing else.
        /// </summary>
        internal CSPEControl(SPEMainControllerSystem sPEMainControllerSystem, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address) {}

		/// <summary>
		/// Hidden from debugger variable windows. Reading this property sends a status request over
		/// the link, so showing it there would make the debugger trigger device traffic each time
		/// the object is inspected.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 1, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.ISPEControlNamespace.SPEControlStatesId ControlState {
            // Each read asks the device for status id 1 again and nothing is cached, so two reads
            // in a row can return different states.
            get {
                // The UninitializedStateId default is never returned as it stands: every path
                // either throws or replaces it with the converted reply.
                Quasavel.SPEMainController.ISPEControlNamespace.SPEControlStatesId retVal = Quasavel.SPEMainController.ISPEControlNamespace.SPEControlStatesId.UninitializedStateId;
                // Both guards run before any traffic, so an unset link or address fails with
                // InvalidOperationException instead of a transport error. The link is checked
                // before the address.
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                // A status read sends no input values. The empty array still has to be a variable
                // because SendAndReceive takes it by ref.
                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Sends from the local system address to mDstAddress: interface 1, action
                    // StatusRequest, member id 1 (the same id as in the HoiTypeAttribute above),
                    // the arguments, the reply array, and the system-wide timeout. The TimeSpan
                    // overloads fill that same timeout parameter with milliseconds.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 1, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // A link failure is handed to ResolveException. The count check below runs
                    // only if that call returns instead of throwing.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // The state reply must carry exactly one value. A reply of zero or two values is
                // turned into a ComLinkException with ComLinkSizeOfReturnParametersNotValid instead of being read.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // Utils.ConvertSPEControlStatesIdToEnumValue maps the single raw reply value onto
                // the SPEControlStatesId enum.
                retVal = Utils.ConvertSPEControlStatesIdToEnumValue(results[0]);
                return retVal;
            }
        }

		/// <summary>
		/// Kept out of debugger displays because each read is a full round trip to the device for
		/// status id 2.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 2, HoiTypeAttribute.HoiMethodType.Status)]
        public GlobalObjects.SLabwareParameters LabwareParameters {
            // Returns the labware parameters the device reports for status id 2. A new request
            // goes out on every read.
            get {
                // A placeholder only: it is overwritten by the converted reply, or the getter
                // throws first.
                GlobalObjects.SLabwareParameters retVal = new GlobalObjects.SLabwareParameters();
                // Same two preconditions as every other member here: a ComLink and a destination
                // HARP address must both be set.
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Same request shape as ControlState, with member id 2 and the default system
                    // timeout.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 2, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // Transport errors are resolved centrally instead of being thrown straight
                    // from this getter.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // Exactly one value is required, the wrapped structure. Any other count becomes a
                // ComLinkSizeOfReturnParametersNotValid ComLinkException.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // The reply element must be a StructureWrapper, and the explicit cast throws
                // InvalidCastException for any other type before GlobalObjects.Utils converts it
                // to SLabwareParameters.
                retVal = GlobalObjects.Utils.ConvertProtocolStructToSLabwareParametersStruct((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[0]);
                return retVal;
            }
        }

		/// <summary>
		/// Hidden from the debugger for the same reason as the other status properties: evaluating
		/// it would issue a status request with id 3.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 3, HoiTypeAttribute.HoiMethodType.Status)]
        public float MaximumCombinedHeight {
            // Fetches a single float from the device on each read, with no caching or range check
            // on the client side.
            get {
                // Zero is only a placeholder; every path either throws or returns the value from
                // the reply.
                float retVal = 0;
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Member id 3 with StatusRequest, no arguments and the system-wide timeout.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 3, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // If ResolveException returns instead of throwing, execution continues to the
                    // reply count check.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // One value expected. A different count raises ComLinkException with
                // ComLinkSizeOfReturnParametersNotValid.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // A cast from object to float is an unboxing conversion, so the reply must hold a
                // boxed float exactly. A boxed double or int throws InvalidCastException instead
                // of being converted.
                retVal = (float) results[0];
                return retVal;
            }
        }

		/// <summary>
		/// Not browsable in the debugger, so looking at the object there does not send status
		/// request 4.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 4, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.ISPEControlNamespace.SPEControlPointRanges SPEControlPointRange {
            // Reads status id 4 and turns the wrapped reply structure into SPEControlPointRanges.
            get {
                // A default instance that is never returned as is; the converted reply replaces
                // it.
                Quasavel.SPEMainController.ISPEControlNamespace.SPEControlPointRanges retVal = new SPEControlPointRanges();
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Member id 4. Like the other properties, the timeout comes from
                    // mSPEMainControllerSystem.SystemTimeout because a getter cannot take a
                    // timeout argument.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 4, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // Link failures go to the shared resolution path rather than to the caller
                    // directly.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // One wrapped structure is expected. Any other count fails with ComLinkSizeOfReturnParametersNotValid.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // The reply is cast to StructureWrapper, and Utils then copies it into the
                // SPEControlPointRanges structure. A reply of another type fails at the cast.
                retVal = Utils.ConvertProtocolStructToSPEControlPointRangesStruct((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[0]);
                return retVal;
            }
        }

		/// <summary>
		/// Hidden from debugger windows, because reading it sends status request 5.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 5, HoiTypeAttribute.HoiMethodType.Status)]
        public Quasavel.SPEMainController.ISPEControlNamespace.ManifoldInfo ManifoldInformation {
            // Reads status id 5 and returns it as a ManifoldInfo built from the wrapped reply
            // structure.
            get {
                // A placeholder that the converted reply overwrites.
                Quasavel.SPEMainController.ISPEControlNamespace.ManifoldInfo retVal = new ManifoldInfo();
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Member id 5, StatusRequest, no arguments.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 5, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // Handled the same way as in every other status getter here.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // One wrapped structure is expected. Any other count fails with ComLinkSizeOfReturnParametersNotValid.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // Utils.ConvertProtocolStructToManifoldInfoStruct unpacks the StructureWrapper
                // into ManifoldInfo. Reading the property twice makes two requests and two
                // conversions.
                retVal = Utils.ConvertProtocolStructToManifoldInfoStruct((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[0]);
                return retVal;
            }
        }

		/// <summary>
		/// Debugger display is suppressed so that inspection does not query status id 17.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 17, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean IsInitialized {
            // Asks the device whether it reports itself initialized. The ids jump from 5 to 17
            // because the ids are defined by the device protocol, not by the order in this file.
            get {
                // False is a placeholder, not a fallback: an unreadable reply throws instead of
                // returning false.
                System.Boolean retVal = false;
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Member id 17 with StatusRequest and the default timeout.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 17, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // Resolution of link errors is delegated to the owning system object.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // The id 17 reply goes through the same one-value rule as the other status reads
                // before it is unboxed.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // Unboxing to bool requires the reply element to be a boxed bool; any other type
                // throws InvalidCastException.
                retVal = (System.Boolean) results[0];
                return retVal;
            }
        }

		/// <summary>
		/// Suppressed in the debugger because evaluating it sends status request 19.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[HoiTypeAttribute((byte) 1, (ushort) 19, HoiTypeAttribute.HoiMethodType.Status)]
        public System.Boolean CompletionStatus {
            // Reads the completion flag for status id 19 on every access, with nothing cached.
            get {
                // False here is only the starting value; it is never returned unless the reply
                // says false.
                System.Boolean retVal = false;
                if(mComLink == null)
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

                if(mDstAddress== null)
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

                object[] args = new Object[0];
                object[] results = null;

                try {
                    // Member id 19, StatusRequest, system-wide timeout.
                    mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 19, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
                }
                catch(ComLinkException cX) {
                    // The reply count is checked only after this call returns.
                    mSPEMainControllerSystem.ResolveException(cX);
                }
                // A reply for id 19 with zero, two or more values is rejected before any cast is
                // tried.
                if(results.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // Unboxed directly to bool, so the device must send a boolean value.
                retVal = (System.Boolean) results[0];
                return retVal;
            }
        }

		/// <summary>
		/// Command id 6 with no arguments. Obsolete with error set to false, so callers still
		/// compile and only get a warning.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 6, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
        public void Initialize() {
            // Guards come first in every command, so nothing is sent when either reference is
            // missing.
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Command 6 carries no input values.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // A CommandRequest instead of a StatusRequest. The reply array is received but
                // never read, so this method returns nothing even if the device sends values.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // With no warnings parameter, a failed command surfaces only through whatever
                // ResolveException does with the exception.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// The same command id 6 as the parameterless overload, but with a caller-supplied timeout
		/// instead of the system default.
		/// </summary>
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
		[HoiTypeAttribute((byte) 1, (ushort) 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(TimeSpan timeout) {
            // Validated before the timeout is converted, so a missing link is reported even if the
            // timeout is unusual.
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // (int) timeout.TotalMilliseconds truncates toward zero. For example,
                // TimeSpan.FromSeconds(2.5) is sent as 2500, and a 1.9 ms span is sent as 1.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Error handling is identical to the default-timeout overload.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 6 again, with the link's warnings passed back to the caller after resolution.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 6, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
        public void Initialize(out HoiResult warnings) {
            // Set first so that warnings is definitely assigned when the method returns through
            // the catch block, where SendAndReceive may not have set it.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // This SendAndReceive overload also outputs a HoiResult through warnings,
                // alongside the unused reply values.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // Only a non-null, non-empty result is processed. Otherwise warnings goes back to
                // the caller exactly as the link set it, null or empty.
                if(warnings != null && warnings.Count > 0) {
                    // Wrapping the result in a ComLinkException lets mErrorLookup.ResolveError
                    // work on it like a thrown error. Nothing is thrown here.
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The caller gets the HoiResult as it stands after ResolveError, not the raw
                    // object from the link.
                    warnings = warningsEx.HoiResult;
                    // A log entry is written only when the resolved result reports errors or
                    // warnings. Each ';' in the message becomes a line break, so a message "A;B"
                    // is logged as two lines.
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // This catch also receives any ComLinkException thrown by ResolveError or
                // InsertLogEntry above, because they run inside the same try.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 6 with both a caller timeout and warnings output. It combines the two
		/// previous overloads without adding any new step.
		/// </summary>
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]		
		[HoiTypeAttribute((byte) 1, (ushort) 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(TimeSpan timeout, out HoiResult warnings) {
            // Definite assignment for the out parameter, in case the send throws before producing
            // warnings.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Timeout in truncated whole milliseconds, plus the warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 6, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                // Empty or null warnings skip the resolve and log steps completely.
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Replaces the raw link result with the resolved one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // The message is split at ';' into separate lines for the log.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // A ComLinkException from the send, the resolve or the log step ends up here.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 7 carries two floats in a fixed order: filterHeight first, nozzleHeight
		/// second. The array order is the order the device receives them in, so swapping the
		/// assignments would swap their meaning at the device.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight) {
            // No range or sign check is made on the heights; any float value is sent as given.
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Two slots, one per float. The values are boxed when stored.
            object[] args = new Object[2];
            object[] results = null;

            args[0] = filterHeight;
            args[1] = nozzleHeight;
            try {
                // Member id 7 with the two floats and the default system timeout. Reply values are
                // ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // The catch and its resolution are the same as for every command.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// The same two floats for id 7, with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Built the same way as in the default-timeout overload: filterHeight, then
            // nozzleHeight.
            object[] args = new Object[2];
            object[] results = null;

            args[0] = filterHeight;
            args[1] = nozzleHeight;
            try {
                // The TimeSpan is cast to whole milliseconds, so sub-millisecond parts are
                // dropped.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // The timeout overloads handle link failures no differently.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 7 with warnings returned to the caller after mErrorLookup has processed them.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, out HoiResult warnings) {
            // Assigned before the guards, so even the throwing paths leave it defined for the
            // compiler.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            // Argument order matches every other FilterPlatePlaced overload.
            args[0] = filterHeight;
            args[1] = nozzleHeight;
            try {
                // The default timeout plus a warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // Only a non-empty warnings result triggers resolution and logging.
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    // ResolveError works on the wrapper exception, and its HoiResult is read back
                    // on the next line.
                    mErrorLookup.ResolveError(warningsEx);
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Written only if errors or warnings remain after resolution.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Errors from the send or the warnings handling end here.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 7 with both a caller timeout and warnings output.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, TimeSpan timeout, out HoiResult warnings) {
            // Pre-assigned for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = filterHeight;
            args[1] = nozzleHeight;
            try {
                // Timeout in truncated milliseconds, with a warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 7, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Hands the resolved result back to the caller.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same central exception resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 8 with no arguments, sent with the default system timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved() {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // No input values for id 8.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // Reply values from id 8 are received and discarded.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Link errors are resolved centrally.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 8 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Truncated whole milliseconds; for example, half a second becomes 500.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Resolution as for the other overloads.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 8 with warnings returned.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(out HoiResult warnings) {
            // Makes the out parameter defined on every exit that returns normally.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout plus warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // A null or zero-count result is returned as it is.
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The caller sees the result after ResolveError has worked on it.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Logged with ';' turned into newlines, and only when errors or warnings
                       // exist.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Catches ComLinkException from any step inside the try.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 8 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Both variations at once: a caller timeout in milliseconds and a warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 8, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result handed back.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same failure handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 9 with no arguments.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate() {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Id 9 sends an empty argument list.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout; the reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // The exception goes to the system object for resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 9 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Only the timeout differs from the parameterless overload.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Unchanged failure handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 9 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(out HoiResult warnings) {
            // Preset so the out parameter is assigned on the catch path.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    // Resolution runs on a wrapper exception built from the warnings.
                    mErrorLookup.ResolveError(warningsEx);
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Multi-part messages are logged one part per line.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Central resolution, as everywhere else.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 9 with both a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Milliseconds from the TimeSpan, truncated, with a warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 9, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The caller receives the processed HoiResult.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Shared error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 10 with no arguments.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate() {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Nothing is sent with id 10.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // Reply values are not used.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Link failure handling is the same as for the other commands.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 10 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // The timeout is converted to whole milliseconds before sending.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 10 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(out HoiResult warnings) {
            // Needed so the method can complete through the catch block with warnings assigned.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout plus warnings.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // Skips processing when there is nothing to report.
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Resolution of ComLinkException from any step.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 10 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Caller timeout and warnings together.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 10, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The resolved HoiResult is what the caller sees.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Unchanged error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 11 with two floats: collectionPlateHeight first, offsetFromNozzles second.
		/// Swapping the assignments below would swap what the device receives in each position.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles) {
            // No validation is done on the float values themselves; only the link and address are
            // checked.
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // One boxed float per slot.
            object[] args = new Object[2];
            object[] results = null;

            args[0] = collectionPlateHeight;
            args[1] = offsetFromNozzles;
            try {
                // Member id 11 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Handled as for every command.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 11 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            // Same argument order as the other CollectionPlatePlaced overloads.
            args[0] = collectionPlateHeight;
            args[1] = offsetFromNozzles;
            try {
                // Truncated milliseconds from the TimeSpan.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 11 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, out HoiResult warnings) {
            // Preset for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = collectionPlateHeight;
            args[1] = offsetFromNozzles;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    // Resolves the warnings as if they had been thrown, without throwing them.
                    mErrorLookup.ResolveError(warningsEx);
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Logged only when errors or warnings are present.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Catches failures from the send and from the warnings handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 11 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = collectionPlateHeight;
            args[1] = offsetFromNozzles;
            try {
                // Both a caller timeout and a warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 11, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Hands back the processed result.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 12 with no arguments.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved() {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Id 12 has no inputs.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout; the reply is ignored.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 12 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Whole milliseconds, truncated toward zero.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 12 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(out HoiResult warnings) {
            // Ensures warnings is assigned on every normal exit.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Resolution of link and warnings-handling errors.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 12 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Caller timeout in milliseconds with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 12, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // The caller receives the processed result.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 13 with four arguments. Marked obsolete with error set to false, so calls
		/// compile with a warning. The id 20, 23 and 24 overloads of this method send different
		/// commands.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 13, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Four slots, filled in the order the device expects for id 13.
            object[] args = new Object[4];
            object[] results = null;

            // The SPEControlPoint array is converted to its protocol struct form before the try,
            // so any exception from the conversion reaches the caller directly instead of going to
            // ResolveException.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            // Sent as a boxed bool in slot 1.
            args[1] = returnFilterPlateToIntegrationArea;
            // The uint is sent as is in slot 2, with no unit conversion.
            args[2] = vacuumTimeout;
            // The waste container enum is mapped to its protocol enum value by GlobalObjects.Utils
            // before it is sent.
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            try {
                // Member id 13 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Failures are resolved centrally.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 13 with a caller timeout. Also obsolete, with a warning only.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		[HoiTypeAttribute((byte) 1, (ushort) 13, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Converted outside the try, as in every control point overload.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 13 returning warnings; obsolete without being an error.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 13, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, out HoiResult warnings) {
            // Assigned before any conversion or guard.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Conversion happens before the request, so conversion errors are not turned into
            // warnings.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    // Wrapper exception resolution, with no throw.
                    mErrorLookup.ResolveError(warningsEx);
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Logged only when something remains to report.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 13 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 13, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Same four-slot layout as the other id 13 overloads.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            try {
                // Caller timeout and warnings together.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 13, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Shared error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 14 with two arguments: the converted control points and the return flag. It
		/// has no waste or vacuum parameters and is not obsolete.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Two slots, in wire order.
            object[] args = new Object[2];
            object[] results = null;

            // Converted before the try, like in the waste commands.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            try {
                // Member id 14 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 14 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            try {
                // Truncated whole milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 14 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, out HoiResult warnings) {
            // Ensures warnings is defined on every normal return.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 14 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[2];
            object[] results = null;

            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            try {
                // Both variations at once.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 14, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Caller receives the processed result.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 15 with no arguments. It goes through the same blocking request path and
		/// system timeout as any other command.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort() {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Id 15 carries no inputs.
            object[] args = new Object[0];
            object[] results = null;

            try {
                // Reply values are discarded.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 15 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Truncated milliseconds, so a very short span can become 0.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 15 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(out HoiResult warnings) {
            // Preset for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 15 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Caller timeout and warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 15, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Status id 16 read through a method, because it returns three values through out
		/// parameters. The overloads differ only in timeout and warnings handling.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out System.Boolean commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors) {
            // All three outs are preset so they are definitely assigned on every exit that returns
            // normally.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // StatusRequest with member id 16 and no inputs.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Link failures go to ResolveException before the count check.
                mSPEMainControllerSystem.ResolveException(cX);
            }
            // Exactly three values are required. Any other count is a ComLinkSizeOfReturnParametersNotValid
            // ComLinkException, raised before any out parameter is filled.
            if(results.Length != 3)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // results[0] must be a boxed bool, since unboxing fails for any other type.
            commandBeingProcessed = (System.Boolean) results[0];
            // results[1] is passed whole to Utils, which turns it into an SPEControlStatesId
            // array.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(results[1]);
            // results[2] must be a StructureWrapper. NetworkDefinedType.HoiResult converts it into
            // the protocol HoiResult that becomes the errors output.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[2]);
            try {
                // The device-reported errors go through ResolveException, and anything it throws
                // is discarded. The errors therefore reach the caller only through the out value,
                // and this method does not fail because of them.
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch(Exception){}
        }

		/// <summary>
		/// Id 16 with a caller timeout. Here the timeout comes after the three out parameters.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out System.Boolean commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, TimeSpan timeout) {
            // Preset outs, as in the default-timeout overload.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Truncated milliseconds for the status request.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Handled before the reply count is checked.
                mSPEMainControllerSystem.ResolveException(cX);
            }
            // Three values must come back for id 16, whichever timeout was used.
            if(results.Length != 3)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // Same unboxing rule for the bool.
            commandBeingProcessed = (System.Boolean) results[0];
            // Converted by the same Utils helper.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(results[1]);
            // Same StructureWrapper conversion for the errors.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[2]);
            try {
                // Errors are resolved silently; any exception is swallowed.
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch(Exception){}
        }

		/// <summary>
		/// Id 16 with link warnings in addition to the device errors.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out System.Boolean commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, out HoiResult warnings) {
            // Four outs are preset, including warnings.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // The default timeout plus a warnings output from the link.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                // Link warnings are processed before the reply values are unpacked.
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved warnings are returned separately from the errors out value.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       // Logged only if the resolved warnings report something.
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Failures from the send or the warnings handling end here.
                mSPEMainControllerSystem.ResolveException(cX);
            }
            // The count rule still applies after warnings processing.
            if(results.Length != 3)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // Unpacking is identical to the other overloads.
            commandBeingProcessed = (System.Boolean) results[0];
            // States array conversion.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(results[1]);
            // The errors structure is unwrapped into a HoiResult.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[2]);
            try {
                // Errors are resolved without letting any exception escape.
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch(Exception){}
        }

		/// <summary>
		/// Id 16 with a caller timeout and warnings. The timeout sits between errors and warnings
		/// in the parameter list.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out System.Boolean commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, TimeSpan timeout, out HoiResult warnings) {
            // All four outs preset.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[0];
            object[] results = null;

            try {
                // Caller timeout in milliseconds with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 16, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved warnings are returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
            // Three values are required here too.
            if(results.Length != 3)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // Same unboxing as in the other overloads.
            commandBeingProcessed = (System.Boolean) results[0];
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(results[1]);
            // Same errors conversion.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((Quasavel.Components.TransportLayer.Protocols.StructureWrapper) results[2]);
            try {
                // Silent resolution of device errors.
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch(Exception){}
        }

		/// <summary>
		/// Command id 18, a separate command from id 6, carrying one bool. Obsolete with a warning
		/// only.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 18, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
        public void Initialize(System.Boolean smart) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // One slot holding the boxed smart flag.
            object[] args = new Object[1];
            object[] results = null;

            args[0] = smart;
            try {
                // Member id 18 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 18 with a caller timeout.
		/// </summary>
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
		[HoiTypeAttribute((byte) 1, (ushort) 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.Boolean smart, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[1];
            object[] results = null;

            args[0] = smart;
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 18 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 18, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
        public void Initialize(System.Boolean smart, out HoiResult warnings) {
            // Preset for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[1];
            object[] results = null;

            args[0] = smart;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 18 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 18, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization that does not specify waste parameters has been obsoleted.", false)]
        public void Initialize(System.Boolean smart, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[1];
            object[] results = null;

            args[0] = smart;
            try {
                // Caller timeout and warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 18, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 20: the id 13 arguments plus disableUpperLimitCheck as a fifth value.
		/// Obsolete with a warning only.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 20, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout has been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Five slots. The first four match the id 13 layout.
            object[] args = new Object[5];
            object[] results = null;

            // Converted before the try, so conversion errors reach the caller directly.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            // The waste container enum is converted to its protocol value.
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            // The extra flag goes last, as a boxed bool.
            args[4] = disableUpperLimitCheck;
            try {
                // Member id 20 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 20 with a caller timeout.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout has been obsoleted.", false)]
		[HoiTypeAttribute((byte) 1, (ushort) 20, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            // Same five-slot layout.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 20 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 20, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout has been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, out HoiResult warnings) {
            // Preset before any conversion.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 20 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 20, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout has been obsoleted.", false)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, System.UInt32 vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            // Same argument layout as the other id 20 overloads.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = vacuumTimeout;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Both variations at once.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 20, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result handed back.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 21 with five arguments in this order: smart, vacuumTimeout, vacuumRunTime,
		/// the converted waste container, disableUpperLimitCheck. Obsolete with a warning only.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 21, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.", false)]
		public void Initialize(System.Boolean smart, System.UInt32 vacuumTimeout, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Five slots in wire order.
            object[] args = new Object[5];
            object[] results = null;

            args[0] = smart;
            // vacuumTimeout and vacuumRunTime are both uint and sit next to each other. Swapping
            // these two assignments would still compile but would exchange the two values at the
            // device.
            args[1] = vacuumTimeout;
            args[2] = vacuumRunTime;
            // The waste enum is converted through GlobalObjects.Utils, as in the waste commands.
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Member id 21 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 21 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 21, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.", false)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumTimeout, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            // Same order as the default-timeout overload.
            args[0] = smart;
            args[1] = vacuumTimeout;
            args[2] = vacuumRunTime;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 21 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 21, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.", false)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumTimeout, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, out HoiResult warnings) {
            // Preset for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            args[0] = smart;
            args[1] = vacuumTimeout;
            args[2] = vacuumRunTime;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 21 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 21, HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Initialization taking a vacuum timeout has been obsoleted.", false)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumTimeout, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[5];
            object[] results = null;

            // Same five-value layout.
            args[0] = smart;
            args[1] = vacuumTimeout;
            args[2] = vacuumRunTime;
            args[3] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[4] = disableUpperLimitCheck;
            try {
                // Caller timeout and warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 21, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 22, an Initialize overload without a vacuum timeout and not marked obsolete.
		/// It sends four values: smart, vacuumRunTime, the converted waste container and
		/// disableUpperLimitCheck.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Four slots; vacuumRunTime moves to slot 1 compared with id 21.
            object[] args = new Object[4];
            object[] results = null;

            args[0] = smart;
            args[1] = vacuumRunTime;
            // The waste container is converted to its protocol enum value.
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Member id 22 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 22 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Same order as the default-timeout overload.
            args[0] = smart;
            args[1] = vacuumRunTime;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 22 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, out HoiResult warnings) {
            // Preset for definite assignment.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            args[0] = smart;
            args[1] = vacuumRunTime;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 22 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.Boolean smart, System.UInt32 vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Same four-value layout.
            args[0] = smart;
            args[1] = vacuumRunTime;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Both variations at once.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 22, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result handed back.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 23, not obsolete. It has four arguments like id 13 but no vacuumTimeout: the
		/// converted points, the return flag, the converted waste container,
		/// disableUpperLimitCheck.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Four slots, but in a different layout from id 13, so the two commands must not be
            // mixed up.
            object[] args = new Object[4];
            object[] results = null;

            // Converted before the try, so a conversion failure reaches the caller directly.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            // The waste enum moves to slot 2 for this command.
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Member id 23 with the default timeout.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
            }
            catch(ComLinkException cX) {
                // Central resolution.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 23 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout) {
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Same layout as the other id 23 overloads.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Truncated milliseconds.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref args, out results, (int) timeout.TotalMilliseconds);
            }
            catch(ComLinkException cX) {
                // Same handling.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 23 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, out HoiResult warnings) {
            // Preset before the conversions.
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Default timeout with warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Processed result returned.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same catch.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Id 23 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings) {
            warnings = null;
            if(mComLink == null)
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

            if(mDstAddress== null)
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

            object[] args = new Object[4];
            object[] results = null;

            // Same four-value layout.
            args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
            args[1] = returnFilterPlateToIntegrationArea;
            args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
            args[3] = disableUpperLimitCheck;
            try {
                // Caller timeout and warnings output.
                mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 23, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
                if(warnings != null && warnings.Count > 0) {
                    ComLinkException warningsEx = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(warningsEx);
                    // Resolved result replaces the raw one.
                    warnings = warningsEx.HoiResult;
                    if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
                       mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
                    }
                }
            }
            catch(ComLinkException cX) {
                // Same error path.
                mSPEMainControllerSystem.ResolveException(cX);
            }
        }

		/// <summary>
		/// Command id 24: the id 23 arguments followed by vacuumRunTime and leaveVacuumRunning, six
		/// values in all.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, System.UInt32 vacuumRunTime, System.Boolean leaveVacuumRunning) {
			if(mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if(mDstAddress== null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			// Six slots; the first four match id 23.
			object[] args = new Object[6];
			object[] results = null;

			// Converted outside the try, like every control point argument.
			args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
			args[1] = returnFilterPlateToIntegrationArea;
			args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
			args[3] = disableUpperLimitCheck;
			// vacuumRunTime is sent as a raw uint in slot 4.
			args[4] = vacuumRunTime;
			// The final boxed bool in slot 5.
			args[5] = leaveVacuumRunning;
			try {
				// Member id 24 with the default timeout.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref args, out results, mSPEMainControllerSystem.SystemTimeout);
			}
			catch(ComLinkException cX) {
				// Central resolution.
				mSPEMainControllerSystem.ResolveException(cX);
			}
		}

		/// <summary>
		/// Id 24 with a caller timeout.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, System.UInt32 vacuumRunTime, System.Boolean leaveVacuumRunning, TimeSpan timeout) {
			if(mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if(mDstAddress== null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] args = new Object[6];
			object[] results = null;

			// Same six-slot layout.
			args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
			args[1] = returnFilterPlateToIntegrationArea;
			args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
			args[3] = disableUpperLimitCheck;
			args[4] = vacuumRunTime;
			args[5] = leaveVacuumRunning;
			try {
				// Truncated milliseconds.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref args, out results, (int) timeout.TotalMilliseconds);
			}
			catch(ComLinkException cX) {
				// Same handling.
				mSPEMainControllerSystem.ResolveException(cX);
			}
		}

		/// <summary>
		/// Id 24 returning warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, System.UInt32 vacuumRunTime, System.Boolean leaveVacuumRunning, out HoiResult warnings) {
			// Preset for definite assignment.
			warnings = null;
			if(mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if(mDstAddress== null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] args = new Object[6];
			object[] results = null;

			args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
			args[1] = returnFilterPlateToIntegrationArea;
			args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
			args[3] = disableUpperLimitCheck;
			args[4] = vacuumRunTime;
			args[5] = leaveVacuumRunning;
			try {
				// Default timeout with warnings output.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref args, out results, out warnings, mSPEMainControllerSystem.SystemTimeout);
				if(warnings != null && warnings.Count > 0) {
					ComLinkException warningsEx = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsEx);
					// Processed result returned.
					warnings = warningsEx.HoiResult;
					if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
					   mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException cX) {
				// Same catch.
				mSPEMainControllerSystem.ResolveException(cX);
			}
		}

		/// <summary>
		/// Id 24 with a caller timeout and warnings.
		/// </summary>
		[HoiTypeAttribute((byte) 1, (ushort) 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, System.Boolean returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, System.Boolean disableUpperLimitCheck, System.UInt32 vacuumRunTime, System.Boolean leaveVacuumRunning, TimeSpan timeout, out HoiResult warnings) {
			warnings = null;
			if(mComLink == null)
				throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");

			if(mDstAddress== null)
				throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");

			object[] args = new Object[6];
			object[] results = null;

			// Same six-value layout.
			args[0] = Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints);
			args[1] = returnFilterPlateToIntegrationArea;
			args[2] = GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer);
			args[3] = disableUpperLimitCheck;
			args[4] = vacuumRunTime;
			args[5] = leaveVacuumRunning;
			try {
				// Both variations at once.
				mComLink.SendAndReceive(mSPEMainControllerSystem.Address, mDstAddress, 1, Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 24, ref args, out results, out warnings, (int) timeout.TotalMilliseconds);
				if(warnings != null && warnings.Count > 0) {
					ComLinkException warningsEx = new ComLinkException(warnings);
					mErrorLookup.ResolveError(warningsEx);
					// Resolved result handed back.
					warnings = warningsEx.HoiResult;
					if(warningsEx.HoiResult.ErrorsExist || warningsEx.HoiResult.WarningsExist){
					   mComLink.InsertLogEntry(warningsEx.Message.Replace(';', '\n'));
					}
				}
			}
			catch(ComLinkException cX) {
				// Same error path.
				mSPEMainControllerSystem.ResolveException(cX);
			}
		}

        /// <summary>
        /// Called with event data for this object. e.Id picks the event: 1 is a state change, 2 is
        /// command completion, 3 is an airflow update. These are the same ids the accessors and
        /// AddListener pass to RegisterForEvent, and any other id is ignored.
        /// </summary>
        protected internal override void RaiseEvent(InstrumentEventArgs e) {
            switch(e.Id) {
                case 1: {
                    // e.Data is converted into SPEControlStateChangedEventData before anyone is
                    // notified.
                    SPEControlStateChangedEventData eventData = Utils.ConvertProtocolStructToSPEControlStateChangedEventDataStruct(e.Data);
                    SPEControlStateChangedEventDataEventArgs eventArgs = new SPEControlStateChangedEventDataEventArgs(eventData);
                    // SendEvent receives the invocation list, not the multicast delegate itself. A
                    // null backing delegate means there is no .NET subscriber, so that step is
                    // skipped.
                    if(InternalSPEControlStateChanged != null)
                        mSPEMainControllerSystem.SendEvent<SPEControlStateChangedEventDataEventArgs>(InternalSPEControlStateChanged.GetInvocationList(), this, eventArgs);
                    // Each COM listener gets its own GenericEventHandler bound to its
                    // OnSPEControlStateChanged method, sent through SendEvent with the same event
                    // args instance.
                    foreach(ISPEControlCom listener in mListeners) {
                        GenericEventHandler<SPEControlStateChangedEventDataEventArgs> handler = new GenericEventHandler<SPEControlStateChangedEventDataEventArgs>(listener.OnSPEControlStateChanged);
                        // The cast to Delegate selects the single-delegate SendEvent overload,
                        // while the .NET handlers above use the invocation-list form.
                        mSPEMainControllerSystem.SendEvent<SPEControlStateChangedEventDataEventArgs>((Delegate) handler, this, eventArgs);
                    }
                    break;
                }
                case 2: {
                    // The completion payload is a network HoiResult structure, converted into a
                    // protocol HoiResult.
                    HoiResult result = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(e.Data);
                    try {
                        // The completion result goes through ResolveException, and anything it
                        // throws is discarded. Subscribers are therefore notified whatever errors
                        // the result holds.
                        mSPEMainControllerSystem.ResolveException(new ComLinkException(result));
                    }
                    catch(Exception){}
                    // The same resolved HoiResult object is handed to .NET handlers and to COM
                    // listeners.
                    HoiResultEventArgs eventArgs = new HoiResultEventArgs(result);
                    // Skipped when there is no .NET handler.
                    if(InternalCommandProcessingComplete != null)
                        mSPEMainControllerSystem.SendEvent<HoiResultEventArgs>(InternalCommandProcessingComplete.GetInvocationList(), this, eventArgs);
                    // Each listener's OnCommandProcessingComplete is wrapped and sent separately.
                    foreach(ISPEControlCom listener in mListeners) {
                        GenericEventHandler<HoiResultEventArgs> handler = new GenericEventHandler<HoiResultEventArgs>(listener.OnCommandProcessingComplete);
                        mSPEMainControllerSystem.SendEvent<HoiResultEventArgs>((Delegate) handler, this, eventArgs);
                    }
                    break;
                }
                case 3: {
                    // Airflow data is converted from the protocol structure before the event args
                    // are built.
                    AirflowSensorEventData eventData = Utils.ConvertProtocolStructToAirflowSensorEventDataStruct(e.Data);
                    AirflowSensorEventDataEventArgs eventArgs = new AirflowSensorEventDataEventArgs(eventData);
                    // Skipped when there is no .NET handler.
                    if(InternalAirflowSensorUpdate != null)
                        mSPEMainControllerSystem.SendEvent<AirflowSensorEventDataEventArgs>(InternalAirflowSensorUpdate.GetInvocationList(), this, eventArgs);
                    // Each COM listener's OnAirflowSensorUpdate receives the same args.
                    foreach(ISPEControlCom listener in mListeners) {
                        GenericEventHandler<AirflowSensorEventDataEventArgs> handler = new GenericEventHandler<AirflowSensorEventDataEventArgs>(listener.OnAirflowSensorUpdate);
                        mSPEMainControllerSystem.SendEvent<AirflowSensorEventDataEventArgs>((Delegate) handler, this, eventArgs);
                    }
                    break;
                }
                // Ids other than 1 to 3 return without converting data or notifying anyone.
                default:
                    return;
            }
        }

        public event SPEControlStateChangedEventHandler SPEControlStateChanged {
            add {
                // Device registration for event 1 comes before the delegate is added, so if
                // RegisterForEvent throws, the handler is not attached. Registration is requested
                // on every add, even when handlers already exist.
                RegisterForEvent(true, 1, 1);
                InternalSPEControlStateChanged += value;
            }
            remove {
                // Removal happens first. Unregistering is attempted only when no delegate and no COM
                // listener is left.
                InternalSPEControlStateChanged -= value;
                // The device registration is kept while either a .NET handler remains or any COM
                // listener exists, because COM listeners receive this event too.
                if((InternalSPEControlStateChanged == null || InternalSPEControlStateChanged.GetInvocationList().Length == 0) && mListeners.Count == 0) {
                    try {
                        // A failure to unregister is swallowed, so removing a handler never throws
                        // from here.
                        RegisterForEvent(false, 1, 1);
                    }
                    catch(Exception){}
                }
            }
        }

        public event CommandProcessingCompleteEventHandler CommandProcessingComplete {
            add {
                // Registers event 2 with the device before attaching, so a failed registration
                // leaves the handler unattached.
                RegisterForEvent(true, 1, 2);
                InternalCommandProcessingComplete += value;
            }
            remove {
                // Unregister only after the last handler and listener are gone, and ignore any failure.
                InternalCommandProcessingComplete -= value;
                // Same test as for event 1: no handlers left and no COM listeners.
                if((InternalCommandProcessingComplete == null || InternalCommandProcessingComplete.GetInvocationList().Length == 0) && mListeners.Count == 0) {
                    try {
                        // Unregistration errors for event 2 are ignored.
                        RegisterForEvent(false, 1, 2);
                    }
                    catch(Exception){}
                }
            }
        }

        public event AirflowSensorUpdateEventHandler AirflowSensorUpdate {
            add {
                // Registers event 3 before attaching the handler.
                RegisterForEvent(true, 1, 3);
                InternalAirflowSensorUpdate += value;
            }
            remove {
                // Unregister only after the last handler and listener are gone, and ignore any failure.
                InternalAirflowSensorUpdate -= value;
                // Only when both the delegate list and mListeners are empty.
                if((InternalAirflowSensorUpdate == null || InternalAirflowSensorUpdate.GetInvocationList().Length == 0) && mListeners.Count == 0) {
                    try {
                        // Unregistration errors for event 3 are ignored.
                        RegisterForEvent(false, 1, 3);
                    }
                    catch(Exception){}
                }
            }
        }

        /// <summary>
        /// Subscribes a COM listener to all three events at once. Unlike the .NET events, a
        /// listener cannot pick individual events.
        /// </summary>
        public void AddListener(ISPEControlCom listener) {
            // A null listener is ignored silently instead of throwing.
            if(listener == null)
                return;

            // All three events are registered before the listener is stored. If one registration
            // throws, the listener is not added, and any registration already made in this
            // sequence stays in place.
            RegisterForEvent(true, 1, 1);
            RegisterForEvent(true, 1, 2);
            RegisterForEvent(true, 1, 3);
            // Added even if the same instance is already in the list.
            mListeners.Add(listener);
        }

        /// <summary>
        /// Removes one COM listener and, once none are left, drops device registration for each
        /// event that has no .NET handler.
        /// </summary>
        public void RemoveListener(ISPEControlCom listener) {
            // A null argument is ignored.
            if(listener == null)
                return;

            // List.Remove removes the first matching entry and does nothing if the listener is
            // absent. The cleanup below still runs if the list ends up empty.
            mListeners.Remove(listener);
            // While any COM listener remains, all three events stay registered.
            if(mListeners.Count > 0)
                return;

            // Each event that has no .NET handler left is unregistered in its own try. A failure
            // on one does not stop the others, and none of them reaches the caller.
            if(InternalSPEControlStateChanged == null)
            try {
                // Id 1 matches the registration made by the SPEControlStateChanged add accessor
                // and by AddListener.
                RegisterForEvent(false, 1, 1);
            }
            catch(Exception){}
            if(InternalCommandProcessingComplete == null)
            try {
                // Id 2 matches the CommandProcessingComplete registration.
                RegisterForEvent(false, 1, 2);
            }
            catch(Exception){}
            if(InternalAirflowSensorUpdate == null)
            try {
                // Id 3 matches the AirflowSensorUpdate registration.
                RegisterForEvent(false, 1, 3);
            }
            catch(Exception){}
        }

        /// <summary>
        /// Handler type for AirflowSensorUpdate. RaiseEvent passes this object as the sender and
        /// args built from event id 3 data.
        /// </summary>
        public delegate void AirflowSensorUpdateEventHandler(object sender, AirflowSensorEventDataEventArgs e);
        /// <summary>
        /// Handler type for CommandProcessingComplete. The args carry the HoiResult from event id 2
        /// after it has been through ResolveException.
        /// </summary>
        public delegate void CommandProcessingCompleteEventHandler(object sender, HoiResultEventArgs e);
        /// <summary>
        /// Handler type for SPEControlStateChanged. The args wrap the state change data converted
        /// from event id 1.
        /// </summary>
        public delegate void SPEControlStateChangedEventHandler(object sender, SPEControlStateChangedEventDataEventArgs e);

    }
}
#pragma warning restore 1591
