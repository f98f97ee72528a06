using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface allows a transportable protocol to be told that the connection was lost.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface ITransportable3
	{
		/// <summary>
		/// IHarpProtocol inherits this interface, so every Harp protocol implementation must
		/// provide this method.
		/// </summary>
		void SignalLostConnection();
	}
}
