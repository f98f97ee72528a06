/*
 * Declares a COM-visible CPU interface for a download sequence plus two status queries.
 * DownloadInfo returns a buffer size and a file name template. DownloadInitiate, DownloadWrite and
 * DownloadComplete are commands that start a download, send a byte array and close it with a
 * success flag. Version returns a firmware version string and IsInBoot returns a boolean. Each
 * method has four overloads, adding an optional TimeSpan timeout, an out HoiResult named warnings,
 * or both. The interface enforces no call order, so any sequence is left to whatever implements
 * it.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IHOILiteCpuBaseNamespace
{
    /// <summary>
    /// IHOILiteCpu extends this interface, so adding, removing or reordering members here changes
    /// what that interface inherits and what managed implementers must provide. Because it is
    /// InterfaceIsIUnknown, COM clients reach the methods through vtable slots laid out in
    /// declaration order, which makes the order of these twenty-four overloads part of the binary
    /// contract. Out parameters are assigned by the implementation before return, so callers of
    /// DownloadInfo or Version need no initial values for BufferSize, FileNameTemplate or
    /// FirmwareVersion.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("FE22C2CC-EDF9-4E8A-96E1-50BE9165771B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteCpuBase
    {
        // method 1
        [HoiType(0x0, 0x1, HoiType.HoiMethodType.Status)]
        void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate);

        // method 2
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, System.TimeSpan timeout);

        // method 3
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, out HoiResult warnings);

        // method 4
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void DownloadInfo(out System.Int32 BufferSize, out System.String FileNameTemplate, System.TimeSpan timeout, out HoiResult warnings);

        // method 5
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Command)]
        void DownloadInitiate();

        // method 6
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void DownloadInitiate(System.TimeSpan timeout);

        // method 7
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void DownloadInitiate(out HoiResult warnings);

        // method 8
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void DownloadInitiate(System.TimeSpan timeout, out HoiResult warnings);

        // method 9
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Command)]
        void DownloadWrite(System.Byte[] DownloadData);

        // method 10
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Command)]
        void DownloadWrite(System.Byte[] DownloadData, System.TimeSpan timeout);

        // method 11
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Command)]
        void DownloadWrite(System.Byte[] DownloadData, out HoiResult warnings);

        // method 12
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Command)]
        void DownloadWrite(System.Byte[] DownloadData, System.TimeSpan timeout, out HoiResult warnings);

        // method 13
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Command)]
        void DownloadComplete(System.Boolean Success);

        // method 14
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void DownloadComplete(System.Boolean Success, System.TimeSpan timeout);

        // method 15
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void DownloadComplete(System.Boolean Success, out HoiResult warnings);

        // method 16
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Command)]
        void DownloadComplete(System.Boolean Success, System.TimeSpan timeout, out HoiResult warnings);

        // method 17
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void Version(out System.String FirmwareVersion);

        // method 18
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void Version(out System.String FirmwareVersion, System.TimeSpan timeout);

        // method 19
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void Version(out System.String FirmwareVersion, out HoiResult warnings);

        // method 20
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void Version(out System.String FirmwareVersion, System.TimeSpan timeout, out HoiResult warnings);

        // method 21
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        System.Boolean IsInBoot();

        // method 22
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsInBoot(System.TimeSpan timeout);

        // method 23
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsInBoot(out HoiResult warnings);

        // method 24
        [HoiType(0x0, 0x7, HoiType.HoiMethodType.Status)]
        System.Boolean IsInBoot(System.TimeSpan timeout, out HoiResult warnings);

    }
}
