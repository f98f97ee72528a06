/*
 * Holds the constant texts the discovery code shares: error messages, registry key and value
 * names, XML tag, attribute and value names, and the discovery request template.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
  internal class Strings
  {
    internal const string mNoLocalIpAddresses       = "Unable to get local host IP addresses.";
    internal const string mGetNetMaskStr1           = @"SYSTEM\CurrentControlSet\Services\Tcpip\Parameters\Interfaces";
    internal const string mGetNetMaskStr2           = "EnableDHCP";
    internal const string mGetNetMaskStr3           = "IPAddress";
    internal const string mGetNetMaskStr4           = "SubnetMask";
    internal const string mGetNetMaskStr5           = "DhcpIPAddress";
    internal const string mGetNetMaskStr6           = "DhcpSubnetMask";
   
    /// <summary>
    /// A format string in which {0} and {1} fill the client element's address and port attributes.
    /// Its root is a cmd element with cmd "discover", the same value Instrument requires of
    /// replies.
    /// </summary>
    internal const string mDiscoveryQuery =
      "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
      "<cmd cmd=\"discover\" type=\"req\">" +
        "<version major=\"0\" minor=\"0\"></version>" +
        "<client address=\"{0}\" port=\"{1}\"></client>" +
      "</cmd>";

    internal const string mNoStartDiscoveryServer = "Unable to start discovery server.";

    internal const string TagCommand = "cmd";
    internal const string TagServer  = "server";

    internal const string AttAddress    = "address";

    internal const string ValDiscover         = "discover";

    private Strings() { }
  }
}
