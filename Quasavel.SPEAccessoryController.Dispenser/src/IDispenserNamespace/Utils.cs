// Per-assembly copy of 010 IDispenserNamespace/Utils.cs (namespace renamed for this assembly).
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Dispenser.IDispenserNamespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    /// <summary>
    /// Link name of this interface; it has to match the remote side.
    /// </summary>
    public static string InterfaceName { get { return "IDispenser"; } }
    internal static EnumerationWrapper ConvertPrimeStateToEnumValue(PrimeState value)
    {
      // Sends the enum's underlying integer with no validation, so any int value is passed on.
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static PrimeState ConvertPrimeStateToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      // Throws if the object is not an EnumerationWrapper or it carries no current value; unknown
      // integers are cast through unchecked.
      return (PrimeState)phEnum.CurrentValue.Value;
    }

    internal static EnumerationWrapper[] ConvertPrimeStateArrayToEnumValueArray(PrimeState[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    /// <summary>
    /// One element with no current value is how the link sends an empty array.
    /// </summary>
    internal static PrimeState[] ConvertEnumValueArrayToPrimeStateArray(object obj)
    {
      PrimeState[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new PrimeState[0];
      }
      else
      {
        arrayOfVariables = new PrimeState[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Values other than 0, 1 and 2 match no branch and leave the element at the enum's
          // default.
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = PrimeState.PrimeNotReady; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = PrimeState.PrimeReady; }
          if(dhStructArray[i].CurrentValue.Value == 2) { arrayOfVariables[i] = PrimeState.Priming; }
        }
      }
      return arrayOfVariables;
    }

    internal static EnumerationWrapper ConvertWasteContainerToEnumValue(WasteContainer value)
    {
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static WasteContainer ConvertWasteContainerToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      return (WasteContainer)phEnum.CurrentValue.Value;
    }

    /// <summary>
    /// An empty input gives an empty wrapper array, not the single-null form used on receipt.
    /// </summary>
    internal static EnumerationWrapper[] ConvertWasteContainerArrayToEnumValueArray(WasteContainer[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    /// <summary>
    /// One element with no current value means an empty array.
    /// </summary>
    internal static WasteContainer[] ConvertEnumValueArrayToWasteContainerArray(object obj)
    {
      WasteContainer[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new WasteContainer[0];
      }
      else
      {
        arrayOfVariables = new WasteContainer[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Values other than 0 and 1 match no branch and leave the element at the enum's default.
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = WasteContainer.Container1; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = WasteContainer.Container2; }
        }
      }
      return arrayOfVariables;
    }

  }
}
