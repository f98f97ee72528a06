using System;
using System.Reflection;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.SPEMainController.IPressureSensorNamespace
{
    /// <summary>
    /// This class contains several utilities to assist in the conversion of IObjectAccess Protocol data types to and from native .Net data types.
    /// </summary>
    public sealed class Utils
    {
        ///<exclude/>
        private Utils()
        {		
        }

        /// <summary>
        /// Gets the name that is used to register the interface IPressureSensor
        /// </summary>
        public static String InterfaceName
        {
            get
            {
      		    // This string is the key under which IPressureSensor is registered, so it must
      		    // match the name the remote side uses exactly.
      		    return "IPressureSensor";
            }
        }
		//
		//*****************************************************************
		// PressureSensorReading structure conversion stuff
		//*****************************************************************
		//
 		/// <summary>
		/// This function converts a PressureSensorReading structure that was sent from a remote computer to
		/// a local PressureSensorReading structure.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structure">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureSensorReading structure.</param>
		/// <returns>PressureSensorReading structure that is equivalent of the protocol structure received.</returns>
		internal static PressureSensorReading ConvertProtocolStructToPressureSensorReadingStruct( StructureWrapper structure )
		{
			PressureSensorReading pressuresensorreading = new PressureSensorReading();
			object[] structureMembers = structure.GetMembers();
			// The count is checked first, so a structure with the wrong shape gives a link error
			// instead of an index error.
			if(structureMembers.Length != 2)
			{
				// invalid number of structure members received.
				throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try{
				// The raw reading must arrive boxed as UInt16 and the pressure as Single; any
				// other boxed type is reported as an invalid structure type.
				pressuresensorreading.RawSensorReading = (UInt16)structureMembers[0];
				pressuresensorreading.Pressure = (Single)structureMembers[1];
			}
			catch(InvalidCastException)
			{
				// invalid structure type received
				throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return pressuresensorreading;
		}
		///
		/// <summary>
		/// This function converts a PressureSensorReading structure to a Protocol structure that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structure">PressureSensorReading structure that is to be converted to a Protocol structure.</param>
		/// <returns>Protocol structure that is the equivalent of the PressureSensorReading structure.</returns>
		internal static StructureWrapper ConvertPressureSensorReadingStructToProtocolStruct( PressureSensorReading structure )
		{
			StructureWrapper structProtocol = new StructureWrapper( structure.GetType().Name);
			// The order must stay RawSensorReading then Pressure, matching the positions read on
			// the receive side.
			structProtocol.AddMember(structure.RawSensorReading);
			structProtocol.AddMember(structure.Pressure);
			return structProtocol;
		}		
		///
		/// <summary>
		/// This function converts an array of PressureSensorReading structures that were sent from a remote computer to
		/// a local PressureSensorReading structure array.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structureArray">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureSensorReading structure array.</param>
		/// <returns>PressureSensorReading structure array that is equivalent of the protocol structure array received.</returns>
		internal static PressureSensorReading[] ConvertProtocolStructArrayToPressureSensorReadingStructArray(StructureWrapper[] structureArray )
		{
			// The output keeps input length and order, and the first bad element throws without
			// returning a partial array.
			PressureSensorReading[] pressuresensorreadingArray = new PressureSensorReading[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{	
				pressuresensorreadingArray[i] = ConvertProtocolStructToPressureSensorReadingStruct(structureArray[i]);
			}
			return pressuresensorreadingArray;
		}

		/// <summary>
		/// This function converts a PressureSensorReading structure array to a Protocol structure array that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structureArray">PressureSensorReading structure array that is to be converted to a Protocol structure array.</param>
		/// <returns>Protocol structure array that is the equivalent of the PressureSensorReading structure array.</returns>
		internal static StructureWrapper[] ConvertPressureSensorReadingStructArrayToProtocolStructArray(PressureSensorReading[] structureArray)
		{
			StructureWrapper[] structProtocol = new StructureWrapper[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{
				// Each element is converted on its own, so an empty input gives an empty array and
				// a null input throws.
				structProtocol[i] = ConvertPressureSensorReadingStructToProtocolStruct(structureArray[i]);
			}
			return structProtocol;
		}		
    }
}
