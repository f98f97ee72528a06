/*
 * Declares a COM-visible interface with two commands: ClampFilterPlate, which takes a float
 * height, and UnclampFilterPlate, which takes no arguments. Each command has four overloads that
 * add a TimeSpan timeout, an out HoiResult, or both. Every overload of one command carries
 * identical HoiType values, (0, 1, Command) for clamping and (0, 2, Command) for unclamping, so
 * all four are tagged as the same operation.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.SPEMainController.GlobalObjects;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.IUpperLifterAxisNamespace
{
    /// <summary>
    /// This is an IUnknown-based COM interface, so its methods are bound by vtable slot in
    /// declaration order. Inserting or reordering members, or changing the Guid, breaks COM clients
    /// that are already compiled against it.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("D850962C-2EE9-4345-860B-A31167117F0D")]
    public interface IUpperLifterAxis
    {
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            float height);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            float height,
            TimeSpan timeout);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            float height,
            out HoiResult warnings);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void ClampFilterPlate(
            float height,
            TimeSpan timeout,
            out HoiResult warnings);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void UnclampFilterPlate();
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void UnclampFilterPlate(
            TimeSpan timeout);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void UnclampFilterPlate(
            out HoiResult warnings);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void UnclampFilterPlate(
            TimeSpan timeout,
            out HoiResult warnings
            );
    }
}
