/*
 * Declares a COM-visible interface whose methods hand back descriptive data only through out
 * parameters: object identity and counts, per-method and per-sub-object details, interface
 * identifiers with descriptor strings, and enumeration and structure tables selected by a byte
 * interface identifier. Every method comes in four overloads: the bare call, one adding a TimeSpan
 * timeout, one adding an out HoiResult named warnings, and one with both, where timeout always
 * comes before warnings. All four overloads of a method carry identical HoiTypeAttribute arguments
 * marked Status, with the second argument running 1 through 6 across the groups. Because the
 * interface is IUnknown-based rather than dispatch-based, COM clients bind to members by their
 * position in the declaration, so reordering or inserting an overload shifts every later slot, and
 * the Guid must stay unchanged for clients already built against it.
 */
namespace Quasavel.SPEMainController.IHOILiteDefaultMethodsNamespace
{
    using System;
    using System.Runtime.InteropServices;

    // Disable missing XML comment warnings for this file;
#pragma warning disable 1591

    /// <summary>
    /// C# interface for IHOILiteDefaultMethods accessor object.
    /// </summary>
    [Guid("4C1B1024-8366-407C-94CD-37BE82A004F4")]
    [InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IHOILiteDefaultMethods
    {
        /// <summary>
        /// ObjectInfo, second attribute argument 1, takes no input and returns everything through
        /// out parameters. The methods count is a uint and the subObjects count a ushort, the same
        /// types that MethodInfo and SubObjectInfo take as their first argument.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out 
        string name, out 
        string version, out 
        uint methods, out 
        ushort subObjects);

        /// <summary>
        /// The timeout is an input that sits after all the out results; otherwise the list is the
        /// bare overload. COM has no overloading, so a type library exported from this interface
        /// gives the later same-named overloads distinct decorated names.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out 
        string name, out 
        string version, out 
        uint methods, out 
        ushort subObjects, TimeSpan timeout);

        /// <summary>
        /// The out HoiResult is always the last parameter, so this overload is the bare list plus
        /// one trailing out.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out 
        string name, out 
        string version, out 
        uint methods, out 
        ushort subObjects, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Both options at once, in the order used by every combined overload here: results, then
        /// timeout, then warnings. Callers using positional arguments depend on that order.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out 
        string name, out 
        string version, out 
        uint methods, out 
        ushort subObjects, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// MethodInfo, second attribute argument 2, takes one uint and returns six values. The byte
        /// interfaceId has the same type that EnumInfo and StructInfo accept, and parameter types
        /// and names each arrive as one string, not as arrays.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(
        uint method, out 
        byte interfaceId, out 
        byte action, out 
        ushort actionId, out 
        string name, out 
        string parameterTypes, out 
        string parameterNames);

        /// <summary>
        /// Same six outputs as the bare MethodInfo, with the timeout placed after parameterNames.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(
        uint method, out 
        byte interfaceId, out 
        byte action, out 
        ushort actionId, out 
        string name, out 
        string parameterTypes, out 
        string parameterNames, TimeSpan timeout);

        /// <summary>
        /// Same six outputs followed by the out warnings result.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(
        uint method, out 
        byte interfaceId, out 
        byte action, out 
        ushort actionId, out 
        string name, out 
        string parameterTypes, out 
        string parameterNames, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Timeout and warnings together, timeout first, matching the other combined overloads.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(
        uint method, out 
        byte interfaceId, out 
        byte action, out 
        ushort actionId, out 
        string name, out 
        string parameterTypes, out 
        string parameterNames, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// SubObjectInfo, second attribute argument 3, takes a ushort and returns three ushort
        /// values: moduleId, nodeId and objectId.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(
        ushort subObject, out 
        ushort moduleId, out 
        ushort nodeId, out 
        ushort objectId);

        /// <summary>
        /// Timeout follows the three ushort outputs.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(
        ushort subObject, out 
        ushort moduleId, out 
        ushort nodeId, out 
        ushort objectId, TimeSpan timeout);

        /// <summary>
        /// Warnings is the final out after objectId.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(
        ushort subObject, out 
        ushort moduleId, out 
        ushort nodeId, out 
        ushort objectId, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Combined SubObjectInfo with timeout ahead of warnings.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(
        ushort subObject, out 
        ushort moduleId, out 
        ushort nodeId, out 
        ushort objectId, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// InterfaceDescriptors, second attribute argument 4, has no input and returns two arrays,
        /// one of byte identifiers and one of descriptor strings. The byte element type matches the
        /// interfaceId that EnumInfo and StructInfo take.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out 
        byte[] interfaceIds, out 
        string[] interfaceDescriptors);

        /// <summary>
        /// Timeout follows the two output arrays.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out 
        byte[] interfaceIds, out 
        string[] interfaceDescriptors, TimeSpan timeout);

        /// <summary>
        /// The two output arrays followed by the out warnings result.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out 
        byte[] interfaceIds, out 
        string[] interfaceDescriptors, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Combined overload: arrays, then timeout, then warnings.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out 
        byte[] interfaceIds, out 
        string[] interfaceDescriptors, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// EnumInfo, second attribute argument 5, takes a byte interfaceId and returns four arrays
        /// typed string, uint, int and string. The values array is signed int, while
        /// numberEnumerationValues is unsigned uint, so the two cannot be swapped.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(
        byte interfaceId, out 
        string[] enumerationNames, out 
        uint[] numberEnumerationValues, out 
        int[] enumerationValues, out 
        string[] enumerationValueDescriptions);

        /// <summary>
        /// Timeout comes after the four output arrays.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(
        byte interfaceId, out 
        string[] enumerationNames, out 
        uint[] numberEnumerationValues, out 
        int[] enumerationValues, out 
        string[] enumerationValueDescriptions, TimeSpan timeout);

        /// <summary>
        /// The four arrays followed by the out warnings result.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(
        byte interfaceId, out 
        string[] enumerationNames, out 
        uint[] numberEnumerationValues, out 
        int[] enumerationValues, out 
        string[] enumerationValueDescriptions, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Combined EnumInfo overload, timeout ahead of warnings.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(
        byte interfaceId, out 
        string[] enumerationNames, out 
        uint[] numberEnumerationValues, out 
        int[] enumerationValues, out 
        string[] enumerationValueDescriptions, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// StructInfo, second attribute argument 6, has the same shape as EnumInfo: a byte
        /// interfaceId in and four arrays out. A byte[] of element types takes the place of
        /// EnumInfo's int[] values.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(
        byte interfaceId, out 
        string[] structNames, out 
        uint[] numberStructureElements, out 
        byte[] structureElementTypes, out 
        string[] structureElementDescriptions);

        /// <summary>
        /// Timeout follows the four structure arrays.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(
        byte interfaceId, out 
        string[] structNames, out 
        uint[] numberStructureElements, out 
        byte[] structureElementTypes, out 
        string[] structureElementDescriptions, TimeSpan timeout);

        /// <summary>
        /// The structure arrays followed by the out warnings result.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(
        byte interfaceId, out 
        string[] structNames, out 
        uint[] numberStructureElements, out 
        byte[] structureElementTypes, out 
        string[] structureElementDescriptions, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Combined StructInfo, the last member, so it occupies the final slot of this
        /// IUnknown-based interface.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(
        byte interfaceId, out 
        string[] structNames, out 
        uint[] numberStructureElements, out 
        byte[] structureElementTypes, out 
        string[] structureElementDescriptions, TimeSpan timeout, out 
        Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
