using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// Defines an interface that allows the TransportLayerHost to convert HCStructures
	/// to and from the actual HCStructure implemented by the consuming code.
	/// </summary>
	public interface IStructureConverter
	{
		/// <summary>
		/// Each method converts between the wrapper form and the consumer's own structure type,
		/// named by the type parameter.
		/// </summary>
		object ConvertStructureWrapperToInterfaceStructure(System.Type type, object obj);
		object ConvertStructureWrapperArrayToStructureWrapperArray(System.Type type, object obj);

		StructureWrapper ConvertStructureToStructureWrapper(System.Type type, object obj);
		StructureWrapper[] ConvertStructureArrayToStructureWrapperArray(System.Type type, object obj);
	}
}
