/*
 * Read-only descriptions of enumerated instrument metadata: interfaces with their enumerations,
 * methods with their ids and parameters, parameters, and objects with their addresses and
 * subobjects. Only the object and object-type views are exposed to COM.
 */
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [ComVisible(false)]
    public interface IInterfaceInformation
    {
        byte InterfaceId { get; }
        string Name { get; }
        bool FirmwareSpecified { get; }
        EnumerationWrapper[] Enumerations { get; }
    }

    [ComVisible(false)]
    public interface IMethodInformation
    {
        string Name { get; }
        ushort NumberOfParameters { get; }
        ParameterInformation[] Parameters { get; }
        byte InterfaceID { get; }
        ushort MethodID { get; }
        HoiPacket2Constants.Hoi2Action Action { get; }
    }

    [ComVisible(false)]
    public interface IParameterInformation
    {
        Parameter.ParameterTypes Type { get; }
        Direction Direction { get; }
        string Name { get; }
    }

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("505436A7-32FF-4785-9fbb-fd3c31baecc6")]
    public interface IObjectInformation
    {
        HarpAddress Address { get; }
        bool IsValid { get; }
        string Name { get; }
        int NumberOfSubobjects { get; }
        /// <summary>
        /// Typed as the interface itself, so an object and its subobjects form a tree that can be
        /// walked recursively.
        /// </summary>
        IObjectInformation[] Subobjects { get; }
        string Version { get; }
    }

    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5AC477BA-B56D-45bd-B21D-81A947E3347E")]
    public interface IObjectType
    {
        /// <summary>
        /// ObjectType is a Flags enum, so this value may combine several kinds.
        /// </summary>
        ObjectType Type { get; }
    }
}
