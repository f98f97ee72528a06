/*
 * Declares two-way conversions between enumeration values or arrays and EnumerationWrapper
 * instances, with a System.Type argument passed alongside each object.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
	/// <summary>
	/// Summary description for IEnumerationConverter.
	/// </summary>
	public interface IEnumerationConverter
	{
		/// <summary>
		/// Both wrapper-to-enumeration methods return object, so callers cast the result.
		/// </summary>
		object ConvertEnumerationWrapperToEnumeration(System.Type type, object obj);
		object ConvertEnumerationWrapperArrayToEnumerationArray(System.Type type, object obj);

		EnumerationWrapper ConvertEnumerationToEnumerationWrapper(System.Type type, object obj);
		EnumerationWrapper[] ConvertEnumerationArrayToEnumerationWrapperArray(System.Type type, object obj);
	}
}
