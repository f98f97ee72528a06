/*
 * Declares the COM-visible contract for a stored configuration together with an enable switch that
 * can be set and read back. Callers can save, load, invalidate and validity-check the
 * configuration, and can set or query the switch. Each of these six operations has four overloads:
 * plain, with a TimeSpan timeout, with an out HoiResult, and with both. Every method carries a
 * HoiType attribute giving a byte, a ushort and a kind. The save, load, invalidate and set calls
 * are tagged Command, and the two boolean queries are tagged Status.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Quasavel.ML600.INVPoeConfigurationNamespace
{
    /// <summary>
    /// COM clients bind to this IUnknown-based interface by vtable slot in declaration order, so
    /// adding members only at the end keeps existing callers working.
    /// </summary>
    [ComVisible(true)]
    [Guid("2AECF5CA-11F2-4BAA-8355-B2F7D2D7996A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVPoeConfiguration
    {
        /// <summary>
        /// None of the save, load or invalidate overloads takes any data besides the optional
        /// timeout and warnings output.
        /// </summary>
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
        /// This is a Status-kind query that returns a bool and takes no input beyond the optional
        /// timeout.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid();

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(out HoiResult warnings);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Status)]
        bool IsConfigurationValid(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The parameter is named Enabled with a capital letter, and callers that use named
        /// arguments must spell it exactly that way.
        /// </summary>
        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        void SetPoeEnable(bool Enabled);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void SetPoeEnable(bool Enabled, TimeSpan timeout);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void SetPoeEnable(bool Enabled, out HoiResult warnings);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void SetPoeEnable(bool Enabled, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// This query reads back the switch that SetPoeEnable writes and returns it as a bool.
        /// </summary>
        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Status)]
        bool IsPoeEnabled();

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Status)]
        bool IsPoeEnabled(TimeSpan timeout);

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Status)]
        bool IsPoeEnabled(out HoiResult warnings);

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Status)]
        bool IsPoeEnabled(TimeSpan timeout, out HoiResult warnings);
    }
}
