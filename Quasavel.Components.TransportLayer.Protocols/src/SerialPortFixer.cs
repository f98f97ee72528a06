// Stand-in for SerialPortFixer, a Windows USB-serial workaround that the serial transports of
// ObjectInterfaceCommunication and SysCon call before opening a port (their comments: a USB serial
// handle can get into a weird state; the M1 form factor fails otherwise). It was not shipped and
// there is nothing to work around here, so it does nothing.
namespace Quasavel.Components.TransportLayer.Protocols
{
	internal static class SerialPortFixer
	{
		internal static void Execute(string portName)
		{
		}
	}
}
