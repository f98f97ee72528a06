using System;
using System.Collections.Generic;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Decodes packets into components.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class XmlProtocolDecoder : IBaseDecoder
	{
		#region IBaseDecoder Members

		/// <summary>
		/// Gets the protocol type.
		/// </summary>
		/// <value>The type to decode.</value>
		public TransportableProtocol DecodeType
		{
			get { return TransportableProtocol.Xml; }
		}

		/// <summary>
		/// Decodes a DecodePacketContainer to a DecodeSummary.
		/// </summary>
		/// <param name="packet">Packet to decode.</param>
		/// <returns>An instance of the DecodeSummary class.</returns>
		public DecodeSummary DecodeToSummary(DecodePacketContainer packet)
		{
			DecodeSummary rVal = new DecodeSummary();

			return rVal;
		}

		/// <summary>
		/// Decodes a DecodePacketContainer to a List of SummaryDecodeItems.
		/// </summary>
		/// <param name="packet">Packet to decode.</param>
		/// <returns>An list of SummaryDecodeItems.</returns>
		public List<SummaryDecodeItem> DecodeToDetails(DecodePacketContainer packet)
		{
			// create the list to contain the data
			List<SummaryDecodeItem> retVal = new List<SummaryDecodeItem>();

			// create the main item
			SummaryDecodeItem headerItem =
				new SummaryDecodeItem("Quasavel Xml Packet", System.Drawing.Color.Yellow, null);
			// add it to the list
			retVal.Add(headerItem);
			// all finished
			return retVal;
		}

		/// <summary>
		/// DEPRICATED - DO NOT USE.
		/// </summary>
		/// <param name="decodeObject"></param>
		[Obsolete("This method is no longer supported.")]
		public void SetDecodeObject(object decodeObject)
		{
		}
		#endregion
		#region Public Static Methods
		/// <summary>
		/// Converts a byte array into an instance of XmlPacket.
		/// </summary>
		/// <param name="data">Data to be serialized.</param>
		/// <param name="offset">Index to the offset into the data where the packet is located.</param>
		/// <returns>An instance of XmlPacket.</returns>
		public static XmlPacket Convert(byte[] data, int offset)
		{
			XmlPacket packet = new XmlPacket();
			/* We encountered a rather interesting problem.  Our XML protocol is broken
			 * it is missing a null bytes on a packet sent from the simulator to the master simulator.
			 * due to the fact that we can't update all devices in the field, we are instead checking 
			 * for the error and deriving the correct result from this.
			 * Originally created and logged as a KnowledgeBase item so it wont be lost in translation. */
			try
			{
				// The first attempt reads the whole buffer as ASCII XML.
				packet.XmlData = Encoding.ASCII.GetString(data, offset, data.Length - offset);

				// attempt to load the packet into a document
				System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
				// Clearing the resolver stops LoadXml from fetching external DTDs or entities.
				xmldoc.XmlResolver = null;
				xmldoc.LoadXml(packet.XmlData);
			}
			catch (Exception)
			{
				// skip past the size
				offset += 2;
				// decode the keep alive xml packet
				packet.XmlData = Encoding.ASCII.GetString(data, offset, data.Length - offset);
				System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
				xmldoc.XmlResolver = null;
				xmldoc.LoadXml(packet.XmlData);
			}
			return packet;
		}
		#endregion
		#region Internal Methods
		/// <summary>
		/// Converts an XmlPacket instance to a byte array.
		/// </summary>
		/// <param name="packet">Xml packet to convert.</param>
		/// <returns>An array of bytes.</returns>
		/// <exception cref="System.ArgumentNullException">packet can't be null.</exception>
		internal static byte[] GetBytes(XmlPacket packet)
		{
			if (packet == null)
			{
				throw new ArgumentNullException("packet");
			}

			const int Offset = 0;
			// The extra byte stays zero, which ends the text with a null terminator. The length
			// assumes one byte per character, which holds for ASCII.
			byte[] rVal = new byte[packet.XmlData.Length + 1];
			Array.Copy(Encoding.ASCII.GetBytes(packet.XmlData), 0, rVal, Offset, packet.XmlData.Length);
			return rVal;
		}
		#endregion
	}
}
