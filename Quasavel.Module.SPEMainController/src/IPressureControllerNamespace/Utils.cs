using System;
using System.Reflection;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.SPEMainController.IPressureControllerNamespace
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
        /// Gets the name that is used to register the interface IPressureController
        /// </summary>
        public static String InterfaceName
        {
            get
            {
      		    // This string is the key under which IPressureController is registered, so it must
      		    // match the name the remote side uses exactly.
      		    return "IPressureController";
            }
        }

        //*****************************************************************
        // Enumeration to wrapped enumeration conversion stuff
        //*****************************************************************
        //
        /// <summary>
        /// This function converts a native PressureMessageStatus enumerated value to an object that
        /// represents the enumeration.  This object can be passed across a IObjectAccess interface.
        /// </summary>
        /// <param name="value">Enumerated value to be convereted.</param>
        /// <returns>Object that represents the converted enumerated value that can be passed across a IObjectAccess interface.</returns>
        internal static EnumerationWrapper ConvertPressureMessageStatusToEnumValue(PressureMessageStatus value)
        {
            // Only the integer crosses the link, so PressureMessageStatus values must be numbered
            // the same on both ends.
            return EnumerationWrapper.CreateAnonymous((int)value);
        }

		/// <summary>
		/// This function converts an object that represents the PressureMessageStatus enumerated type to a native
		/// enumerated type.
		/// </summary>
		/// <param name="obj">Object to be converted.</param>
		 /// <returns>Native PressureMessageStatus that represents the converted object.</returns>
		internal static PressureMessageStatus ConvertPressureMessageStatusToEnumValue( Object obj )
		{
			EnumerationWrapper e = (EnumerationWrapper)obj;
		    // The integer is cast without a range check, so an unknown number comes through as an
		    // unnamed PressureMessageStatus value.
		    return (PressureMessageStatus)e.CurrentValue.Value; 
		}
        //
        /// <summary>
        /// This function converts a native PressureMessageStatus enumerated value array to an object that
        /// represents a PressureMessageStatus enumerated value array.  This object can be passed across a IObjectAccess interface.
        /// </summary>
        /// <param name="value">IPressureController enumeration array to be convereted.</param>
        /// <returns>Object that represents the converted enumeration array that can be passed across a IObjectAccess interface.</returns>
        internal static EnumerationWrapper[] ConvertPressureMessageStatusArrayToEnumValueArray(PressureMessageStatus[] value)
        {
            EnumerationWrapper[] ew = null;
            ew = new EnumerationWrapper[value.Length];
            for(int i = 0; i < value.Length; i++)
            {
				ew[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return ew;
        }

		/// <summary>
		/// This function converts an object that represents a PressureMessageStatus enumerated type array to a native
		/// enumerated PressureMessageStatus type array.
		/// </summary>
		/// <param name="obj">Object to be converted.</param>
		/// <returns>Native PressureMessageStatus that represents the converted object.</returns>
		internal static PressureMessageStatus[] ConvertEnumValueArrayToPressureMessageStatusArray(Object obj)
		{
			PressureMessageStatus[] sa = null;
			EnumerationWrapper[] ew = (EnumerationWrapper[])obj;
            // A single wrapper with no current value marks an empty array on the wire and is read
            // back as zero elements.
            if(ew.Length == 1 && ew[0].CurrentValue == null)
            {
                sa = new PressureMessageStatus[0];
            }
            else
            {
			    // Elements start at the default value 0, so any wire value other than 0 or 1 is
			    // read as the member numbered 0.
			    sa = new PressureMessageStatus[ew.Length];
			    for(int i = 0; i < ew.Length; i++)
			    {
				    { if(ew[i].CurrentValue.Value == 0) sa[i] = PressureMessageStatus.ActivePressureMessages;}
				    { if(ew[i].CurrentValue.Value == 1) sa[i] = PressureMessageStatus.Inactive;}
			    }
            }
		    return sa;
		}
		//
		//*****************************************************************
		// PressureControlStatusIndications structure conversion stuff
		//*****************************************************************
		//
 		/// <summary>
		/// This function converts a PressureControlStatusIndications structure that was sent from a remote computer to
		/// a local PressureControlStatusIndications structure.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structure">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureControlStatusIndications structure.</param>
		/// <returns>PressureControlStatusIndications structure that is equivalent of the protocol structure received.</returns>
		internal static PressureControlStatusIndications ConvertProtocolStructToPressureControlStatusIndicationsStruct( StructureWrapper structure )
		{
			PressureControlStatusIndications pressurecontrolstatusindications = new PressureControlStatusIndications();
			object[] structureMembers = structure.GetMembers();
			// Five members are expected, in order: status, current, minimum, maximum and
			// accumulated errors.
			if(structureMembers.Length != 5)
			{
				// invalid number of structure members received.
				throw new ComLinkException(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
			}
			try{
				// The status arrives wrapped, so both the wrapper cast and the enum cast are
				// needed; a null CurrentValue throws NullReferenceException, which the catch below
				// does not turn into a link error.
				pressurecontrolstatusindications.Status = (PressureMessageStatus)((EnumerationWrapper)structureMembers[0]).CurrentValue.Value;
				pressurecontrolstatusindications.CurrentPressure = (Single)structureMembers[1];
				pressurecontrolstatusindications.MinimumPressure = (Single)structureMembers[2];
				pressurecontrolstatusindications.MaximumPressure = (Single)structureMembers[3];
                // The nested error result is converted by its own helper, and only an
                // InvalidCastException from it is mapped to the invalid-type link error below.
                pressurecontrolstatusindications.AccumulatedErrors = NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult((StructureWrapper)structureMembers[4]);
			}
			catch(InvalidCastException)
			{
				// invalid structure type received
				throw new ComLinkException(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
			}
			return pressurecontrolstatusindications;
		}
		///
		/// <summary>
		/// This function converts a PressureControlStatusIndications structure to a Protocol structure that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structure">PressureControlStatusIndications structure that is to be converted to a Protocol structure.</param>
		/// <returns>Protocol structure that is the equivalent of the PressureControlStatusIndications structure.</returns>
		internal static StructureWrapper ConvertPressureControlStatusIndicationsStructToProtocolStruct( PressureControlStatusIndications structure )
		{
			StructureWrapper structProtocol = new StructureWrapper( structure.GetType().Name);
			// The status is sent as a wrapped integer so it can be read back by the wrapper cast
			// on the receive side.
			EnumerationWrapper ew = EnumerationWrapper.CreateAnonymous((int)structure.Status);
			structProtocol.AddMember(ew);
			// The order of the three pressures must stay current, minimum, maximum, because the
			// receive side reads them by position 1 to 3.
			structProtocol.AddMember(structure.CurrentPressure);
			structProtocol.AddMember(structure.MinimumPressure);
			structProtocol.AddMember(structure.MaximumPressure);
			// The errors are added last so they sit at index 4, where the receive side expects a
			// StructureWrapper.
			StructureWrapper structProtocolStruct = NetworkDefinedType.HoiResult.ConvertProtocolHoiResultToNetworkTypeHoiResultStruct(structure.AccumulatedErrors);
			structProtocol.AddMember(structProtocolStruct);
			return structProtocol;
		}		
		///
		/// <summary>
		/// This function converts an array of PressureControlStatusIndications structures that were sent from a remote computer to
		/// a local PressureControlStatusIndications structure array.  This typically called in UserCode.cs and passed to a user implemented
		/// ManagedObjectAccess interface.
		/// </summary>
		/// <param name="structureArray">Protocol structure received in ManagedObjectAccess.DoTransaction that is to be converted to a PressureControlStatusIndications structure array.</param>
		/// <returns>PressureControlStatusIndications structure array that is equivalent of the protocol structure array received.</returns>
		internal static PressureControlStatusIndications[] ConvertProtocolStructArrayToPressureControlStatusIndicationsStructArray(StructureWrapper[] structureArray )
		{
			// The output keeps input length and order, and the first bad element throws without
			// returning a partial array.
			PressureControlStatusIndications[] pressurecontrolstatusindicationsArray = new PressureControlStatusIndications[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{	
				pressurecontrolstatusindicationsArray[i] = ConvertProtocolStructToPressureControlStatusIndicationsStruct(structureArray[i]);
			}
			return pressurecontrolstatusindicationsArray;
		}

		/// <summary>
		/// This function converts a PressureControlStatusIndications structure array to a Protocol structure array that can be transmitted to
		/// a remote computer.  This is typically called in UserCode.cs in the DoTransaction.
		/// </summary>
		/// <param name="structureArray">PressureControlStatusIndications structure array that is to be converted to a Protocol structure array.</param>
		/// <returns>Protocol structure array that is the equivalent of the PressureControlStatusIndications structure array.</returns>
		internal static StructureWrapper[] ConvertPressureControlStatusIndicationsStructArrayToProtocolStructArray(PressureControlStatusIndications[] structureArray)
		{
			StructureWrapper[] structProtocol = new StructureWrapper[structureArray.Length];
			for(int i = 0; i < structureArray.Length; i++)
			{
				// Each element is converted on its own, so an empty input gives an empty array and
				// a null input throws.
				structProtocol[i] = ConvertPressureControlStatusIndicationsStructToProtocolStruct(structureArray[i]);
			}
			return structProtocol;
		}		
    }
}
