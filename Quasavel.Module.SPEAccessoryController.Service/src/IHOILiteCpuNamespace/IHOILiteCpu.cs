// Per-assembly copy of 011 IHOILiteCpuNamespace/IHOILiteCpu.cs (namespace and system type renamed for this assembly).
namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpuNamespace
{
    using System;
    using System.Runtime.InteropServices;

    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// The GUID and the IUnknown-only layout fix this interface's COM identity, so adding, removing
    /// or reordering members changes the vtable that existing COM clients bind to.
    /// </summary>
    [Guid("E0E70E46-B6F8-410A-94B7-25E7FC36B599")]
    [ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteCpu
    {
        /// <summary>
        /// All four overloads of a command carry the same HoiType arguments, so they stand for one
        /// command; change the second number on one overload and it no longer matches its siblings.
        /// </summary>
        [HoiType(0,1,HoiTypeAttribute.HoiMethodType.Status)]
        void DownloadInfo(out int bufferSize, out string fileNameTemplate);
        
        /// <summary>
        /// The timeout overload differs from the first only by the extra TimeSpan argument; the
        /// command and its outputs stay the same.
        /// </summary>
        [HoiType(0,1,HoiTypeAttribute.HoiMethodType.Status)]
        void DownloadInfo(out int bufferSize, out string fileNameTemplate, TimeSpan timeout);

        /// <summary>
        /// The overload with an out HoiResult hands back warnings in addition to the normal
        /// outputs.
        /// </summary>
        [HoiType(0,1,HoiTypeAttribute.HoiMethodType.Status)]
        void DownloadInfo(out int bufferSize, out string fileNameTemplate, out HoiResult warnings);

        [HoiType(0,1,HoiTypeAttribute.HoiMethodType.Status)]
        void DownloadInfo(out int bufferSize, out string fileNameTemplate, TimeSpan timeout, out HoiResult warnings);
                
        /// <summary>
        /// This command is tagged Method, while DownloadInfo is tagged Catalog; keep that tag in
        /// line with how the command is registered.
        /// </summary>
        [HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadInitiate();

        [HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadInitiate(TimeSpan timeout);

        [HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadInitiate(out HoiResult warnings);

        [HoiType(0,2,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadInitiate(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The chunk size can be checked against the bufferSize that DownloadInfo returns, although
        /// nothing in this interface enforces it.
        /// </summary>
        [HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadWrite(byte[] downloadData);

        [HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadWrite(byte[] downloadData, TimeSpan timeout);

        [HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadWrite(byte[] downloadData, out HoiResult warnings);

        [HoiType(0,3,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadWrite(byte[] downloadData, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// The flag is passed as given, so callers report both success and failure through this
        /// single command.
        /// </summary>
        [HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadComplete(bool success);

        [HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadComplete(bool success, TimeSpan timeout);

        [HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadComplete(bool success, out HoiResult warnings);

        [HoiType(0,4,HoiTypeAttribute.HoiMethodType.Command)]
        void DownloadComplete(bool success, TimeSpan timeout, out HoiResult warnings);
                
        [HoiType(0,5,HoiTypeAttribute.HoiMethodType.Status)]
        void Version(out string firmwareVersion);

        [HoiType(0,5,HoiTypeAttribute.HoiMethodType.Status)]
        void Version(out string firmwareVersion, TimeSpan timeout);

        [HoiType(0,5,HoiTypeAttribute.HoiMethodType.Status)]
        void Version(out string firmwareVersion, out HoiResult warnings);

        [HoiType(0,5,HoiTypeAttribute.HoiMethodType.Status)]
        void Version(out string firmwareVersion, TimeSpan timeout, out HoiResult warnings);
                
        /// <summary>
        /// Only the bool return value carries the answer here; the overloads add just a timeout and
        /// warnings.
        /// </summary>
        [HoiType(0,6,HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInBoot();

        [HoiType(0,6,HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInBoot(TimeSpan timeout);

        [HoiType(0,6,HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInBoot(out HoiResult warnings);

        [HoiType(0,6,HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInBoot(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The address is a 32-bit unsigned value, and the 8-bit read returns a single byte.
        /// </summary>
        [HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
        byte ReadUINT8(uint address);

        [HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
        byte ReadUINT8(uint address, TimeSpan timeout);

        [HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
        byte ReadUINT8(uint address, out HoiResult warnings);

        [HoiType(0,7,HoiTypeAttribute.HoiMethodType.Command)]
        byte ReadUINT8(uint address, TimeSpan timeout, out HoiResult warnings);
                
        /// <summary>
        /// This 32-bit read shares its address type with ReadUINT8 but uses its own command number,
        /// so the two cannot be swapped by their attributes.
        /// </summary>
        [HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
        uint ReadUINT32(uint address);

        [HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
        uint ReadUINT32(uint address, TimeSpan timeout);

        [HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
        uint ReadUINT32(uint address, out HoiResult warnings);

        [HoiType(0,8,HoiTypeAttribute.HoiMethodType.Command)]
        uint ReadUINT32(uint address, TimeSpan timeout, out HoiResult warnings);
                
        [HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT8(uint address, byte value);

        [HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT8(uint address, byte value, TimeSpan timeout);

        [HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT8(uint address, byte value, out HoiResult warnings);

        [HoiType(0,9,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT8(uint address, byte value, TimeSpan timeout, out HoiResult warnings);
                
        /// <summary>
        /// The value is passed as uint, so the full 0 to 4294967295 range can be written.
        /// </summary>
        [HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT32(uint address, uint value);

        [HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT32(uint address, uint value, TimeSpan timeout);

        [HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT32(uint address, uint value, out HoiResult warnings);

        [HoiType(0,10,HoiTypeAttribute.HoiMethodType.Command)]
        void WriteUINT32(uint address, uint value, TimeSpan timeout, out HoiResult warnings);
                
        /// <summary>
        /// Read this count before calling RegTableEntry, which takes an entry index of the same
        /// uint type.
        /// </summary>
        [HoiType(0,11,HoiTypeAttribute.HoiMethodType.Status)]
        uint RegTableEntries();

        [HoiType(0,11,HoiTypeAttribute.HoiMethodType.Status)]
        uint RegTableEntries(TimeSpan timeout);

        [HoiType(0,11,HoiTypeAttribute.HoiMethodType.Status)]
        uint RegTableEntries(out HoiResult warnings);

        [HoiType(0,11,HoiTypeAttribute.HoiMethodType.Status)]
        uint RegTableEntries(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// A single call returns the three ushort identifiers and the uint link handle for one
        /// entry index.
        /// </summary>
        [HoiType(0,12,HoiTypeAttribute.HoiMethodType.Status)]
        void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle);

        [HoiType(0,12,HoiTypeAttribute.HoiMethodType.Status)]
        void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, TimeSpan timeout);

        [HoiType(0,12,HoiTypeAttribute.HoiMethodType.Status)]
        void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, out HoiResult warnings);

        [HoiType(0,12,HoiTypeAttribute.HoiMethodType.Status)]
        void RegTableEntry(uint entry, out ushort moduleId, out ushort nodeId, out ushort objectId, out uint linkHandle, TimeSpan timeout, out HoiResult warnings);
    }
}
