/*
 * Converts the CompressionAlgorithm enum and the SUpTime struct between their C# forms and the
 * transport layer's EnumerationWrapper and StructureWrapper, and exposes the IHOILiteCpu2
 * interface name. Enum values travel as anonymous wrappers holding their integer value, and a
 * single null-valued element stands for an empty array. SUpTime travels as five positional members
 * (Days, Hours, Minutes, Seconds and Milliseconds), checked for count and exact type on the way
 * in.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEAccessoryController.Service.IHOILiteCpu2Namespace
{
  public sealed class Utils
  {
    private Utils() { }
  
    public static string InterfaceName { get { return "IHOILiteCpu2"; } }
    internal static EnumerationWrapper ConvertCompressionAlgorithmToEnumValue(CompressionAlgorithm value)
    {
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    internal static CompressionAlgorithm ConvertCompressionAlgorithmToEnumValue(object obj)
    {
      EnumerationWrapper phEnum = (EnumerationWrapper)obj;
      return (CompressionAlgorithm)phEnum.CurrentValue.Value;
    }

    internal static EnumerationWrapper[] ConvertCompressionAlgorithmArrayToEnumValueArray(CompressionAlgorithm[] value)
    {
      EnumerationWrapper[] dhStructArray = null;
      dhStructArray = new EnumerationWrapper[value.Length];
      for (int i = 0; i < value.Length; i ++)
      {
        dhStructArray[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      return dhStructArray;
    }

    internal static CompressionAlgorithm[] ConvertEnumValueArrayToCompressionAlgorithmArray(object obj)
    {
      CompressionAlgorithm[] arrayOfVariables = null;
      EnumerationWrapper[] dhStructArray = (EnumerationWrapper[])obj;
      if(dhStructArray.Length == 1 && dhStructArray[0].CurrentValue == null)
      {
        //represents empty array
        arrayOfVariables = new CompressionAlgorithm[0];
      }
      else
      {
        arrayOfVariables = new CompressionAlgorithm[dhStructArray.Length];
        for(int i = 0; i < dhStructArray.Length; i++)
        {
          // Unmatched integers, for example 5, leave the element at the enum's numeric-zero
          // default.
          if(dhStructArray[i].CurrentValue.Value == 0) { arrayOfVariables[i] = CompressionAlgorithm.NoCompression; }
          if(dhStructArray[i].CurrentValue.Value == 1) { arrayOfVariables[i] = CompressionAlgorithm.HexCompression; }
          if(dhStructArray[i].CurrentValue.Value == 2) { arrayOfVariables[i] = CompressionAlgorithm.FastLZ; }
        }
      }
      return arrayOfVariables;
    }

    internal static SUpTime ConvertProtocolStructToSUpTimeStruct(StructureWrapper structure)
    {
      SUpTime csStruct = new SUpTime();
      object[] members = structure.GetMembers();
	  // Five members are required; the count check runs before indexing, so a short list becomes a
	  // ComLinkException rather than an index error.
	  if (members.Length != 5)
	  {
	    throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
	  }
	  try
	  {
        // The unboxing casts require the first four members boxed as byte and the last as ushort;
        // a boxed int is reported as an invalid type.
        csStruct.Days = (byte)members[0];
        csStruct.Hours = (byte)members[1];
        csStruct.Minutes = (byte)members[2];
        csStruct.Seconds = (byte)members[3];
        csStruct.Milliseconds = (ushort)members[4];
	  }
	  catch (InvalidCastException)
	  {
	    throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
	  }
      return csStruct;
    }

    internal static StructureWrapper ConvertSUpTimeStructToProtocolStruct(SUpTime structure)
    {
      // Unlike the structures in GlobalObjects, this wrapper leaves IsGlobal unset; the member
      // order must match the indexes read by ConvertProtocolStructToSUpTimeStruct.
      StructureWrapper phStruct = new StructureWrapper(structure.GetType().Name);
      phStruct.AddMember(structure.Days);
      phStruct.AddMember(structure.Hours);
      phStruct.AddMember(structure.Minutes);
      phStruct.AddMember(structure.Seconds);
      phStruct.AddMember(structure.Milliseconds);
      return phStruct;
    }

    internal static SUpTime[] ConvertProtocolStructArrayToSUpTimeStructArray(StructureWrapper[] structureArray)
    {
      // An empty array converts to an empty array; the first invalid element aborts the call with
      // its ComLinkException.
      SUpTime[] csStructArray = new SUpTime[structureArray.Length];
      for(int i = 0; i < structureArray.Length; i++)
      {
        csStructArray[i] = ConvertProtocolStructToSUpTimeStruct(structureArray[i]);
      }
      return csStructArray;
    }

    internal static StructureWrapper[] ConvertSUpTimeStructArrayToProtocolStructArray(SUpTime[] structureArray)
    {
      StructureWrapper[] phStructArray = new StructureWrapper[structureArray.Length];
      for(int i = 0; i < structureArray.Length; i++)
      {
        phStructArray[i] = ConvertSUpTimeStructToProtocolStruct(structureArray[i]);
      }
      return phStructArray;
    }
  }
}
