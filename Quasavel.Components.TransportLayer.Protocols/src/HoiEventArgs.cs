namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Event data carrying a received HOI indication packet.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public class HoiEventArgs : System.EventArgs
	{
		/// <summary>
		/// Holds the indication packet exactly as HoiDecoder.Convert decoded it.
		/// </summary>
		private HoiPacket mPacket;

		public HoiEventArgs(HoiPacket packet)
		{
			mPacket = packet;
		}

		public HoiPacket Packet
		{
			get { return mPacket; }
		}
	}
}
