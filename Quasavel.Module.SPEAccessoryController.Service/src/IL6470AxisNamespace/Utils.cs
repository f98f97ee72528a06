/*
 * Converts the Direction enum to and from the transport layer's EnumerationWrapper and exposes the
 * IL6470Axis interface name. Values travel as anonymous wrappers carrying their integer value, and
 * the scalar overloads are chosen by argument type.
 */
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.IL6470AxisNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "IL6470Axis"; } }
    internal static EnumerationWrapper ConvertDirectionToEnumValue(Direction value)
    {
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static Direction ConvertDirectionToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      // Any integer is cast through unchanged, so 4 yields a Direction with numeric value 4.
      return (Direction)phEnum.CurrentValue.Value;
    }

    internal static EnumerationWrapper[] ConvertDirectionArrayToEnumValueArray(Direction[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    internal static Direction[] ConvertEnumValueArrayToDirectionArray(object obj)
    {
      Direction[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      // One element with a null CurrentValue is the wire form of an empty array.
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new Direction[0];
      }
      else
      {
        arrayOfVariables = new Direction[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Only 0 and 1 are mapped; any other integer leaves the element at the enum's
          // numeric-zero default.
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = Direction.Clockwise; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = Direction.CounterClockwise; }
        }
      }
      return arrayOfVariables;
    }

  }
}
