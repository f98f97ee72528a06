/*
 * Declares the upper lifter's COM-visible stepper type, which adds nothing to CL6470Stepper except
 * its own class identity and Guid.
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
    [Guid("18E282FF-7A66-47A1-BCCD-46D0844F481E")]
    public class CUpperLifterStepper : CL6470Stepper
    {
        /// <summary>
        /// Internal, so only code in this assembly can create it. All arguments go straight to the
        /// base constructor.
        /// </summary>
        internal CUpperLifterStepper(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
    }
}
