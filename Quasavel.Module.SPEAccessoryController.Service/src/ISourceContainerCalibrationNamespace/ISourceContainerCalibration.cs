namespace Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Calibration of a source container's volume sensor: start, measure empty and full, cancel.
    /// </summary>
    [Guid("7B9D1F35-8C0E-4A2B-C4E6-0F2A4C6E8B91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISourceContainerCalibration
    {
        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void StartCalibration(float liquidVolume);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void StartCalibration(float liquidVolume, TimeSpan timeout);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void StartCalibration(float liquidVolume, out HoiResult warnings);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void StartCalibration(float liquidVolume, TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void CancelCalibration();

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void CancelCalibration(TimeSpan timeout);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void CancelCalibration(out HoiResult warnings);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void CancelCalibration(TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureEmpty();

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureEmpty(TimeSpan timeout);

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureEmpty(out HoiResult warnings);

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureEmpty(TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureFull();

        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureFull(TimeSpan timeout);

        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureFull(out HoiResult warnings);

        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
        uint MeasureFull(TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsCalibrated { get; }

    }
}
