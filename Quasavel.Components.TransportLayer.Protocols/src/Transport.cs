namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// This enumeration describes the physical transport types.
	/// </summary>
	public enum Transport : int
	{
		/// <summary>
		/// None is 0, which makes it the value of any field of this type that has not been
		/// assigned.
		/// </summary>
		None = 0,
		Unknown = 1,
		Tcp = 2,
		Rs232 = 3,
		Can = 4,
		WiFi = 5,

		// Other names the parts use for the same transports.
		TCP = Tcp,
		IP = Tcp,
		IpProtocol2 = Tcp,
		Ethernet = Tcp,
		Serial = Rs232,
		Com = Rs232,
		CAN = Can,
		CanProtocol0 = Can,
		Canalyzer = Can
	}
}
