/*
 * Exposes one pressure sensor on a remote device as a COM-visible object, and each of its
 * properties performs a blocking request/response exchange over the ComLink inherited from
 * HoiServer. Every accessor first checks that the inherited link and destination address are set.
 * It then calls SendAndReceive with the system's own address as source and the system-wide
 * timeout, passing an item id that matches its HoiTypeAttribute. A ComLinkException from the
 * transfer is handed to the owning SPEMainControllerSystem's ResolveException. Reads expect
 * exactly one returned value and convert it through Utils, while the LengthOfLog setter sends its
 * value as a command and ignores the reply.
 */
using Quasavel.SPEMainController.Service.IPressureSensorNamespace;
namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// The class is visible to COM under a fixed GUID, and AutoDual makes the runtime generate a
    /// dual class interface, so adding or reordering public members changes the interface that
    /// early-bound COM clients see.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true), global::System.Runtime.InteropServices.GuidAttribute("7152A626-C9F8-4D92-9A67-D3222405D58C"), global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class CHighPressureSensor : HoiServer, IPressureSensor
    {
        /// <summary>
        /// Only code in this assembly can construct a sensor; every argument goes unchanged to
        /// HoiServer, and the mComLink, mDstAddress and mSPEMainControllerSystem fields used below
        /// are inherited from it.
        /// </summary>
        internal CHighPressureSensor(SPEMainControllerSystem sPEMainControllerSystem, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, global::Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
                :base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// Gets the current measured pressure value and the status in one structure
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        public global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading Pressure 
        {
            // Nothing is cached, so every read of this property costs one full SendAndReceive
            // round trip to the device.
            get 
            {
                // This default value is replaced by the converted reply before it is returned; no
                // path returns it unchanged.
                global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading pressure = new global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading();
                
                // Both guards run before any traffic, so a sensor without a link or destination
                // fails here with InvalidOperationException rather than inside the transport.
                if(this.mComLink == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a ComLink instance has not been set.");
                }
                if(this.mDstAddress == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a HARP address instance has not been set.");
                }

                // A status read carries no arguments, so the request array is empty; it is still a
                // variable because SendAndReceive takes it by ref.
                object[] requestParameters = new object[0];
                global::System.Object[] responseParameters = null;
                try
                {
                    // The byte 1 and item 1 sent here are the two values in this property's
                    // HoiTypeAttribute, with StatusRequest matching its Status method type.
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(1), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    // Transport failures are routed to the system object rather than rethrown
                    // here, so what the caller sees depends on ResolveException.
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
                // The reply must hold exactly one value; for example, zero or two values both
                // raise ComLinkException carrying the size-not-valid result.
                if(responseParameters.Length !=1)
                {
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new global::Quasavel.Components.TransportLayer.Protocols.HoiResult(global::Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The single value is cast to StructureWrapper first, so any other element type
                // throws InvalidCastException before Utils builds the PressureSensorReading.
                pressure =  Utils.ConvertProtocolStructToPressureSensorReadingStruct((global::Quasavel.Components.TransportLayer.Protocols.StructureWrapper)responseParameters[0]);
                return pressure;
            }
        }

        /// <summary>
        /// Pressure log
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)2, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status), global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading[] PressureLog 
        {
            // This uses the same exchange as Pressure but with item 2, and the single returned
            // parameter must itself be a whole StructureWrapper array.
            get 
            {
                global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading[] pressureLog = null;
                
                if(this.mComLink == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a ComLink instance has not been set.");
                }
                if(this.mDstAddress == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a HARP address instance has not been set.");
                }

                object[] requestParameters = new object[0];
                global::System.Object[] responseParameters = null;
                try
                {
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(2), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
                if(responseParameters.Length !=1)
                {
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new global::Quasavel.Components.TransportLayer.Protocols.HoiResult(global::Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The array handed to Utils comes entirely from the device reply, so the number of
                // readings returned is set by the device, not by anything stored on this object.
                pressureLog =  Utils.ConvertProtocolStructArrayToPressureSensorReadingStructArray((global::Quasavel.Components.TransportLayer.Protocols.StructureWrapper[])responseParameters[0]);
                return pressureLog;
            }
        }

        /// <summary>
        /// When periodic sampling it sets the length of the last pressure reading data log
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)3, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)4, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        public ushort LengthOfLog 
        {
            // The two attributes map reads to item 4 (Status) and writes to item 3 (Command), so
            // the getter and the setter talk to different items on the device.
            get 
            {
                ushort lengthoflog = 0;
                
                if(this.mComLink == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a ComLink instance has not been set.");
                }
                if(this.mDstAddress == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a HARP address instance has not been set.");
                }

                object[] requestParameters = new object[0];
                global::System.Object[] responseParameters = null;
                try
                {
                    // Item 4 with StatusRequest reads the current log length back from the device.
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(4), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
                if(responseParameters.Length !=1)
                {
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new global::Quasavel.Components.TransportLayer.Protocols.HoiResult(global::Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // Unboxing needs a boxed ushort exactly; a boxed int 5, for example, throws
                // InvalidCastException even though 5 fits in a ushort.
                lengthoflog = (ushort)(responseParameters[0]);
                return lengthoflog;
            }
            // A write sends the new length as a CommandRequest for item 3 and returns once the
            // exchange completes.
            set
            {
                if(this.mComLink == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a ComLink instance has not been set.");
                }
                if(this.mDstAddress == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a HARP address instance has not been set.");
                }

                // The request holds one element, the value boxed as a ushort, which is the only
                // argument the command carries.
                object[] requestParameters = new object[1];
                global::System.Object[] responseParameters = null;
                requestParameters[0] = value;
                try
                {
                    // The response is not inspected here; unlike the getter, no count check
                    // follows, so a reply with any number of values is accepted.
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(3), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    // Errors from the write go through the same ResolveException path as the
                    // reads.
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
            }
        }
    }
}
