using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration defines the wire protocols allowed by the CAN transport component.
	/// </summary>
	[ComVisibleAttribute(false)]
	public enum WireProtocol : byte
	{
		/// <summary>
		/// Wire Protocol 0
		/// </summary>
		WireProtocol0,
		/// <summary>
		/// Wire Protocol 1
		/// </summary>
		WireProtocol1,
		/// <summary>
		/// Wire Protocol 2
		/// </summary>
		WireProtocol2,
		/// <summary>
		/// Wire Protocol 3
		/// </summary>
		WireProtocol3,
		/// <summary>
		/// Wire Protocol 4
		/// </summary>
		WireProtocol4,
		/// <summary>
		/// Wire Protocol 5
		/// </summary>
		WireProtocol5,
		/// <summary>
		/// Wire Protocol 6
		/// </summary>
		WireProtocol6,
		/// <summary>
		/// Wire Protocol 7
		/// </summary>
		WireProtocol7,

		/// <summary>
		/// TransportableBz
		/// </summary>
		WireProtocolStd,
		///<summary>
		///WireProtocolUdp
		/// </summary>
		WireProtocolUdp,
		///<summary>
		/// WireProtocolTcp
		/// </summary>
		WireProtocolTcp,

		/// <summary>
		/// There are no more wire protocols allowed.  Can/ip/serial the wire protocol is always FF.
		/// </summary>
		MaxWireProtcols,

		/// <summary>
		/// This is used internally and should never be set or used.
		/// </summary>
		Invalid = 0xff
	}
}
