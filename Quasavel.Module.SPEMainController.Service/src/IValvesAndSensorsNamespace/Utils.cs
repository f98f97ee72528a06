// Per-assembly copy of 011 IValvesAndSensorsNamespace/Utils.cs, in this assembly's namespace and with its types.
namespace Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace
{
  using System;
  using System.Reflection;
  using System.Diagnostics.CodeAnalysis;
  using Quasavel.Components.TransportLayer;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  
  /// <summary>
  /// Static holder for this interface's name and its structure conversions; it cannot be
  /// instantiated.
  /// </summary>
  public sealed class Utils
  {
    private Utils()
    {
    }
    
    public static string InterfaceName
    {
      get
      {
        return "IValvesAndSensors";
      }
    }
    
    //! This method converts a Quasavel structure wrapper into the equivalent native structure.
    internal static PressureMonitoringPathData ConvertProtocolStructToPressureMonitoringPathDataStruct(StructureWrapper structure)
    {
      PressureMonitoringPathData result;
      result = new PressureMonitoringPathData();
      
      Object[] members = structure.GetMembers();
      // The wrapper must carry exactly 11 members in a fixed order; any other count is reported as
      // a parameter-count error before any field is read.
      if (members.Length != 11)
      {
        throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
      }
      
      try
      {
        // Members are read by position, so this order must mirror the order used when building the
        // wrapper below.
        result.TimeStamp = (uint)members[0];
        result.HighPressurePathProportionalValve = (float)members[1];
        result.HighPressurePathPressure = (float)members[2];
        // The directional valve arrives as an enum wrapper, not a plain integer, and its number is
        // cast to the enum without a range check.
        result.DirectionalValve = (GlobalObjects.DirectionalValveSettings)((EnumerationWrapper)members[3]).CurrentValue.Value;
        result.LowPressurePathProportionalValve = (float)members[4];
        result.LowPressurePathPressure = (float)members[5];
        result.LowPressurePathFlow = (float)members[6];
        result.ManifoldBleedValveOpened = (bool)members[7];
        result.ManifoldPressure = (float)members[8];
        result.ManifoldPressureValid = (bool)members[9];
        result.InputPressure = (float)members[10];
      }
      catch (InvalidCastException)
      {
        // A member of the wrong type surfaces as a protocol parameter-type error instead of a raw
        // cast exception.
        throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
      }
      return result;
    }


    //! This method converts a native structure into the Quasavel structure wrapper type.
    internal static StructureWrapper ConvertPressureMonitoringPathDataStructToProtocolStruct(PressureMonitoringPathData structure)
    {
      // The wrapper is named after the native type, and members are added in the same order the
      // reader above expects.
      StructureWrapper result = new StructureWrapper(structure.GetType().Name);
      result.AddMember(structure.TimeStamp);
      result.AddMember(structure.HighPressurePathProportionalValve);
      result.AddMember(structure.HighPressurePathPressure);
      EnumerationWrapper member3 = EnumerationWrapper.CreateAnonymous((int)structure.DirectionalValve);
      result.AddMember(member3);
      result.AddMember(structure.LowPressurePathProportionalValve);
      result.AddMember(structure.LowPressurePathPressure);
      result.AddMember(structure.LowPressurePathFlow);
      result.AddMember(structure.ManifoldBleedValveOpened);
      result.AddMember(structure.ManifoldPressure);
      result.AddMember(structure.ManifoldPressureValid);
      result.AddMember(structure.InputPressure);
      return result;
    }

    //! This method converts an array of wrapped structures into an array of native structures.
    internal static PressureMonitoringPathData[] ConvertProtocolStructArrayToPressureMonitoringPathDataStructArray(StructureWrapper[] structureArray)
    {
      // Any element that fails conversion aborts the whole array with its ComLinkException.
      PressureMonitoringPathData[] result = new PressureMonitoringPathData[structureArray.Length];
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertProtocolStructToPressureMonitoringPathDataStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e1066
    
    //! This method converts an array of native structures into an array of wrapped structures.
    internal static StructureWrapper[] ConvertPressureMonitoringPathDataStructArrayToProtocolStructArray(PressureMonitoringPathData[] structureArray)
    {
      StructureWrapper[] result = new StructureWrapper[structureArray.Length]; 
      
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertPressureMonitoringPathDataStructToProtocolStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e550

  }
}
