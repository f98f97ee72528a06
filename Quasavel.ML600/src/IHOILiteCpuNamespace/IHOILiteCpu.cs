/*
 * Extends the CPU base interface with raw memory access and a register table. ReadUINT8 and
 * ReadUINT32 return a byte or a 32-bit unsigned value from a uint address, and WriteUINT8 and
 * WriteUINT32 store one. RegTableEntries returns a uint count, and RegTableEntry takes a uint
 * Entry and returns module, node and object IDs and a link handle. Reads and writes are tagged
 * Command, while the two table queries are Status. Each method again has four overloads for an
 * optional timeout and an optional out HoiResult named warnings.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IHOILiteCpuNamespace
{
    /// <summary>
    /// Addresses are uint, so any value from 0 to 4294967295 can be passed, and nothing in the
    /// signatures restricts range or alignment. The UINT8 calls carry a byte (0 to 255) and the
    /// UINT32 calls a uint, so a caller must narrow wider values first; 300, for example, fits only
    /// WriteUINT32. Entry has the same uint width as the RegTableEntries count. The HoiType tags
    /// here start at 0x7, where the base interface's tags stopped.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("81550509-68EC-449E-BF31-DF75341C25F2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteCpu : Quasavel.ML600.IHOILiteCpuBaseNamespace.IHOILiteCpuBase
    {
        // method 1
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Command)]
        byte ReadUINT8(uint Address);

        // method 2
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        byte ReadUINT8(uint Address, System.TimeSpan timeout);

        // method 3
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        byte ReadUINT8(uint Address, out HoiResult warnings);

        // method 4
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        byte ReadUINT8(uint Address, System.TimeSpan timeout, out HoiResult warnings);

        // method 5
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        uint ReadUINT32(uint Address);

        // method 6
        [HoiType(0x0, 0x9, HoiType.HoiMethodType.Command)]
        uint ReadUINT32(uint Address, System.TimeSpan timeout);

        // method 7
        [HoiType(0x0, 0x9, HoiType.HoiMethodType.Command)]
        uint ReadUINT32(uint Address, out HoiResult warnings);

        // method 8
        [HoiType(0x0, 0x9, HoiType.HoiMethodType.Command)]
        uint ReadUINT32(uint Address, System.TimeSpan timeout, out HoiResult warnings);

        // method 9
        [HoiType(0x0, 0x9, HoiType.HoiMethodType.Command)]
        void WriteUINT8(uint Address, byte Value);

        // method 10
        [HoiType(0x0, 0xA, HoiType.HoiMethodType.Command)]
        void WriteUINT8(uint Address, byte Value, System.TimeSpan timeout);

        // method 11
        [HoiType(0x0, 0xA, HoiType.HoiMethodType.Command)]
        void WriteUINT8(uint Address, byte Value, out HoiResult warnings);

        // method 12
        [HoiType(0x0, 0xA, HoiType.HoiMethodType.Command)]
        void WriteUINT8(uint Address, byte Value, System.TimeSpan timeout, out HoiResult warnings);

        // method 13
        [HoiType(0x0, 0xA, HoiType.HoiMethodType.Command)]
        void WriteUINT32(uint Address, uint Value);

        // method 14
        [HoiType(0x0, 0xB, HoiType.HoiMethodType.Command)]
        void WriteUINT32(uint Address, uint Value, System.TimeSpan timeout);

        // method 15
        [HoiType(0x0, 0xB, HoiType.HoiMethodType.Command)]
        void WriteUINT32(uint Address, uint Value, out HoiResult warnings);

        // method 16
        [HoiType(0x0, 0xB, HoiType.HoiMethodType.Command)]
        void WriteUINT32(uint Address, uint Value, System.TimeSpan timeout, out HoiResult warnings);

        // method 17
        [HoiType(0x0, 0xB, HoiType.HoiMethodType.Status)]
        uint RegTableEntries();

        // method 18
        [HoiType(0x0, 0xC, HoiType.HoiMethodType.Status)]
        uint RegTableEntries(System.TimeSpan timeout);

        // method 19
        [HoiType(0x0, 0xC, HoiType.HoiMethodType.Status)]
        uint RegTableEntries(out HoiResult warnings);

        // method 20
        [HoiType(0x0, 0xC, HoiType.HoiMethodType.Status)]
        uint RegTableEntries(System.TimeSpan timeout, out HoiResult warnings);

        // method 21
        [HoiType(0x0, 0xC, HoiType.HoiMethodType.Status)]
        void RegTableEntry(uint Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle);

        // method 22
        [HoiType(0x0, 0xD, HoiType.HoiMethodType.Status)]
        void RegTableEntry(uint Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, System.TimeSpan timeout);

        // method 23
        [HoiType(0x0, 0xD, HoiType.HoiMethodType.Status)]
        void RegTableEntry(uint Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, out HoiResult warnings);

        // method 24
        [HoiType(0x0, 0xD, HoiType.HoiMethodType.Status)]
        void RegTableEntry(uint Entry, out System.UInt16 ModuleID, out System.UInt16 NodeID, out System.UInt16 ObjectID, out System.UInt32 LinkHandle, System.TimeSpan timeout, out HoiResult warnings);

    }
}
