using System.Xml;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Defines an Xml packet.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class XmlPacket
	{
		#region Private Members
		/// <summary>
		/// The text is kept exactly as decoded; the XmlDocument built during decoding is only used
		/// for the check and is not stored.
		/// </summary>
		string mXmlData;
		#endregion
		
		/// <summary>
		/// Gets or sets the XML data.
		/// </summary>
		/// <value>The XML data.</value>
		public string XmlData
		{
			get
			{
				return mXmlData;
			}
			set
			{
				mXmlData = value;
			}
		}
	}
}
