namespace Quasavel.SPEMainController
{
  ///<summary>
  ///The GlobalObjects class contains all constants, and type definitions in the device.
  ///</summary>
  public sealed class GlobalObjects
  {
    private GlobalObjects()
    {/*empty*/
    }

    ///<summary>
    ///This structure describes the geometry of an attached labware.
    ///If the geometry of a labware attached is known in the device,
    ///these parameters are used for aspiration and dispensing.
    ///</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("3203ED03-4C1C-4C5C-86BC-F2B3151C311E")]
    public struct SLabwareParameters
    {
      ///<summary>
      /// Height of the filter plate seen from robot deck
      ///</summary>
      public float FilterPlateHeight;
      ///<summary>
      /// Height difference between the top off the filter plate and the conical tip in the middle off the filter plate
      ///</summary>
      public float FilterPlateNozzleHeight;
      ///<summary>
      /// Height of the collection plate seen from robot deck
      ///</summary>
      public float CollectionPlateHeight;
      ///<summary>
      /// Offset between the collection plate height adn the filter plate height
      ///</summary>
      public float Offset;
      ///<summary>
      /// Maximum penetration in the well of the collection plate
      ///</summary>
      public float MaximumPenetration;
      /// Fast initialization constructor
      public SLabwareParameters(
        float filterPlateHeight,
        float filterPlateNozzleHeight,
        float collectionPlateHeight,
        float offset,
        float maximumPenetration)
      {
        FilterPlateHeight = filterPlateHeight;
        FilterPlateNozzleHeight = filterPlateNozzleHeight;
        CollectionPlateHeight = collectionPlateHeight;
        Offset = offset;
        MaximumPenetration = maximumPenetration;
      }

      /// Operator overload for equality
      public override bool Equals(object obj)
      {
        if (!(obj is SLabwareParameters))
        {
          return false;
        }
        return (this == ((SLabwareParameters)obj));
      }

      /// Operator overload for equality
      public static bool operator == (SLabwareParameters left, SLabwareParameters right)
      {
        return (
          (left.FilterPlateHeight == right.FilterPlateHeight) &
          (left.FilterPlateNozzleHeight == right.FilterPlateNozzleHeight) &
          (left.CollectionPlateHeight == right.CollectionPlateHeight) &
          (left.Offset == right.Offset) &
          (left.MaximumPenetration == right.MaximumPenetration));
      }

      /// Operator overload for inequality
      public static bool operator !=(SLabwareParameters left, SLabwareParameters right)
      {
        return !(left == right);
      }

      /// Operator overload for hash code
      public override int GetHashCode()
      {
        unchecked
        {
          long val = 0x0;

          val = val + ((int)(0xFFFFFFFF & (int)FilterPlateHeight));
          val = val + ((int)(0xFFFFFFFF & (int)FilterPlateNozzleHeight));
          val = val + ((int)(0xFFFFFFFF & (int)CollectionPlateHeight));
          val = val + ((int)(0xFFFFFFFF & (int)Offset));
          val = val + ((int)(0xFFFFFFFF & (int)MaximumPenetration));

          return (int)(0xFFFFFFFF & val);
        }
      }
    }

    ///<summary>
    ///Type used for the date and time format in this device. Data format is compliant to CORBA standard.
    ///</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("D6BD90CA-6DCB-4DE4-B80B-100DE2881105")]
    public struct SDateTime
    {
      ///<summary>
      /// Year
      ///</summary>
      public ushort Year;
      ///<summary>
      /// Month of the year
      ///</summary>
      public byte Month;
      ///<summary>
      /// Day of the month
      ///</summary>
      public byte Day;
      ///<summary>
      /// Hour of the day
      ///</summary>
      public byte Hour;
      ///<summary>
      /// Minute of the hour
      ///</summary>
      public byte Minute;
      ///<summary>
      /// Second of the minute
      ///</summary>
      public byte Second;
      ///<summary>
      /// Millisecond of the second
      ///</summary>
      public ushort Millisecond;
      /// Fast initialization constructor
      public SDateTime(
        System.UInt16 year,
        byte month,
        byte day,
        byte hour,
        byte minute,
        byte second,
        System.UInt16 millisecond)
      {
        Year = year;
        Month = month;
        Day = day;
        Hour = hour;
        Minute = minute;
        Second = second;
        Millisecond = millisecond;
      }

      /// Operator overload for equality
      public override bool Equals(object obj)
      {
        if (!(obj is SDateTime))
        {
          return false;
        }
        return (this == ((SDateTime)obj));
      }

      /// Operator overload for equality
      public static bool operator == (SDateTime left, SDateTime right)
      {
        return (
          (left.Year == right.Year) &
          (left.Month == right.Month) &
          (left.Day == right.Day) &
          (left.Hour == right.Hour) &
          (left.Minute == right.Minute) &
          (left.Second == right.Second) &
          (left.Millisecond == right.Millisecond));
      }

      /// Operator overload for inequality
      public static bool operator !=(SDateTime left, SDateTime right)
      {
        return !(left == right);
      }

      /// Operator overload for hash code
      public override int GetHashCode()
      {
        unchecked
        {
          long val = 0x0;

          val = val + (0xFFFF & Year);
          val = val + (0xFF & Month);
          val = val + (0xFF & Day);
          val = val + (0xFF & Hour);
          val = val + (0xFF & Minute);
          val = val + (0xFF & Second);
          val = val + (0xFFFF & Millisecond);

          return (int)(0xFFFFFFFF & val);
        }
      }
    }

    // This conversion class is used internally by the RMT. Do not edit or remove.
    internal class Utils
    {
      private Utils()
      {/*empty*/
      }


      ///<summary>
      /// Converts the an object containing the value of an enum into the associated enum value.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertWasteContainerSelectToEnumValue(GlobalObjects.WasteContainerSelect value)
      {
        return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous(((int)(value)));
      }

      ///<summary>
      /// Converts a protocoll value into the associated enum value.
      ///</summary>
      internal static GlobalObjects.WasteContainerSelect ConvertWasteContainerSelectToEnumValue(object obj)
      {
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper valueEnumWrapper = ((Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)(obj));

        return (GlobalObjects.WasteContainerSelect)valueEnumWrapper.CurrentValue.Value;
      }

      ///<summary>
      /// Converts an array of enum value into a corresponding array of protocol enumeration values.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertWasteContainerSelectArrayToEnumValueArray(GlobalObjects.WasteContainerSelect[] value)
      {
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] protocolEnumArray = null;

        protocolEnumArray = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];
        for (int i = 0; i < value.Length; i++)
        {
          protocolEnumArray[i] = Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous(((int)( value[i])));
        }
        return protocolEnumArray;
      }

      ///<summary>
      /// Converts an array of protocol enumeration values into a corresponding array of enum values.
      ///</summary>
      internal static GlobalObjects.WasteContainerSelect[] ConvertEnumValueArrayToWasteContainerSelectArray(object obj)
      {
        GlobalObjects.WasteContainerSelect[] valueArray = null;
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] protocolArray = ((Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])(obj));

        if ((protocolArray.Length == 1) && (protocolArray[0].CurrentValue == null))
        {
          valueArray = new GlobalObjects.WasteContainerSelect[0];
        }
        else
        {
          valueArray = new GlobalObjects.WasteContainerSelect[protocolArray.Length];
          for (int index = 0; index < protocolArray.Length; index++)
          {
            if ( protocolArray[index].CurrentValue.Value == 0)
            {
              valueArray[index] = GlobalObjects.WasteContainerSelect.WasteContainer1;
            }
            if ( protocolArray[index].CurrentValue.Value == 1)
            {
              valueArray[index] = GlobalObjects.WasteContainerSelect.WasteContainer2;
            }
            if ( protocolArray[index].CurrentValue.Value == 2)
            {
              valueArray[index] = GlobalObjects.WasteContainerSelect.NoWasteContainer;
            }
          }
        }

        return valueArray;
      }


      ///<summary>
      /// Converts the an object containing the value of an enum into the associated enum value.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertDirectionalValveSettingsToEnumValue(GlobalObjects.DirectionalValveSettings value)
      {
        return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous(((int)(value)));
      }

      ///<summary>
      /// Converts a protocoll value into the associated enum value.
      ///</summary>
      internal static GlobalObjects.DirectionalValveSettings ConvertDirectionalValveSettingsToEnumValue(object obj)
      {
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper valueEnumWrapper = ((Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)(obj));

        return (GlobalObjects.DirectionalValveSettings)valueEnumWrapper.CurrentValue.Value;
      }

      ///<summary>
      /// Converts an array of enum value into a corresponding array of protocol enumeration values.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertDirectionalValveSettingsArrayToEnumValueArray(GlobalObjects.DirectionalValveSettings[] value)
      {
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] protocolEnumArray = null;

        protocolEnumArray = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];
        for (int i = 0; i < value.Length; i++)
        {
          protocolEnumArray[i] = Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous(((int)( value[i])));
        }
        return protocolEnumArray;
      }

      ///<summary>
      /// Converts an array of protocol enumeration values into a corresponding array of enum values.
      ///</summary>
      internal static GlobalObjects.DirectionalValveSettings[] ConvertEnumValueArrayToDirectionalValveSettingsArray(object obj)
      {
        GlobalObjects.DirectionalValveSettings[] valueArray = null;
        Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] protocolArray = ((Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])(obj));

        if ((protocolArray.Length == 1) && (protocolArray[0].CurrentValue == null))
        {
          valueArray = new GlobalObjects.DirectionalValveSettings[0];
        }
        else
        {
          valueArray = new GlobalObjects.DirectionalValveSettings[protocolArray.Length];
          for (int index = 0; index < protocolArray.Length; index++)
          {
            if ( protocolArray[index].CurrentValue.Value == 0)
            {
              valueArray[index] = GlobalObjects.DirectionalValveSettings.HighPressurePath;
            }
            if ( protocolArray[index].CurrentValue.Value == 1)
            {
              valueArray[index] = GlobalObjects.DirectionalValveSettings.LowPressurePath;
            }
          }
        }

        return valueArray;
      }

      ///<summary>
      /// Converts a protocol structure into the associated structure value.
      ///</summary>
      internal static GlobalObjects.SLabwareParameters ConvertProtocolStructToSLabwareParametersStruct(Quasavel.Components.TransportLayer.Protocols.StructureWrapper structure)
      {
        GlobalObjects.SLabwareParameters structInstance;

        structInstance = new GlobalObjects.SLabwareParameters();

        object[] protocolStructParams = structure.GetMembers();
        if (protocolStructParams.Length != 5)
        {
          throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(((Quasavel.Components.TransportLayer.Protocols.HoiResult)(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer)));
        }
        try
        {
          structInstance.FilterPlateHeight = ((float)(protocolStructParams[0]));
          structInstance.FilterPlateNozzleHeight = ((float)(protocolStructParams[1]));
          structInstance.CollectionPlateHeight = ((float)(protocolStructParams[2]));
          structInstance.Offset = ((float)(protocolStructParams[3]));
          structInstance.MaximumPenetration = ((float)(protocolStructParams[4]));
        }
        catch (System.InvalidCastException)
        {
          throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(((Quasavel.Components.TransportLayer.Protocols.HoiResult)(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer)));
        }
        return structInstance;
      }

      ///<summary>
      /// Converts the structure value into protocol format.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertSLabwareParametersStructToProtocolStruct(GlobalObjects.SLabwareParameters structure)
      {
        Quasavel.Components.TransportLayer.Protocols.StructureWrapper protocolStructure = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper(structure.GetType().Name);
        protocolStructure.IsGlobal = true;

        protocolStructure.AddMember((object)structure.FilterPlateHeight);
        protocolStructure.AddMember((object)structure.FilterPlateNozzleHeight);
        protocolStructure.AddMember((object)structure.CollectionPlateHeight);
        protocolStructure.AddMember((object)structure.Offset);
        protocolStructure.AddMember((object)structure.MaximumPenetration);
        return protocolStructure;
      }

      ///<summary>
      /// Converts an array of protocol structure format into the associated structure value.
      ///</summary>
      internal static GlobalObjects.SLabwareParameters[] ConvertProtocolStructArrayToSLabwareParametersStructArray(Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] structureArray)
      {
        GlobalObjects.SLabwareParameters[] structInstance = new GlobalObjects.SLabwareParameters[structureArray.Length];

        for (int i = 0; i < structureArray.Length; i++)
        {
          structInstance[i] = ConvertProtocolStructToSLabwareParametersStruct(structureArray[i]);
        }
        return structInstance;
      }

      ///<summary>
      /// Converts the array of structure values into the protocol format.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertSLabwareParametersStructArrayToProtocolStructArray(GlobalObjects.SLabwareParameters[] structureArray)
      {
        Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] protocolStructureArray = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper[structureArray.Length];

        for (int i = 0; i < structureArray.Length; i++)
        {
          protocolStructureArray[i] = ConvertSLabwareParametersStructToProtocolStruct(structureArray[i]);
        }
        return protocolStructureArray;
      }


      ///<summary>
      /// Converts a protocol structure into the associated structure value.
      ///</summary>
      internal static GlobalObjects.SDateTime ConvertProtocolStructToSDateTimeStruct(Quasavel.Components.TransportLayer.Protocols.StructureWrapper structure)
      {
        GlobalObjects.SDateTime structInstance;

        structInstance = new GlobalObjects.SDateTime();

        object[] protocolStructParams = structure.GetMembers();
        if (protocolStructParams.Length != 7)
        {
          throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(((Quasavel.Components.TransportLayer.Protocols.HoiResult)(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer)));
        }
        try
        {
          structInstance.Year = ((ushort)(protocolStructParams[0]));
          structInstance.Month = ((byte)(protocolStructParams[1]));
          structInstance.Day = ((byte)(protocolStructParams[2]));
          structInstance.Hour = ((byte)(protocolStructParams[3]));
          structInstance.Minute = ((byte)(protocolStructParams[4]));
          structInstance.Second = ((byte)(protocolStructParams[5]));
          structInstance.Millisecond = ((ushort)(protocolStructParams[6]));
        }
        catch (System.InvalidCastException)
        {
          throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException(((Quasavel.Components.TransportLayer.Protocols.HoiResult)(Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer)));
        }
        return structInstance;
      }

      ///<summary>
      /// Converts the structure value into protocol format.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertSDateTimeStructToProtocolStruct(GlobalObjects.SDateTime structure)
      {
        Quasavel.Components.TransportLayer.Protocols.StructureWrapper protocolStructure = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper(structure.GetType().Name);
        protocolStructure.IsGlobal = true;

        protocolStructure.AddMember((object)structure.Year);
        protocolStructure.AddMember((object)structure.Month);
        protocolStructure.AddMember((object)structure.Day);
        protocolStructure.AddMember((object)structure.Hour);
        protocolStructure.AddMember((object)structure.Minute);
        protocolStructure.AddMember((object)structure.Second);
        protocolStructure.AddMember((object)structure.Millisecond);
        return protocolStructure;
      }

      ///<summary>
      /// Converts an array of protocol structure format into the associated structure value.
      ///</summary>
      internal static GlobalObjects.SDateTime[] ConvertProtocolStructArrayToSDateTimeStructArray(Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] structureArray)
      {
        GlobalObjects.SDateTime[] structInstance = new GlobalObjects.SDateTime[structureArray.Length];

        for (int i = 0; i < structureArray.Length; i++)
        {
          structInstance[i] = ConvertProtocolStructToSDateTimeStruct(structureArray[i]);
        }
        return structInstance;
      }

      ///<summary>
      /// Converts the array of structure values into the protocol format.
      ///</summary>
      internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertSDateTimeStructArrayToProtocolStructArray(GlobalObjects.SDateTime[] structureArray)
      {
        Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] protocolStructureArray = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper[structureArray.Length];

        for (int i = 0; i < structureArray.Length; i++)
        {
          protocolStructureArray[i] = ConvertSDateTimeStructToProtocolStruct(structureArray[i]);
        }
        return protocolStructureArray;
      }
    }

    ///<summary>
    /// This enum is used to set which container to use for waste.
    ///</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E5361A7D-902D-4FE4-A582-98C11316E1B3")]
    public enum WasteContainerSelect
    {
      ///<summary>
      ///first waste container
      ///</summary>
      WasteContainer1 = 0,
      ///<summary>
      ///second waste container
      ///</summary>
      WasteContainer2 = 1,
      ///<summary>
      ///no container selected for usage
      ///</summary>
      NoWasteContainer = 2
      }
    ///<summary>
    /// This enum is used to set which path will be used in the eral3 valve
    ///</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("4536FB38-6CA9-4D67-B3F7-8CFCDC439E65")]
    public enum DirectionalValveSettings
    {
      ///<summary>
      ///Uses the high pressure path if possible, low pressure will be used
      ///for cleaning procedures
      ///</summary>
      HighPressurePath = 0,
      ///<summary>
      ///Uses the low pressure path
      ///</summary>
      LowPressurePath = 1
    }
  }
}
