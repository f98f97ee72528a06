/*
 * Gives the plate shuttle its own COM-visible stepper type, which adds nothing to CL6470Stepper
 * except its own Guid. CPlateShuttleAxis creates one that shares its link and address.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("E7B88FD8-89FE-49EF-A5BD-E6A6B018F522")]
    public class CPlateShuttleStepper : CL6470Stepper
    {
        /// <summary>
        /// Passes every argument unchanged to the base constructor.
        /// </summary>
        internal CPlateShuttleStepper(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
    }
}
