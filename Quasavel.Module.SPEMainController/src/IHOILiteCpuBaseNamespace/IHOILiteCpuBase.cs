/*
 * Declares a COM-visible interface of six operations, each in four overloads: a base form, one
 * adding a TimeSpan timeout, one adding an out HoiResult named warnings, and one with both. The
 * members have no bodies. Every overload carries a HoiType attribute whose first argument is
 * always 0 and whose second runs from 1 to 6, one value per operation, shared by all four of its
 * overloads. Status-tagged members hand back data through out parameters or a return value.
 * Command-tagged members return nothing except the optional warnings. The interface itself
 * enforces no calling order between operations.
 */
namespace Quasavel.SPEMainController.IHOILiteCpuBaseNamespace
{


	// Role: Interface
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown), System.Runtime.InteropServices.Guid("E9DAA9B1-7E44-47CC-94F3-CD7132B51085"), System.Runtime.InteropServices.ComVisible(true)]
	public interface IHOILiteCpuBase
	{
		/// <summary>
		/// The interface is IUnknown-based, so COM clients bind through a vtable laid out in
		/// declaration order. Inserting, removing or reordering any overload shifts the slot of
		/// every later member. The Guid fixes the interface identity, so such a change under the
		/// same Guid would no longer match existing clients. This base form returns both bufferSize
		/// and fileNameTemplate as out parameters, so callers must supply variables for each.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void DownloadInfo(out System.Int32 bufferSize, out System.String fileNameTemplate);

		/// <summary>
		/// Adds a TimeSpan timeout. Which timeout the overloads without this argument use is
		/// decided by the implementation, not by this declaration.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void DownloadInfo(out System.Int32 bufferSize, out System.String fileNameTemplate, System.TimeSpan timeout);

		/// <summary>
		/// Adds the out HoiResult warnings without a timeout, so callers can collect warnings while
		/// keeping whatever timeout the implementation applies by default.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void DownloadInfo(out System.Int32 bufferSize, out System.String fileNameTemplate, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// Combines both extras, with the timeout placed before the warnings out parameter. Every
		/// four-overload group below keeps this same parameter order, and the attribute repeats the
		/// same arguments on all four forms.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void DownloadInfo(out System.Int32 bufferSize, out System.String fileNameTemplate, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// A Command tagged (0, 2) that takes no input in its base form. Callers get back only what
		/// the warnings overloads report.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadInitiate();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadInitiate(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadInitiate(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadInitiate(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// The payload is a byte array. Nothing in this signature limits its length, and the
		/// interface does not tie it to the bufferSize that DownloadInfo reports; any such limit
		/// rests with the implementation.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWrite(System.Byte[] downloadData);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWrite(System.Byte[] downloadData, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWrite(System.Byte[] downloadData, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadWrite(System.Byte[] downloadData, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// Takes a single Boolean success flag. The interface does not check that the earlier
		/// download calls were made first, so any ordering rule has to be kept by the caller or the
		/// implementation.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadComplete(System.Boolean success);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadComplete(System.Boolean success, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadComplete(System.Boolean success, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void DownloadComplete(System.Boolean success, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// A Status query tagged (0, 5) that returns a single string, firmwareVersion, through an
		/// out parameter. The timeout and warnings overloads that follow add to this output and do
		/// not replace it.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void Version(out System.String firmwareVersion);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void Version(out System.String firmwareVersion, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void Version(out System.String firmwareVersion, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void Version(out System.String firmwareVersion, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// Unlike the other groups, this Status query returns its Boolean as the method result
		/// rather than through an out parameter. Its four overloads therefore differ only in the
		/// timeout and warnings arguments.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		System.Boolean IsInBoot();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		System.Boolean IsInBoot(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		System.Boolean IsInBoot(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// The last declaration, so it holds the final vtable slot. New members appended after it
		/// leave the slots of all existing members unchanged for COM clients.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiType(0, 6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		System.Boolean IsInBoot(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	}
}
