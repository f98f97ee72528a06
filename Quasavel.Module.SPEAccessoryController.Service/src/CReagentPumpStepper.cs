/*
 * Exposes the reagent pump stepper to COM under a fixed GUID. All behavior comes from
 * CL6472Stepper; this class only forwards its constructor arguments. CReagentPumpAxis creates one
 * instance, named with the ".ReagentPumpStepper" suffix and sharing the axis's link and HARP
 * address.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("F545A3AE-B8B6-4F83-A51E-44B679AA371C")]
    public class CReagentPumpStepper : CL6472Stepper
    {
        #region

        internal CReagentPumpStepper(
            SPEAccessoryControllerSystem sPEAccessoryControllerSystem, 
            ComLink comLink,
            HOIAddressTable addressTable, 
            HOIErrorLookup errorLookup,
            string objectName, 
            HarpAddress address)
            : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            
        }

        #endregion
    }
}
