namespace Quasavel.SPEMainController.Service.IPressureCalibrationNamespace
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    ///
    ///<summary>
    /// Errors from IPressureCalibration.
    ///</summary>
    ///
    [ComVisible(true)]
    [Guid("FCA4BD8A-0C1C-4D66-8872-2D6441FA1F09")]
    public enum Error : ushort
    {
        ///
        /// <summary>
        /// Trap error while updating final pressure sensor data point
        /// </summary>
        ///
        UnableToReadSensor = 0x0f01,
        ///
        /// <summary>
        /// Calibration attempted more than maximum allowable times
        /// </summary>
        ///
        MaximumNumberOfCalibrationPointsExceeded = 0x0f02,
        ///
        /// <summary>
        /// Calibrated to a pressure that exists in calibration table
        /// </summary>
        ///
        DuplicateCalibrationPoint = 0x0f03,
        ///
        /// <summary>
        /// A power cycle is need to clear the calibration data to start over.
        /// </summary>
        ///
        WorkingCalibrationDataNotClear = 0x0f04,
    }

    ///
    ///<summary>
    ///Provides calibration of the Smart Pressure Engine’s pressure sensor.
    ///</summary>
    ///
    [ComVisible(true)]
    [Guid("7060F3BB-F0A4-46C6-B04D-9123E79B449D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureCalibration
    {
        ///
        /// <summary>
        /// Provides pressure calibration.
        /// </summary>
        ///
        ///<param name="pressure">
        ///Pressure in [kPa]
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void AddCalibrationPoint(float pressure);

        ///
        /// <summary>
        /// Provides pressure calibration.
        /// </summary>
        ///
        ///<param name="pressure">
        ///Pressure in [kPa]
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void AddCalibrationPoint(float pressure, TimeSpan timeout);

        ///
        /// <summary>
        /// Provides pressure calibration.
        /// </summary>
        ///
        ///<param name="pressure">
        ///Pressure in [kPa]
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void AddCalibrationPoint(float pressure, out HoiResult warnings);

        ///
        /// <summary>
        /// Provides pressure calibration.
        /// </summary>
        ///
        ///<param name="pressure">
        ///Pressure in [kPa]
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void AddCalibrationPoint(float pressure, TimeSpan timeout, out HoiResult warnings);

        ///
        /// <summary>
        /// Reset current values of AD conversions and clear calibration arrays.
        /// </summary>
        ///
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearAllCalibrationData();

        ///
        /// <summary>
        /// Reset current values of AD conversions and clear calibration arrays.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearAllCalibrationData(TimeSpan timeout);

        ///
        /// <summary>
        /// Reset current values of AD conversions and clear calibration arrays.
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearAllCalibrationData(out HoiResult warnings);

        ///
        /// <summary>
        /// Reset current values of AD conversions and clear calibration arrays.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearAllCalibrationData(TimeSpan timeout, out HoiResult warnings);

        ///<summary>
        ///Parameter containing calibration point values.
        ///</summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PressureSensorCalibrationPoint[] CalibrationData { get; set; }

        ///
        /// <summary>
        /// Invalidates the last saved calibration data.
        /// </summary>
        ///
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateNVRAMCalibrationData();

        ///
        /// <summary>
        /// Invalidates the last saved calibration data.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateNVRAMCalibrationData(TimeSpan timeout);

        ///
        /// <summary>
        /// Invalidates the last saved calibration data.
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateNVRAMCalibrationData(out HoiResult warnings);

        ///
        /// <summary>
        /// Invalidates the last saved calibration data.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no method error occurred.
        ///</param>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void InvalidateNVRAMCalibrationData(TimeSpan timeout, out HoiResult warnings);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM();

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(TimeSpan timeout);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(out HoiResult warnings);

        ///
        /// <summary>
        /// Save Calibration Data to non-volatile memory
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no method error occurred.
        ///</param>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibrationDataToNVRAM(TimeSpan timeout, out HoiResult warnings);

        ///
        /// <summary>
        /// Restore Calibration Data from non-volatile memory
        /// </summary>
        ///
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void RestoreCalibrationDataFromNVRAM();

        ///
        /// <summary>
        /// Restore Calibration Data from non-volatile memory
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void RestoreCalibrationDataFromNVRAM(TimeSpan timeout);

        ///
        /// <summary>
        /// Restore Calibration Data from non-volatile memory
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void RestoreCalibrationDataFromNVRAM(out HoiResult warnings);

        ///
        /// <summary>
        /// Restore Calibration Data from non-volatile memory
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no method error occurred.
        ///</param>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        void RestoreCalibrationDataFromNVRAM(TimeSpan timeout, out HoiResult warnings);

        ///<summary>
        ///Maximum number of calibration points allowed.
        ///</summary>
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt16 MaximumNumberOfCalibrationPoints { get; }

        ///<summary>
        ///Actual number of calibration points that been calibrated in calibration table. May not include non-valid entries.
        ///</summary>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt16 CurrentNumberOfCalibrationPoints { get; }

        ///<summary>
        ///Number of calibration points allowed before the calibration table is full.
        ///</summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt16 RemainingNumberOfCalibrationPoints { get; }

        ///
        /// <summary>
        /// Adds the zero point calibration points to the current calibration data.
        /// </summary>
        ///
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void AddZeroPointCalibrationPoints();

        ///
        /// <summary>
        /// Adds the zero point calibration points to the current calibration data.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void AddZeroPointCalibrationPoints(TimeSpan timeout);

        ///
        /// <summary>
        /// Adds the zero point calibration points to the current calibration data.
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void AddZeroPointCalibrationPoints(out HoiResult warnings);

        ///
        /// <summary>
        /// Adds the zero point calibration points to the current calibration data.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        void AddZeroPointCalibrationPoints(TimeSpan timeout, out HoiResult warnings);
    }
}
