namespace Quasavel.SPEAccessoryController.Service.IHOILiteDefaultMethodsNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    /// <summary>
    /// Interface for the default methods for all simple HOI objects.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("EC5E75D2-E10A-44DF-AD5B-5C7E4768AECE")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IHOILiteDefaultMethods
    {
        /// <summary>
        /// Method ObjectInfo
        /// </summary>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="version">
        /// out parameter version
        /// </param>
        /// <param name="methods">
        /// out parameter methods
        /// </param>
        /// <param name="subObjects">
        /// out parameter subObjects
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects);
        
        /// <summary>
        /// Method ObjectInfo
        /// </summary>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="version">
        /// out parameter version
        /// </param>
        /// <param name="methods">
        /// out parameter methods
        /// </param>
        /// <param name="subObjects">
        /// out parameter subObjects
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, TimeSpan timeout);
        
        /// <summary>
        /// Method ObjectInfo
        /// </summary>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="version">
        /// out parameter version
        /// </param>
        /// <param name="methods">
        /// out parameter methods
        /// </param>
        /// <param name="subObjects">
        /// out parameter subObjects
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method ObjectInfo
        /// </summary>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="version">
        /// out parameter version
        /// </param>
        /// <param name="methods">
        /// out parameter methods
        /// </param>
        /// <param name="subObjects">
        /// out parameter subObjects
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(1)), HoiTypeAttribute.HoiMethodType.Status)]
        void ObjectInfo(out string name, out string version, out uint methods, out ushort subObjects, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method MethodInfo
        /// </summary>
        /// <param name="method">
        /// method parameter to get information from
        /// </param>
        /// <param name="interfaceId">
        /// out parameter interfaceId
        /// </param>
        /// <param name="action">
        /// out parameter action
        /// </param>
        /// <param name="actionId">
        /// out parameter actionId
        /// </param>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="parameterTypes">
        /// out parameter parameterTypes
        /// </param>
        /// <param name="parameterNames">
        /// out parameter parameterNames
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames);
        
        /// <summary>
        /// Method MethodInfo
        /// </summary>
        /// <param name="method">
        /// method parameter to get information from
        /// </param>
        /// <param name="interfaceId">
        /// out parameter interfaceId
        /// </param>
        /// <param name="action">
        /// out parameter action
        /// </param>
        /// <param name="actionId">
        /// out parameter actionId
        /// </param>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="parameterTypes">
        /// out parameter parameterTypes
        /// </param>
        /// <param name="parameterNames">
        /// out parameter parameterNames
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, TimeSpan timeout);
        
        /// <summary>
        /// Method MethodInfo
        /// </summary>
        /// <param name="method">
        /// method parameter to get information from
        /// </param>
        /// <param name="interfaceId">
        /// out parameter interfaceId
        /// </param>
        /// <param name="action">
        /// out parameter action
        /// </param>
        /// <param name="actionId">
        /// out parameter actionId
        /// </param>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="parameterTypes">
        /// out parameter parameterTypes
        /// </param>
        /// <param name="parameterNames">
        /// out parameter parameterNames
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method MethodInfo
        /// </summary>
        /// <param name="method">
        /// method parameter to get information from
        /// </param>
        /// <param name="interfaceId">
        /// out parameter interfaceId
        /// </param>
        /// <param name="action">
        /// out parameter action
        /// </param>
        /// <param name="actionId">
        /// out parameter actionId
        /// </param>
        /// <param name="name">
        /// out parameter name
        /// </param>
        /// <param name="parameterTypes">
        /// out parameter parameterTypes
        /// </param>
        /// <param name="parameterNames">
        /// out parameter parameterNames
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(2)), HoiTypeAttribute.HoiMethodType.Status)]
        void MethodInfo(uint method, out byte interfaceId, out byte action, out ushort actionId, out string name, out string parameterTypes, out string parameterNames, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method SubObjectInfo
        /// </summary>
        /// <param name="subObject">
        /// Index of child object to get information from
        /// </param>
        /// <param name="moduleId">
        /// out parameter moduleId
        /// </param>
        /// <param name="nodeId">
        /// out parameter nodeId
        /// </param>
        /// <param name="objectId">
        /// out parameter objectId
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(ushort subObject, out ushort moduleId, out ushort nodeId, out ushort objectId);
        
        /// <summary>
        /// Method SubObjectInfo
        /// </summary>
        /// <param name="subObject">
        /// Index of child object to get information from
        /// </param>
        /// <param name="moduleId">
        /// out parameter moduleId
        /// </param>
        /// <param name="nodeId">
        /// out parameter nodeId
        /// </param>
        /// <param name="objectId">
        /// out parameter objectId
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(ushort subObject, out ushort moduleId, out ushort nodeId, out ushort objectId, TimeSpan timeout);
        
        /// <summary>
        /// Method SubObjectInfo
        /// </summary>
        /// <param name="subObject">
        /// Index of child object to get information from
        /// </param>
        /// <param name="moduleId">
        /// out parameter moduleId
        /// </param>
        /// <param name="nodeId">
        /// out parameter nodeId
        /// </param>
        /// <param name="objectId">
        /// out parameter objectId
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(ushort subObject, out ushort moduleId, out ushort nodeId, out ushort objectId, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method SubObjectInfo
        /// </summary>
        /// <param name="subObject">
        /// Index of child object to get information from
        /// </param>
        /// <param name="moduleId">
        /// out parameter moduleId
        /// </param>
        /// <param name="nodeId">
        /// out parameter nodeId
        /// </param>
        /// <param name="objectId">
        /// out parameter objectId
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(3)), HoiTypeAttribute.HoiMethodType.Status)]
        void SubObjectInfo(ushort subObject, out ushort moduleId, out ushort nodeId, out ushort objectId, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method InterfaceDescriptors
        /// </summary>
        /// <param name="interfaceIds">
        /// out parameter interfaceIds
        /// </param>
        /// <param name="interfaceDescriptors">
        /// out parameter interfaceDescriptors
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors);
        
        /// <summary>
        /// Method InterfaceDescriptors
        /// </summary>
        /// <param name="interfaceIds">
        /// out parameter interfaceIds
        /// </param>
        /// <param name="interfaceDescriptors">
        /// out parameter interfaceDescriptors
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout);
        
        /// <summary>
        /// Method InterfaceDescriptors
        /// </summary>
        /// <param name="interfaceIds">
        /// out parameter interfaceIds
        /// </param>
        /// <param name="interfaceDescriptors">
        /// out parameter interfaceDescriptors
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method InterfaceDescriptors
        /// </summary>
        /// <param name="interfaceIds">
        /// out parameter interfaceIds
        /// </param>
        /// <param name="interfaceDescriptors">
        /// out parameter interfaceDescriptors
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(4)), HoiTypeAttribute.HoiMethodType.Status)]
        void InterfaceDescriptors(out byte[] interfaceIds, out string[] interfaceDescriptors, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method EnumInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="enumerationNames">
        /// out parameter enumerationNames
        /// </param>
        /// <param name="numberEnumerationValues">
        /// out parameter numberEnumerationValues
        /// </param>
        /// <param name="enumerationValues">
        /// out parameter enumerationValues
        /// </param>
        /// <param name="enumerationValueDescriptions">
        /// out parameter enumerationValueDescriptions
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions);
        
        /// <summary>
        /// Method EnumInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="enumerationNames">
        /// out parameter enumerationNames
        /// </param>
        /// <param name="numberEnumerationValues">
        /// out parameter numberEnumerationValues
        /// </param>
        /// <param name="enumerationValues">
        /// out parameter enumerationValues
        /// </param>
        /// <param name="enumerationValueDescriptions">
        /// out parameter enumerationValueDescriptions
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout);
        
        /// <summary>
        /// Method EnumInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="enumerationNames">
        /// out parameter enumerationNames
        /// </param>
        /// <param name="numberEnumerationValues">
        /// out parameter numberEnumerationValues
        /// </param>
        /// <param name="enumerationValues">
        /// out parameter enumerationValues
        /// </param>
        /// <param name="enumerationValueDescriptions">
        /// out parameter enumerationValueDescriptions
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method EnumInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="enumerationNames">
        /// out parameter enumerationNames
        /// </param>
        /// <param name="numberEnumerationValues">
        /// out parameter numberEnumerationValues
        /// </param>
        /// <param name="enumerationValues">
        /// out parameter enumerationValues
        /// </param>
        /// <param name="enumerationValueDescriptions">
        /// out parameter enumerationValueDescriptions
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(5)), HoiTypeAttribute.HoiMethodType.Status)]
        void EnumInfo(byte interfaceId, out string[] enumerationNames, out uint[] numberEnumerationValues, out int[] enumerationValues, out string[] enumerationValueDescriptions, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method StructInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="structNames">
        /// out parameter structNames
        /// </param>
        /// <param name="numberStructureElements">
        /// out parameter numberStructureElements
        /// </param>
        /// <param name="structureElementTypes">
        /// out parameter structureElementTypes
        /// </param>
        /// <param name="structureElementDescriptions">
        /// out parameter structureElementDescriptions
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(6)), HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions);
        
        /// <summary>
        /// Method StructInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="structNames">
        /// out parameter structNames
        /// </param>
        /// <param name="numberStructureElements">
        /// out parameter numberStructureElements
        /// </param>
        /// <param name="structureElementTypes">
        /// out parameter structureElementTypes
        /// </param>
        /// <param name="structureElementDescriptions">
        /// out parameter structureElementDescriptions
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(6)), HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, TimeSpan timeout);
        
        /// <summary>
        /// Method StructInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="structNames">
        /// out parameter structNames
        /// </param>
        /// <param name="numberStructureElements">
        /// out parameter numberStructureElements
        /// </param>
        /// <param name="structureElementTypes">
        /// out parameter structureElementTypes
        /// </param>
        /// <param name="structureElementDescriptions">
        /// out parameter structureElementDescriptions
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(6)), HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        
        /// <summary>
        /// Method StructInfo
        /// </summary>
        /// <param name="interfaceId">
        /// InterfaceId to get information for
        /// </param>
        /// <param name="structNames">
        /// out parameter structNames
        /// </param>
        /// <param name="numberStructureElements">
        /// out parameter numberStructureElements
        /// </param>
        /// <param name="structureElementTypes">
        /// out parameter structureElementTypes
        /// </param>
        /// <param name="structureElementDescriptions">
        /// out parameter structureElementDescriptions
        /// </param>
        /// <param name="timeout">
        /// Timeout for this method call
        /// </param>
        /// <param name="warnings">
        /// out parameter warnings
        /// </param>
        /// <remarks>
        /// BuiltIn 
        /// </remarks>
        [Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(((byte)(0)), ((ushort)(6)), HoiTypeAttribute.HoiMethodType.Status)]
        void StructInfo(byte interfaceId, out string[] structNames, out uint[] numberStructureElements, out byte[] structureElementTypes, out string[] structureElementDescriptions, TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
