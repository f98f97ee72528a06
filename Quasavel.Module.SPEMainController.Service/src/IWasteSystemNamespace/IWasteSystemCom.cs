/*
 * Declares a COM-visible listener contract derived from IUnknown only, so clients call it through
 * the vtable, not IDispatch.
 */
using System;
using System.Runtime.InteropServices;
using static Quasavel.SPEMainController.GlobalObjects;

namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace
{
	/// <summary>
	/// Callback interface implemented by listeners passed to AddListener.
	/// </summary>
	[Guid("F1D4CA9C-21D9-45D1-B2CB-44FC38FD4DD9")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWasteSystemCom
	{
		void OnWasteContainerStatus(object sender, WasteStatusEventDataEventArgs e);

		/// <summary>
		/// Plain EventArgs carries no failure details; only the sender is passed.
		/// </summary>
		void OnVacuumFailure(object sender, EventArgs e);
	}
}
