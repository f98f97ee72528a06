/*
 * Declares a COM-visible self-description interface whose methods are all Status queries.
 * ObjectInfo returns an object's name and version, a UInt32 method count and a UInt16 subobject
 * count. Given a method number, MethodInfo returns its interface id, action and action id, its
 * name, and its parameter types and names as strings. Given a subobject number, SubObjectInfo
 * returns module, node and object IDs. InterfaceDescriptors returns an array of interface ids and
 * an array of descriptor strings. Given an interface id, EnumInfo returns arrays of enumeration
 * names, value counts, values and value descriptions.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IHOILiteDefaultMethodsNamespace
{
    /// <summary>
    /// Parameter widths match across methods. MethodInfo's uint method has the same width as
    /// ObjectInfo's UInt32 methods count. SubObjectInfo's ushort subobject matches the UInt16
    /// subobjects count. EnumInfo's byte interfaceId matches MethodInfo's Byte interfaceid and each
    /// element of InterfaceDescriptors' interfaceIds. A value read from one call can therefore be
    /// passed to another without a cast; for example, interfaceIds[0] goes straight into EnumInfo.
    /// As an InterfaceIsIUnknown interface, its COM vtable follows declaration order, so all four
    /// overloads of each method must keep their positions.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("F118B8F8-C7CA-4A5A-B56C-0FD0DB703DE0")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteDefaultMethods
    {
        // method 1
        [HoiType(0x0, 0x1, HoiType.HoiMethodType.Status)]
        void ObjectInfo(out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects);

        // method 2
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void ObjectInfo(out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects, System.TimeSpan timeout);

        // method 3
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void ObjectInfo(out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects, out HoiResult warnings);

        // method 4
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void ObjectInfo(out System.String name, out System.String version, out System.UInt32 methods, out System.UInt16 subobjects, System.TimeSpan timeout, out HoiResult warnings);

        // method 5
        [HoiType(0x0, 0x2, HoiType.HoiMethodType.Status)]
        void MethodInfo(uint method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames);

        // method 6
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        void MethodInfo(uint method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames, System.TimeSpan timeout);

        // method 7
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        void MethodInfo(uint method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames, out HoiResult warnings);

        // method 8
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        void MethodInfo(uint method, out System.Byte interfaceid, out System.Byte action, out System.UInt16 actionid, out System.String name, out System.String parametertypes, out System.String parameternames, System.TimeSpan timeout, out HoiResult warnings);

        // method 9
        [HoiType(0x0, 0x3, HoiType.HoiMethodType.Status)]
        void SubObjectInfo(ushort subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID);

        // method 10
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void SubObjectInfo(ushort subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID, System.TimeSpan timeout);

        // method 11
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void SubObjectInfo(ushort subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID, out HoiResult warnings);

        // method 12
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void SubObjectInfo(ushort subobject, out System.UInt16 moduleID, out System.UInt16 nodeID, out System.UInt16 objectID, System.TimeSpan timeout, out HoiResult warnings);

        // method 13
        [HoiType(0x0, 0x4, HoiType.HoiMethodType.Status)]
        void InterfaceDescriptors(out System.Byte[] interfaceIds, out System.String[] interfaceDescriptors);

        // method 14
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void InterfaceDescriptors(out System.Byte[] interfaceIds, out System.String[] interfaceDescriptors, System.TimeSpan timeout);

        // method 15
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void InterfaceDescriptors(out System.Byte[] interfaceIds, out System.String[] interfaceDescriptors, out HoiResult warnings);

        // method 16
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void InterfaceDescriptors(out System.Byte[] interfaceIds, out System.String[] interfaceDescriptors, System.TimeSpan timeout, out HoiResult warnings);

        // method 17
        [HoiType(0x0, 0x5, HoiType.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out System.String[] enumerationNames, out System.UInt32[] numberEnumerationValues, out System.Int32[] enumerationValues, out System.String[] enumerationValueDescriptions);

        // method 18
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out System.String[] enumerationNames, out System.UInt32[] numberEnumerationValues, out System.Int32[] enumerationValues, out System.String[] enumerationValueDescriptions, System.TimeSpan timeout);

        // method 19
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out System.String[] enumerationNames, out System.UInt32[] numberEnumerationValues, out System.Int32[] enumerationValues, out System.String[] enumerationValueDescriptions, out HoiResult warnings);

        // method 20
        [HoiType(0x0, 0x6, HoiType.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out System.String[] enumerationNames, out System.UInt32[] numberEnumerationValues, out System.Int32[] enumerationValues, out System.String[] enumerationValueDescriptions, System.TimeSpan timeout, out HoiResult warnings);

    }
}
