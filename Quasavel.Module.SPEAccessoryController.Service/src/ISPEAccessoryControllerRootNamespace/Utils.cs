/*
 * Exposes the interface name "ISPEAccessoryControllerRoot" through a static property on a class
 * whose private constructor prevents instances.
 */
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.ISPEAccessoryControllerRootNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "ISPEAccessoryControllerRoot"; } }
  }
}
