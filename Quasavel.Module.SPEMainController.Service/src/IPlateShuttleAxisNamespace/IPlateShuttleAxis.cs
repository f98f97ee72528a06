/*
 * Declares the COM-visible commands and status reads for moving a plate shuttle between an
 * integration area and a process area, with the error codes for those moves. The two move
 * commands, the two sensor flags and Initialize each carry their own HoiType number. Each command
 * comes in four overloads that share that number. The interface itself imposes no call order.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Remoting.Lifetime;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.Service.IPlateShuttleAxisNamespace
{
    /// <summary>
    /// Codes are stored as ushort, from 0xf01 (3841) to 0xf04 (3844). The same numbers mean other
    /// things in the Error enums of sibling namespaces, so read a code only together with its
    /// namespace.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EEDC4CB9-4510-45F7-8B9D-19DB72D26CCF")]
    public enum Error : ushort
    {
        HomeFlagNotActive = 0xf01,
        FailedToMoveToProcessArea = 0xf02,
        FailedToMoveToIntegrationArea = 0xf03,
        StallDetected = 0xf04,
    }

    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("27F6132D-865D-47AE-AC20-4BC6B4F45B32")]
    public interface IPlateShuttleAxis
    {
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToIntegrationArea();

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToIntegrationArea(System.TimeSpan timeout);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToIntegrationArea([Out] out HoiResult warnings);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToIntegrationArea(System.TimeSpan timeout, [Out] out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToProcessArea();

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToProcessArea(System.TimeSpan timeout);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToProcessArea([Out] out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToProcessArea(System.TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// COM callers get this getter as a VARIANT_BOOL, where true is -1 and false is 0.
        /// DebuggerBrowsable Never keeps debugger windows from listing and evaluating the property.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Boolean FlagInIntegrationSensor { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        /// <summary>
        /// FlagInProcessSensor marshals the same way as FlagInIntegrationSensor but uses tag 5.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        System.Boolean FlagInProcessSensor { [return: MarshalAs(UnmanagedType.VariantBool)] get; }

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize();

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(System.TimeSpan timeout);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize([Out] out HoiResult warnings);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(System.TimeSpan timeout, [Out] out HoiResult warnings);
    }
}
