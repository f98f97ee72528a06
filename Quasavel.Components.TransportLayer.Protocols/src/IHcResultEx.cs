/*
 * Describes one result as a COM-visible interface with IUnknown binding: its HcResult code, the
 * HarpAddress, interface and action identifiers it carries, a set of yes-or-no classification
 * tests, and four text fields.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines an extended result carrying its origin and decoded description.
	/// </summary>
	[ComVisibleAttribute(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D934A1B0-BF44-4DE9-9407-76E0C6CD629C")]
	public interface IHcResultEx
	{
		HarpAddress Address { get; }

		byte InterfaceId { get; }

		ushort ActionId { get; }

		HcResult Result { get; }

		/// <summary>
		/// Takes four strings in the same order as the ObjectName, InterfaceName, MethodName and
		/// Error properties declared below.
		/// </summary>
		void SetDecodedParameters(string objectName, string interfaceName, string methodName, string error);

		bool IsSuccess();

		bool IsError();

		bool IsWarning();

		bool IsCoreError();

		bool IsNetworkError();

		bool IsTransportError();

		bool IsComLinkError();

		bool IsObjectError();

		string ObjectName { get; }

		string InterfaceName { get; }

		string MethodName { get; }

		string Error { get; }

		string ToString();
	}
}
