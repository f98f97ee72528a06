using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This interface defines the properties and methods that must be implemented by the protocol decoders in order to succesfully plug into the Excalibur instrument simulators.  Objects in the Quasavel.Components.TransportLayer.Protocols namespace implement this simulator for Wire protocols Wp3 through Wp7.
	/// </summary>
	[ComVisibleAttribute(false)]
	public interface IBaseDecoder
	{
		/// <summary>
		/// This method returns the decoded summary data for the specified packet.
		/// </summary>
		/// <param name="packet">DecodePacketContainer indicating the packet to decode.</param>
		/// <returns></returns>
		DecodeSummary DecodeToSummary(DecodePacketContainer packet);
		/// <summary>
		/// This method returns the decoded detail data for the specified packet.
		/// </summary>
		/// <param name="packet">DecodePacketContainer indicating the packet to decode.</param>
		/// <returns></returns>
		List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet);
		/// <summary>
		/// This property indicates the Transportable protocol the decoder was created to interpret.
		/// </summary>
		TransportableProtocol DecodeType { get; }
		/// <summary>
		/// This method is no longer supported.
		/// </summary>
		/// <param name="decodeObject">object</param>
		[Obsolete("This method is no longer supported.")]
		void SetDecodeObject(object decodeObject);
        
	}
}
