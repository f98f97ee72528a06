/*
 * Holds the fixed interface name string in a static getter; the private constructor below stops
 * the class from being instantiated.
 */
namespace Quasavel.SPEMainController.IFlowSensorCalibrationNamespace
{
  using System.Diagnostics.CodeAnalysis;
  using Quasavel.Components.TransportLayer;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  
  public sealed class Utils
  {
    /// <summary>
    /// Private so that callers use only the static member.
    /// </summary>
    private Utils()
    {
    }
    
    public static string InterfaceName
    {
      get
      {
        return "IFlowSensorCalibration";
      }
    }
  }
}
