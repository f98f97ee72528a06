using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration describes each transportable protocol type.
	/// </summary>
	[ComVisibleAttribute(false)]
	public enum TransportableProtocol : byte
	{
		/// <summary>
		/// No specified protocol type. 
		/// </summary>
		None,
		/// <summary>
		/// TransportableXml
		/// </summary>
		Xml,
		/// <summary>
		/// TransportableBz
		/// </summary>
		Bz = 4,
		/// <summary>
		/// TransportableML600
		/// </summary>
		ML600,
		/// <summary>
		/// CHarpProtocol2
		/// </summary>
		Harp2,
		/// <summary>
		/// TransportableConnection2
		/// </summary>
		Connection2,
		/// <summary>
		/// TransportableSerial
		/// </summary>
		Serial,
		/// <summary>
		/// TransportableCan
		/// </summary>
		Can,
		/// <summary>
		/// This is never used.
		/// </summary>
		Last,

		/// <summary>
		/// This is used internally and should never be set or used by consumers of the transport, nor should you ever see it.
		/// </summary>
		Invalid = 0xff,

		// The names the log viewer (014) uses for the same protocols.
		TransportableProtocolNone = None,
		SerialProtocol0 = Serial,
		HarpConnectionProtocol2 = Connection2,
		HarpObjectInterfaceProtocol2 = Harp2,

		// Keys of the log viewer's colour table that no packet carries: values of their own, as the
		// table holds every name once (a shared value would throw in its static constructor).
		HarpRegistrationProtocol2 = 11,
		HarpSerialProtocol0 = 12,
		HarpProtocolLayerHealthStatus = 13
	}
}
