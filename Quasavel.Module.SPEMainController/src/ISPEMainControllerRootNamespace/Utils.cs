namespace Quasavel.SPEMainController.ISPEMainControllerRootNamespace
{
  /// <summary>
  /// Class containing services used by the Remote Method Invocation.
  /// </summary>
  public sealed class Utils
  {
    /// <summary>
    /// Private so the class is never instantiated; it only holds static members.
    /// </summary>
    private Utils()
    { /*empty*/}
    /// <summary>
    ///Name of the interface. This string will be used to build the ID.
    ///</summary>
    public static string InterfaceName
    {
      get
      {
        // Each namespace's Utils returns its own interface name, so IDs built from it stay
        // distinct.
        return "ISPEMainControllerRoot";
      }
    }
  }
}
