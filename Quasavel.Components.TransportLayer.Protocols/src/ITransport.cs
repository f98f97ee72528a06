using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines the transport component that carries transportable protocols.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface ITransport
	{
		/// <summary>
		/// This method introduces a transportable protocol to the transport.
		/// </summary>
		void Introduce(ITransportable transportable);

		/// <summary>
		/// This method sends data on behalf of the specified transportable.
		/// </summary>
		void Send(ITransportable sender, byte[] data, int timeout);

		/// <summary>
		/// This method is called when data was received.
		/// </summary>
		void OnReceive(byte[] data);
	}
}
