/*
 * Declares a COM-visible interface for three settings, lim, mode and rate, each with a setter
 * tagged Command and a getter tagged Status. All HoiType tags start with 0, and each getter takes
 * the number after its setter: lim uses 1 and 2, mode 3 and 4, rate 5 and 6. Every operation has
 * four overloads that share one tag. They differ only in taking a TimeSpan timeout, an out
 * HoiResult for warnings, both or neither.
 */
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System;

namespace Quasavel.SPEMainController.Service.IPWMNamespace
{
    /// <summary>
    /// InterfaceIsIUnknown exposes the interface to COM as early-bound only, with no IDispatch, so
    /// COM clients call it through the vtable and the declaration order of members fixes its slot
    /// layout.
    /// </summary>
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7D11CAF8-0A0F-4F02-A44B-10D6D2E9A77C")]
    public interface IPWM
    {
        /// <summary>
        /// lim is a Byte, so only 0 to 255 can be sent, and a wider value needs an explicit cast by
        /// the caller before the call.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLim(System.Byte lim);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLim(System.Byte lim, System.TimeSpan timeout);

        /// <summary>
        /// The Out attribute makes warnings output-only: the callee supplies it and nothing is sent
        /// in.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLim(System.Byte lim, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLim(System.Byte lim, System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        /// <summary>
        /// GetLim takes no value and returns the Byte. Its tag number 2, not SetLim's 1, is what
        /// separates the read from the write.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        System.Byte GetLim();

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        System.Byte GetLim(System.TimeSpan timeout);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        System.Byte GetLim([System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        System.Byte GetLim(System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        /// <summary>
        /// mode is signed and takes -128 to 127; GetMode returns the same SByte type.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetMode(System.SByte mode);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetMode(System.SByte mode, System.TimeSpan timeout);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetMode(System.SByte mode, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetMode(System.SByte mode, System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        System.SByte GetMode();

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        System.SByte GetMode(System.TimeSpan timeout);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        System.SByte GetMode([System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        System.SByte GetMode(System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        /// <summary>
        /// rate is an unsigned 32-bit value from 0 to 4294967295, so a negative number cannot be
        /// passed without a cast.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetRate(System.UInt32 rate);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetRate(System.UInt32 rate, System.TimeSpan timeout);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetRate(System.UInt32 rate, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void SetRate(System.UInt32 rate, System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        System.UInt32 GetRate();

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        System.UInt32 GetRate(System.TimeSpan timeout);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        System.UInt32 GetRate([System.Runtime.InteropServices.Out] out HoiResult warnings);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        System.UInt32 GetRate(System.TimeSpan timeout, [System.Runtime.InteropServices.Out] out HoiResult warnings);
    }
}
