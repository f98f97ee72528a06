namespace Quasavel.SPEMainController.ISPEMainControllerServiceNamespace
{
  using System;
  using System.Diagnostics.CodeAnalysis;
  using Quasavel.Components.TransportLayer;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  
  /// <summary>
  /// Static holder for the interface name and the enum conversions of this interface; the private
  /// constructor keeps it from being instantiated.
  /// </summary>
  public sealed class Utils
  {
    private Utils()
    {
    }
    
    /// <summary>
    /// Name the remote interface is addressed by; it must match the device side exactly, so it is
    /// kept as a literal.
    /// </summary>
    public static string InterfaceName
    {
      get
      {
        return "ISPEMainControllerService";
      }
    }

    //! This method converts a C# enumerator into the Quasavel enum wrapper type.
    internal static EnumerationWrapper ConvertVoltagesToEnumValue(Voltages value)
    {
      // The wire carries only the underlying integer, so the enum's numeric values must stay in
      // step with the device's numbering.
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    //! This method converts a protocol enum wrapper object into the C# enumerator type.
    internal static Voltages ConvertVoltagesToEnumValue( Object obj )
    {
      // Throws InvalidCastException if obj is not an EnumerationWrapper; a value outside the
      // enum's range is cast through unchanged rather than rejected.
      EnumerationWrapper typed = (EnumerationWrapper)obj;
      return (Voltages)typed.CurrentValue.Value;
    }
    
    //! This method converts an array of C# enumerators into an array of the Quasavel enum wrapper type.
    internal static EnumerationWrapper[] ConvertVoltagesArrayToEnumValueArray(Voltages[] value)
    {
      EnumerationWrapper[] result = null;
      
      // An empty input gives an empty wrapper array; a null input throws before anything is built.
      result = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];

      for (int i = 0; i < value.Length; i++)
      {
        result[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      
      return result;
    } //lint !e1066
    
    //! This method converts an array of protocol enum wrapper object into an array of the C# enumerator type.
    internal static Voltages[] ConvertEnumValueArrayToVoltagesArray( Object obj )
    {
      Voltages[] result = null;
      EnumerationWrapper[] response = (EnumerationWrapper[])obj;
        
      // A single wrapper with no current value is how an empty list comes back, so it maps to a
      // zero-length array rather than one element.
      if((response.Length == 1) && (response[0].CurrentValue == null))
      {
        result = new Voltages[0];
      }
      else
      {
        result = new Voltages[response.Length];
        for(int i = 0; i < response.Length; i++)
        {
          // Each value is mapped explicitly; a value outside 0 to 4 matches no branch and leaves
          // the element at the enum's default.
          if( response[i].CurrentValue.Value == 0 )
          {
            result[i] = Voltages.Voltage3p3;
          }
          if( response[i].CurrentValue.Value == 1 )
          {
            result[i] = Voltages.Voltage5V;
          }
          if( response[i].CurrentValue.Value == 2 )
          {
            result[i] = Voltages.Voltage36V;
          }
          if( response[i].CurrentValue.Value == 3 )
          {
            result[i] = Voltages.Voltage48V;
          }
          if( response[i].CurrentValue.Value == 4 )
          {
            result[i] = Voltages.VoltageSignalMaxValue;
          }
        }
      }
      
      return result;
    } //lint !e550
    
    //! This method converts a C# enumerator into the Quasavel enum wrapper type.
    internal static EnumerationWrapper ConvertNonVolatileArchiveToEnumValue(NonVolatileArchive value)
    {
      // Sent as the raw integer, so the archive numbering here must match the device's.
      return EnumerationWrapper.CreateAnonymous((int)value);
    }

    //! This method converts a protocol enum wrapper object into the C# enumerator type.
    internal static NonVolatileArchive ConvertNonVolatileArchiveToEnumValue( Object obj )
    {
      EnumerationWrapper typed = (EnumerationWrapper)obj;
      // Out-of-range numbers are not checked and pass into the enum as they are.
      return (NonVolatileArchive)typed.CurrentValue.Value;
    }
    
    //! This method converts an array of C# enumerators into an array of the Quasavel enum wrapper type.
    internal static EnumerationWrapper[] ConvertNonVolatileArchiveArrayToEnumValueArray(NonVolatileArchive[] value)
    {
      EnumerationWrapper[] result = null;
      
      result = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];

      for (int i = 0; i < value.Length; i++)
      {
        result[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
      }
      
      return result;
    } //lint !e1066
    
    //! This method converts an array of protocol enum wrapper object into an array of the C# enumerator type.
    internal static NonVolatileArchive[] ConvertEnumValueArrayToNonVolatileArchiveArray( Object obj )
    {
      NonVolatileArchive[] result = null;
      EnumerationWrapper[] response = (EnumerationWrapper[])obj;
        
      // A lone wrapper with a null current value stands for an empty list and yields a zero-length
      // array.
      if((response.Length == 1) && (response[0].CurrentValue == null))
      {
        result = new NonVolatileArchive[0];
      }
      else
      {
        result = new NonVolatileArchive[response.Length];
        for(int i = 0; i < response.Length; i++)
        {
          // Values outside 0 to 7 match no branch, so that element keeps the enum's default value.
          if( response[i].CurrentValue.Value == 0 )
          {
            result[i] = NonVolatileArchive.SensorCalibration;
          }
          if( response[i].CurrentValue.Value == 1 )
          {
            result[i] = NonVolatileArchive.HighPressureValveParameters;
          }
          if( response[i].CurrentValue.Value == 2 )
          {
            result[i] = NonVolatileArchive.LowPressureValveParameters;
          }
          if( response[i].CurrentValue.Value == 3 )
          {
            result[i] = NonVolatileArchive.ManifoldPressureParameters;
          }
          if( response[i].CurrentValue.Value == 4 )
          {
            result[i] = NonVolatileArchive.ManifoldCalibration;
          }
          if( response[i].CurrentValue.Value == 5 )
          {
            result[i] = NonVolatileArchive.ManifoldConfiguration;
          }
          if( response[i].CurrentValue.Value == 6 )
          {
            result[i] = NonVolatileArchive.VacuumConfiguration;
          }
          if( response[i].CurrentValue.Value == 7 )
          {
            result[i] = NonVolatileArchive.ModuleInformation;
          }
        }
      }
      
      return result;
    } //lint !e550
  }
}
