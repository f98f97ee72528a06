/*
 * Converts the HomeSensorState enum to and from the transport layer's EnumerationWrapper and
 * exposes the IL6470Stepper interface name. Values travel as anonymous wrappers carrying their
 * integer value, and the scalar overloads are chosen by argument type.
 */
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.IL6470StepperNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "IL6470Stepper"; } }
    internal static EnumerationWrapper ConvertHomeSensorStateToEnumValue(HomeSensorState value)
    {
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static HomeSensorState ConvertHomeSensorStateToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      // Any integer is cast through unchanged, so 7 yields a HomeSensorState with numeric value 7.
      return (HomeSensorState)phEnum.CurrentValue.Value;
    }

    internal static EnumerationWrapper[] ConvertHomeSensorStateArrayToEnumValueArray(HomeSensorState[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    internal static HomeSensorState[] ConvertEnumValueArrayToHomeSensorStateArray(object obj)
    {
      HomeSensorState[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      // One element with a null CurrentValue is the wire form of an empty array, so it converts to
      // zero elements.
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new HomeSensorState[0];
      }
      else
      {
        arrayOfVariables = new HomeSensorState[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Values 0, 1 and 2 map to Entry, Exit and Toggle; input [1, 3] gives [Exit,
          // numeric-zero default].
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = HomeSensorState.Entry; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = HomeSensorState.Exit; }
          if(dhStructArray[i].CurrentValue.Value == 2) { arrayOfVariables[i] = HomeSensorState.Toggle; }
        }
      }
      return arrayOfVariables;
    }

  }
}
