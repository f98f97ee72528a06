using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines a protocol carried inside Harp messages.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IHarpable
	{
		/// <summary>
		/// This property returns the Harp payload protocol type.
		/// </summary>
		HarpTransportableProtocol ProtocolType { get; }

		/// <summary>
		/// This method introduces the containing Harp protocol.
		/// </summary>
		/// <param name="containerPacket"><see cref="IHarpProtocol"/>IHarpProtocol reference</param>
		void Introduce(IHarpProtocol containerPacket);

		/// <summary>
		/// This method is called when a Harp message was received.
		/// </summary>
		void OnReceive(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data, object context);

		/// <summary>
		/// This method is called when an erroneous Harp message was received.
		/// </summary>
		void OnReceiveError(HarpAddress srcAddress, HarpAddress dstAddress, ushort key, byte[] data);

		/// <summary>
		/// This method is called when the connection has been closed.
		/// </summary>
		void OnConnectionClosed();
	}
}
