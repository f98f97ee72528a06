/*
 * Declares a COM-visible callback interface with two handlers in the sender-and-arguments shape,
 * one for intrusion detection and one for state changes.
 */
namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
	using System;
	using System.Runtime.InteropServices;

	using Quasavel.Components.TransportLayer.Protocols;
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	
	/// <summary>
	/// IUnknown-based, so COM clients bind early through the vtable rather than through IDispatch.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("D5E1DCFC-1562-45E0-BD8C-5B0E6593F9BB")]
	public interface ISPEMotorControlCom
	{
		void OnIntrusionDetected (
			Object sender,
			EventArgs e);
					
		void OnStateChanged (
			Object sender,
			StateChangeEventArgs e);
	}

}
