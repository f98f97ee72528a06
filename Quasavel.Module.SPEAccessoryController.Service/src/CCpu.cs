/*
 * A COM-visible server with a fixed GUID and an automatically generated dual class interface; it
 * adds no members, so all of its behaviour comes from the HOICpu base.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;



namespace Quasavel.SPEAccessoryController.Service
{
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("FE0474C8-B0A5-4FE2-BE50-012F1D910BA4")]
    public class CCpu : HOICpu
    {
        
        /// <summary>
        /// Internal, so only this assembly can create instances; every argument goes unchanged to
        /// the base.
        /// </summary>
        internal CCpu(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
		{
        
		}
    }
}
