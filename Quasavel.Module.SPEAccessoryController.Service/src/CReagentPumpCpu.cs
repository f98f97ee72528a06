/*
 * Exposes a reagent pump CPU node to COM under a fixed GUID. It adds nothing to HOICpu and only
 * forwards its constructor arguments, so all behavior comes from the base class. The internal
 * constructor means instances are created only inside this assembly.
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
    [Guid("EB4001F0-08C6-46B8-8CA9-2CBE4D2855F6")]
    public class CReagentPumpCpu : HOICpu
    {
        #region

        internal CReagentPumpCpu(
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
