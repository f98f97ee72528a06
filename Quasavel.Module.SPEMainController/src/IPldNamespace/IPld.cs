/*
 * Declares a COM interface of five read-write PLD values and an Error enum of two PLD firmware
 * faults. Each property is tagged with one Command code and one Status code. The codes pair as
 * 3/4, 5/6, 7/8, 9/10 and 11/12, with the odd number always the Command and the even number the
 * Status.
 */
namespace Quasavel.SPEMainController.IPldNamespace;

using global::System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("A13A1362-2817-4B59-9519-8FF981A4DCC8")]
public interface IPld
{
    #region Properties

    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
    [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    UInt16 ProgrammedVerificationCounter
    {
        get;
        set;
    }

    [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    UInt16 ControlRegister
    {
        get;
        set;
    }

    [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Int32 LowerLifterEncoderValue
    {
        get;
        set;
    }

    [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Int32 PlateShuttleEncoderValue
    {
        get;
        set;
    }

    [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    Int32 DispenseEncoderValue
    {
        get;
        set;
    }

    #endregion
}

/// <summary>
/// The same 0x0F01 and 0x0F02 values appear in the Error enums of the pressure namespaces, so a
/// code alone does not say which enum it belongs to.
/// </summary>
[ComVisible(true)]
[Guid("4A1CD235-9C6C-46AB-9775-09824E262C88")]
public enum Error : ushort
{
    /// <summary>
    /// The PLD firmware is not compatible with this version of software.
    /// </summary>
    IncompatiblePldVersion = 0x0F01, // 3841 = PldIncompatibleVersion

    /// <summary>
    /// The firmware  has not been programmed in the PLD.
    /// </summary>
    UnprogrammedPld = 0x0F02 // 3842 = PldUnprogrammed
}
