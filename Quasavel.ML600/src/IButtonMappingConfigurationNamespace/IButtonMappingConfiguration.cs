/*
 * Declares a COM-visible contract for reading, writing and erasing button-mapping configurations.
 * Each configuration is keyed by a byte smart probe ID and holds separate left-side and right-side
 * mappings as byte arrays. Every operation comes in four overloads: one with no extra argument,
 * one with a TimeSpan timeout, one with an out HoiResult for warnings, and one with both, where
 * the timeout comes before the warnings. Queries carry the HoiType Status kind and set or erase
 * calls carry Command. A caller can read the stored count, fetch an entry by configuration index
 * (which also yields its probe ID), or look an entry up directly by probe ID.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IButtonMappingConfigurationNamespace
{
        /// <summary>
        /// The Guid identifies this interface to COM and must stay fixed. Because the interface is
        /// IUnknown-based, each method's vtable slot follows declaration order, so reordering or
        /// inserting members breaks existing native clients; new members go at the end. Mapping
        /// arrays come back as out parameters with no declared size, so callers should read their
        /// lengths rather than assume one. SetProbeConfiguration takes the same probe ID and left
        /// and right arrays that the probe-ID form of GetProbeConfiguration returns, so a
        /// read-modify-write cycle uses matching shapes. EraseConfiguration removes one probe's
        /// entry, while EraseAllConfigurations takes no key.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("66B5B0CF-9261-46F8-8E29-2C6F61BCE6DF")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IButtonMappingConfiguration
    {
        // method 1
        [HoiType(0x0, 0x1, HoiType.HoiMethodType.Status)]
        byte GetNumberOfAvailableConfigurations();

        // method 2
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        byte GetNumberOfAvailableConfigurations(System.TimeSpan timeout);

        // method 3
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        byte GetNumberOfAvailableConfigurations(out HoiResult warnings);

        // method 4
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        byte GetNumberOfAvailableConfigurations(System.TimeSpan timeout, out HoiResult warnings);

        // method 5
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        byte GetNumberOfStoredConfigurations();

        // method 6
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        byte GetNumberOfStoredConfigurations(System.TimeSpan timeout);

        // method 7
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        byte GetNumberOfStoredConfigurations(out HoiResult warnings);

        // method 8
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        byte GetNumberOfStoredConfigurations(System.TimeSpan timeout, out HoiResult warnings);

        // method 9
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte configurationIndex, out System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping);

        // method 10
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte configurationIndex, out System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, System.TimeSpan timeout);

        // method 11
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte configurationIndex, out System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, out HoiResult warnings);

        // method 12
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte configurationIndex, out System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, System.TimeSpan timeout, out HoiResult warnings);

        // method 13
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping);

        // method 14
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, System.TimeSpan timeout);

        // method 15
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, out HoiResult warnings);

        // method 16
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void GetProbeConfiguration(System.Byte smartProbeId, out System.Byte[] leftSideButtonMapping, out System.Byte[] rightSideButtonMapping, System.TimeSpan timeout, out HoiResult warnings);

        // method 17
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void SetProbeConfiguration(System.Byte smartProbeId, System.Byte[] leftSideButtonMapping, System.Byte[] rightSideButtonMapping);

        // method 18
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Command)]
        void SetProbeConfiguration(System.Byte smartProbeId, System.Byte[] leftSideButtonMapping, System.Byte[] rightSideButtonMapping, System.TimeSpan timeout);

        // method 19
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Command)]
        void SetProbeConfiguration(System.Byte smartProbeId, System.Byte[] leftSideButtonMapping, System.Byte[] rightSideButtonMapping, out HoiResult warnings);

        // method 20
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Command)]
        void SetProbeConfiguration(System.Byte smartProbeId, System.Byte[] leftSideButtonMapping, System.Byte[] rightSideButtonMapping, System.TimeSpan timeout, out HoiResult warnings);

        // method 21
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Command)]
        void EraseConfiguration(System.Byte smartProbeId);

        // method 22
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Command)]
        void EraseConfiguration(System.Byte smartProbeId, System.TimeSpan timeout);

        // method 23
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Command)]
        void EraseConfiguration(System.Byte smartProbeId, out HoiResult warnings);

        // method 24
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Command)]
        void EraseConfiguration(System.Byte smartProbeId, System.TimeSpan timeout, out HoiResult warnings);

        // method 25
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Command)]
        void EraseAllConfigurations();

        // method 26
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        void EraseAllConfigurations(System.TimeSpan timeout);

        // method 27
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        void EraseAllConfigurations(out HoiResult warnings);

        // method 28
        [HoiType(0x0, 0x8, HoiType.HoiMethodType.Command)]
        void EraseAllConfigurations(System.TimeSpan timeout, out HoiResult warnings);

    }
}
