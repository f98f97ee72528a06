namespace Peach.ObjectInterface.SerialProtocol1
{
	/// <summary>
	/// Interface and method ids of the serial-protocol objects, as CSerialProtocol1.cs names them: interface 1
	/// holds the device methods, and the method ids follow the order of ISerialProtocol1 and
	/// ISerialProtocol1Pump in ML600.Interfaces.cs.
	/// </summary>
	internal static class CDispatch
	{
		internal enum ID : byte { INTERFACE = 1 }

		internal enum MID : ushort { GETBAUDRATE = 1, SETBAUDRATE = 2, CREATEPUMPINSTANCE = 3, Pump_PROCESSCOMMANDS = 1 }
	}
}
