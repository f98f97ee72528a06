/*
 * Listener callback accepted by IPressureControl.AddListener and RemoveListener; it is told when
 * automatic pressure control is lost.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureControlNamespace
{
    /// <summary>
    /// Exposed to COM as an IUnknown-based interface, so clients outside .NET can implement it.
    /// </summary>
    [ComVisible(true)]
    [Guid("4D793F7E-A109-4A28-A4D1-71293B99A5F6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureControlCom
    {		
        /// <summary>
        /// Notification that pressure control has been lost
        /// </summary>
        void OnLostPIDControl(object sender, EventArgs e);
    }
}
#pragma warning restore 1591
