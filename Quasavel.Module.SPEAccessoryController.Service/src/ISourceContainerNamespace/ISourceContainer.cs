namespace Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// A source container (bottle) with its volume sensor; the volume-limit event reaches listeners.
    /// </summary>
    [Guid("2E4A6C81-3F5B-4D7E-A9C1-5B7D9F1A3C46")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISourceContainer
    {
        [HoiType(1, 1, HoiTypeAttribute.HoiMethodType.Status)]
        uint SensorFrequency { get; }

        [HoiType(1, 2, HoiTypeAttribute.HoiMethodType.Status)]
        float MaxVolume { get; }

        [HoiType(1, 3, HoiTypeAttribute.HoiMethodType.Status)]
        float CurrentVolume { get; }

        [HoiType(1, 4, HoiTypeAttribute.HoiMethodType.Status)]
        float CurrentPercent { get; }

        [HoiType(1, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType(1, 5, HoiTypeAttribute.HoiMethodType.Command)]
        float VolumeLimit { get; set; }

        [HoiType(1, 7, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(1, 8, HoiTypeAttribute.HoiMethodType.Status)]
        float PercentLimit { get; set; }

        [HoiType(1, 9, HoiTypeAttribute.HoiMethodType.Status)]
        bool WithinLimit { get; }

        void AddListener(ISourceContainerCom listener);

        void RemoveListener(ISourceContainerCom listener);
    }
}
