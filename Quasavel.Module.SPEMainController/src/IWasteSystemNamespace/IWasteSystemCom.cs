/*
 * Defines the COM-visible callback interface that IWasteSystem's AddListener and RemoveListener
 * take: implementers receive waste container status as WasteStatusEventDataEventArgs and vacuum
 * failure as plain EventArgs.
 */
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;
using System;

namespace Quasavel.SPEMainController.IWasteSystemNamespace
{
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("33903970-218E-4C08-95ED-918076A86DF9")]
	[System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWasteSystemCom
	{
		void OnWasteContainerStatus(object sender, WasteStatusEventDataEventArgs e);
		void OnVacuumFailure(object sender, EventArgs e);
	}
}
