using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface exposes the transport of a transportable protocol.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface ITransportable2
	{
		/// <summary>
		/// This is a separate interface, so callers must test for it; an ITransportable need not
		/// implement it.
		/// </summary>
		ITransport Transport { get; }
	}
}
