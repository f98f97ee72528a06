/*
 * Exposes the interface name "IHOILiteCpu" from a class whose private constructor prevents
 * instances.
 */
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpuNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "IHOILiteCpu"; } }
  }
}
