using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.SPEMainController.ISPEMotorControllerDebugNamespace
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
        /// Gets the name that is used to register the interface ISPEMotorControllerDebug
        /// </summary>
        public static String InterfaceName
        {
            get
            {
      		    // This string is the key under which ISPEMotorControllerDebug is registered, so it
      		    // must match the name the remote side looks up exactly, including case.
      		    return "ISPEMotorControllerDebug";
            }
        }

        //*****************************************************************
        // Enumeration to wrapped enumeration conversion stuff
        //*****************************************************************
        //
        /// <summary>
        /// This function converts a native SPEMotorControlStatesID enumerated value to an object that
        /// represents the enumeration.  This object can be passed across a IObjectAccess interface.
        /// </summary>
        /// <param name="value">Enumerated value to be convereted.</param>
        /// <returns>Object that represents the converted enumerated value that can be passed across a IObjectAccess interface.</returns>
        internal static EnumerationWrapper ConvertSPEMotorControlStatesIDToEnumValue(SPEMotorControlStatesID value)
        {
            // Only the integer value of the enum crosses the link, so both ends must give each
            // SPEMotorControlStatesID member the same numeric value.
            return EnumerationWrapper.CreateAnonymous((int)value);
        }

		/// <summary>
		/// This function converts an object that represents the SPEMotorControlStatesID enumerated type to a native
		/// enumerated type.
		/// </summary>
		/// <param name="obj">Object to be converted.</param>
		 /// <returns>Native SPEMotorControlStatesID that represents the converted object.</returns>
		internal static SPEMotorControlStatesID ConvertSPEMotorControlStatesIDToEnumValue( Object obj )
		{
			// The cast throws InvalidCastException when obj is not an EnumerationWrapper, and a
			// null CurrentValue fails on the next line, so callers must pass a wrapper that holds
			// a value.
			EnumerationWrapper e = (EnumerationWrapper)obj;
		    // The integer is cast straight to the enum without a range check, so a number with no
		    // matching member comes through as an unnamed SPEMotorControlStatesID value.
		    return (SPEMotorControlStatesID)e.CurrentValue.Value; 
		}
        //
        /// <summary>
        /// This function converts a native SPEMotorControlStatesID enumerated value array to an object that
        /// represents a SPEMotorControlStatesID enumerated value array.  This object can be passed across a IObjectAccess interface.
        /// </summary>
        /// <param name="value">ISPEMotorControllerDebug enumeration array to be convereted.</param>
        /// <returns>Object that represents the converted enumeration array that can be passed across a IObjectAccess interface.</returns>
        internal static EnumerationWrapper[] ConvertSPEMotorControlStatesIDArrayToEnumValueArray(SPEMotorControlStatesID[] value)
        {
            EnumerationWrapper[] ew = null;
            // The wrapper array has exactly the length of the input, so an empty input gives an
            // empty array and a null input throws.
            ew = new EnumerationWrapper[value.Length];
            for(int i = 0; i < value.Length; i++)
            {
				ew[i] = EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return ew;
        }

		/// <summary>
		/// This function converts an object that represents a SPEMotorControlStatesID enumerated type array to a native
		/// enumerated SPEMotorControlStatesID type array.
		/// </summary>
		/// <param name="obj">Object to be converted.</param>
		/// <returns>Native SPEMotorControlStatesID that represents the converted object.</returns>
		internal static SPEMotorControlStatesID[] ConvertEnumValueArrayToSPEMotorControlStatesIDArray(Object obj)
		{
			SPEMotorControlStatesID[] sa = null;
			EnumerationWrapper[] ew = (EnumerationWrapper[])obj;
            // A single wrapper with no current value marks an empty array on the wire, so it is
            // read back as zero elements rather than one.
            if(ew.Length == 1 && ew[0].CurrentValue == null)
            {
                sa = new SPEMotorControlStatesID[0];
            }
            else
            {
			    // Each element starts as the default value 0, which is Uninitialized, so a wire
			    // value outside 0 to 19 matches none of the checks below and is read as
			    // Uninitialized.
			    sa = new SPEMotorControlStatesID[ew.Length];
			    // Each wire number is mapped to the member it names, so adding a state to the enum
			    // needs a matching line here, or the new value reads back as Uninitialized.
			    for(int i = 0; i < ew.Length; i++)
			    {
				    { if(ew[i].CurrentValue.Value == 0) sa[i] = SPEMotorControlStatesID.Uninitialized;}
				    { if(ew[i].CurrentValue.Value == 1) sa[i] = SPEMotorControlStatesID.Ready;}
				    { if(ew[i].CurrentValue.Value == 2) sa[i] = SPEMotorControlStatesID.FilterPlatePlaced;}
				    { if(ew[i].CurrentValue.Value == 3) sa[i] = SPEMotorControlStatesID.FilterPlateClamped;}
				    { if(ew[i].CurrentValue.Value == 4) sa[i] = SPEMotorControlStatesID.CollectionPlatePlaced;}
				    { if(ew[i].CurrentValue.Value == 5) sa[i] = SPEMotorControlStatesID.IntegrationAreaPlateStack;}
				    { if(ew[i].CurrentValue.Value == 6) sa[i] = SPEMotorControlStatesID.CollectionPlateInProcessArea;}
				    { if(ew[i].CurrentValue.Value == 7) sa[i] = SPEMotorControlStatesID.EvaporatorInIntegrationArea;}
				    { if(ew[i].CurrentValue.Value == 8) sa[i] = SPEMotorControlStatesID.EvaporatorInProcessAreaPhase1;}
				    { if(ew[i].CurrentValue.Value == 9) sa[i] = SPEMotorControlStatesID.EvaporatorInProcessAreaPhase2;}
				    { if(ew[i].CurrentValue.Value == 10) sa[i] = SPEMotorControlStatesID.PrimingReady;}
				    { if(ew[i].CurrentValue.Value == 11) sa[i] = SPEMotorControlStatesID.PrimingFilterPlatePlaced;}
				    { if(ew[i].CurrentValue.Value == 12) sa[i] = SPEMotorControlStatesID.PrimingFilterPlateClamped;}
				    { if(ew[i].CurrentValue.Value == 13) sa[i] = SPEMotorControlStatesID.PrimingCollectionPlateInProcessArea;}
				    { if(ew[i].CurrentValue.Value == 14) sa[i] = SPEMotorControlStatesID.PrimingCollectionPlatePlaced;}
				    { if(ew[i].CurrentValue.Value == 15) sa[i] = SPEMotorControlStatesID.PrimingIntegrationAreaPlateStack;}
				    { if(ew[i].CurrentValue.Value == 16) sa[i] = SPEMotorControlStatesID.DispensingFilterPlateInDispensingArea;}
				    { if(ew[i].CurrentValue.Value == 17) sa[i] = SPEMotorControlStatesID.DispensingCollectionPlateInDispensingArea;}
				    { if(ew[i].CurrentValue.Value == 18) sa[i] = SPEMotorControlStatesID.DispensingCollectionPlatePlacedInDispensingArea;}
				    { if(ew[i].CurrentValue.Value == 19) sa[i] = SPEMotorControlStatesID.DispensingIntegrationAreaPlateStackInDispensingArea;}
			    }
            }
		    // The result always has either zero elements or the same length as the wrapper array.
		    return sa;
		}
    }
}
