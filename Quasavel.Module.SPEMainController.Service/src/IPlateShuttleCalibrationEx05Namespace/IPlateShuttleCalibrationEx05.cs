/*
 * Extends plate shuttle calibration with a save command that takes an SDateTime, in four overloads
 * sharing HoiType tag 1, plus its own Error enum. The undated saves on IPlateShuttleCalibration
 * are marked obsolete with a message pointing to a dated version, and this is the dated version.
 */
namespace Quasavel.SPEMainController.Service.IPlateShuttleCalibrationEx05Namespace
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Lifetime;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.SPEMainController.GlobalObjects;
    using Quasavel.SPEMainController.Service.IPlateShuttleCalibrationNamespace;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2C267BA3-95A0-4B23-B019-5EF093C03F0A")]
    public enum Error : ushort
    {
        /// <summary>
        /// Here 0xf01 is MustSetShuttleProcessArea. In IPlateShuttleCalibrationNamespace that name
        /// is 0xf03, and 0xf01 there means MustPrepareShuttleForCalibration, so codes from the two
        /// enums must not be mixed.
        /// </summary>
        MustSetShuttleProcessArea = 0xf01,
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("0067BE8C-D1C9-4A79-87D3-EEE76E378F45")]
    public interface IPlateShuttleCalibrationEx05
    {
        /// <summary>
        /// dateTime is marked In, so it is passed only to the callee and no change to it comes back
        /// to the caller.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Struct)] SDateTime dateTime);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Struct)] SDateTime dateTime, System.TimeSpan timeout);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Struct)] SDateTime dateTime, [Out] out HoiResult warnings);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData([System.Runtime.InteropServices.In, MarshalAs(UnmanagedType.Struct)] SDateTime dateTime, System.TimeSpan timeout, [Out] out HoiResult warnings);
    }
}
