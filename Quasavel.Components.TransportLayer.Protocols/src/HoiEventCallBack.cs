using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Event callback for cases when an event arrives before the waiting thread is ready.
    /// </summary>
    /// <param name="sender">
    /// Sender of the event.
    /// </param>
    /// <param name="e">
    /// Packet associated with the event.
    /// </param>
    [ComVisible(false)]
    public delegate void HoiEventCallBack(object sender, HoiEventArgs e);
}
