namespace Quasavel.SPEMainController.IPressureCalibrationNamespace;

using global::System;
using global::System.Diagnostics;
using global::System.Runtime.InteropServices;
using Quasavel.SPEMainController.IPressureCalibrationEx05Namespace;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

/// <summary>
/// Pressure sensor calibration commands. Overloads sharing an id are one command; ids 0x0001 to
/// 0x000b are assigned per member and must stay stable for existing callers.
/// </summary>
[ComVisible(true)]
[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
[Guid("0EB13AB5-C7BF-49F4-A9A1-81FA3DA8C8B5")]
public interface IPressureCalibration
{
    #region Methods

    /// <summary>
    /// Adding a pressure already present fails with DuplicateCalibrationPoint, and adding past the
    /// limit fails with MaximumNumberOfCalibrationPointsExceeded.
    /// </summary>
    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void AddCalibrationPoint(Single pressure);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void AddCalibrationPoint(Single pressure, TimeSpan timeout);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void AddCalibrationPoint(Single pressure, out HoiResult warnings);

    [HoiType(0, 0x0001, HoiTypeAttribute.HoiMethodType.Command)]
    void AddCalibrationPoint(Single pressure, TimeSpan timeout, out HoiResult warnings);

    [HoiType(0, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
    void ClearAllCalibrationData();

    [HoiType(0, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
    void ClearAllCalibrationData(TimeSpan timeout);

    [HoiType(0, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
    void ClearAllCalibrationData(out HoiResult warnings);

    [HoiType(0, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
    void ClearAllCalibrationData(TimeSpan timeout, out HoiResult warnings);

    /// <summary>
    /// The whole set of points is read through Status 0x0004 and written through Command 0x0003.
    /// </summary>
    [HoiType(0, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
    [HoiType(0, 0x0003, HoiTypeAttribute.HoiMethodType.Command)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    PressureSensorCalibrationPoint[] CalibrationData
    {
        get;
        set;
    }

    [HoiType(0, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
    void InvalidateNVRAMCalibrationData();

    [HoiType(0, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
    void InvalidateNVRAMCalibrationData(TimeSpan timeout);

    [HoiType(0, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
    void InvalidateNVRAMCalibrationData(out HoiResult warnings);

    [HoiType(0, 0x0005, HoiTypeAttribute.HoiMethodType.Command)]
    void InvalidateNVRAMCalibrationData(TimeSpan timeout, out HoiResult warnings);

    /// <summary>
    /// The parameterless saves keep id 0x0006 so older callers still reach the same command.
    /// IPressureCalibrationEx05 carries the dated save.
    /// </summary>
    [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
    [HoiType(0, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(); // Obsoleted in order to provide a version that set the PC time when saving data. Kept for backwards compatibilty.

    [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
    [HoiType(0, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(TimeSpan timeout); // Obsoleted in order to provide a version that set the PC time when saving data. Kept for backwards compatibilty.

    [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
    [HoiType(0, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(out HoiResult warnings); // Obsoleted in order to provide a version that set the PC time when saving data. Kept for backwards compatibilty.

    [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
    [HoiType(0, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
    void SaveCalibrationDataToNVRAM(TimeSpan timeout, out HoiResult warnings); // Obsoleted in order to provide a version that set the PC time when saving data. Kept for backwards compatibilty.

    [HoiType(0, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
    void RestoreCalibrationDataFromNVRAM();

    [HoiType(0, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
    void RestoreCalibrationDataFromNVRAM(TimeSpan timeout);

    [HoiType(0, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
    void RestoreCalibrationDataFromNVRAM(out HoiResult warnings);

    [HoiType(0, 0x0007, HoiTypeAttribute.HoiMethodType.Command)]
    void RestoreCalibrationDataFromNVRAM(TimeSpan timeout, out HoiResult warnings);

    /// <summary>
    /// Current and remaining counts are reported separately. For example, with a maximum of 10 and
    /// 3 points added, the remaining count would be 7.
    /// </summary>
    [HoiType(0, 0x0008, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    UInt16 MaximumNumberOfCalibrationPoints
    {
        get;
    }

    [HoiType(0, 0x0009, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    UInt16 CurrentNumberOfCalibrationPoints
    {
        get;
    }

    [HoiType(0, 0x000a, HoiTypeAttribute.HoiMethodType.Status)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    UInt16 RemainingNumberOfCalibrationPoints
    {
        get;
    }

    /// <summary>
    /// Shares the point limit, so it can also raise MaximumNumberOfCalibrationPointsExceeded.
    /// </summary>
    [HoiType(0, 0x000b, HoiTypeAttribute.HoiMethodType.Command)]
    void AddZeroPointCalibrationPoints();

    [HoiType(0, 0x000b, HoiTypeAttribute.HoiMethodType.Command)]
    void AddZeroPointCalibrationPoints(TimeSpan timeout);

    [HoiType(0, 0x000b, HoiTypeAttribute.HoiMethodType.Command)]
    void AddZeroPointCalibrationPoints(out HoiResult warnings);

    [HoiType(0, 0x000b, HoiTypeAttribute.HoiMethodType.Command)]
    void AddZeroPointCalibrationPoints(TimeSpan timeout, out HoiResult warnings);

    #endregion
}

/// <summary>
/// The summary text of WorkingCalibrationDataNotClear is shown to users as written, even though the
/// name refers to cleared points.
/// </summary>
[ComVisible(true)]
[Guid("7074C7E6-9573-437F-9B28-43EFA51E963E")]
public enum Error : ushort
{
    /// <summary>
    /// Unable to read pressure from sensor for calibration.
    /// </summary>
    UnableToReadSensor = 0x0F01, // 3841 = PressureSensorFailureLow

    /// <summary>
    /// No more pressure calibration points can be added.
    /// </summary>
    MaximumNumberOfCalibrationPointsExceeded = 0x0F02, // 3842 = PcsMaxPressureCalibrationExceeded

    /// <summary>
    /// The pressure point being added already exists. Use a slightly different pressure for the calibration point.
    /// </summary>
    DuplicateCalibrationPoint = 0x0F03, // 3843 = PcsDuplicateCalibrationPointFound

    /// <summary>
    /// An error occurred trying to save calibration information to non-volatile storage. Please try again. If the problem persists, please contact your local support center.
    /// </summary>
    WorkingCalibrationDataNotClear = 0x0F04 // 3844 = PressureCalPointsNotCleared
}
