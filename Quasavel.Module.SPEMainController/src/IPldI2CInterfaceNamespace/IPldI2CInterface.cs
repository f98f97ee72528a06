/*
 * Declares a COM interface whose four ResetI2C overloads share command code 0x0001. Each issues
 * the same command and differs only in an optional timeout and an out parameter for warnings. A
 * Warning enum holds that command's warning code.
 */
namespace Quasavel.SPEMainController.IPldI2CInterfaceNamespace;

using global::System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

/// <summary>
/// The fixed Guid gives the interface a stable COM identity, and changing it makes it a different
/// interface to existing COM clients.
/// </summary>
[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("C06389DF-FE4E-494F-BAD0-98BDFF81144F")]
public interface IPldI2CInterface
{
    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void ResetI2C();

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void ResetI2C(TimeSpan timeout);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void ResetI2C(out HoiResult warnings);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void ResetI2C(TimeSpan timeout, out HoiResult warnings);
}

[ComVisible(true)]
[Guid("FD98488A-F3A1-4D56-BC4F-A7BC611D8272")]
public enum Warning : ushort
{
    PowerCycleRequired = 0x008F01 // 36609 = PldResetPowerCycleRequired
}
