namespace Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Service interface of a valve controller node (voltages, A/D converter).
    /// </summary>
    [Guid("1D3F5B72-9A8C-4E6D-8F2B-4C6E8A0B2D95")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IValveControlService
    {
        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, out HoiResult warnings);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout);

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, out HoiResult warnings);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout);

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout, out HoiResult warnings);

        [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Status)]
        byte HardwareRevision { get; }

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout);

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out HoiResult warnings);

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout, out HoiResult warnings);

    }

    /// <summary>
    /// The supplies whose voltage can be read.
    /// </summary>
    [Guid("6A8C0E24-1B3D-4F5A-9C7E-0D2F4B6A8C13")]
    [ComVisible(true)]
    public enum Voltages
    {
        Voltage3p3 = 0,
        Voltage24V = 1,
    }
}
