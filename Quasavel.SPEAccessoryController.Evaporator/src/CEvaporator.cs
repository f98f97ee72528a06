/*
 * Exposes a remote evaporator to .NET and COM callers as a proxy. Each public operation packs its
 * arguments into an object array and sends one request through mComLink to mDstAddress, using
 * interface 0x1 and the method number from its HoiTypeAttribute. Most operations come in up to
 * four overloads: the system default timeout or a caller TimeSpan, each with or without a warnings
 * out parameter that is resolved and logged. Transport failures go to
 * mSPEAccessoryEvaporatorSystem.ResolveException. Device events arrive through RaiseEvent and are
 * passed to .NET handlers and COM listeners; every subscription calls RegisterForEvent(true), and
 * RegisterForEvent(false) is sent only when no subscriber of either kind remains.
 */
#region

using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using HoiResultEventArgs = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs;

using Hoi = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants;
using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;
using NetworkHoiResult = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult;

using Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace;

using IEvaporator = Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace.IEvaporator;
using IEvaporatorCom = Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace.IEvaporatorCom;

#endregion

namespace Quasavel.SPEAccessoryController.Evaporator
{
    /// <summary>
    /// AutoDual makes COM generate a dual class interface from the public members, so COM clients
    /// can call the overloads and properties directly. The fixed Guid is the class identity that
    /// COM clients look up, so changing it breaks existing registrations.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("E16BCE32-C4A4-4C14-BF8C-DB7FEBC386BA")]
    public class CEvaporator : HoiServer, IEvaporator
    {
        /// <summary>
        /// COM-side subscribers, kept apart from the .NET events. RaiseEvent calls every entry, and
        /// the event remove accessors check the count before they unregister, so a .NET handler
        /// removal never drops a registration a COM listener still needs.
        /// </summary>
        private List<IEvaporatorCom> mListeners = new List<IEvaporatorCom>();

        #region Public Events
        // Declare the event handlers for all the events exposed by this class.
        public delegate void HeaterErrorEventHandler(Object sender, HoiResultEventArgs e);
        /// <summary>
        /// Public event over the private InternalHeaterError delegate, so that every add and remove
        /// also updates the server registration for event id 1, the id that RaiseEvent handles as a
        /// heater error.
        /// </summary>
        public event HeaterErrorEventHandler HeaterError
        {
            // RegisterForEvent(true, 1, 1) runs on every add, even if the same handler or other
            // handlers are already attached. The third argument matches case 0x1 in RaiseEvent.
            add
            {
                // Increment the count and report to the server.
                RegisterForEvent(true, 1, 1);
                // Add the callback to the collection of event invocation subscribers.
                this.InternalHeaterError += value;
            }

            // Registration is dropped only once no handlers and no COM listeners remain. If several
            // handlers are attached, removing one of them leaves the server registration in place.
            remove
            {
                // Remove the callback from the collection of event invocation subscribers.
                this.InternalHeaterError -= value;

                // Exceptions from RegisterForEvent are swallowed, so the handler is always removed
                // locally even if the server cannot be told.
                try
                {
                    // Decrement the count and report to the server.
                    if ((InternalHeaterError == null || InternalHeaterError.GetInvocationList().Length == 0) && mListeners.Count == 0)
                        RegisterForEvent(false, 1, 1);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Carries plain EventArgs because the end-of-evaporation event has no payload; RaiseEvent
        /// builds a new EventArgs for each occurrence.
        /// </summary>
        public delegate void EvaporateEndCompleteEventHandler(Object sender, EventArgs e);
        /// <summary>
        /// Same subscription pattern as HeaterError, but for event id 2, which RaiseEvent handles
        /// in case 0x2.
        /// </summary>
        public event EvaporateEndCompleteEventHandler EvaporateEndComplete
        {
            // Registers with the server before adding the handler. If RegisterForEvent throws, the
            // handler is never attached.
            add
            {
                // Increment the count and report to the server.
                RegisterForEvent(true, 1, 2);
                // Add the callback to the collection of event invocation subscribers.
                this.InternalEvaporateEndComplete += value;
            }

            // Only the removal of the last handler, with no COM listener left, sends the unregister
            // for event id 2.
            remove
            {
                // Remove the callback from the collection of event invocation subscribers.
                this.InternalEvaporateEndComplete -= value;

                // A failed unregister is ignored; the local handler has already been removed by
                // then.
                try
                {
                    // Decrement the count and report to the server.
                    if ((InternalEvaporateEndComplete == null || InternalEvaporateEndComplete.GetInvocationList().Length == 0) && mListeners.Count == 0)
                        RegisterForEvent(false, 1, 2);
                }
                catch (Exception)
                { }
            }
        }

        /// <summary>
        /// Backing delegate for HeaterError. It is null once the last handler is removed, which is
        /// what RemoveListener and RaiseEvent test for.
        /// </summary>
        private event HeaterErrorEventHandler InternalHeaterError;

        /// <summary>
        /// Backing delegate for EvaporateEndComplete; RemoveListener and RaiseEvent read it the
        /// same way as InternalHeaterError.
        /// </summary>
        private event EvaporateEndCompleteEventHandler InternalEvaporateEndComplete;

        #region IEvaporator Members

        /// <summary>
        ///     Method to add a listener method(s) to this site object. 
        /// </summary>
        /// <param name="listener"> The listener interface to be added to this object. </param>
        public void AddListener(IEvaporatorCom listener)
        {
            // A null listener is ignored, and no registration is sent for it.
            if (listener == null)
                return;

            // Every COM listener subscribes to both events at once, so both ids are registered
            // with the server each time a listener is added.
            RegisterForEvent(true, 1, 1);
            RegisterForEvent(true, 1, 2);

            // List.Add accepts duplicates. A listener added twice gets each event twice and needs
            // two RemoveListener calls.
            mListeners.Add(listener);
        }

        /// <summary>
        ///     Method to remove a listener method(s) from this site object. 
        /// </summary>
        /// <param name="listener"> The listener interface to be removed from this object. </param>
        public void RemoveListener(IEvaporatorCom listener)
        {
            // Null is ignored, so it cannot trigger the unregister logic below.
            if (listener == null)
                return;

            // List.Remove drops only the first matching entry, and does nothing if the listener is
            // absent. A listener that was never added still reaches the unregister checks when the
            // list is empty.
            mListeners.Remove(listener);
            // Server registrations stay in place while any COM listener remains. They are released
            // only when the list becomes empty, each event only if no .NET handler is attached to it.
            if (mListeners.Count > 0)
                return;

            // Only a null delegate counts as having no .NET handler here, unlike the event remove
            // accessors, which also check the invocation list length. Each unregister has its own
            // try, so a failure for event 1 does not stop the attempt for event 2.
            try
            {
                // Decrement the count and report to the server.
                if (InternalHeaterError == null)
                    RegisterForEvent(false, 1, 1);
            }
            catch (Exception)
            { }
            // Event 2 is released independently of event 1; a remaining EvaporateEndComplete
            // handler keeps only this registration alive.
            try
            {
                // Decrement the count and report to the server.
                if (InternalEvaporateEndComplete == null)
                    RegisterForEvent(false, 1, 2);
            }
            catch (Exception)
            { }
        }

        #endregion IEvaporator Members
        #endregion Public Events


        #region Constructor

        /// <summary>
        /// Internal, so only code in this assembly creates instances. All arguments go unchanged to
        /// the HoiServer base constructor; this class adds no setup of its own.
        /// </summary>
        internal CEvaporator(SPEAccessoryEvaporatorSystem sPEAccessoryEvaporatorSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            : base(sPEAccessoryEvaporatorSystem, comLink, addressTable, errorLookup, objectName, address)
        { }

        #endregion Constructor


        #region Public COM Methods

        /// <summary>
        /// Interface 1, method 1, CommandRequest. The attribute values must match the interface, action
        /// and method numbers passed to SendAndReceive below.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize()
        {
            // Both guards run before any packing or sending, so a proxy that is not fully wired
            // fails with InvalidOperationException instead of a transport error.
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Initialize takes no arguments, so an empty array is sent; it is passed by ref
            // because SendAndReceive takes it that way.
            Object[] parameters = new Object[0];
            // The reply parameters are received but never read, because the command returns no
            // values.
            Object[] rParameters = null;
            try
            {
                // Arguments in order: source address of the system, destination device, interface
                // 0x1, command action, method 0x1, request and reply arrays, and the system-wide
                // timeout. The interface and method numbers must match the HoiTypeAttribute above
                // the method.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x1, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                // Transport failures go to the system object, which decides what the caller sees;
                // this method adds nothing more after that call.
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Same request as Initialize(), but the caller chooses how long to wait for the reply.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // The TimeSpan becomes whole milliseconds, and the fraction is cut off: 2.5
                // seconds gives 2500 and 1.9 ms gives 1. Timeouts must stay below int.MaxValue
                // milliseconds, about 24.8 days, for the cast to keep the value.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x1, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Overload that reports device warnings to the caller instead of leaving them unseen.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(out HoiResult warnings)
        {
            // Assigned first so the out parameter has a value on every path, including the two
            // guard throws.
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // This SendAndReceive overload also returns the result entries that came with a
                // reply.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x1, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                // Null or an empty result means a clean reply, and warnings is returned unchanged.
                if (warnings != null && warnings.Count > 0)
                {
                    // The result is wrapped in a ComLinkException only so that mErrorLookup can
                    // process it; the exception is never thrown here.
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    // Fills in the wrapped result through the error lookup, and the caller
                    // receives what that call leaves in HoiResult.
                    mErrorLookup.ResolveError(comLinkWarningException);
                    // The caller gets the result taken from the wrapper after the lookup, not the
                    // raw reply.
                    warnings = comLinkWarningException.HoiResult;

                    // Only results that still hold errors or warnings are logged. Each ';' in the
                    // message becomes a line break, so "A;B" is logged as two lines.
                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                // This catch also covers a ComLinkException thrown by ResolveError or by the
                // logging above, since both run inside the try.
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Combines the caller timeout with warning resolution. The warnings handling is the same
        /// as in Initialize(out HoiResult).
        /// </summary>
        [HoiTypeAttribute(0x1, 0x1, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(TimeSpan timeout, out HoiResult warnings)
        {
            // Set before the guards, as in the other warnings overloads.
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Same request as the other Initialize overloads; only the timeout and the
                // warnings output differ.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x1, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                // A reply with warnings follows the resolve and log path; an empty result skips
                // it.
                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Status request 0x3. It sends the reset flag and expects exactly one structure back.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Status)]
        public HeaterStatus GetHeaterStatus(Boolean reset)
        {
            // Placeholder; it is always overwritten by the conversion below before return.
            HeaterStatus retVals = new HeaterStatus();
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // One slot, because the request carries only the reset flag.
            Object[] parameters = new Object[1];
            Object[] rParameters = null;
            // The bool is boxed into the array; the device receives it as the only request
            // argument.
            parameters[0] = reset;
            try
            {
                // StatusRequest instead of CommandRequest marks this as a query. The method number
                // 0x3 matches the attribute.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x3, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            // Anything other than exactly one reply value is rejected with
            // ComLinkSizeOfReturnParametersNotValid before a cast is tried.
            if (rParameters.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The single reply value must be a StructureWrapper; Utils turns it into the public
            // HeaterStatus type.
            retVals = Utils.ConvertProtocolStructToHeaterStatusStruct((StructureWrapper)rParameters[0]);
            return retVals;
        }

        /// <summary>
        /// Same as GetHeaterStatus(Boolean), with a caller timeout in place of the system default.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Status)]
        public HeaterStatus GetHeaterStatus(Boolean reset, TimeSpan timeout)
        {
            HeaterStatus retVals = new HeaterStatus();
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[1];
            Object[] rParameters = null;
            parameters[0] = reset;
            try
            {
                // The timeout is cut to whole milliseconds as in the other TimeSpan overloads.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x3, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            if (rParameters.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            retVals = Utils.ConvertProtocolStructToHeaterStatusStruct((StructureWrapper)rParameters[0]);
            return retVals;
        }

        /// <summary>
        /// Adds warning resolution to the status query. The reply length check runs after the
        /// warnings have been handled.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Status)]
        public HeaterStatus GetHeaterStatus(Boolean reset, out HoiResult warnings)
        {
            HeaterStatus retVals = new HeaterStatus();
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[1];
            Object[] rParameters = null;
            parameters[0] = reset;
            try
            {
                // Warnings come back with the reply in the same way as for commands.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x3, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            // The length check still applies, so a reply with warnings but the wrong number of
            // values throws.
            if (rParameters.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            retVals = Utils.ConvertProtocolStructToHeaterStatusStruct((StructureWrapper)rParameters[0]);
            return retVals;
        }

        /// <summary>
        /// Caller timeout together with the warnings output; otherwise the same as the other heater
        /// status overloads.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x3, HoiTypeAttribute.HoiMethodType.Status)]
        public HeaterStatus GetHeaterStatus(Boolean reset, TimeSpan timeout, out HoiResult warnings)
        {
            HeaterStatus retVals = new HeaterStatus();
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[1];
            Object[] rParameters = null;
            parameters[0] = reset;
            try
            {
                // Status request 0x3 with the caller timeout and the warnings output.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x3, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            if (rParameters.Length != 1)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The conversion result is returned directly; warnings were already set above.
            retVals = Utils.ConvertProtocolStructToHeaterStatusStruct((StructureWrapper)rParameters[0]);
            return retVals;
        }

        /// <summary>
        /// Status request 0x4 with no arguments. It expects exactly two values, the minimum then
        /// the maximum temperature.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature)
        {
            // Out parameters get zero first so they are assigned on every path, including the
            // guard throws.
            minimumTemperature = default(float);
            maximumTemperature = default(float);

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x4, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            // Exactly two values are required; any other count throws ComLinkException.
            if (rParameters.Length != 2)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // Unboxing needs a boxed float in each slot. A boxed double or int would throw
            // InvalidCastException, so the device reply types decide whether this works.
            minimumTemperature = (float)rParameters[0];
            maximumTemperature = (float)rParameters[1];
        }

        /// <summary>
        /// Same query as GetTemperatureRange with two outputs, but the caller sets the timeout.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature, TimeSpan timeout)
        {
            minimumTemperature = default(float);
            maximumTemperature = default(float);

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // The caller timeout replaces SystemTimeout; the rest of the request is unchanged.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x4, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            if (rParameters.Length != 2)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            minimumTemperature = (float)rParameters[0];
            maximumTemperature = (float)rParameters[1];
        }

        /// <summary>
        /// The temperature range query with warnings resolved and logged.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature, out HoiResult warnings)
        {
            minimumTemperature = default(float);
            maximumTemperature = default(float);
            // All three outputs start with defaults so every exit path leaves them assigned.
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // The warnings output comes from this overload of SendAndReceive.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x4, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            // Index 0 is read as the minimum and index 1 as the maximum, so the reply order
            // matters.
            if (rParameters.Length != 2)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            minimumTemperature = (float)rParameters[0];
            maximumTemperature = (float)rParameters[1];
        }

        /// <summary>
        /// Caller timeout and warnings output together for the range query.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x4, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetTemperatureRange(out float minimumTemperature, out float maximumTemperature, TimeSpan timeout, out HoiResult warnings)
        {
            minimumTemperature = default(float);
            maximumTemperature = default(float);
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Same range query, with the caller timeout and the warnings output.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x4, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }

            if (rParameters.Length != 2)
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

            // The maximum is read from the second slot, after the minimum.
            minimumTemperature = (float)rParameters[0];
            maximumTemperature = (float)rParameters[1];
        }

        /// <summary>
        /// Command 0x5. It sends the target temperature and pressure in that order and expects no
        /// return values.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporatePrepare(float temperature, float pressure)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Two slots, matching the two command arguments.
            Object[] parameters = new Object[2];
            Object[] rParameters = null;
            // Slot order is part of the request layout: temperature at index 0, pressure at index
            // 1.
            parameters[0] = temperature;
            parameters[1] = pressure;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x5, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// EvaporatePrepare with a caller-chosen timeout.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporatePrepare(float temperature, float pressure, TimeSpan timeout)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[2];
            Object[] rParameters = null;
            parameters[0] = temperature;
            parameters[1] = pressure;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x5, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// EvaporatePrepare with warnings resolved and returned to the caller.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporatePrepare(float temperature, float pressure, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[2];
            Object[] rParameters = null;
            parameters[0] = temperature;
            parameters[1] = pressure;
            try
            {
                // Command 0x5 with the default timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x5, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// EvaporatePrepare with both a caller timeout and a warnings output.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x5, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporatePrepare(float temperature, float pressure, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[2];
            Object[] rParameters = null;
            parameters[0] = temperature;
            parameters[1] = pressure;
            try
            {
                // Command 0x5 with the caller timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x5, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Command 0x6 with four values. The five-argument overloads further down use method 0x7
        /// instead, so the argument count decides which device method runs.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Four slots in the order plate height, needle offset, well depth, evaporation time.
            Object[] parameters = new Object[4];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            // evaporationTime is boxed as UInt32, so the request carries an unsigned integer, not
            // a float like the other three values.
            parameters[3] = evaporationTime;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x6, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x6 with a caller timeout.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, TimeSpan timeout)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[4];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x6, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x6 with warnings resolved and logged.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[4];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            try
            {
                // Method 0x6 with the default timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x6, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x6 with both a caller timeout and a warnings output.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[4];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            try
            {
                // Method 0x6 with the caller timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x6, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x7: the same four values as method 0x6 plus followRate in a fifth slot. Calling
        /// with or without followRate selects a different device method.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x7, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, float followRate)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            // Five slots; the first four match the layout used for method 0x6.
            Object[] parameters = new Object[5];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            // followRate goes last, after the UInt32 evaporation time.
            parameters[4] = followRate;
            try
            {
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x7, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x7 with a caller timeout.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x7, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, float followRate, TimeSpan timeout)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[5];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            parameters[4] = followRate;
            try
            {
                // Method 0x7, five arguments, caller timeout.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x7, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x7 with warnings resolved and logged.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x7, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, float followRate, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[5];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            parameters[4] = followRate;
            try
            {
                // Method 0x7 with the default timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x7, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x7 with both a caller timeout and a warnings output.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x7, HoiTypeAttribute.HoiMethodType.Command)]
        public void Evaporate(float plateHeight, float needleOffset, float wellDepth, UInt32 evaporationTime, float followRate, TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[5];
            Object[] rParameters = null;
            parameters[0] = plateHeight;
            parameters[1] = needleOffset;
            parameters[2] = wellDepth;
            parameters[3] = evaporationTime;
            parameters[4] = followRate;
            try
            {
                // Method 0x7 with the caller timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x7, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Every read of this property is a round trip to the device. DebuggerBrowsableState.Never
        /// hides it from debugger variable windows, so inspecting the object does not send status
        /// requests.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(0x1, 0x2, HoiTypeAttribute.HoiMethodType.Status)]
        public EvaporateState EvaporateState
        {
            get
            {
                // Starting value only; a successful read always replaces it with the converted
                // reply.
                EvaporateState retVal = EvaporateState.EvaporateNotReady;
                if (mComLink == null)
                    throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
                if (mDstAddress == null)
                    throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

                Object[] parameters = new Object[0];
                Object[] rParameters = null;
                try
                {
                    // Status request 0x2 with no arguments, always using the system timeout
                    // because a property getter cannot take one.
                    mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.StatusRequest, 0x2, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
                }
                catch (ComLinkException comLinkException)
                {
                    mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
                }

                // Exactly one reply value is expected; any other count throws.
                if (rParameters.Length != 1)
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));

                // Utils maps the raw reply value to the EvaporateState enum.
                retVal = Utils.ConvertEvaporateStateToEnumValue(rParameters[0]);
                return retVal;
            }
        }

        /// <summary>
        /// Command 0x8 with no arguments and no return values.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x8, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporateEnd()
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Method 0x8 with the default timeout.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x8, ref parameters, out rParameters, mSPEAccessoryEvaporatorSystem.SystemTimeout);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x8 with a caller timeout.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x8, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporateEnd(TimeSpan timeout)
        {
            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Method 0x8 with the caller timeout cut to whole milliseconds.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x8, ref parameters, out rParameters, (int)timeout.TotalMilliseconds);
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x8 with warnings resolved and logged.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x8, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporateEnd(out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Method 0x8 with the default timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x8, ref parameters, out rParameters, out warnings, mSPEAccessoryEvaporatorSystem.SystemTimeout);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        /// <summary>
        /// Method 0x8 with both a caller timeout and a warnings output.
        /// </summary>
        [HoiTypeAttribute(0x1, 0x8, HoiTypeAttribute.HoiMethodType.Command)]
        public void EvaporateEnd(TimeSpan timeout, out HoiResult warnings)
        {
            warnings = null;

            if (mComLink == null)
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            if (mDstAddress == null)
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");

            Object[] parameters = new Object[0];
            Object[] rParameters = null;
            try
            {
                // Method 0x8 with the caller timeout and warnings returned.
                mComLink.SendAndReceive(mSPEAccessoryEvaporatorSystem.Address, mDstAddress, 0x1, Hoi.Hoi2Action.CommandRequest, 0x8, ref parameters, out rParameters, out warnings, (int)timeout.TotalMilliseconds);

                if (warnings != null && warnings.Count > 0)
                {
                    ComLinkException comLinkWarningException = new ComLinkException(warnings);
                    mErrorLookup.ResolveError(comLinkWarningException);
                    warnings = comLinkWarningException.HoiResult;

                    if (comLinkWarningException.HoiResult.ErrorsExist || comLinkWarningException.HoiResult.WarningsExist)
                        mComLink.InsertLogEntry(comLinkWarningException.Message.Replace(';', '\n'));
                }
            }
            catch (ComLinkException comLinkException)
            {
                mSPEAccessoryEvaporatorSystem.ResolveException(comLinkException);
            }
        }

        #endregion Public COM Methods


        #region Event Support

        /// <summary>
        /// Receives device events by id and passes each one to both kinds of subscriber: .NET
        /// handlers first, then COM listeners in list order.
        /// </summary>
        protected internal override void RaiseEvent(InstrumentEventArgs e)
        {
            // Only ids 0x1 and 0x2 are handled. Any other id falls through the switch and is
            // dropped without notice.
            switch (e.Id)
            {
                case 0x1:
                {
                    // The event payload is converted from its network form into the protocol
                    // HoiResult that both the error resolution and the event arguments use.
                    HoiResult hoiResult = NetworkHoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(e.Data);

                    // The heater error goes through ResolveException first. Anything it throws is
                    // swallowed so that subscribers are still notified.
                    try
                    {
                        mSPEAccessoryEvaporatorSystem.ResolveException(new ComLinkException(hoiResult));
                    }
                    catch (Exception)
                    { }

                    // One argument object is shared by every .NET handler and COM listener for
                    // this occurrence.
                    HoiResultEventArgs yourArgs = new HoiResultEventArgs(hoiResult);
                    // A null delegate means no .NET handler is attached. Otherwise the invocation
                    // list goes to SendEvent, which delivers it to the handlers.
                    if (InternalHeaterError != null)
                        mSPEAccessoryEvaporatorSystem.SendEvent(InternalHeaterError.GetInvocationList(), this, yourArgs);


                    // Each COM listener gets its own delegate bound to its OnHeaterError callback.
                    foreach (IEvaporatorCom listener in mListeners)
                    {
                        // Wraps the COM callback so SendEvent can invoke it like any other event
                        // handler.
                        GenericEventHandler<HoiResultEventArgs> ges = new GenericEventHandler<HoiResultEventArgs>(listener.OnHeaterError);
                        mSPEAccessoryEvaporatorSystem.SendEvent(ges, this, yourArgs);
                    }

                    break;

                }
                // End-of-evaporation event. It has no payload and does not go through
                // ResolveException.
                case 0x2:
                {
                    // A fresh EventArgs is created for each occurrence and shared by all
                    // recipients.
                    EventArgs yourArgs = new EventArgs();
                    if (InternalEvaporateEndComplete != null)
                        mSPEAccessoryEvaporatorSystem.SendEvent(InternalEvaporateEndComplete.GetInvocationList(), this, yourArgs);

                    // COM listeners are notified after the .NET handlers, in the order they were
                    // added.
                    foreach (IEvaporatorCom listener in mListeners)
                    {
                        // Binds the listener's OnEvaporateEndComplete callback the same way as
                        // OnHeaterError above.
                        GenericEventHandler<EventArgs> ges = new GenericEventHandler<EventArgs>(listener.OnEvaporateEndComplete);
                        mSPEAccessoryEvaporatorSystem.SendEvent(ges, this, yourArgs);
                    }

                    break;

                }
            }
        }

        #endregion Event Support

    }

}
