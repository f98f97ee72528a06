using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service.ISPEMainControllerCalibrationNamespace
{
    #region interface definition

    /// <summary>Interface for calibration routines</summary>
    [Guid("8CFA4348-C6DB-449C-A2BC-936814400B70")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerCalibration
    {
        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void FlowPathSensorOffsetCalibration ();

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void FlowPathSensorOffsetCalibration (TimeSpan timeout);

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void FlowPathSensorOffsetCalibration ([Out] out HoiResult warnings);

        /// <summary>A method</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void FlowPathSensorOffsetCalibration (TimeSpan timeout, [Out] out HoiResult warnings);
    }

    #endregion interface definition
}
