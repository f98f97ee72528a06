namespace Quasavel.SPEMainController.IPressureSensorCalibrationNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    /// <summary>
    /// IPressureSensorCalibration object
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("57B6002B-4CC6-47AC-8B51-0D6E2D053773")]
    public interface IPressureSensorCalibration
    {
        /// <summary>
        /// Performs the calibration
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void CalibratePressureSensor();
        
        /// <summary>
        /// Performs the calibration
        /// </summary>
        /// <param name="timeout">Timeout</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void CalibratePressureSensor(TimeSpan timeout);
        
        /// <summary>
        /// Performs the calibration
        /// </summary>
        /// <param name="warnings">Warnings</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void CalibratePressureSensor(out HoiResult warnings);
        
        /// <summary>
        /// Performs the calibration
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <param name="warnings">Warnings</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void CalibratePressureSensor(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Returns the current stored offset [kPa]
        /// </summary>
        /// <returns>Stored offset</returns>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration();
        
        /// <summary>
        /// Returns the current stored offset [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <returns>Stored offset</returns>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(TimeSpan timeout);
        
        /// <summary>
        /// Returns the current stored offset [kPa]
        /// </summary>
        /// <param name="warnings">Warnings</param>
        /// <returns>Stored offset</returns>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(out HoiResult warnings);
        
        /// <summary>
        /// Returns the current stored offset [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <param name="warnings">Warnings</param>
        /// <returns>Stored offset</returns>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Sets the pressure sensor offset [kPa]
        /// </summary>
        /// <param name="offset">offset to set [kPa]</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void SetPressureSensorCalibration(float offset);
        
        /// <summary>
        /// Sets the pressure sensor offset [kPa]
        /// </summary>
        /// <param name="offset">offset to set [kPa]</param>
        /// <param name="timeout">Timeout</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void SetPressureSensorCalibration(float offset, TimeSpan timeout);
        
        /// <summary>
        /// Sets the pressure sensor offset [kPa]
        /// </summary>
        /// <param name="offset">offset to set [kPa]</param>
        /// <param name="warnings">Warnings</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void SetPressureSensorCalibration(float offset, out HoiResult warnings);
        
        /// <summary>
        /// Sets the pressure sensor offset [kPa]
        /// </summary>
        /// <param name="offset">offset to set [kPa]</param>
        /// <param name="timeout">Timeout</param>
        /// <param name="warnings">Warnings</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.", false)]
        void SetPressureSensorCalibration(float offset, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Returns the measured pressure [kPa]
        /// </summary>
        /// <returns>Pressure</returns>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure();
        
        /// <summary>
        /// Returns the measured pressure [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(TimeSpan timeout);
        
        /// <summary>
        /// Returns the measured pressure [kPa]
        /// </summary>
        /// <param name="warnings">Warnings</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(out HoiResult warnings);
        
        /// <summary>
        /// Returns the measured pressure [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <param name="warnings">Warnings</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Returns the measured pressure without the calibration offset [kPa]
        /// </summary>
        /// <returns>Pressure</returns>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure();
        
        /// <summary>
        /// Returns the measured pressure without the calibration offset [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(TimeSpan timeout);
        
        /// <summary>
        /// Returns the measured pressure without the calibration offset [kPa]
        /// </summary>
        /// <param name="warnings">Warnings</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(out HoiResult warnings);
        
        /// <summary>
        /// Returns the measured pressure without the calibration offset [kPa]
        /// </summary>
        /// <param name="timeout">Timeout</param>
        /// <param name="warnings">Warnings</param>
        /// <returns>Pressure</returns>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(TimeSpan timeout, out HoiResult warnings);
    }
}
