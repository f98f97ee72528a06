// -----------------------------------------------------------------------
// Source generated code for module interface .NET assembly
// -----------------------------------------------------------------------

using System;
using System.Runtime.InteropServices;
using HoiResultEventArgs = Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType.HoiResultEventArgs;

namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{

	/// <summary>
	/// IEvaporator interface event listener.
	/// </summary>
	[Guid("0061FF23-5E82-4471-BFFD-26F87FDACF2D")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface IEvaporatorCom
	{
		#region Event Handlers
		/// <summary>
		/// Event notification handler for the OnHeaterError event.
		/// </summary>
		/// <param name="sender">
		/// Sender of this event.
		/// </param>
		/// <param name="e">
		/// OnHeaterError event data.
		/// </param>
		void OnHeaterError(object sender, HoiResultEventArgs e);

		/// <summary>
		/// Event notification handler for the OnEvaporateEndComplete event.
		/// </summary>
		/// <param name="sender">
		/// Sender of this event.
		/// </param>
		/// <param name="e">
		/// OnEvaporateEndComplete event data.
		/// </param>
		void OnEvaporateEndComplete(object sender, EventArgs e);

		#endregion Event Handlers
	}
}
