using System;
using System.Runtime.InteropServices;
using static Quasavel.SPEMainController.GlobalObjects;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service.ISPEMainControllerCalibrationEx05Namespace
{
    #region interface definition

    /// <summary>Interface for calibration methods released after EVO PV 7.2.3</summary>
    [Guid("20CD3EBB-42FB-4202-BADA-E4B8D1063207")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerCalibrationEx05
    {
        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration (SDateTime dateTime);

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration (SDateTime dateTime, TimeSpan timeout);

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration (SDateTime dateTime, [Out] out HoiResult warnings);

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void FlowPathSensorOffsetCalibration (SDateTime dateTime, TimeSpan timeout, [Out] out HoiResult warnings);
    }

    #endregion interface definition
}
