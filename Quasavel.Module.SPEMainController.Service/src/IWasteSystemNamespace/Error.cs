/*
 * Lists the waste-system error codes as a COM-visible ushort enum with a fixed GUID, numbered
 * 0x0F01 to 0x0F07.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

using HoiResult     = Quasavel.Components.TransportLayer.Protocols.HoiResult;

namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace {
    #region Enumerations
    [ComVisible(true)]
    [Guid("6E113449-BBE9-4A84-9455-EBF2C4BC242C")]
    public enum Error : ushort {
        /// <summary>
        /// Numbering starts at 0x0F01, as in the valves-and-sensors Error enum, so these values
        /// overlap those codes and are told apart only by enum type.
        /// </summary>
        NoWasteContainerSelected        = unchecked((ushort)0x0F01),
        WasteContainerBecameFull        = unchecked((ushort)0x0F02),
        WasteContainerRemoved           = unchecked((ushort)0x0F03),
        WasteContainerNotPresent        = unchecked((ushort)0x0F04),
        WasteContainerIsFull            = unchecked((ushort)0x0F05),
        WasteMultiplexOverCurrentDetected=unchecked((ushort)0x0F06),
        VacuumInUseBySPEProcess         = unchecked((ushort)0x0F07)
    }
    #endregion
}
