namespace Quasavel.SPEMainController.Service.IPressureCalibrationEx05Namespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    ///
    ///<summary>
    ///Provides calibration of the Smart Pressure Engine’s pressure sensor.
    ///</summary>
    ///
    [Guid("530DF092-6567-488A-9CF1-6ACB67B6A6CC")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureCalibrationEx05
    {
        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="dateTime">
        ///Timestamp as to when calibration was done.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="dateTime">
        ///Timestamp as to when calibration was done.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime, TimeSpan timeout);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="dateTime">
        ///Timestamp as to when calibration was done.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime, out HoiResult warnings);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="dateTime">
        ///Timestamp as to when calibration was done.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no method error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);
    }
}
