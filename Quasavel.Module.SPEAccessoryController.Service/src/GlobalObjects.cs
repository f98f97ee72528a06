/*
 * Defines two COM-visible value structs, SDateTime and SourceConfiguration, with field-by-field
 * equality and additive hash codes. It also holds internal converters in Utils that move these
 * structs to and from the transport layer's StructureWrapper. Inbound conversion reads the
 * wrapper's members by position: it first checks the count (seven or eight), then unboxes each
 * member, and turns a count or type mismatch into a ComLinkException. Outbound conversion creates
 * a wrapper named after the struct type, marks it global and appends the fields in the order the
 * inbound side reads them, so both directions must change together. Array converters apply the
 * single-item converters element by element.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;



namespace Quasavel.SPEAccessoryController.Service
{
  public sealed class GlobalObjects
  {
    /// <summary>
    /// The private constructor keeps this class from being instantiated; it only contains the
    /// nested types.
    /// </summary>
    private GlobalObjects() { }

    [Guid("A3DF4C76-E775-42E8-B70E-EFDACC44F767")]
    [ComVisible(true)]
    public struct SDateTime
    {
      /// <summary>
      /// Year and Millisecond are ushort (0 to 65535) and the other parts are byte (0 to 255); no
      /// field is range-checked anywhere in this file.
      /// </summary>
      public ushort Year;
      public byte Month;
      public byte Day;
      public byte Hour;
      public byte Minute;
      public byte Second;
      public ushort Millisecond;
      /// <summary>
      /// Stores each argument as given, so a month of 13 or a millisecond of 5000 is kept
      /// unchanged.
      /// </summary>
      public SDateTime(ushort year, byte month, byte day, byte hour, byte minute, byte second, ushort millisecond)
      {
        Year = year;
        Month = month;
        Day = day;
        Hour = hour;
        Minute = minute;
        Second = second;
        Millisecond = millisecond;
      }

      /// <summary>
      /// Comparing with null or with another type returns false.
      /// </summary>
      public override bool Equals(object obj) 
      { 
        // The type test runs first, so the unboxing cast cannot fail; the result then comes from
        // the == operator below.
        return obj is SDateTime && this == (SDateTime)obj; 
      }

      public static bool operator ==(SDateTime left, SDateTime right)
      {
        // Two values are equal only when all seven parts match exactly; nothing is normalised, so
        // 1000 milliseconds is not equal to one more second.
        return (
            left.Year == right.Year
         && left.Month == right.Month
         && left.Day == right.Day
         && left.Hour == right.Hour
         && left.Minute == right.Minute
         && left.Second == right.Second
         && left.Millisecond == right.Millisecond
        );
      }

      public static bool operator !=(SDateTime left, SDateTime right)
      {
        return !(left == right);
      }

      public override int GetHashCode()
      {
        //mask is needed so that function doesn't throw 
        //an exception when hash code value exceeds Integer.MaxValue
        Int64 hashCode = 0;
        // Here ~0 is the int -1 with every bit set, so ANDing it with a ushort or byte field
        // yields the field value unchanged and the parts are simply summed. The largest possible
        // total is 65535 * 2 + 255 * 5 = 132345, so the Int64 sum cannot overflow.
        hashCode += (unchecked(~0) & Year); 
        hashCode += (unchecked(~0) & Month); 
        hashCode += (unchecked(~0) & Day); 
        hashCode += (unchecked(~0) & Hour); 
        hashCode += (unchecked(~0) & Minute); 
        hashCode += (unchecked(~0) & Second); 
        hashCode += (unchecked(~0) & Millisecond);
        // Example: parts 100, 3, 4, 5, 6, 7, 8 give 133, and the final 32-bit mask leaves such
        // small sums unchanged. The parts are added without weighting, so Day 4 with Hour 5 hashes
        // the same as Day 5 with Hour 4; equal values always share a hash code.
        return (Int32)(unchecked((UInt32)(~0)) & hashCode);
      }
    }

    [Guid("E56988EE-23BD-4CBC-8EDC-0A0E0EB2D1E4")]
    [ComVisible(true)]
    public struct SourceConfiguration
    {
      /// <summary>
      /// None of these fields is validated, and IsWithinVolumeLimit is stored as supplied rather
      /// than computed from CurrentVolume and VolumeLimit.
      /// </summary>
      public byte Source;
      public bool VolumeSensorOperational;
      public bool VolumeSensing;
      public float ContainerVolume;
      public float CurrentVolume;
      public float VolumeLimit;
      public bool IsWithinVolumeLimit;
      public bool ContainsDeionizedWater;
      public SourceConfiguration(byte source, bool volumeSensorOperational, bool volumeSensing, float containerVolume, float currentVolume, float volumeLimit, bool isWithinVolumeLimit, bool containsDeionizedWater)
      {
        Source = source;
        VolumeSensorOperational = volumeSensorOperational;
        VolumeSensing = volumeSensing;
        ContainerVolume = containerVolume;
        CurrentVolume = currentVolume;
        VolumeLimit = volumeLimit;
        IsWithinVolumeLimit = isWithinVolumeLimit;
        ContainsDeionizedWater = containsDeionizedWater;
      }

      /// <summary>
      /// Returns false for null or another type, as SDateTime.Equals does.
      /// </summary>
      public override bool Equals(object obj) 
      { 
        return obj is SourceConfiguration && this == (SourceConfiguration)obj; 
      }

      public static bool operator ==(SourceConfiguration left, SourceConfiguration right)
      {
        // Float fields compare with ==, so 0.0 equals -0.0, but a NaN in any volume makes the
        // value unequal even to itself.
        return (
            left.Source == right.Source
         && left.VolumeSensorOperational == right.VolumeSensorOperational
         && left.VolumeSensing == right.VolumeSensing
         && left.ContainerVolume == right.ContainerVolume
         && left.CurrentVolume == right.CurrentVolume
         && left.VolumeLimit == right.VolumeLimit
         && left.IsWithinVolumeLimit == right.IsWithinVolumeLimit
         && left.ContainsDeionizedWater == right.ContainsDeionizedWater
        );
      }

      public static bool operator !=(SourceConfiguration left, SourceConfiguration right)
      {
        return !(left == right);
      }

      public override int GetHashCode()
      {
        //mask is needed so that function doesn't throw 
        //an exception when hash code value exceeds Integer.MaxValue
        Int64 hashCode = 0;
        hashCode += (unchecked(~0) & Source); 
        hashCode += (VolumeSensorOperational ? 1 : 0);
        hashCode += (VolumeSensing ? 1 : 0);
        // Each float is truncated toward zero to Int32 (12.7 becomes 12, -3.9 becomes -3). An int
        // combined with a uint widens to long, so -3 adds 4294967293. Volumes that differ only in
        // their fractional part hash alike, which stays consistent with equality.
        hashCode += (unchecked((UInt32)(~0)) & (Int32)ContainerVolume); 
        hashCode += (unchecked((UInt32)(~0)) & (Int32)CurrentVolume); 
        hashCode += (unchecked((UInt32)(~0)) & (Int32)VolumeLimit); 
        hashCode += (IsWithinVolumeLimit ? 1 : 0);
        hashCode += (ContainsDeionizedWater ? 1 : 0);
        // Negative volumes can push the sum past 32 bits; the mask keeps only its low 32 bits
        // before the cast to Int32.
        return (Int32)(unchecked((UInt32)(~0)) & hashCode);
      }
    }
    /// <summary>
    /// Holds only static converters; the private constructor blocks instances.
    /// </summary>
    internal class Utils
    {
      private Utils()
      { 
      }

      internal static SDateTime ConvertProtocolStructToSDateTimeStruct(StructureWrapper structure)
      {
        SDateTime csStruct = new SDateTime();
        object[] members = structure.GetMembers();
		// The count is checked before any indexing, so a short member list yields a
		// ComLinkException instead of an IndexOutOfRangeException.
		if (members.Length != 7)
		{
		  throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
		}
		try
		{
          // These casts unbox, so each member must already be boxed as exactly ushort or byte; an
          // int holding 5 for Month fails here and is reported as an invalid type.
          csStruct.Year = (ushort)members[0];
          csStruct.Month = (byte)members[1];
          csStruct.Day = (byte)members[2];
          csStruct.Hour = (byte)members[3];
          csStruct.Minute = (byte)members[4];
          csStruct.Second = (byte)members[5];
          csStruct.Millisecond = (ushort)members[6];
		}
		catch (InvalidCastException)
		{
		  throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
		}
        return csStruct;
      }

      internal static StructureWrapper ConvertSDateTimeStructToProtocolStruct(SDateTime structure)
      {
        // The wrapper name comes from the runtime type's simple name, SDateTime, and IsGlobal
        // marks it as a global structure.
        StructureWrapper phStruct = new StructureWrapper(structure.GetType().Name);
        phStruct.IsGlobal = true;
        // Members must be appended in the same order that ConvertProtocolStructToSDateTimeStruct
        // reads them by index.
        phStruct.AddMember(structure.Year);
        phStruct.AddMember(structure.Month);
        phStruct.AddMember(structure.Day);
        phStruct.AddMember(structure.Hour);
        phStruct.AddMember(structure.Minute);
        phStruct.AddMember(structure.Second);
        phStruct.AddMember(structure.Millisecond);
        return phStruct;
      }

      internal static SDateTime[] ConvertProtocolStructArrayToSDateTimeStructArray(StructureWrapper[] structureArray)
      {
        // The output has the input's length, so an empty array gives an empty array; the first
        // element that fails aborts the whole call with its ComLinkException.
        SDateTime[] csStructArray = new SDateTime[structureArray.Length];
        for(int i = 0; i < structureArray.Length; i++)
        {
          csStructArray[i] = ConvertProtocolStructToSDateTimeStruct(structureArray[i]);
        }
        return csStructArray;
      }

      internal static StructureWrapper[] ConvertSDateTimeStructArrayToProtocolStructArray(SDateTime[] structureArray)
      {
        StructureWrapper[] phStructArray = new StructureWrapper[structureArray.Length];
        for(int i = 0; i < structureArray.Length; i++)
        {
          phStructArray[i] = ConvertSDateTimeStructToProtocolStruct(structureArray[i]);
        }
        return phStructArray;
      }
      internal static SourceConfiguration ConvertProtocolStructToSourceConfigurationStruct(StructureWrapper structure)
      {
        SourceConfiguration csStruct = new SourceConfiguration();
        object[] members = structure.GetMembers();
		// Eight members are expected, one per SourceConfiguration field.
		if (members.Length != 8)
		{
		  throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
		}
		try
		{
          // The same exact-type rule applies: Source must be a boxed byte, the flags boxed bools
          // and the volumes boxed floats, so a boxed double volume is rejected as an invalid type.
          csStruct.Source = (byte)members[0];
          csStruct.VolumeSensorOperational = (bool)members[1];
          csStruct.VolumeSensing = (bool)members[2];
          csStruct.ContainerVolume = (float)members[3];
          csStruct.CurrentVolume = (float)members[4];
          csStruct.VolumeLimit = (float)members[5];
          csStruct.IsWithinVolumeLimit = (bool)members[6];
          csStruct.ContainsDeionizedWater = (bool)members[7];
		}
		catch (InvalidCastException)
		{
		  throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
		}
        return csStruct;
      }

      internal static StructureWrapper ConvertSourceConfigurationStructToProtocolStruct(SourceConfiguration structure)
      {
        // The wrapper is named SourceConfiguration and marked global; the append order below must
        // match the indexes used on the inbound side.
        StructureWrapper phStruct = new StructureWrapper(structure.GetType().Name);
        phStruct.IsGlobal = true;
        phStruct.AddMember(structure.Source);
        phStruct.AddMember(structure.VolumeSensorOperational);
        phStruct.AddMember(structure.VolumeSensing);
        phStruct.AddMember(structure.ContainerVolume);
        phStruct.AddMember(structure.CurrentVolume);
        phStruct.AddMember(structure.VolumeLimit);
        phStruct.AddMember(structure.IsWithinVolumeLimit);
        phStruct.AddMember(structure.ContainsDeionizedWater);
        return phStruct;
      }

      internal static SourceConfiguration[] ConvertProtocolStructArrayToSourceConfigurationStructArray(StructureWrapper[] structureArray)
      {
        // Converts element by element; any failing element stops the conversion with its
        // ComLinkException.
        SourceConfiguration[] csStructArray = new SourceConfiguration[structureArray.Length];
        for(int i = 0; i < structureArray.Length; i++)
        {
          csStructArray[i] = ConvertProtocolStructToSourceConfigurationStruct(structureArray[i]);
        }
        return csStructArray;
      }

      internal static StructureWrapper[] ConvertSourceConfigurationStructArrayToProtocolStructArray(SourceConfiguration[] structureArray)
      {
        StructureWrapper[] phStructArray = new StructureWrapper[structureArray.Length];
        for(int i = 0; i < structureArray.Length; i++)
        {
          phStructArray[i] = ConvertSourceConfigurationStructToProtocolStruct(structureArray[i]);
        }
        return phStructArray;
      }
    }
  }
}
