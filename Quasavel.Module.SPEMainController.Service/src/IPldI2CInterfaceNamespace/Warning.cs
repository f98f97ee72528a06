namespace Quasavel.SPEMainController.Service.IPldI2CInterfaceNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    ///
    /// <summary>
    /// Warnings from IPldI2CInterface.
    /// </summary>
    ///
    [ComVisible(true)]
    [Guid("6B4B810F-E143-44D2-B83F-BA993385A5BF")]
    public enum Warning : ushort
    {
        ///
        /// <summary>
        /// Power cycle required.
        /// </summary>
        ///
        PowerCycleRequired = 0x8f01,
    }
}
