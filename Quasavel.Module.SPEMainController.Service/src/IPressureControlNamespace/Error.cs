namespace Quasavel.SPEMainController.Service.IPressureControlNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    ///
    ///<summary>
    /// Errors from IPressureControl.
    ///</summary>
    ///
    [ComVisible(true)]
    [Guid("E021BEA3-E6C6-46D3-A57F-1D1A07805838")]
    public enum Error : ushort
    {
        ///
        /// <summary>
        /// PID Control is not enabled
        /// </summary>
        ///
        PIDControlNotEnabled = 0x0f01,
        ///
        /// <summary>
        /// PID Control is lost for some reason
        /// </summary>
        ///
        PIDControlLost = 0x0f02,
        ///
        /// <summary>
        /// Current is too high to maintain the pressure.
        /// </summary>
        ///
        OverCurrent = 0x0f03,
        ///
        /// <summary>
        /// Calibration table is empty or otherwise corrupted.
        /// </summary>
        ///
        CalibrationDataNotLoaded = 0x0f04,
        ///
        /// <summary>
        /// The pressure sensor has failed.
        /// </summary>
        ///
        SensorReadFailure = 0x0f05,
        ///
        /// <summary>
        /// Maximum input pressure is less than maximum pressure.
        /// </summary>
        ///
        MaximumInputPressureExceeded = 0x0f06,
        ///
        /// <summary>
        /// Minimum input pressure  which is required during tip flow initialization was not provided.
        /// </summary>
        ///
        MinimumInputPressureNotProvided = 0x0f07,
    }
}
