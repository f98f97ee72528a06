/*
 * Declares the COM-visible contract for a block of bytes and a short-based error enumeration. The
 * block can be checked for validity, sized, read by start index and length, written, and
 * invalidated, and the write and invalidate calls take a ushort password. Each operation has four
 * overloads: plain, with a TimeSpan timeout, with an out HoiResult, and with both. Every method
 * carries a HoiType attribute giving a byte, a ushort and a Status or Command kind. Only
 * declarations appear here, so every behaviour comes from the implementing class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.INVExtManagedBlockNamespace
{
    /// <summary>
    /// The fixed Guid and the short underlying type keep this enum's identity and size stable for
    /// COM clients, so changing either breaks callers built against the current ones.
    /// </summary>
    [ComVisible(true)]
    [Guid("5889AAA8-E9D0-4215-B1B3-03D2BE51D4E8")]
    public enum Error : short
    {
        /// <summary>
        /// Every member has an explicit value, and the four values run consecutively from 3841 to
        /// 3844; give any new member its own explicit value so these numbers do not shift.
        /// </summary>
        HCRESULT_INDEX_IS_INVALID = 3841,
        HCRESULT_LENGTH_IS_INVALID = 3842,
        HCRESULT_INVALID_PASSWORD = 3843,
        HCRESULT_ARCHIVE_INVALID = 3844
    }

    /// <summary>
    /// As an IUnknown-based interface, COM clients call its members by vtable slot in declaration
    /// order, so reordering, inserting or removing members changes what existing callers invoke.
    /// </summary>
    [ComVisible(true)]
    [Guid("7C03AC0E-AC23-47D7-AD71-E57E977B61B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface INVExtManagedBlock
    {
        /// <summary>
        /// Size and validity queries are tagged Status, while Read, Write and Invalidate are tagged
        /// Command.
        /// </summary>
        [HoiType((byte)0, (ushort)1, HoiType.HoiMethodType.Status)]
        bool IsValid();

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Status)]
        bool IsValid(TimeSpan timeout);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Status)]
        bool IsValid(out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Status)]
        bool IsValid(TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiType.HoiMethodType.Status)]
        uint GetSize();

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Status)]
        uint GetSize(out HoiResult warnings);

        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Status)]
        uint GetSize(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The start index and length are uint, so negative values cannot be passed, and every
        /// implementation must assign the out array before returning.
        /// </summary>
        [HoiType((byte)0, (ushort)3, HoiType.HoiMethodType.Command)]
        void Read(out byte[] data, uint dataIndex, uint dataLength);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void Read(out byte[] data, uint dataIndex, uint dataLength, TimeSpan timeout);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void Read(out byte[] data, uint dataIndex, uint dataLength, out HoiResult warnings);

        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void Read(out byte[] data, uint dataIndex, uint dataLength, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Only Write and Invalidate take the ushort password, whereas IsValid, GetSize and Read
        /// take none.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiType.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, uint dataLength, ushort password);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, TimeSpan timeout);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, out HoiResult warnings);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        void Write(byte[] data, uint dataIndex, uint dataLength, ushort password, TimeSpan timeout, out HoiResult warnings);

        [HoiType((byte)0, (ushort)5, HoiType.HoiMethodType.Command)]
        void Invalidate(ushort password);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void Invalidate(ushort password, TimeSpan timeout);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void Invalidate(ushort password, out HoiResult warnings);

        [HoiType((byte)0, (ushort)6, HoiType.HoiMethodType.Command)]
        void Invalidate(ushort password, TimeSpan timeout, out HoiResult warnings);
    }
}
