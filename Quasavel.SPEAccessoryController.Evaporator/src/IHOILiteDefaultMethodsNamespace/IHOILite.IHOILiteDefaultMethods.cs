/*
 * Lets a caller discover what a remote object offers by reading its description one piece at a
 * time. ObjectInfo comes first, since its counts give the ranges for the indexes that MethodInfo
 * and SubObjectInfo accept. InterfaceDescriptors yields the byte interface ids that EnumInfo and
 * StructInfo take as their only input. Every result comes back through out parameters, so no
 * member returns a value and the caller must read each out argument. All six actions are tagged
 * HoiMethodType.Status, as query members such as GetHeaterStatus in IEvaporator are, and none is
 * tagged Command.
 */
namespace Quasavel.SPEAccessoryController.Evaporator.IHOILiteDefaultMethodsNamespace
{
    /// <summary>
    /// Default introspection methods on interface 0, each exposed through COM with its own fixed
    /// GUID. Every group of four overloads carries the same attribute, so the optional timeout and
    /// warnings parameters change only how a call is made, not which action it sends. The groups
    /// run in order as actions 1 to 6.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("54DB6884-CBBB-4589-BAA8-10E67C2D481F")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteDefaultMethods
    {
        /// <summary>
        /// Action 1 returns the object's name and version, its method count and its sub-object
        /// count. The method count gives the range for the method argument of MethodInfo, and the
        /// sub-object count does the same for SubObjectInfo.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects);
        
        /// <summary>
        /// The timeout is a System.TimeSpan placed after all four outputs of the base form. The
        /// name, version and both counts come back in the same positions as in the overload above.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, System.TimeSpan timeout);
        
        /// <summary>
        /// This form adds an out HoiResult named warnings as the last parameter, so the caller
        /// receives a warnings result next to the four object values instead of through a separate
        /// call.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// When both extras are given, the timeout comes before warnings. The same order holds in
        /// every group of this interface and in the IEvaporator overloads, so callers can rely on
        /// that position throughout.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Action 2 describes one method by index: the interface id and action id it is sent with,
        /// its name, and its parameter types and names, each returned as a string.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames);
        
        /// <summary>
        /// interfaceId comes back as a byte and actionId as a ushort, the same types
        /// HoiTypeAttribute takes as its first two arguments. A reported pair can therefore be
        /// matched directly against an attribute, such as the (0, 2) on these MethodInfo overloads.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, System.TimeSpan timeout);
        
        /// <summary>
        /// parameterTypes and parameterNames arrive as single strings, not arrays, so splitting
        /// them into individual parameters is left to the caller.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The method index is the only input. All six descriptive values are outputs, followed by
        /// the timeout and then warnings.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Action 3 gives the module, node and object ids of one sub-object, which together make up
        /// the address the sub-object is reached at.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(System.UInt16 subObject, out System.UInt16 moduleId, out System.UInt16 nodeId, out System.UInt16 objectId);
        
        /// <summary>
        /// subObject is a UInt16, the same width as the subObjects count from ObjectInfo, so a
        /// value based on that count can be passed here without narrowing.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(System.UInt16 subObject, out System.UInt16 moduleId, out System.UInt16 nodeId, out System.UInt16 objectId, System.TimeSpan timeout);
        
        /// <summary>
        /// moduleId, nodeId and objectId are each UInt16, so each part of the address lies between
        /// 0 and 65535.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(System.UInt16 subObject, out System.UInt16 moduleId, out System.UInt16 nodeId, out System.UInt16 objectId, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// This overload gives the same three-id answer, adding only the timeout and the warnings
        /// output in the usual order.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(System.UInt16 subObject, out System.UInt16 moduleId, out System.UInt16 nodeId, out System.UInt16 objectId, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Action 4 returns two parallel arrays, so an interface id and the descriptor at the same
        /// index belong together.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors);
        
        /// <summary>
        /// interfaceIds is a byte array, so every id it holds fits the byte interfaceId parameter
        /// of EnumInfo and StructInfo. For example, if interfaceIds is {0, 1}, the descriptor at
        /// index 1 describes interface 1, and 1 can be passed straight to EnumInfo.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, System.TimeSpan timeout);
        
        /// <summary>
        /// Both arrays are out parameters, so the callee assigns them and the caller passes no
        /// buffer or length.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// The id/descriptor pairing is the same as in the other overloads, with the timeout before
        /// warnings.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Action 5 lists the enumerations of one interface. The entries of numberEnumerationValues
        /// give how many consecutive items of enumerationValues and enumerationValueDescriptions
        /// belong to each name. For example, counts of 2 and 3 mean items 0 and 1 belong to the
        /// first name and items 2 to 4 to the second.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions);
        
        /// <summary>
        /// The first item of a name sits at the sum of the counts before it. With counts 1, 0 and
        /// 2, the first name owns item 0, the second owns none, and the third owns items 1 and 2. A
        /// zero count therefore adds nothing to the offset, but its name still takes a slot in
        /// enumerationNames.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, System.TimeSpan timeout);
        
        /// <summary>
        /// enumerationValues is an int array, so each value is a signed 32-bit number. Each value
        /// is paired with the description string at the same index of enumerationValueDescriptions.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// This overload returns the same grouped arrays, with the timeout and warnings added in
        /// the usual order.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Action 6 lists the structures of one interface in the same flattened way:
        /// numberStructureElements gives how many consecutive element types and descriptions belong
        /// to each struct name.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(6), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions);
        
        /// <summary>
        /// Offsets work as in EnumInfo. With counts 3 and 1, elements 0 to 2 belong to the first
        /// struct name and element 3 to the second, so those counts cover four element types and
        /// four descriptions.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(6), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, System.TimeSpan timeout);
        
        /// <summary>
        /// Each element type arrives as a single byte, read together with the description string at
        /// the same index of structureElementDescriptions.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(6), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// This is the last group, action 6, with both extras in the order used by every group
        /// above.
        /// </summary>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(6), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
