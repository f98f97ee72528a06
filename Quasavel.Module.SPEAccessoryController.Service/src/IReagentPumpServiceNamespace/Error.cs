using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace
{
    /// <summary>
    /// Module Errors IReagentPumpServiceNamespace.Error
    /// </summary>
    [ComVisible(true)]
    [Guid("B8C7F3DD-EAAD-47D0-9906-12ABC4CF637B")]
    public enum Error:ushort
    {
        /// <summary>
        /// Internal3p3VSupplyOutOfRange
        /// </summary>
        Internal3p3VSupplyOutOfRange = 0x0F01,
        /// <summary>
        /// Internal5VSupplyOutOfRange
        /// </summary>
        Internal5VSupplyOutOfRange = 0x0F02,
        /// <summary>
        /// Internal24VSupplyOutOfRange
        /// </summary>
        Internal24VSupplyOutOfRange = 0x0F03,
        /// <summary>
        /// External48VSupplyOutOfRange
        /// </summary>
        External48VSupplyOutOfRange = 0x0F04,
    }
}
