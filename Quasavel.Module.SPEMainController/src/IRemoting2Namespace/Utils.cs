namespace Quasavel.SPEMainController.IRemoting2Namespace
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
        // Renaming this literal changes every ID built from it.
        return "IRemoting2";
      }
    }
  }
}
