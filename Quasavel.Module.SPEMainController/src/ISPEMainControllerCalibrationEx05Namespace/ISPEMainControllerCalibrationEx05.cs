/*
 * Declares the extended calibration interface whose flow path sensor offset calibration takes a
 * date and time from the caller. All four overloads carry the same Command attribute with id
 * 0x0001, so they are variants of one device command rather than separate operations.
 */
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.ISPEMainControllerCalibrationEx05Namespace
{
    /// <summary>
    /// ISPEMainControllerCalibrationEx0.5
    /// SPE Dispenser main controller calibration interface (Extended version from API 05 forward).
    /// </summary>
    [Guid("2EC52104-D3B4-4FDE-9767-F27E78603FBC"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerCalibrationEx05
    {
        /// <summary>
        /// The overloads differ only in whether the caller passes a timeout and whether warnings
        /// come back through an out HoiResult; the date argument is required in each.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, System.TimeSpan timeout);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration(GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
