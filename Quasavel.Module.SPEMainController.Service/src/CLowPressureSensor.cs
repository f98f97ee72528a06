/*
 * Exposes a second pressure sensor through the same COM-visible pattern, where each property read
 * or write is one synchronous SendAndReceive over the ComLink inherited from HoiServer. Each
 * accessor refuses to run without a link and a destination address. It sends from the system's
 * address to this sensor's address, using the system timeout and an item id taken from its
 * HoiTypeAttribute. Transport exceptions go to SPEMainControllerSystem.ResolveException. The
 * getters require a one-value reply that Utils turns into readings, and the LengthOfLog setter
 * pushes a new length as a command without reading any result.
 */
using Quasavel.SPEMainController.Service.IPressureSensorNamespace;
namespace Quasavel.SPEMainController.Service
{
    /// <summary>
    /// With ComVisible, a fixed GUID and AutoDual, COM clients can bind to this class directly, so
    /// its public member list and order form part of the generated dual interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true), global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.AutoDual), global::System.Runtime.InteropServices.GuidAttribute("8A85FB01-2178-46DF-A4E1-6CD4FDD5E683")]
    public class CLowPressureSensor : HoiServer, IPressureSensor
    {
        /// <summary>
        /// Construction is limited to this assembly; all arguments pass straight to HoiServer,
        /// which supplies the link, destination and system fields read by every accessor.
        /// </summary>
        internal CLowPressureSensor(SPEMainControllerSystem sPEMainControllerSystem, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, global::Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
                :base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }

        /// <summary>
        /// Gets the current measured pressure value and the status in one structure
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)1, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        public global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading Pressure 
        {
            // Each get triggers a new exchange with the device, and no earlier reading is kept.
            get 
            {
                // This initial value never escapes, because every path that reaches the return
                // assigns the converted reply first.
                global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading pressure = new global::Quasavel.SPEMainController.Service.IPressureSensorNamespace.PressureSensorReading();
                
                // These checks fail fast with InvalidOperationException before any packet is built
                // when the link or address is missing.
                if(this.mComLink == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a ComLink instance has not been set.");
                }
                if(this.mDstAddress == null)
                {
                    throw new global::System.InvalidOperationException ("A reference to a HARP address instance has not been set.");
                }

                // No arguments go with a status request; the empty array exists because the ref
                // parameter needs a variable.
                object[] requestParameters = new object[0];
                global::System.Object[] responseParameters = null;
                try
                {
                    // Byte 1 and item 1 repeat this property's HoiTypeAttribute values, and
                    // StatusRequest corresponds to its Status method type.
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.StatusRequest, (ushort)(1), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    // A failed transfer is handed to the owning system object, whose handling
                    // decides whether an exception reaches the caller.
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
                // Exactly one returned value is accepted; an empty reply or one with extra values
                // raises ComLinkException with the size-not-valid result.
                if(responseParameters.Length !=1)
                {
                    throw new global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(new global::Quasavel.Components.TransportLayer.Protocols.HoiResult(global::Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkSizeOfReturnParametersNotValid));
                }

                // The cast to StructureWrapper throws InvalidCastException if the device returned
                // a different type, before Utils produces the PressureSensorReading.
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
            // This read uses item 2, and the single element of the reply must be a
            // StructureWrapper array rather than one structure.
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

                // The converted array's contents come wholly from this reply, so the device, not
                // this object, determines how many readings come back.
                pressureLog =  Utils.ConvertProtocolStructArrayToPressureSensorReadingStructArray((global::Quasavel.Components.TransportLayer.Protocols.StructureWrapper[])responseParameters[0]);
                return pressureLog;
            }
        }

        /// <summary>
        /// When periodic sampling it sets the length of the last pressure reading data log
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)3, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)1, (ushort)4, global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status), global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public ushort LengthOfLog 
        {
            // The getter queries item 4 as a Status request, and the setter writes item 3 as a
            // Command, matching the two attributes above.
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
                    // Item 4 with StatusRequest reads the length currently stored on the device.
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

                // The element must be a boxed ushort; for example, a boxed int 300 would throw
                // InvalidCastException here despite fitting in the range.
                lengthoflog = (ushort)(responseParameters[0]);
                return lengthoflog;
            }
            // Setting sends the value as a CommandRequest for item 3 and completes when
            // SendAndReceive returns.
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

                // One slot holds the boxed ushort value, the command's only argument.
                object[] requestParameters = new object[1];
                global::System.Object[] responseParameters = null;
                requestParameters[0] = value;
                try
                {
                    // Whatever the device sends back is ignored; the setter has no count check on
                    // responseParameters.
                    this.mComLink.SendAndReceive(this.mSPEMainControllerSystem.Address, this.mDstAddress, (byte)(1), global::Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action.CommandRequest, (ushort)(3), ref requestParameters, out responseParameters, this.mSPEMainControllerSystem.SystemTimeout);
                }
                catch(global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex) 
                {
                    // Write failures take the same ResolveException route as the getters.
                    this.mSPEMainControllerSystem.ResolveException(ex);
                }
            }
        }
    }
}
