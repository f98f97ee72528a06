// Per-assembly copy of 011 IWasteSystemNamespace/IWasteSystemClient.cs, in this assembly's namespace and with its types.
namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace
{
  using System;
  using System.Runtime.InteropServices;
  using System.Reflection;
  using System.Diagnostics.CodeAnalysis;
  using Quasavel.Components.TransportLayer;
  using Quasavel.Components.TransportLayer.Protocols;
  using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
  
  /// <summary>
  /// Static holder for the waste interface name and the conversions of its two status structures.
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
        return "IWasteSystem";
      }
    }
    
    //! This method converts a Quasavel structure wrapper into the equivalent native structure.
    internal static WasteStatusEventData ConvertProtocolStructToWasteStatusEventDataStruct(StructureWrapper structure)
    {
      WasteStatusEventData result;
      result = new WasteStatusEventData();
      
      Object[] members = structure.GetMembers();
      // Exactly four members are required: presence and full flags for each of the two containers,
      // in that order.
      if (members.Length != 4)
      {
        throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
      }
      
      try
      {
        // Positional reads must follow the same order as the writer below; swapping two lines
        // would silently mix up the container flags.
        result.Waste1Present = (bool)members[0];
        result.Waste1Full = (bool)members[1];
        result.Waste2Present = (bool)members[2];
        result.Waste2Full = (bool)members[3];
      }
      catch (InvalidCastException)
      {
        // A non-boolean member is reported as a parameter-type error, not as an
        // InvalidCastException.
        throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
      }
      return result;
    }


    //! This method converts a native structure into the Quasavel structure wrapper type.
    internal static StructureWrapper ConvertWasteStatusEventDataStructToProtocolStruct(WasteStatusEventData structure)
    {
      // Member order here defines the wire layout that the reader above relies on.
      StructureWrapper result = new StructureWrapper(structure.GetType().Name);
      result.AddMember(structure.Waste1Present);
      result.AddMember(structure.Waste1Full);
      result.AddMember(structure.Waste2Present);
      result.AddMember(structure.Waste2Full);
      return result;
    }

    //! This method converts an array of wrapped structures into an array of native structures.
    internal static WasteStatusEventData[] ConvertProtocolStructArrayToWasteStatusEventDataStructArray(StructureWrapper[] structureArray)
    {
      // One malformed element makes the whole conversion throw; no partial array is returned.
      WasteStatusEventData[] result = new WasteStatusEventData[structureArray.Length];
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertProtocolStructToWasteStatusEventDataStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e1066
    
    //! This method converts an array of native structures into an array of wrapped structures.
    internal static StructureWrapper[] ConvertWasteStatusEventDataStructArrayToProtocolStructArray(WasteStatusEventData[] structureArray)
    {
      StructureWrapper[] result = new StructureWrapper[structureArray.Length]; 
      
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertWasteStatusEventDataStructToProtocolStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e550

    //! This method converts a Quasavel structure wrapper into the equivalent native structure.
    internal static WasteStatus ConvertProtocolStructToWasteStatusStruct(StructureWrapper structure)
    {
      WasteStatus result;
      result = new WasteStatus();
      
      Object[] members = structure.GetMembers();
      // The single-container status carries exactly two members, present then full.
      if (members.Length != 2)
      {
        throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
      }
      
      try
      {
        result.Present = (bool)members[0];
        result.Full = (bool)members[1];
      }
      catch (InvalidCastException)
      {
        throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
      }
      return result;
    }


    //! This method converts a native structure into the Quasavel structure wrapper type.
    internal static StructureWrapper ConvertWasteStatusStructToProtocolStruct(WasteStatus structure)
    {
      // Present is written before Full to match the reading order.
      StructureWrapper result = new StructureWrapper(structure.GetType().Name);
      result.AddMember(structure.Present);
      result.AddMember(structure.Full);
      return result;
    }

    //! This method converts an array of wrapped structures into an array of native structures.
    internal static WasteStatus[] ConvertProtocolStructArrayToWasteStatusStructArray(StructureWrapper[] structureArray)
    {
      WasteStatus[] result = new WasteStatus[structureArray.Length];
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertProtocolStructToWasteStatusStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e1066
    
    //! This method converts an array of native structures into an array of wrapped structures.
    internal static StructureWrapper[] ConvertWasteStatusStructArrayToProtocolStructArray(WasteStatus[] structureArray)
    {
      StructureWrapper[] result = new StructureWrapper[structureArray.Length]; 
      
      for (int i = 0; i < structureArray.Length; i++)
      {
        result[i] = ConvertWasteStatusStructToProtocolStruct(structureArray[i]);
      }
      
      return result;
    } //lint !e550
  }
  
  /*! \brief Defines the event arguments for the NotifyWasteStatusChanged event.
   *
   */  
  [System.Runtime.InteropServices.Guid("36B0E4B6-D93B-4012-92BD-912B46FC4059")]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
  [System.Runtime.InteropServices.ComVisible(true)]
  public class WasteStatusEventDataEventArgs : EventArgs
  {
    //! A member field.
    private bool _Waste1Present;
    //! A member field.
    private bool _Waste1Full;
    //! A member field.
    private bool _Waste2Present;
    //! A member field.
    private bool _Waste2Full;
    
    /*! \brief Initializes a new instance of the WasteStatusEventDataEventArgs class.
    /// \param waste1Present
    /// \param waste1Full
    /// \param waste2Present
    /// \param waste2Full */
    public WasteStatusEventDataEventArgs(bool waste1Present, bool waste1Full, bool waste2Present, bool waste2Full)
    {
      // Goes through the internal setters so values are only set inside this assembly; consumers
      // can only read them.
      Waste1Present = waste1Present;
      Waste1Full = waste1Full;
      Waste2Present = waste2Present;
      Waste2Full = waste2Full;
    }
    
    /*! \brief Initializes a new instance of the WasteStatusEventDataEventArgs class. 
    /// \param param The wrapped structure. **/
    public WasteStatusEventDataEventArgs(WasteStatusEventData param)
    {
      // Copies the four flags out of the native structure, so later changes to that structure do
      // not reach these arguments.
      Waste1Present = param.Waste1Present;
      Waste1Full = param.Waste1Full;
      Waste2Present = param.Waste2Present;
      Waste2Full = param.Waste2Full;
    }
    
    /*! \brief Gets or sets the Waste1Present value.
    */
    public bool Waste1Present
    {
      get
      {
        return _Waste1Present;
      }
      internal set
      {
        _Waste1Present = value;
      }
    }
    
    /*! \brief Gets or sets the Waste1Full value.
    */
    public bool Waste1Full
    {
      get
      {
        return _Waste1Full;
      }
      internal set
      {
        _Waste1Full = value;
      }
    }
    
    /*! \brief Gets or sets the Waste2Present value.
    */
    public bool Waste2Present
    {
      get
      {
        return _Waste2Present;
      }
      internal set
      {
        _Waste2Present = value;
      }
    }
    
    /*! \brief Gets or sets the Waste2Full value.
    */
    public bool Waste2Full
    {
      get
      {
        return _Waste2Full;
      }
      internal set
      {
        _Waste2Full = value;
      }
    }
    
    //! Convert a WasteStatusEventDataEventArgs into a WasteStatusEventData (not part of Quasavel API).
    public static implicit operator WasteStatusEventData(WasteStatusEventDataEventArgs e)
    {
      // A null argument is rejected with ArgumentException instead of producing an empty
      // structure.
      if (e == null)
      {
        throw new System.ArgumentException("Parameter cannot be null.", "e" );
      } 
      else
      {
        // Builds a new structure from the four flags in constructor order: container 1 present,
        // container 1 full, container 2 present, container 2 full.
        return new WasteStatusEventData(e.Waste1Present, e.Waste1Full, e.Waste2Present, e.Waste2Full); //lint !e1401
      } //lint !e550
    } //lint !e550
    
    //! Convert a WasteStatusEventDataEventArgs into a WasteStatusEventData.
    public static WasteStatusEventData ToWasteStatusEventData(WasteStatusEventDataEventArgs e)
    {
      if (e == null)
      {
        // Same null rule as the implicit conversion, for callers that cannot use implicit
        // operators.
        throw new System.ArgumentException("Parameter cannot be null.", "e" );
      } 
      else
      {
        return new WasteStatusEventData(e.Waste1Present, e.Waste1Full, e.Waste2Present, e.Waste2Full); //lint !e1401
      } //lint !e550
    } //lint !e550
  }
}
