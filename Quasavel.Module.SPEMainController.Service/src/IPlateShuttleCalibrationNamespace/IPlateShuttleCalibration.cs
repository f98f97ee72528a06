/*
 * Declares the COM-visible calibration steps for the plate shuttle. It has a prepare command,
 * commands that set the integration and process positions and return each as a Double, an undated
 * save, status reads of both positions and a cancel command. Every command comes in four overloads
 * sharing one HoiType tag; tags run 1 to 7, with the two position properties at 5 and 6. The Error
 * names describe preconditions such as preparing first and setting both areas, but the interface
 * enforces no order.
 */
namespace Quasavel.SPEMainController.Service.IPlateShuttleCalibrationNamespace
{
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Runtime.Remoting.Lifetime;
    using Quasavel.Components.TransportLayer;
    using Quasavel.Components.TransportLayer.Protocols;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

    /// <summary>
    /// Seven ushort codes run from 0xf01 (3841) to 0xf07 (3847). They overlap the values of other
    /// Error enums in sibling namespaces, so the enum type decides what a code means.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("7C61625A-1246-486D-AD70-1A69BE01157D")]
    public enum Error : ushort
    {
        MustPrepareShuttleForCalibration = 0xf01,
        MustSetShuttleIntegrationArea = 0xf02,
        MustSetShuttleProcessArea = 0xf03,
        NoCalibrationData = 0xf04,
        InvalidLocationForIntegrationPosition = 0xf05,
        InvalidLocationForProcessPosition = 0xf06,
        ProcessAreaSensorNotActivated = 0xf07,
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CBFC4DA1-A474-4AE6-BFED-7EDD8348D89D")]
    public interface IPlateShuttleCalibration
    {
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void PreparePlateShuttleForCalibration();

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void PreparePlateShuttleForCalibration(System.TimeSpan timeout);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void PreparePlateShuttleForCalibration([Out] out HoiResult warnings);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void PreparePlateShuttleForCalibration(System.TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// This Command returns the position as a Double under tag 2.
        /// PlateShuttleIntegrationPosition reads a position through its own Status tag 5.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleIntegrationPosition();

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleIntegrationPosition(System.TimeSpan timeout);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleIntegrationPosition([Out] out HoiResult warnings);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleIntegrationPosition(System.TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// Follows the integration setter's pattern with tag 3; the matching property uses tag 6.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleProcessPosition();

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleProcessPosition(System.TimeSpan timeout);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleProcessPosition([Out] out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        System.Double SetPlateShuttleProcessPosition(System.TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// Obsolete without the error flag, so calls still compile but raise a warning pointing to
        /// the dated save. All four overloads keep tag 4.
        /// </summary>
        [System.Obsolete("Use the overloaded version that takes a DateTime parameter."), HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData();

        [System.Obsolete("Use the overloaded version that takes a DateTime parameter."), HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData(System.TimeSpan timeout);

        [System.Obsolete("Use the overloaded version that takes a DateTime parameter."), HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData([Out] out HoiResult warnings);

        [System.Obsolete("Use the overloaded version that takes a DateTime parameter."), HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SavePlateShuttleCalibrationData(System.TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// DebuggerBrowsable Never stops debugger windows from listing and evaluating this
        /// property. The Double is returned with no MarshalAs override.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Double PlateShuttleIntegrationPosition { get; }

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Double PlateShuttleProcessPosition { get; }

        /// <summary>
        /// Cancel has tag 7 and the same four overloads as the other commands.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Cancel();

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Cancel(System.TimeSpan timeout);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Cancel([Out] out HoiResult warnings);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void Cancel(System.TimeSpan timeout, [Out] out HoiResult warnings);
    }
}
