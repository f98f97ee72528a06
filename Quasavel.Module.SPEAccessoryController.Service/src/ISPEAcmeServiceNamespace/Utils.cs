/*
 * Converts the VoltageID enum to and from the transport layer's EnumerationWrapper and exposes the
 * ISPEAcmeService interface name. Values travel as anonymous wrappers carrying their integer
 * value, and the scalar overloads are chosen by argument type.
 */
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.ISPEAcmeServiceNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "ISPEAcmeService"; } }
    internal static EnumerationWrapper ConvertVoltageIDToEnumValue(VoltageID value)
    {
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static VoltageID ConvertVoltageIDToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      // Any integer is cast through unchanged, so 6 yields a VoltageID with numeric value 6.
      return (VoltageID)phEnum.CurrentValue.Value;
    }

    internal static EnumerationWrapper[] ConvertVoltageIDArrayToEnumValueArray(VoltageID[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    internal static VoltageID[] ConvertEnumValueArrayToVoltageIDArray(object obj)
    {
      VoltageID[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      // One element with a null CurrentValue is the wire form of an empty array, so it converts to
      // zero elements.
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new VoltageID[0];
      }
      else
      {
        arrayOfVariables = new VoltageID[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Input [2, 0] gives [External48V, Internal3p3V]; values outside 0 to 2 keep the enum's
          // numeric-zero default.
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = VoltageID.Internal3p3V; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = VoltageID.Internal5V; }
          if(dhStructArray[i].CurrentValue.Value == 2) { arrayOfVariables[i] = VoltageID.External48V; }
        }
      }
      return arrayOfVariables;
    }

  }
}
