namespace Quasavel.SPEAccessoryController.Service.IValveControlNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Opens and closes the four valves of a valve controller node.
    /// </summary>
    [Guid("8E2F4A13-6B7C-4D9E-B1F0-2C3D5E7A9B84")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IValveControl
    {
        [HoiType(0x01, 0x02, HoiTypeAttribute.HoiMethodType.Status)]
        [HoiType(0x01, 0x01, HoiTypeAttribute.HoiMethodType.Command)]
        Boolean Valve1Opened { get; set; }

        [HoiType(0x01, 0x03, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0x01, 0x04, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean Valve2Opened { get; set; }

        [HoiType(0x01, 0x05, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0x01, 0x06, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean Valve3Opened { get; set; }

        [HoiType(0x01, 0x07, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0x01, 0x08, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean Valve4Opened { get; set; }

    }
}
