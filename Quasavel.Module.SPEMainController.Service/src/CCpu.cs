/*
 * Exposes HOICpu to COM clients through a subclass that adds no members of its own.
 */
namespace Quasavel.SPEMainController.Service
{
    using Quasavel.Components.TransportLayer.Protocols;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using System.Runtime.InteropServices;

    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual)]
    [Guid("8F9D5A02-8AB3-4233-B97D-D68F439EA6C8")]
    public class CCpu : HOICpu
    {
        /// <summary>
        /// Internal, so COM clients cannot construct it; every argument passes unchanged to the
        /// HOICpu constructor.
        /// </summary>
        internal CCpu(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
        }
    }
}
