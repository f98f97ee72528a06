// Stand-in for SerialPortFixer, a Windows USB-serial workaround that SerialProtocol0InterfaceEx calls
// before opening a port (its callers: "if we are on the M1 form factor it will fail otherwise"). It
// was not shipped and there is nothing to work around here, so it does nothing.
namespace Quasavel.Components.TransportLayer.SysCon
{
	internal static class SerialPortFixer
	{
		internal static void Execute(string portName)
		{
		}
	}
}
