namespace Quasavel.SPEMainController.ISPEMainControllerRootNamespace
{
  /// <summary>
  /// Root object of the module: the objects the user level reaches from it.
  /// </summary>
  public interface ISPEMainControllerRoot
  {
    CSPEControl SPEControl { get; }
    CWasteSystem WasteSystem { get; }
    CEthernetConfiguration EthernetConfiguration { get; }
  }
}
