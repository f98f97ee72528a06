using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines a protocol that can be carried by a transport.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface ITransportable
	{
		/// <summary>
		/// This property returns the transportable protocol type.
		/// </summary>
		TransportableProtocol Protocol { get; }

		/// <summary>
		/// This method introduces the transport.
		/// </summary>
		void Introduce(ITransport transport);

		/// <summary>
		/// This method is called when data was received.
		/// </summary>
		void OnReceive(byte[] data);
	}
}
