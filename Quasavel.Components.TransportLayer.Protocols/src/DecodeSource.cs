using System;

namespace Quasavel.Components.TransportLayer.Protocols
{
	// The DecodeSource is used by the transport layer to decode packets.
    public abstract class DecodeSource : MarshalByRefObject
    {
		/// <summary>
		/// Derives from MarshalByRefObject, so across an AppDomain boundary callers get a proxy and
		/// the decode data is fetched from the source's own domain.
		/// </summary>
		public abstract string GetDecodeData();
    }
}
