/*
 * Declares a COM-visible, IUnknown-based contract for an instrument's stored configuration. It
 * covers saving, loading, invalidating and checking the pumps configuration, reading and setting
 * the instrument type, reading the left and right stroke counters, and invalidating the user
 * configuration. Every operation comes as four overloads: plain, with a TimeSpan timeout, with an
 * out HoiResult for warnings, and with both. Each HoiType attribute gives the plain overload one
 * number and its three variants the next number, so SavePumpsConfiguration uses 1 and then 2.
 * Enum-valued arguments and results are passed as bytes.
 */
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Quasavel.ML600.INVConfigurationNamespace
{
    [ComVisible(true)]
    [Guid("DD99EFE3-FA89-47CA-BAED-2F62DEF369AB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVConfiguration
    {
        [HoiType((byte)0, (ushort)1, HoiType.HoiMethodType.Command)]
        void SavePumpsConfiguration();

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SavePumpsConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SavePumpsConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void SavePumpsConfiguration(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// When adding an operation, its plain form takes the number that the previous operation's
        /// variants use, as here with 2.
        /// </summary>
        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Command)]
        void LoadPumpsConfiguration();

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadPumpsConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadPumpsConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void LoadPumpsConfiguration(TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void InvalidatePumpsConfiguration();

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidatePumpsConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidatePumpsConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void InvalidatePumpsConfiguration(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// This returns only a flag, yet it is tagged Command, while GetInstrumentType and the
        /// stroke counters are tagged Status.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        bool IsPumpsConfigurationValid();

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsPumpsConfigurationValid(TimeSpan timeout);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsPumpsConfigurationValid(out HoiResult warnings);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        bool IsPumpsConfigurationValid(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The byte holds an INSTRUMENT_TYPE value: 0 for both sides, 1 for left only, 2 for right
        /// only. Cast it to the enum before comparing.
        /// </summary>
        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Status)]
        byte GetInstrumentType();

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Status)]
        byte GetInstrumentType(TimeSpan timeout);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Status)]
        byte GetInstrumentType(out HoiResult warnings);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Status)]
        byte GetInstrumentType(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Pass eInstrumentType as an INSTRUMENT_TYPE cast to byte; for example,
        /// (byte)INSTRUMENT_TYPE.INSTRUMENT_TYPE_RIGHT_ONLY gives 2. Password is 16 bits wide, so
        /// it ranges from 0 to 65535, and the namespace defines CONFIGURATION_INVALID_PASSWORD next
        /// to it.
        /// </summary>
        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void SetInstrumentType(byte eInstrumentType, ushort Password);

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Command)]
        void SetInstrumentType(byte eInstrumentType, ushort Password, TimeSpan timeout);

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Command)]
        void SetInstrumentType(byte eInstrumentType, ushort Password, out HoiResult warnings);

        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Command)]
        void SetInstrumentType(byte eInstrumentType, ushort Password, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The stroke count is a 32-bit unsigned value from 0 to 4294967295. Left and right are
        /// separate operations rather than one call that takes a side.
        /// </summary>
        [HoiType((byte)0, (ushort)7, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountLeft();

        [HoiType((byte)0, (ushort)8, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountLeft(TimeSpan timeout);

        [HoiType((byte)0, (ushort)8, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountLeft(out HoiResult warnings);

        [HoiType((byte)0, (ushort)8, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountLeft(TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)8, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountRight();

        [HoiType((byte)0, (ushort)9, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountRight(TimeSpan timeout);

        [HoiType((byte)0, (ushort)9, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountRight(out HoiResult warnings);

        [HoiType((byte)0, (ushort)9, HoiType.HoiMethodType.Status)]
        uint GetStrokeCountRight(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The user instrument configuration has only this invalidation call here, with no save,
        /// load or validity check.
        /// </summary>
        [HoiType((byte)0, (ushort)9, HoiType.HoiMethodType.Command)]
        void InvalidateUserInstrumentConfiguration();

        [HoiType((byte)0, (ushort)10, HoiType.HoiMethodType.Command)]
        void InvalidateUserInstrumentConfiguration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)10, HoiType.HoiMethodType.Command)]
        void InvalidateUserInstrumentConfiguration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)10, HoiType.HoiMethodType.Command)]
        void InvalidateUserInstrumentConfiguration(TimeSpan timeout, out HoiResult warnings);
    }
}
