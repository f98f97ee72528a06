using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This delegate defines the callback used for event notifications.
	/// </summary>
	[ComVisibleAttribute(false)]
	public delegate void HoiEventCallBack2(object sender, HoiEventArgs2 e);
}
