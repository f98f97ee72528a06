/*
 * Defines the fault codes for a reagent pump axis and a read-only status flag, both exposed
 * through COM.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.IReagentPumpAxisNamespace
{
[ComVisible(true), Guid("A514DD30-9609-4B12-8831-F822A1C4E15B")]
public enum Error : ushort
{
    HomeFlagNotActive = 0x0f01,
    StallDetected = 0x0f02,
};
[ComVisible(true), Guid("16E8B7DD-9354-4DDD-9127-94D53506D9B5"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IReagentPumpAxis
{
    /// <summary>
    /// DebuggerBrowsable Never keeps the debugger's variable windows from showing or evaluating
    /// this property.
    /// </summary>
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool FlagInSensor{get;}
}

}
