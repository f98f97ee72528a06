// Stand-in for SerialPortFixer, a Windows USB-serial workaround that SerialProtocol0InterfaceEx calls
// before opening a port. It was not shipped and there is nothing to work around here, so it does
// nothing (006 holds the same stand-in for its own SerialProtocol0InterfaceEx).
namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	internal static class SerialPortFixer
	{
		internal static void Execute(string portName)
		{
		}
	}
}
