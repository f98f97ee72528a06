/*
 * Declares the COM-visible contract for a stored configuration that can be saved, loaded,
 * invalidated and checked for validity. Each of these operations has four overloads: plain, with a
 * TimeSpan timeout, with an out HoiResult, and with both. Every method carries a HoiType attribute
 * giving a byte, a ushort and a kind, and all of them are tagged Command. Unlike
 * INVPoeConfiguration, this interface has no enable switch, and its validity check is also tagged
 * Command.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Quasavel.ML600.INVPumpConfigurationNamespace
{
    /// <summary>
    /// With an IUnknown-based layout, COM clients reach each member by its slot in declaration
    /// order, so the order of these declarations must stay fixed.
    /// </summary>
    [ComVisible(true)]
    [Guid("BC51FD2D-5F0E-4D14-BB29-7C8C8651BDA4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVPumpConfiguration
    {
        [HoiType((byte)0, (ushort)1, HoiType.HoiMethodType.Command)]
        void SaveConfiguration();

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SaveConfiguration(TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void LoadConfiguration();

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadConfiguration(TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration();

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidateConfiguration(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// This method returns a bool, yet all four of its overloads are tagged Command in the same
        /// way as the save, load and invalidate calls.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid();

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(TimeSpan timeout);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(out HoiResult warnings);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings);
    }
}
