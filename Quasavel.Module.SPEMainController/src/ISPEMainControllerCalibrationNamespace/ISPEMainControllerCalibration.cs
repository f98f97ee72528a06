/*
 * Declares the original calibration interface, whose four overloads run the same flow path sensor
 * offset calibration command without a date argument. Every overload is marked Obsolete with the
 * error flag false, so existing callers still compile but get a warning pointing them to the dated
 * overloads. They share command id 0x0001 with the dated overloads.
 */
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using System;
using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.ISPEMainControllerCalibrationNamespace
{
    /// <summary>
    /// ISPEMainControllerCalibration
    /// SPE Dispenser main controller calibration interface.
    /// </summary>
    [Guid("9C7074C4-B318-480B-AA18-BBD68C323A54"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerCalibration
    {
        /// <summary>
        /// Obsolete with false only warns at compile time; changing it to true would turn every
        /// remaining call into a build error.
        /// </summary>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration();
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(System.TimeSpan timeout);
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        /// <summary>
        /// Attribute order differs from the sibling overloads, which has no effect on how either
        /// attribute applies.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void FlowPathSensorOffsetCalibration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
