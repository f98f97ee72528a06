#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IHOILiteDefaultMethodsNamespace
{
	using System;
	using System.Runtime.InteropServices;
	
	using Quasavel.Components.TransportLayer;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	
	[System.Runtime.InteropServices.GuidAttribute("B3DD46EF-0BF5-4B3A-96A3-02CC2F0F0912")]
	[System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IHOILiteDefaultMethods
	{
		/// <summary>Returns some basic information about the current object.</summary>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void ObjectInfo([Out] out string name, [Out] out string version, [Out] out System.UInt32 methods, [Out] out System.UInt16 subObjects);
		/// <summary>Returns some basic information about the current object.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void ObjectInfo([Out] out string name, [Out] out string version, [Out] out System.UInt32 methods, [Out] out System.UInt16 subObjects, TimeSpan timeout);
		/// <summary>Returns some basic information about the current object.</summary>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void ObjectInfo([Out] out string name, [Out] out string version, [Out] out System.UInt32 methods, [Out] out System.UInt16 subObjects, out HoiResult warnings);
		/// <summary>Returns some basic information about the current object.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		void ObjectInfo([Out] out string name, [Out] out string version, [Out] out System.UInt32 methods, [Out] out System.UInt16 subObjects, TimeSpan timeout, out HoiResult warnings);
		/// <summary>Retrieves information about the specified method.</summary>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void MethodInfo(System.UInt32 method, [Out] out System.Byte interfaceId, [Out] out System.Byte action, [Out] out System.UInt16 actionId, [Out] out string name, [Out] out string parameterTypes, [Out] out string parameterNames);
		/// <summary>Retrieves information about the specified method.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void MethodInfo(System.UInt32 method, [Out] out System.Byte interfaceId, [Out] out System.Byte action, [Out] out System.UInt16 actionId, [Out] out string name, [Out] out string parameterTypes, [Out] out string parameterNames, TimeSpan timeout);
		/// <summary>Retrieves information about the specified method.</summary>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void MethodInfo(System.UInt32 method, [Out] out System.Byte interfaceId, [Out] out System.Byte action, [Out] out System.UInt16 actionId, [Out] out string name, [Out] out string parameterTypes, [Out] out string parameterNames, out HoiResult warnings);
		/// <summary>Retrieves information about the specified method.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void MethodInfo(System.UInt32 method, [Out] out System.Byte interfaceId, [Out] out System.Byte action, [Out] out System.UInt16 actionId, [Out] out string name, [Out] out string parameterTypes, [Out] out string parameterNames, TimeSpan timeout, out HoiResult warnings);
		/// <summary>Returns information about a specified subobject.</summary>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void SubObjectInfo(System.UInt16 subObject, [Out] out System.UInt16 moduleId, [Out] out System.UInt16 nodeId, [Out] out System.UInt16 objectId);
		/// <summary>Returns information about a specified subobject.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void SubObjectInfo(System.UInt16 subObject, [Out] out System.UInt16 moduleId, [Out] out System.UInt16 nodeId, [Out] out System.UInt16 objectId, TimeSpan timeout);
		/// <summary>Returns information about a specified subobject.</summary>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void SubObjectInfo(System.UInt16 subObject, [Out] out System.UInt16 moduleId, [Out] out System.UInt16 nodeId, [Out] out System.UInt16 objectId, out HoiResult warnings);
		/// <summary>Returns information about a specified subobject.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		void SubObjectInfo(System.UInt16 subObject, [Out] out System.UInt16 moduleId, [Out] out System.UInt16 nodeId, [Out] out System.UInt16 objectId, TimeSpan timeout, out HoiResult warnings);
		/// <summary>Returns all interface identifiers and descriptions.</summary>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void InterfaceDescriptors([Out] out System.Byte[] interfaceIds, [Out] out string[] interfaceDescriptors);
		/// <summary>Returns all interface identifiers and descriptions.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void InterfaceDescriptors([Out] out System.Byte[] interfaceIds, [Out] out string[] interfaceDescriptors, TimeSpan timeout);
		/// <summary>Returns all interface identifiers and descriptions.</summary>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void InterfaceDescriptors([Out] out System.Byte[] interfaceIds, [Out] out string[] interfaceDescriptors, out HoiResult warnings);
		/// <summary>Returns all interface identifiers and descriptions.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
		void InterfaceDescriptors([Out] out System.Byte[] interfaceIds, [Out] out string[] interfaceDescriptors, TimeSpan timeout, out HoiResult warnings);
		/// <summary>Returns information and help for the specified enumeration.</summary>
		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
		void EnumInfo(System.Byte interfaceId, [Out] out string[] enumerationNames, [Out] out System.UInt32[] numberEnumerationValues, [Out] out System.Int32[] enumerationValues, [Out] out string[] enumerationValueDescriptions);
		/// <summary>Returns information and help for the specified enumeration.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
		void EnumInfo(System.Byte interfaceId, [Out] out string[] enumerationNames, [Out] out System.UInt32[] numberEnumerationValues, [Out] out System.Int32[] enumerationValues, [Out] out string[] enumerationValueDescriptions, TimeSpan timeout);
		/// <summary>Returns information and help for the specified enumeration.</summary>
		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
		void EnumInfo(System.Byte interfaceId, [Out] out string[] enumerationNames, [Out] out System.UInt32[] numberEnumerationValues, [Out] out System.Int32[] enumerationValues, [Out] out string[] enumerationValueDescriptions, out HoiResult warnings);
		/// <summary>Returns information and help for the specified enumeration.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
		void EnumInfo(System.Byte interfaceId, [Out] out string[] enumerationNames, [Out] out System.UInt32[] numberEnumerationValues, [Out] out System.Int32[] enumerationValues, [Out] out string[] enumerationValueDescriptions, TimeSpan timeout, out HoiResult warnings);
		
		/// <summary>Returns information and help for the specified struct type.</summary>
		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		void StructInfo(System.Byte interfaceId, [Out] out string[] structNames, [Out] out System.UInt32[] numberStructureElements, [Out] out System.Byte[] structureElementTypes, [Out] out string[] structureElementDescriptions);
		/// <summary>Returns information and help for the specified struct type.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		void StructInfo(System.Byte interfaceId, [Out] out string[] structNames, [Out] out System.UInt32[] numberStructureElements, [Out] out System.Byte[] structureElementTypes, [Out] out string[] structureElementDescriptions, TimeSpan timeout);
		/// <summary>Returns information and help for the specified struct type.</summary>
		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		void StructInfo(System.Byte interfaceId, [Out] out string[] structNames, [Out] out System.UInt32[] numberStructureElements, [Out] out System.Byte[] structureElementTypes, [Out] out string[] structureElementDescriptions, out HoiResult warnings);
		/// <summary>Returns information and help for the specified struct type.</summary>
		/// <version>1.3.0</version>
		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		void StructInfo(System.Byte interfaceId, [Out] out string[] structNames, [Out] out System.UInt32[] numberStructureElements, [Out] out System.Byte[] structureElementTypes, [Out] out string[] structureElementDescriptions, TimeSpan timeout, out HoiResult warnings);
	}
}

#pragma warning restore 1591
