using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.Service.ISPEControlNamespace;
using System.Diagnostics;

namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// COM-visible client proxy for the SPE control object. It turns each call into one
    /// SendAndReceive to mDstAddress and turns incoming transport events into .NET events and
    /// listener callbacks. The Guid is the identity COM clients bind to, so it must stay fixed.
    /// AutoDual exposes a class interface whose layout follows member order, so reordering or
    /// inserting public members changes what early-bound COM clients see.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface((ClassInterfaceType.AutoDual))]
    [Guid("4B8FF2BC-7B25-4E3F-9FDA-BF98FBB607C2")]
    public class CSPEControl : HoiServer, ISPEControl
    {
        /// <summary>
        /// Combined client-class handlers for each event; a field is null while nobody is
        /// subscribed. Listeners added through AddListener are kept separately in mListeners.
        /// </summary>
        private SPEControlStateChangedEventHandler mSPEControlStateChangedHandler;
        /// <summary>
        /// Handler for command completion, id 2 in RaiseEvent.
        /// </summary>
        private CommandProcessingCompleteEventHandler mCommandProcessingCompleteHandler;
        /// <summary>
        /// Handler for airflow updates, id 3 in RaiseEvent.
        /// </summary>
        private AirflowSensorUpdateEventHandler mAirflowSensorUpdateHandler;

        // This list is used by AddListener and RemoveListener.
        private List<Quasavel.SPEMainController.Service.ISPEControlNamespace.ISPEControlCom> mListeners = new List<ISPEControlCom>();

        /// <summary>
        /// Internal, so only code in this assembly creates the proxy. All transport state (link,
        /// address table, error lookup, name, target address) is handed to HoiServer, and the null
        /// checks in every member test what the base class holds.
        /// </summary>
        internal CSPEControl(SPEMainControllerSystem sPEMainControllerSystem,
                               Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink,
                               HOIAddressTable addressTable,
                               HOIErrorLookup errorLookup,
                               string objectName,
                               Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
            : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

       /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize()
        {
            // Both references are checked before anything is sent. InvalidOperationException is
            // not caught below, because the catch takes only ComLinkException, so it always
            // reaches the caller.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // The command takes no arguments. An empty array, not null, is passed by ref to the
            // transport.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Arguments are source, destination, the 1 from HoiTypeAttribute(1, 6), the
                // action, then the command id 6. The id and the attribute must change together.
                // This overload waits for mSPEMainControllerSystem.SystemTimeout.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            6, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is routed to ResolveException, and whether the caller then
                // sees the failure depends on that method. Other exception types pass straight to
                // the caller.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(System.TimeSpan timeout)
        {
            // Same checks as the overload above; only the wait time differs.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // The transport takes whole milliseconds as an int, and the cast truncates toward
                // zero: 2.5 seconds sends 2500, 0.9 ms sends 0. Spans above int.MaxValue
                // milliseconds (about 24.8 days) do not fit an int.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            6, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                // Transport failures follow the same path as in the SystemTimeout overload.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(out HoiResult warnings)
        {
            // warnings is assigned before any check so the method can also return normally through
            // the catch. C# requires every out parameter to be assigned before a normal return,
            // and the out argument given to SendAndReceive does not count as assigned when that
            // call throws.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // The overload with an out HoiResult lets the transport return non-fatal results
                // alongside the reply.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            6, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Only a non-null, non-empty result is processed. Otherwise warnings goes back as
                // received: null or an empty result.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     // The warnings are wrapped in an exception only so mErrorLookup can resolve
                     // them. This exception is never thrown.
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // The caller gets the result as it stands after ResolveError, not the raw one
                     // from the transport.
                     warnings = warningsException.HoiResult;
                     // A log entry is written only when the resolved result still holds errors or
                     // warnings. A non-empty result that resolves to neither is returned without
                     // logging.
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Each ';'-separated part of the message goes on its own log line: a
                         // message "A;B" is written as "A", a newline, then "B".
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        public void Initialize(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Assigned first for the same reason as in the warnings-only overload: a normal return
            // through the catch needs it.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Combines the caller's timeout with warning reporting. The timeout is truncated
                // to whole milliseconds as in the TimeSpan overload.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            6, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling as the other overloads: resolve, hand back the resolved
                // result, then log only if errors or warnings remain.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Log lines are split at ';' as elsewhere.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // A transport failure leaves warnings null, from the assignment at the top.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate has been properly placed on the deck and user is ready to begin pipetting.</summary>
       /// <param name="filterHeight">
       ///      <para>Height of filter plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent. This places the Z-Height at the default filter plate height during the last placement stage.  The software expects the input argument as a string of information, so if dynamic filter plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument.</para>
       /// </param>
       /// <param name="nozzleHeight">
       ///      <para>Specifies the height of the dispense nozzles from the deck.  An empty entry will default the software to use the default value selected during the wizard operation.  This nozzle height can be overriden on a per-row basis by using the Pipette method ValveState parameter.  The value entered in the ValveState parameter will override what is strored in Nozzle Height.</para>
       /// </param>
       /// <seealso cref="P:Quasavel.SPEMainController.Service.CSPEControl.ControlState" />
        [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight)
        {
            // Command 7. Like every command, the link and address checks run before the arguments
            // are built.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Wire order is filterHeight then nozzleHeight, each boxed as float. Swapping them
            // would send each height in the other's slot without any error.
            var InArguments = new object[] {filterHeight, nozzleHeight};
            object[] OutArguments = null;
            try
            {
                // Id 7 must match HoiTypeAttribute(1, 7).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            7, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled; everything else reaches the caller.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate has been properly placed on the deck and user is ready to begin pipetting.</summary>
       /// <param name="filterHeight">
       ///      <para>Height of filter plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent. This places the Z-Height at the default filter plate height during the last placement stage.  The software expects the input argument as a string of information, so if dynamic filter plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument.</para>
       /// </param>
       /// <param name="nozzleHeight">
       ///      <para>Specifies the height of the dispense nozzles from the deck.  An empty entry will default the software to use the default value selected during the wizard operation.  This nozzle height can be overriden on a per-row basis by using the Pipette method ValveState parameter.  The value entered in the ValveState parameter will override what is strored in Nozzle Height.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <seealso cref="P:Quasavel.SPEMainController.Service.CSPEControl.ControlState" />
        [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, System.TimeSpan timeout)
        {
            // Timeout overload of command 7.
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same two floats, same order, as the SystemTimeout overload.
            var InArguments = new object[] {filterHeight, nozzleHeight};
            object[] OutArguments = null;
            try
            {
                // The caller's TimeSpan is truncated to whole milliseconds before sending.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            7, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                // Transport failures go to ResolveException as above.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate has been properly placed on the deck and user is ready to begin pipetting.</summary>
       /// <param name="filterHeight">
       ///      <para>Height of filter plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent. This places the Z-Height at the default filter plate height during the last placement stage.  The software expects the input argument as a string of information, so if dynamic filter plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument.</para>
       /// </param>
       /// <param name="nozzleHeight">
       ///      <para>Specifies the height of the dispense nozzles from the deck.  An empty entry will default the software to use the default value selected during the wizard operation.  This nozzle height can be overriden on a per-row basis by using the Pipette method ValveState parameter.  The value entered in the ValveState parameter will override what is strored in Nozzle Height.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <seealso cref="P:Quasavel.SPEMainController.Service.CSPEControl.ControlState" />
        [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, out HoiResult warnings)
        {
            // Out value set first so the catch path can return normally.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same argument order as the other FilterPlatePlaced overloads.
            var InArguments = new object[] {filterHeight, nozzleHeight};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            7, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Warnings are processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // The resolved result replaces the raw one.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Multi-part messages are split onto separate log lines.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // On transport failure warnings stays null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate has been properly placed on the deck and user is ready to begin pipetting.</summary>
       /// <param name="filterHeight">
       ///      <para>Height of filter plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent. This places the Z-Height at the default filter plate height during the last placement stage.  The software expects the input argument as a string of information, so if dynamic filter plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument.</para>
       /// </param>
       /// <param name="nozzleHeight">
       ///      <para>Specifies the height of the dispense nozzles from the deck.  An empty entry will default the software to use the default value selected during the wizard operation.  This nozzle height can be overriden on a per-row basis by using the Pipette method ValveState parameter.  The value entered in the ValveState parameter will override what is strored in Nozzle Height.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <seealso cref="P:Quasavel.SPEMainController.Service.CSPEControl.ControlState" />
        [HoiTypeAttribute(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlatePlaced(float filterHeight, float nozzleHeight, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Out value defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // filterHeight, then nozzleHeight.
            var InArguments = new object[] {filterHeight, nozzleHeight};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings together for command 7.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            7, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning path as the other overloads.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failures are resolved the same way.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate must be removed from deck due to carrier/labware error, user aborting method, or other abnormal event.</summary>
        [HoiTypeAttribute(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved()
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 8 sends no arguments.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Id 8 must match HoiTypeAttribute(1, 8).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            8, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled here.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate must be removed from deck due to carrier/labware error, user aborting method, or other abnormal event.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // No arguments; only the wait time differs from the overload above.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Truncated to whole milliseconds: 1500.7 ms sends 1500.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            8, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate must be removed from deck due to carrier/labware error, user aborting method, or other abnormal event.</summary>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(out HoiResult warnings)
        {
            // Defaulted so a transport failure still returns null warnings.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            8, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // The caller gets the resolved result.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Split at ';' before logging.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send when filter plate must be removed from deck due to carrier/labware error, user aborting method, or other abnormal event.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 8, HoiTypeAttribute.HoiMethodType.Command)]
        public void FilterPlateRemoved(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Out value set before anything can throw or return.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Command 8 with the caller's timeout and warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            8, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling as above.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failure leaves warnings null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been clamped to waste chute.  This method will activate vacuum.</summary>
        /// <remarks>
        ///      <para>  This function will throw an error if SPE is not in proper FilterClamping state.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate()
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 9 has no arguments. The state precondition in the remarks is checked by the
            // controller, not by this code.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Id 9 must match HoiTypeAttribute(1, 9).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            9, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // A rejection from the controller, such as a wrong state, comes back as a
                // ComLinkException and goes through ResolveException.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been clamped to waste chute.  This method will activate vacuum.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <remarks>
       ///      <para>  This function will throw an error if SPE is not in proper FilterClamping state.</para>
       /// </remarks>
        [HoiTypeAttribute(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Timeout overload of command 9, truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            9, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                // Same handling of transport failures.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been clamped to waste chute.  This method will activate vacuum.</summary>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <remarks>
       ///      <para>  This function will throw an error if SPE is not in proper FilterClamping state.</para>
       /// </remarks>
        [HoiTypeAttribute(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(out HoiResult warnings)
        {
            // Defaulted for the catch path.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Command 9 with warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            9, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Only a non-empty result is resolved and logged.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // Resolved result returned to the caller.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // One log line per ';'-separated part.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been clamped to waste chute.  This method will activate vacuum.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <remarks>
       ///      <para>  This function will throw an error if SPE is not in proper FilterClamping state.</para>
       /// </remarks>
        [HoiTypeAttribute(1, 9, HoiTypeAttribute.HoiMethodType.Command)]
        public void ClampFilterPlate(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted for the catch path.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings for command 9.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            9, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failure leaves warnings null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
        [HoiTypeAttribute(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate()
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 10 takes no arguments.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Id 10 must match HoiTypeAttribute(1, 10).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            10, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is routed here.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            10, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                // Same handling of transport failures.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Command 10 with warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            10, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when warnings were returned.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // Resolved result replaces the raw one.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Log text is split at ';'.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 10, HoiTypeAttribute.HoiMethodType.Command)]
        public void RetrieveFilterPlate(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Caller timeout with warnings for command 10.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            10, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failure leaves warnings null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Send this method after collection plate has been placed on the integration area and all other collection plate tasks are complete.</summary>
       /// <param name="collectionPlateHeight">
       ///      <para>Height of collection plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent.  The software expects the input argument as a string of information, so if dynamic collection plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument. Required. Minimum: -85 mm bencher mode, -90 mm patriot mode. Smart Aspirate aspirates at collection plate bottom corners and causes hardware violation.  Collection plate must be at least 1 mm above fully raised position and must not cause a software violation.</para>
       /// </param>
       /// <param name="offsetFromNozzles">
       ///      <para>Specifies the offset from the recommended filter nozzle height for the collection plate.  If left empty, the default value from the wizard will be used.</para>
       /// </param>
        [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Wire order is collectionPlateHeight then offsetFromNozzles, both boxed as float. The
            // ranges in the parameter notes are not checked here; the values are sent as given.
            var InArguments = new object[] {collectionPlateHeight, offsetFromNozzles};
            object[] OutArguments = null;
            try
            {
                // Id 11 must match HoiTypeAttribute(1, 11).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            11, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // A range rejection from the controller arrives as a ComLinkException.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Send this method after collection plate has been placed on the integration area and all other collection plate tasks are complete.</summary>
       /// <param name="collectionPlateHeight">
       ///      <para>Height of collection plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent.  The software expects the input argument as a string of information, so if dynamic collection plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument. Required. Minimum: -85 mm bencher mode, -90 mm patriot mode. Smart Aspirate aspirates at collection plate bottom corners and causes hardware violation.  Collection plate must be at least 1 mm above fully raised position and must not cause a software violation.</para>
       /// </param>
       /// <param name="offsetFromNozzles">
       ///      <para>Specifies the offset from the recommended filter nozzle height for the collection plate.  If left empty, the default value from the wizard will be used.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same argument order as the overload above.
            var InArguments = new object[] {collectionPlateHeight, offsetFromNozzles};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            11, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                // Same handling of transport failures.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Send this method after collection plate has been placed on the integration area and all other collection plate tasks are complete.</summary>
       /// <param name="collectionPlateHeight">
       ///      <para>Height of collection plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent.  The software expects the input argument as a string of information, so if dynamic collection plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument. Required. Minimum: -85 mm bencher mode, -90 mm patriot mode. Smart Aspirate aspirates at collection plate bottom corners and causes hardware violation.  Collection plate must be at least 1 mm above fully raised position and must not cause a software violation.</para>
       /// </param>
       /// <param name="offsetFromNozzles">
       ///      <para>Specifies the offset from the recommended filter nozzle height for the collection plate.  If left empty, the default value from the wizard will be used.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, out HoiResult warnings)
        {
            // Defaulted so the catch path can return.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Height first, offset second.
            var InArguments = new object[] {collectionPlateHeight, offsetFromNozzles};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            11, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // Resolved result to the caller.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // One log line per part.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Send this method after collection plate has been placed on the integration area and all other collection plate tasks are complete.</summary>
       /// <param name="collectionPlateHeight">
       ///      <para>Height of collection plate, in mm. If a default value is desired, the parameter will be configured as "In/Out" and an empty value may be sent.  The software expects the input argument as a string of information, so if dynamic collection plate adjustment is chosen only 0 should be sent for the input argument. When this command has been successful, the Z-Height during this stage will be included in the out argument. Required. Minimum: -85 mm bencher mode, -90 mm patriot mode. Smart Aspirate aspirates at collection plate bottom corners and causes hardware violation.  Collection plate must be at least 1 mm above fully raised position and must not cause a software violation.</para>
       /// </param>
       /// <param name="offsetFromNozzles">
       ///      <para>Specifies the offset from the recommended filter nozzle height for the collection plate.  If left empty, the default value from the wizard will be used.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 11, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlatePlaced(float collectionPlateHeight, float offsetFromNozzles, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same two floats in the same order.
            var InArguments = new object[] {collectionPlateHeight, offsetFromNozzles};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            11, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failure leaves warnings null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after collection plate has been removed from the SPE.</summary>
        [HoiTypeAttribute(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved()
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 12 takes no arguments.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Id 12 must match HoiTypeAttribute(1, 12).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            12, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled here.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after collection plate has been removed from the SPE.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            12, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after collection plate has been removed from the SPE.</summary>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Command 12 with warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            12, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // Split at ';' for the log.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after collection plate has been removed from the SPE.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 12, HoiTypeAttribute.HoiMethodType.Command)]
        public void CollectionPlateRemoved(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings for command 12.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            12, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
        [global::System.Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        [HoiTypeAttribute(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Wire order is converted control points, return flag, vacuumTimeout as uint,
            // converted waste container. Both conversions run before the send, so a conversion
            // failure throws before anything reaches the controller, and outside the
            // ComLinkException catch.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer)};
            object[] OutArguments = null;
            try
            {
                // Id 13 must match HoiTypeAttribute(1, 13); ids 20, 23 and 24 are the other waste
                // variants and take different argument lists.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            13, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same four arguments in the same order.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer)};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            13, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Control points, flag, vacuumTimeout, waste container.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer)};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            13, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         // One log line per part.
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same argument order as the other command 13 overloads.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer)};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            13, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                // Transport failure leaves warnings null.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
        [HoiTypeAttribute(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 14 sends only the converted control points and the return flag; no waste
            // container or vacuum value is sent.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea};
            object[] OutArguments = null;
            try
            {
                // Id 14 must match HoiTypeAttribute(1, 14).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            14, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same two arguments as above.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            14, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Converted points, then the flag.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            14, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     // Resolved result to the caller.
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.</summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 14, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToCollection(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same argument order.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings for command 14.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            14, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Aborts the current method.</summary>
        /// <remarks>
        ///      <para>  The active command will return with its current Process Results.</para>
        /// </remarks>
        /// <seealso cref="M:Quasavel.SPEMainController.Service.CSPEControl.GetLastCommandResults" />
        [HoiTypeAttribute(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort()
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Abort sends no arguments.
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Id 15 must match HoiTypeAttribute(1, 15). The interrupted command's results are
                // read through GetLastCommandResults, not returned here.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            15, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Aborts the current method.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <remarks>
       ///      <para>  The active command will return with its current Process Results.</para>
       /// </remarks>
       /// <seealso cref="M:Quasavel.SPEMainController.Service.CSPEControl.GetLastCommandResults" />
        [HoiTypeAttribute(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            15, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Aborts the current method.</summary>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <remarks>
       ///      <para>  The active command will return with its current Process Results.</para>
       /// </remarks>
       /// <seealso cref="M:Quasavel.SPEMainController.Service.CSPEControl.GetLastCommandResults" />
        [HoiTypeAttribute(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Command 15 with warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            15, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Aborts the current method.</summary>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
       /// <remarks>
       ///      <para>  The active command will return with its current Process Results.</para>
       /// </remarks>
       /// <seealso cref="M:Quasavel.SPEMainController.Service.CSPEControl.GetLastCommandResults" />
        [HoiTypeAttribute(1, 15, HoiTypeAttribute.HoiMethodType.Command)]
        public void Abort(System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings for Abort.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            15, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Returns the process results of the last command that completed. Only one command is allowed to execute at a time, and any commands requested while a command is in process will be queued by the SPE.
       /// The results returned are guaranteed to match the results of the command that most recently completed (returned control to the user application).
       /// </summary>
       /// <param name="commandBeingProcessed">
       ///      <para>Indicates whether or not a command is still being processed.</para>
       /// </param>
       /// <param name="traversedStates">
       ///      <para>Array of states that represents the path of command traversal.</para>
       /// </param>
       /// <param name="errors">
       ///      <para>Fatal error that caused the state traversal to exit.</para>
       /// </param>
        [HoiTypeAttribute(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors)
        {
            // Each out parameter gets a default first. Out parameters write straight into the
            // caller's variables, so a caller that catches an exception from the checks below
            // still sees false, null and null.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // A property read: GET_PROPERTY action with id 16, no arguments, SystemTimeout.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            16, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only a ComLinkException reaches ResolveException. The length check below runs
                // only when this catch completes without throwing.
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // The reply must carry exactly three values: running flag, traversed states, errors.
            // Any other count is rejected with the result code every length check in this class
            // uses, before any slot is read or cast.
            if (OutArguments.Length != 3)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxing needs a boxed bool in slot 0. Any other boxed type throws
            // InvalidCastException instead of converting.
            commandBeingProcessed = (bool)OutArguments[0];
            // Slot 1 reaches the converter as an untyped object. The resulting array keeps the
            // order of the states the command passed through.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(OutArguments[1]);
            // Slot 2 must be a StructureWrapper, or the cast throws InvalidCastException. The
            // result converted here is the command's own error report, separate from a transport
            // failure, which reaches the catch above instead.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)OutArguments[2]);
            // The command's own errors go through ResolveException only for what that call does;
            // anything it throws is discarded. The three out values are already set at this point
            // and reach the caller, and errors are reported through the errors parameter rather
            // than by throwing here.
            try
            {
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch (Exception)
            {
            }
        }

       /// <summary>Returns the process results of the last command that completed. Only one command is allowed to execute at a time, and any commands requested while a command is in process will be queued by the SPE.
       /// The results returned are guaranteed to match the results of the command that most recently completed (returned control to the user application).
       /// </summary>
       /// <param name="commandBeingProcessed">
       ///      <para>Indicates whether or not a command is still being processed.</para>
       /// </param>
       /// <param name="traversedStates">
       ///      <para>Array of states that represents the path of command traversal.</para>
       /// </param>
       /// <param name="errors">
       ///      <para>Fatal error that caused the state traversal to exit.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, System.TimeSpan timeout)
        {
            // Same defaults as the overload above.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Same read as above, waiting for the caller's TimeSpan truncated to whole
                // milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            16, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // Exactly three values, or the shared result code is thrown.
            if (OutArguments.Length != 3)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Slot 0 must be a boxed bool.
            commandBeingProcessed = (bool)OutArguments[0];
            // Slot 1 becomes the traversed-state array.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(OutArguments[1]);
            // Slot 2 must be a StructureWrapper.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)OutArguments[2]);
            // Any exception from ResolveException is discarded; errors is returned, not thrown.
            try
            {
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch (Exception)
            {
            }
        }

       /// <summary>Returns the process results of the last command that completed. Only one command is allowed to execute at a time, and any commands requested while a command is in process will be queued by the SPE.
       /// The results returned are guaranteed to match the results of the command that most recently completed (returned control to the user application).
       /// </summary>
       /// <param name="commandBeingProcessed">
       ///      <para>Indicates whether or not a command is still being processed.</para>
       /// </param>
       /// <param name="traversedStates">
       ///      <para>Array of states that represents the path of command traversal.</para>
       /// </param>
       /// <param name="errors">
       ///      <para>Fatal error that caused the state traversal to exit.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Nonfatal error that occurred while executing the command.</para>
       /// </param>
        [HoiTypeAttribute(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, out HoiResult warnings)
        {
            // All four out values get defaults, so a caller catching a failure below sees false,
            // null, null, null.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            // warnings holds transport-level results from SendAndReceive. errors comes from the
            // reply's payload, and the two are never merged.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // This overload also asks the transport for non-fatal results.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            16, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Transport warnings are resolved and logged as in the command overloads, before
                // the reply is unpacked.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // Three values or the shared result code.
            if (OutArguments.Length != 3)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Unboxed as bool.
            commandBeingProcessed = (bool)OutArguments[0];
            // Converted to the state path.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(OutArguments[1]);
            // Converted from the StructureWrapper in slot 2.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)OutArguments[2]);
            // Discarded exceptions keep every out value intact for the caller.
            try
            {
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch (Exception)
            {
            }
        }

       /// <summary>Returns the process results of the last command that completed. Only one command is allowed to execute at a time, and any commands requested while a command is in process will be queued by the SPE.
       /// The results returned are guaranteed to match the results of the command that most recently completed (returned control to the user application).
       /// </summary>
       /// <param name="commandBeingProcessed">
       ///      <para>Indicates whether or not a command is still being processed.</para>
       /// </param>
       /// <param name="traversedStates">
       ///      <para>Array of states that represents the path of command traversal.</para>
       /// </param>
       /// <param name="errors">
       ///      <para>Fatal error that caused the state traversal to exit.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Nonfatal error that occurred while executing the command.</para>
       /// </param>
        [HoiTypeAttribute(1, 16, HoiTypeAttribute.HoiMethodType.Status)]
        public void GetLastCommandResults(out bool commandBeingProcessed, out SPEControlStatesId[] traversedStates, out HoiResult errors, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaults for all four outputs.
            commandBeingProcessed = false;
            traversedStates = null;
            errors = null;
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and transport warnings together.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            16, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling before unpacking.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
            // Three values or the shared result code.
            if (OutArguments.Length != 3)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
            }
            // Slot 0 as bool.
            commandBeingProcessed = (bool)OutArguments[0];
            // Slot 1 as the traversed-state array.
            traversedStates = Utils.ConvertEnumValueArrayToSPEControlStatesIdArray(OutArguments[1]);
            // Slot 2 as the command's error result.
            errors = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)OutArguments[2]);
            // Any exception from ResolveException is discarded here too.
            try
            {
                mSPEMainControllerSystem.ResolveException(new ComLinkException(errors));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 18 sends only the smart flag, boxed as bool.
            var InArguments = new object[] {smart};
            object[] OutArguments = null;
            try
            {
                // Id 18 must match HoiTypeAttribute(1, 18); the argument-free Initialize uses id
                // 6.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            18, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // One argument, the smart flag.
            var InArguments = new object[] {smart};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            18, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {smart};
            object[] OutArguments = null;
            try
            {
                // Command 18 with warning reporting.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            18, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization that does not specify waste parameters has been obsoleted.")]
        [HoiTypeAttribute(1, 18, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            var InArguments = new object[] {smart};
            object[] OutArguments = null;
            try
            {
                // Caller timeout and warnings for command 18.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            18, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
        [global::System.Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 20 adds disableUpperLimitCheck as a fifth argument after the waste
            // container. Otherwise the order matches command 13.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Id 20 must match HoiTypeAttribute(1, 20).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            20, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [global::System.Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same five arguments in the same order.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            20, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [global::System.Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Points, flag, vacuumTimeout, waste container, limit flag.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            20, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="vacuumTimeout">
       ///      <para>Length of vacuum to be applied to remove plate from nest, ms.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [global::System.Obsolete("Methods taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 20, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, uint vacuumTimeout, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same five arguments.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, vacuumTimeout, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            20, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumTimeout">
        ///      <para>Length of vacuum to be applied to pickup filter plate, ms.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 21 sends smart, vacuumTimeout, vacuumRunTime, converted waste container and
            // disableUpperLimitCheck in that order. Both uint values are sent unchanged, so a
            // vacuumRunTime of 0 reaches the controller as 0.
            var InArguments = new object[] {smart, vacuumTimeout, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Id 21 must match HoiTypeAttribute(1, 21).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            21, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumTimeout">
        ///      <para>Length of vacuum to be applied to pickup filter plate, ms.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same five arguments.
            var InArguments = new object[] {smart, vacuumTimeout, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            21, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumTimeout">
        ///      <para>Length of vacuum to be applied to pickup filter plate, ms.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same order as the other command 21 overloads.
            var InArguments = new object[] {smart, vacuumTimeout, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            21, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumTimeout">
        ///      <para>Length of vacuum to be applied to pickup filter plate, ms.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [global::System.Obsolete("Initialization taking a vacuum timeout has been obsoleted.")]
        [HoiTypeAttribute(1, 21, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumTimeout, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same five arguments.
            var InArguments = new object[] {smart, vacuumTimeout, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            21, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 22 drops vacuumTimeout: smart, vacuumRunTime, converted waste container,
            // limit flag. Keeping command 21's order here would put each value in the wrong slot.
            var InArguments = new object[] {smart, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Id 22 must match HoiTypeAttribute(1, 22).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            22, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same four arguments.
            var InArguments = new object[] {smart, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            22, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same order as the other command 22 overloads.
            var InArguments = new object[] {smart, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            22, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>Initialize routine to be executed after labware setup is complete.</summary>
        /// <param name="smart">
        ///      <para>TRUE will engage the smart aspirate feature to reduce liquid consumption.</para>
        /// </param>
        /// <param name="vacuumRunTime">
        ///      <para>Length of time the vacuum will run. If set to 0, the vacuum will run indefinitely until explicitly stopped.  Set to 0 if there is no carrier on integration area.</para>
        /// </param>
        /// <param name="wasteContainer">
        ///      <para>Specifies the waste container type that will be used during the session.</para>
        /// </param>
        /// <param name="disableUpperLimitCheck">
        ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
        /// </param>
        /// <param name="timeout">
        ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
        /// </param>
        /// <param name="warnings">
        ///      <para>Non-fatal errors received.</para>
        /// </param>
        /// <remarks>
        ///      <para>  This routine must be called after labware is placed in the SPE Main Controller.  This is because the initialize routine attempts to determine if the deck is in a known/safe state.  
        /// If labware were missing, positioning could possibly result in a crash.</para>
        /// </remarks>
        [HoiTypeAttribute(1, 22, HoiTypeAttribute.HoiMethodType.Command)]
        public void Initialize(bool smart, uint vacuumRunTime, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same four arguments.
            var InArguments = new object[] {smart, vacuumRunTime, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            22, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
        [HoiTypeAttribute(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 23 drops vacuumTimeout: converted points, return flag, converted waste
            // container, limit flag.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Id 23 must match HoiTypeAttribute(1, 23).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            23, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same four arguments.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            23, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same order as the other command 23 overloads.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            23, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Non-empty warnings only.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  This method will deactivate vacuum.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 23, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same four arguments.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            23, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  Includes additional parameters to configure waste vacuum run time.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="vacuumRunTime">
       ///      <para>The time that the vacuum will run over the specified waste container. If this variable is set to 0, then the vacuum will keep running at the current nest indefinitely until stop vacuum is explicitly called.</para>
       /// </param>
       /// <param name="leaveVacuumRunning">
       ///      <para>Controls whether or not the vacuum stays running after processing filter plate to waste. If set to false, then the vacuum will stay running depending on if return filter plate to integration area is selected. If set to true, then the vacuum will remain running after the vacuum timeout.  vacuum running may be stopped by setting the control points.  If set to true, Vacuum runtime must be 0.</para>
       /// </param>
        [HoiTypeAttribute(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Command 24 appends vacuumRunTime and leaveVacuumRunning to command 23's list.
            // Nothing here checks that vacuumRunTime is 0 when leaveVacuumRunning is true; both
            // values are sent as given.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck, vacuumRunTime, leaveVacuumRunning};
            object[] OutArguments = null;
            try
            {
                // Id 24 must match HoiTypeAttribute(1, 24).
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            24, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
            } 
            catch (ComLinkException ex)
            {
                // Only ComLinkException is handled.
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  Includes additional parameters to configure waste vacuum run time.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="vacuumRunTime">
       ///      <para>The time that the vacuum will run over the specified waste container. If this variable is set to 0, then the vacuum will keep running at the current nest indefinitely until stop vacuum is explicitly called.</para>
       /// </param>
       /// <param name="leaveVacuumRunning">
       ///      <para>Controls whether or not the vacuum stays running after processing filter plate to waste. If set to false, then the vacuum will stay running depending on if return filter plate to integration area is selected. If set to true, then the vacuum will remain running after the vacuum timeout.  vacuum running may be stopped by setting the control points.  If set to true, Vacuum runtime must be 0.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
        [HoiTypeAttribute(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, System.TimeSpan timeout)
        {
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same six arguments.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck, vacuumRunTime, leaveVacuumRunning};
            object[] OutArguments = null;
            try
            {
                // Timeout truncated to whole milliseconds.
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            24, 
                            ref InArguments, out OutArguments, (int)timeout.TotalMilliseconds);
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  Includes additional parameters to configure waste vacuum run time.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="vacuumRunTime">
       ///      <para>The time that the vacuum will run over the specified waste container. If this variable is set to 0, then the vacuum will keep running at the current nest indefinitely until stop vacuum is explicitly called.</para>
       /// </param>
       /// <param name="leaveVacuumRunning">
       ///      <para>Controls whether or not the vacuum stays running after processing filter plate to waste. If set to false, then the vacuum will stay running depending on if return filter plate to integration area is selected. If set to true, then the vacuum will remain running after the vacuum timeout.  vacuum running may be stopped by setting the control points.  If set to true, Vacuum runtime must be 0.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same order as the other command 24 overloads.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck, vacuumRunTime, leaveVacuumRunning};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            24, 
                            ref InArguments, out OutArguments, out warnings, 
                            mSPEMainControllerSystem.SystemTimeout);
                            
                // Processed only when present.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

       /// <summary>Method to send after filter plate has been removed from the waste or collection plate.  Includes additional parameters to configure waste vacuum run time.
       /// </summary>
       /// <param name="controlPoints">
       ///      <para>If empty the trigger points will remain unchanged.</para>
       /// </param>
       /// <param name="returnFilterPlateToIntegrationArea">
       ///      <para>If set to true, the plate will be placed on the integration area at the end of the method, possibly replacing the collection plate.</para>
       /// </param>
       /// <param name="wasteContainer">
       ///      <para>Specifies the waste container in which the filter plate should be placed.</para>
       /// </param>
       /// <param name="disableUpperLimitCheck">
       ///      <para>Disables the check of the verticle travel limit of the nozzles by the filter plate.  If set to true and the nozzle is placed too low and crashes into the filter plate.  All warnings will be hidden if this is set to true.</para>
       /// </param>
       /// <param name="vacuumRunTime">
       ///      <para>The time that the vacuum will run over the specified waste container. If this variable is set to 0, then the vacuum will keep running at the current nest indefinitely until stop vacuum is explicitly called.</para>
       /// </param>
       /// <param name="leaveVacuumRunning">
       ///      <para>Controls whether or not the vacuum stays running after processing filter plate to waste. If set to false, then the vacuum will stay running depending on if return filter plate to integration area is selected. If set to true, then the vacuum will remain running after the vacuum timeout.  vacuum running may be stopped by setting the control points.  If set to true, Vacuum runtime must be 0.</para>
       /// </param>
       /// <param name="timeout">
       ///      <para>Specifies the how long to wait for a command response. This parameter overrides the MSO 'SystemTimeout' option.</para>
       /// </param>
       /// <param name="warnings">
       ///      <para>Non-fatal errors received.</para>
       /// </param>
        [HoiTypeAttribute(1, 24, HoiTypeAttribute.HoiMethodType.Command)]
        public void ProcessFilterPlateToWaste(SPEControlPoint[] controlPoints, bool returnFilterPlateToIntegrationArea, GlobalObjects.WasteContainerSelect wasteContainer, bool disableUpperLimitCheck, uint vacuumRunTime, bool leaveVacuumRunning, System.TimeSpan timeout, out HoiResult warnings)
        {
            // Defaulted before the checks.
            warnings = null;
            if (this.mComLink == null)
            {
                throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (this.mDstAddress == null)
            {
                throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            // Same six arguments.
            var InArguments = new object[] {Utils.ConvertSPEControlPointStructArrayToProtocolStructArray(controlPoints), returnFilterPlateToIntegrationArea, GlobalObjects.Utils.ConvertWasteContainerSelectToEnumValue(wasteContainer), disableUpperLimitCheck, vacuumRunTime, leaveVacuumRunning};
            object[] OutArguments = null;
            try
            {
                this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, 
                            24, 
                            ref InArguments, out OutArguments, out warnings, 
                            (int)timeout.TotalMilliseconds);
                            
                // Same warning handling.
                if ((warnings != null) && (warnings.Count > 0))
                {
                     ComLinkException warningsException = new ComLinkException(warnings);
                     mErrorLookup.ResolveError(warningsException);
                     warnings = warningsException.HoiResult;
                     if (warningsException.HoiResult.ErrorsExist ||
                         warningsException.HoiResult.WarningsExist)
                     {
                         this.mComLink.InsertLogEntry(warningsException.Message.Replace(';', '\n'));
                     }
                }
            } 
            catch (ComLinkException ex)
            {
                mSPEMainControllerSystem.ResolveException(ex);
            }
        }

        /// <summary>
        /// Properties read with GET_PROPERTY and always wait for SystemTimeout; there is no
        /// per-call timeout for them. DebuggerBrowsable Never keeps the debugger from sending a
        /// request just by showing the property.
        /// </summary>
        [HoiTypeAttribute(1, 1, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.ISPEControlNamespace.SPEControlStatesId ControlState
        {
            get
            {
                // Placeholder only; every path that returns assigns the converted reply first.
                SPEControlStatesId ControlState_Value = SPEControlStatesId.UninitializedStateId;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 1 must match HoiTypeAttribute(1, 1).
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            1, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // Exactly one value, or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Slot 0 is mapped to SPEControlStatesId by Utils.
                ControlState_Value = Utils.ConvertSPEControlStatesIdToEnumValue(OutArguments[0]);
                return ControlState_Value;
            }
        }

       /// <summary>Labware parameters to define nests and filter plates.</summary>
        [HoiTypeAttribute(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public GlobalObjects.SLabwareParameters LabwareParameters
        {
            get
            {
                // Placeholder; replaced by the converted reply.
                GlobalObjects.SLabwareParameters LabwareParameters_Value = new GlobalObjects.SLabwareParameters();
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 2 must match HoiTypeAttribute(1, 2).
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            2, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Slot 0 must be a StructureWrapper, or the cast throws InvalidCastException.
                LabwareParameters_Value = GlobalObjects.Utils.ConvertProtocolStructToSLabwareParametersStruct((StructureWrapper)OutArguments[0]);
                return LabwareParameters_Value;
            }
        }

       /// <summary>Maximum allowed combined height of filter plate height and nozzle height, mm.</summary>
        [HoiTypeAttribute(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public float MaximumCombinedHeight
        {
            get
            {
                // Placeholder; 0 is never returned as a reading.
                float MaximumCombinedHeight_Value = 0f;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 3 must match HoiTypeAttribute(1, 3).
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            3, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Unboxing needs a boxed float exactly. A boxed double or int in slot 0 throws
                // InvalidCastException instead of converting.
                MaximumCombinedHeight_Value = (float)OutArguments[0];
                return MaximumCombinedHeight_Value;
            }
        }

       /// <summary>Provides the minimum and maximum control point ranges available, mm.</summary>
        [HoiTypeAttribute(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.ISPEControlNamespace.SPEControlPointRanges SPEControlPointRange
        {
            get
            {
                // Placeholder; replaced by the converted reply.
                Quasavel.SPEMainController.Service.ISPEControlNamespace.SPEControlPointRanges SPEControlPointRange_Value = new Quasavel.SPEMainController.Service.ISPEControlNamespace.SPEControlPointRanges();
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 4 must match HoiTypeAttribute(1, 4).
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            4, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Slot 0 must be a StructureWrapper.
                SPEControlPointRange_Value = Utils.ConvertProtocolStructToSPEControlPointRangesStruct((StructureWrapper)OutArguments[0]);
                return SPEControlPointRange_Value;
            }
        }

       /// <summary>Manifold Information (version and ID).
       /// 
       /// Versions may be used to determine what commands are included.
       /// 
       /// </summary>
       /// <returns>A ManifoldInfo struct (manifoldVersionID, manifoldRevID, manifoldBuildID, installedManifoldID).</returns>
        [HoiTypeAttribute(1, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public Quasavel.SPEMainController.Service.ISPEControlNamespace.ManifoldInfo ManifoldInformation
        {
            get
            {
                // Placeholder; replaced by the converted reply.
                Quasavel.SPEMainController.Service.ISPEControlNamespace.ManifoldInfo ManifoldInformation_Value = new Quasavel.SPEMainController.Service.ISPEControlNamespace.ManifoldInfo();
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 5 must match HoiTypeAttribute(1, 5).
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            5, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Slot 0 must be a StructureWrapper.
                ManifoldInformation_Value = Utils.ConvertProtocolStructToManifoldInfoStruct((StructureWrapper)OutArguments[0]);
                return ManifoldInformation_Value;
            }
        }

       /// <summary>Determines if manifold has been properly initialized and prepared for operations.</summary>
       /// <seealso cref="M:Quasavel.SPEMainController.Service.CSPEControl.Initialize(System.Boolean)" />
        [HoiTypeAttribute(1, 17, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsInitialized
        {
            get
            {
                // Placeholder; false is never returned without a reply.
                bool IsInitialized_Value = false;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 17 must match HoiTypeAttribute(1, 17). Property ids sit between the
                    // command ids, so the two share one numbering.
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            17, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Unboxing needs a boxed bool in slot 0.
                IsInitialized_Value = (bool)OutArguments[0];
                return IsInitialized_Value;
            }
        }

       /// <summary>A flag that can be viewed to determine if a command has completed execution.</summary>
       /// <remarks>
       ///      <para>  This property is used to monitor the completion status of a command.  Commands are queued and executed by the SPE.  If the object wishes to asynchronously monitor the progress of a command, this property can be viewed as often as needed.  
       /// Typical tasks with this completion flag include updating the user selected progress bar or watching for command completion.  If the command has completed, this flag will return True even though some elements of the command loop may not have completed.
       /// </para>
       /// </remarks>
        [HoiTypeAttribute(1, 19, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool CompletionStatus
        {
            get
            {
                // Placeholder; false is never returned without a reply.
                bool CompletionStatus_Value = false;
                if (this.mComLink == null)
                {
                    throw new System.InvalidOperationException("A reference to a ComLink instance has not been set.");
                }
                if (this.mDstAddress == null)
                {
                    throw new System.InvalidOperationException("A reference to a HARP address instance has not been set.");
                }
                var InArguments = new object[] {};
                object[] OutArguments = null;
                try
                {
                    // Id 19 must match HoiTypeAttribute(1, 19). Each read is a fresh request, so
                    // polling sends one message per read.
                    this.mComLink.SendAndReceive(mSPEMainControllerSystem.Address, this.mDstAddress, 1, 
                            Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, 
                            19, 
                            ref InArguments, out OutArguments, mSPEMainControllerSystem.SystemTimeout);
                } 
                catch (ComLinkException ex)
                {
                    mSPEMainControllerSystem.ResolveException(ex);
                }
                // One value or the shared result code.
                if (OutArguments.Length != 1)
                {
                    throw new ComLinkException(new HoiResult(HcResult.ComLinkSizeOfReturnParametersNotValid));
                }
                // Unboxed as bool; any other boxed type throws InvalidCastException.
                CompletionStatus_Value = (bool)OutArguments[0];
                return CompletionStatus_Value;
            }
        }

        // This function is called by the transport layer code to send events.
        // Do not call this function manually.
        protected internal override void RaiseEvent(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.InstrumentEventArgs e)
        {
            // The id is narrowed to a byte and must equal the third argument given to
            // RegisterForEvent for the same event: 1 state change, 2 command completion, 3 airflow
            // update. Narrowing is unchecked, so an id of 257 would arrive here as 1. Ids that
            // match no case fall through the switch and are dropped without error.
            byte switchVariable = (byte)e.Id;
            switch (switchVariable)
            {
                case 1:
                    // State-change payload is converted before checking for subscribers, so a
                    // payload that fails conversion throws even with nobody subscribed.
                    SPEControlStateChangedEventData eventData = Utils.ConvertProtocolStructToSPEControlStateChangedEventDataStruct(e.Data);
                    SPEControlStateChangedEventDataEventArgs eventArguments = new SPEControlStateChangedEventDataEventArgs(eventData);

                    // send event to client class
                    if (mSPEControlStateChangedHandler != null)
                    {
                        // GetInvocationList passes every subscribed delegate to SendEvent as a
                        // separate target rather than as one multicast delegate. Client-class
                        // handlers are always served before the listeners below.
                        mSPEMainControllerSystem.SendEvent(mSPEControlStateChangedHandler.GetInvocationList(), this, eventArguments);
                    }

                    // send event to listeners
                    foreach(ISPEControlCom listener in mListeners)
                    {
                        // A delegate is built per listener from its interface method. The loop
                        // enumerates a List<T>, which throws InvalidOperationException if the list
                        // changes mid-loop, so AddListener and RemoveListener must not run while
                        // this loop is running.
                        GenericEventHandler<SPEControlStateChangedEventDataEventArgs> listenerDelegate = new GenericEventHandler<SPEControlStateChangedEventDataEventArgs>(listener.OnSPEControlStateChanged);
                        mSPEMainControllerSystem.SendEvent(listenerDelegate, this, eventArguments);
                    }


                    // Each case ends with break because C# forbids falling through to the next
                    // case.
                    break;
                case 2:
                    HoiResult hoiResults = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(e.Data);

                    try
                    {
                        // The completion result goes through ResolveException before the event is
                        // built. Anything it throws is discarded so that handlers and listeners
                        // below are still notified of the completion, including one that failed.
                        mSPEMainControllerSystem.ResolveException(new ComLinkException(hoiResults));
                    }
                    catch (Exception)
                    {
                    }

                    // Handlers and listeners receive the same converted result object, so a change
                    // one of them makes to it is visible to those called after it.
                    Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs hoiResultEventArgs = new Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs(hoiResults);

                    // send event to client class
                    if (mCommandProcessingCompleteHandler != null)
                    {
                        mSPEMainControllerSystem.SendEvent(mCommandProcessingCompleteHandler.GetInvocationList(), this, hoiResultEventArgs);
                    }

                    // send event to listeners
                    foreach(ISPEControlCom listener in mListeners)
                    {
                        GenericEventHandler<Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs> listenerDelegate = new GenericEventHandler<Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs>(listener.OnCommandProcessingComplete);
                        mSPEMainControllerSystem.SendEvent(listenerDelegate, this, hoiResultEventArgs);
                    }

                    break;
                case 3:
                    // Airflow payload is converted the same way as the state-change payload,
                    // before any subscriber check.
                    AirflowSensorEventData airflowSensorEventData = Utils.ConvertProtocolStructToAirflowSensorEventDataStruct(e.Data);
                    AirflowSensorEventDataEventArgs airflowSensorEventDataEventArgs = new AirflowSensorEventDataEventArgs(airflowSensorEventData);

                    // send event to client class
                    if (mAirflowSensorUpdateHandler != null)
                    {
                        mSPEMainControllerSystem.SendEvent(mAirflowSensorUpdateHandler.GetInvocationList(), this, airflowSensorEventDataEventArgs);
                    }

                    // send event to listeners
                    foreach(ISPEControlCom listener in mListeners)
                    {
                        GenericEventHandler<AirflowSensorEventDataEventArgs> listenerDelegate = new GenericEventHandler<AirflowSensorEventDataEventArgs>(listener.OnAirflowSensorUpdate);
                        mSPEMainControllerSystem.SendEvent(listenerDelegate, this, airflowSensorEventDataEventArgs);
                    }

                    break;
            }
        }

        // The add and remove accessors inform the APS server of the events this client is interested in.
        // The RaiseEvent method receives the raised events and sends the event to the appropriate client.
        public event SPEControlStateChangedEventHandler SPEControlStateChanged
        {
            add
            {
                // The server is asked for the event before the handler is stored; if
                // RegisterForEvent throws, the handler is not added. Registration is repeated on
                // every add, not only for the first subscriber.
                RegisterForEvent(true, 1, 1);
                mSPEControlStateChangedHandler += value;
            }
            remove
            {
                // The handler is removed locally first. The server is told to stop sending only
                // once no handler is left, which `-=` signals by leaving the field null, and no
                // listener remains.
                mSPEControlStateChangedHandler -= value;
                if (((mSPEControlStateChangedHandler == null) || (mSPEControlStateChangedHandler.GetInvocationList().Length == 0)) && (mListeners.Count == 0))
                {
                    try
                    {
                        // A failed unregistration is discarded so that removing a handler never
                        // throws. The handler is already gone locally by then.
                        RegisterForEvent(false, 1, 1);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Private event that changes the same handler field as the public SPEControlStateChanged
        /// but never touches server registration.
        /// </summary>
        private event SPEControlStateChangedEventHandler InternalSPEControlStateChanged
        {
            // Synchronized locks this instance for the duration of the accessor. The public
            // accessors above take no such lock, and RaiseEvent reads the field without one.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mSPEControlStateChangedHandler += value;
            }
            // Same instance lock as the add accessor above.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mSPEControlStateChangedHandler -= value;
            }
        }
        public event CommandProcessingCompleteEventHandler CommandProcessingComplete
        {
            add
            {
                // Same order as SPEControlStateChanged: register id 2 with the server, then store
                // the handler, so a failed registration adds nothing.
                RegisterForEvent(true, 1, 2);
                mCommandProcessingCompleteHandler += value;
            }
            remove
            {
                // Local removal first; id 2 is unregistered only when no completion handler and no
                // listener remains.
                mCommandProcessingCompleteHandler -= value;
                if (((mCommandProcessingCompleteHandler == null) || (mCommandProcessingCompleteHandler.GetInvocationList().Length == 0)) && (mListeners.Count == 0))
                {
                    try
                    {
                        // Discarded for the same reason as the state-change remove: the local
                        // removal must still count.
                        RegisterForEvent(false, 1, 2);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Private counterpart of CommandProcessingComplete. It changes only the local handler
        /// field and leaves registration alone.
        /// </summary>
        private event CommandProcessingCompleteEventHandler InternalCommandProcessingComplete
        {
            // Locks this instance while adding.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mCommandProcessingCompleteHandler += value;
            }
            // Locks this instance while removing.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mCommandProcessingCompleteHandler -= value;
            }
        }
        public event AirflowSensorUpdateEventHandler AirflowSensorUpdate
        {
            add
            {
                // Id 3 is registered before the handler is stored, on every add.
                RegisterForEvent(true, 1, 3);
                mAirflowSensorUpdateHandler += value;
            }
            remove
            {
                // The airflow event is unregistered only after its last handler is removed and no
                // listener remains.
                mAirflowSensorUpdateHandler -= value;
                if (((mAirflowSensorUpdateHandler == null) || (mAirflowSensorUpdateHandler.GetInvocationList().Length == 0)) && (mListeners.Count == 0))
                {
                    try
                    {
                        // Unregistration errors are discarded so remove cannot fail.
                        RegisterForEvent(false, 1, 3);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        /// <summary>
        /// Private counterpart of AirflowSensorUpdate. Like the others, it changes only the local
        /// field.
        /// </summary>
        private event AirflowSensorUpdateEventHandler InternalAirflowSensorUpdate
        {
            // Locks this instance while adding.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                mAirflowSensorUpdateHandler += value;
            }
            // Locks this instance while removing.
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                mAirflowSensorUpdateHandler -= value;
            }
        }
        /// <summary>
        /// Handler signatures for the three events. RaiseEvent passes this object as sender.
        /// </summary>
        public delegate void SPEControlStateChangedEventHandler(object sender, SPEControlStateChangedEventDataEventArgs e);
        /// <summary>
        /// The completion event carries the HoiResult already passed through ResolveException in
        /// RaiseEvent.
        /// </summary>
        public delegate void CommandProcessingCompleteEventHandler(object sender, Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs e);
        /// <summary>
        /// Airflow updates carry the converted AirflowSensorEventData.
        /// </summary>
        public delegate void AirflowSensorUpdateEventHandler(object sender, AirflowSensorEventDataEventArgs e);


        /// <summary>Adds a listener to SPEControl events.</summary>
        public void AddListener(ISPEControlCom listener)
        {
            // A null listener is ignored and nothing is registered.
            if (listener == null) return;

            // ensure configured for events
            RegisterForEvent(true, 1, 1);
            // Id 2 is the command-completion event.
            RegisterForEvent(true, 1, 2);
            // Id 3 is the airflow event.
            RegisterForEvent(true, 1, 3);

            // add listener to list of listeners
            mListeners.Add(listener);
        }


        /// <summary>Removes a listener from SPEControl events.</summary>
        public void RemoveListener(ISPEControlCom listener)
        {
            // A null listener is ignored. List.Remove drops only the first matching entry and does
            // nothing if the listener is absent. The server keeps sending while any listener
            // remains.
            if (listener == null) return;

            // remove listener from list of listeners
            mListeners.Remove(listener);

            // have any listeners remaining?
            if (mListeners.Count > 0) return;

            // ensure not configured for events
            try
            {
                // Reached only when the list is empty. Each id that has no handler left is
                // unregistered in its own try so that one failure does not stop the other two; all
                // failures are discarded.
                if (mSPEControlStateChangedHandler == null)
                    RegisterForEvent(false, 1, 1);
            }
            catch (Exception)
            {
            }
            try
            {
                // Unregisters the completion event independently of the state-change id above.
                if (mCommandProcessingCompleteHandler == null)
                    RegisterForEvent(false, 1, 2);
            }
            catch (Exception)
            {
            }
            try
            {
                // Unregisters the airflow event independently of the other two.
                if (mAirflowSensorUpdateHandler == null)
                    RegisterForEvent(false, 1, 3);
            }
            catch (Exception)
            {
            }
        }
    }
}
