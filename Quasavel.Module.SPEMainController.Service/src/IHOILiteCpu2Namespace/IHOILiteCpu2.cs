/*
 * Declares a COM-visible compression enum and an interface that offers a delayed reset, a boot
 * loader version string, an up-time, a test address, a compression-algorithm query and a
 * byte-array download command. The methods follow the same four-overload pattern of an optional
 * TimeSpan timeout and an optional out HoiResult for warnings. Each group has one HoiType
 * attribute whose second argument runs from 1 to 6 in declaration order. The two properties are
 * get-only and each carries its own HoiType attribute, but they have no timeout or warnings
 * variants, so a read of them cannot pass either.
 */
namespace Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace
{
	/// <summary>
	/// The members have no explicit values, so they are 0, 1 and 2 in declaration order, with int
	/// as the underlying type. Inserting or reordering members changes the number each name maps
	/// to.
	/// </summary>
	[System.Runtime.InteropServices.Guid("0567CBC2-A8E8-445E-8782-8C0BD8E0639F")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum CompressionAlgorithm
	{
		NoCompression,
		HexCompression,
		FastLZ
	}

	[System.Runtime.InteropServices.Guid("D2FB06EE-61F0-4108-8C96-714ED3865017")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IHOILiteCpu2
	{
		/// <summary>
		/// Because delayMs is a uint, it cannot be negative and ranges from 0 to 4294967295; no
		/// tighter bound is declared here.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Reset(uint delayMs);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Reset(uint delayMs, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Reset(uint delayMs, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Reset(uint delayMs, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// BootLoaderVersion returns a string reference, so this declaration alone does not tell
		/// callers that the result is non-null or non-empty.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		string BootLoaderVersion();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		string BootLoaderVersion(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		string BootLoaderVersion(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		string BootLoaderVersion(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// DebuggerBrowsable Never hides UpTime from debugger variable windows, so inspecting an
		/// instance does not evaluate this getter; read it explicitly when debugging.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,3,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		SUpTime UpTime
		{
			get;
		}

		/// <summary>
		/// TestAddress gets the same debugger hiding. Like UpTime, it is a Status read that takes
		/// no timeout and offers no warnings output.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,4,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		uint TestAddress
		{
			get;
		}

		/// <summary>
		/// Returns the CompressionAlgorithm enum declared above. The enum has no Flags attribute
		/// and named values 0 to 2, but C# lets an enum variable hold any int, so a result outside
		/// that range still type-checks as an unnamed value.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		Quasavel.SPEMainController.Service.IHOILiteCpu2Namespace.CompressionAlgorithm GetCompressionAlgorithm(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// This Command takes the whole payload as one byte array. The declaration sets no size
		/// limit and no null rule, and nothing in the interface links this call to the value that
		/// GetCompressionAlgorithm reports.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,6,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWriteCompressedData(byte[] downloadData);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,6,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWriteCompressedData(byte[] downloadData, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,6,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWriteCompressedData(byte[] downloadData, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,6,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWriteCompressedData(byte[] downloadData, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	}
}
