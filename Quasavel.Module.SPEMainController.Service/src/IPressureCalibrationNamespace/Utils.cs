// Per-assembly copy of 011 IPressureCalibrationNamespace/Utils.cs, in this assembly's namespace and with its types.
using System;
using System.Reflection;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.SPEMainController.Service.IPressureCalibrationNamespace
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
        /// Gets the name that is used to register the interface IPressureCalibration
        /// </summary>
        public static String InterfaceName
        {
            get
            {
      		    // This string is the key under which IPressureCalibration is registered, so it
      		    // must match the name the remote side uses exactly.
      		    return "IPressureCalibration";
            }
        }
		//
		//*****************************************************************
		// PressureSensorCalibrationPoint structure conversion stuff
		//*****************************************************************
		//
 		/// <summary>
		/// This function converts a PressureSensorCalibrationPoint structure that was sent from a remote computer to
		/// a local PressureSensorCalibrationPoint structure.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structure">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureSensorCalibrationPoint structure.</param>
		/// <returns>PressureSensorCalibrationPoint structure that is equivalent of the protocol structure received.</returns>
		internal static PressureSensorCalibrationPoint ConvertProtocolStructToPressureSensorCalibrationPointStruct( StructureWrapper structure )
		{
			PressureSensorCalibrationPoint pressuresensorcalibrationpoint = new PressureSensorCalibrationPoint();
			object[] structureMembers = structure.GetMembers();
			// The count is checked before any member is read, so a structure with a missing or
			// extra field is rejected with a link error instead of an index error.
			if(structureMembers.Length != 2)
			{
				// invalid number of structure members received.
				throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try{
				// Members are read by position, SensorReading first and then Pressure, and this
				// order must match the one used by
				// ConvertPressureSensorCalibrationPointStructToProtocolStruct.
				pressuresensorcalibrationpoint.SensorReading = (UInt16)structureMembers[0];
				// Unboxing needs the exact boxed type, so a Double or Int32 sent in place of
				// Single fails the cast and is reported as an invalid structure type.
				pressuresensorcalibrationpoint.Pressure = (Single)structureMembers[1];
			}
			catch(InvalidCastException)
			{
				// invalid structure type received
				throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return pressuresensorcalibrationpoint;
		}
		///
		/// <summary>
		/// This function converts a PressureSensorCalibrationPoint structure to a Protocol structure that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structure">PressureSensorCalibrationPoint structure that is to be converted to a Protocol structure.</param>
		/// <returns>Protocol structure that is the equivalent of the PressureSensorCalibrationPoint structure.</returns>
		internal static StructureWrapper ConvertPressureSensorCalibrationPointStructToProtocolStruct( PressureSensorCalibrationPoint structure )
		{
			// The structure is tagged with the local type name, PressureSensorCalibrationPoint, so
			// renaming the type changes what is sent.
			StructureWrapper structProtocol = new StructureWrapper( structure.GetType().Name);
			// Members are added in the same order the receive side reads them, SensorReading and
			// then Pressure; swapping these lines breaks the round trip.
			structProtocol.AddMember(structure.SensorReading);
			structProtocol.AddMember(structure.Pressure);
			return structProtocol;
		}		
		///
		/// <summary>
		/// This function converts an array of PressureSensorCalibrationPoint structures that were sent from a remote computer to
		/// a local PressureSensorCalibrationPoint structure array.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structureArray">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureSensorCalibrationPoint structure array.</param>
		/// <returns>PressureSensorCalibrationPoint structure array that is equivalent of the protocol structure array received.</returns>
		internal static PressureSensorCalibrationPoint[] ConvertProtocolStructArrayToPressureSensorCalibrationPointStructArray(StructureWrapper[] structureArray )
		{
			// The output keeps input length and order, and the first bad element throws, so no
			// partial array is returned.
			PressureSensorCalibrationPoint[] pressuresensorcalibrationpointArray = new PressureSensorCalibrationPoint[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{	
				pressuresensorcalibrationpointArray[i] = ConvertProtocolStructToPressureSensorCalibrationPointStruct(structureArray[i]);
			}
			return pressuresensorcalibrationpointArray;
		}

		/// <summary>
		/// This function converts a PressureSensorCalibrationPoint structure array to a Protocol structure array that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structureArray">PressureSensorCalibrationPoint structure array that is to be converted to a Protocol structure array.</param>
		/// <returns>Protocol structure array that is the equivalent of the PressureSensorCalibrationPoint structure array.</returns>
		internal static StructureWrapper[] ConvertPressureSensorCalibrationPointStructArrayToProtocolStructArray(PressureSensorCalibrationPoint[] structureArray)
		{
			StructureWrapper[] structProtocol = new StructureWrapper[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{
				// Each element is converted on its own, so an empty input gives an empty array and
				// a null input throws.
				structProtocol[i] = ConvertPressureSensorCalibrationPointStructToProtocolStruct(structureArray[i]);
			}
			return structProtocol;
		}		
    }
}
