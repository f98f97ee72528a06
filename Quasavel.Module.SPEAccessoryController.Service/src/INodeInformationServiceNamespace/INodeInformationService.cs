/*
 * Declares the COM-visible contract for writing three identifying strings on a node: serial
 * number, hardware revision and hardware part number. Each setter comes in four overloads that
 * share one HoiType attribute and differ only in whether a timeout is passed and whether warnings
 * come back as a HoiResult out parameter.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.INodeInformationServiceNamespace
{
/// <summary>
/// The fixed Guid is the COM identity of this interface, and InterfaceIsIUnknown exposes it without
/// IDispatch, so changing either breaks COM clients already bound to it.
/// </summary>
[ComVisible(true), Guid("A31E1E3A-7B3F-4182-9022-55A48F3CDBAD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface INodeInformationService
{
    /// <summary>
    /// Overloads that differ only in timeout or warnings keep the same HoiType arguments, so a new
    /// overload of this setter has to copy them rather than pick new ones.
    /// </summary>
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSerialNumber(string value);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSerialNumber(string value,System.TimeSpan timeout);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSerialNumber(string value,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSerialNumber(string value,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    /// <summary>
    /// The second HoiType argument here is 2, one above the serial number setter and one below the
    /// part number setter, so each of the three setters has its own value.
    /// </summary>
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareManManRevision(string value);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareManManRevision(string value,System.TimeSpan timeout);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareManManRevision(string value,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareManManRevision(string value,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwarePartNumber(string value);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwarePartNumber(string value,System.TimeSpan timeout);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwarePartNumber(string value,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwarePartNumber(string value,System.TimeSpan timeout,out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
}

}
