/*
 * Converts the reagent pump service's VoltageSupply and NonVolatileArchive enums to and from the
 * transport layer's EnumerationWrapper, both singly and as arrays, and publishes the interface
 * name. Values go out as their integer through CreateAnonymous. A single value is read back by a
 * direct cast of CurrentValue.Value, and an array by comparing each integer with a fixed list. The
 * two readers accept different ranges: the VoltageSupply reader maps 0 to 3, and the
 * NonVolatileArchive reader maps only 0 and 1.
 */
namespace Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace
{
    public sealed class Utils
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated; all members are static.
        /// </summary>
        private Utils()
        {
        }
        
        public static System.String InterfaceName
        {
            get
            {
                return "IReagentPumpService";
            }
        }
        
        /// <summary>
        /// Only the integer value of the VoltageSupply member is sent, through an anonymous
        /// wrapper.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertVoltageSupplyToEnumValue(Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply value)
        {
            return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value);
        }
        
        /// <summary>
        /// obj must be an EnumerationWrapper, or the cast throws InvalidCastException. The integer
        /// is cast without being checked against the named members, so a value such as 9 comes back
        /// as a bare 9.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply ConvertVoltageSupplyToEnumValue(System.Object obj)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)obj;
        	return (Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply)enumeration.CurrentValue.Value;
        }
        
        /// <summary>
        /// Builds an output array of the same length and order, with one wrapper per element. An
        /// empty input gives an empty output.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertVoltageSupplyArrayToEnumValueArray(Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply[] value)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] returnParameter = null;
        	returnParameter = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];
        	for (int i = 0; i< value.Length; i++)
            {
            	returnParameter[i] = Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return returnParameter;
        }
        
        /// <summary>
        /// Each wrapper is mapped by comparing its integer with 0, 1, 2 and 3. For example, wire
        /// values [3, 0, 2] come back as [External48V, Internal3p3V, Internal24V].
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply[] ConvertEnumValueArrayToVoltageSupplyArray(System.Object obj)
        {
        	Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply[] returnParameter = null;
            Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])obj;
            // Exactly one wrapper with a null CurrentValue stands for an empty list, and gives a
            // zero-length result.
            if (enumeration.Length == 1 && (object)enumeration[0].CurrentValue == null)
            {
                returnParameter = new Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply[0];
            }
            else
            {
            	returnParameter = new Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply[enumeration.Length];
            	for (int i = 0; i < enumeration.Length; i++)
                {
            	    // An integer outside 0 to 3 matches none of these ifs and leaves the slot at
            	    // the VoltageSupply zero value.
            	    if (enumeration[i].CurrentValue.Value == 0)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply.Internal3p3V;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 1)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply.Internal5V;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 2)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply.Internal24V;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 3)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.VoltageSupply.External48V;
            	    }
                }
            }
            return returnParameter;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertNonVolatileArchiveToEnumValue(Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive value)
        {
            return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value);
        }
        
        /// <summary>
        /// A direct cast of the wrapper's integer, with the same unchecked range as the
        /// VoltageSupply overload.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive ConvertNonVolatileArchiveToEnumValue(System.Object obj)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)obj;
        	return (Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive)enumeration.CurrentValue.Value;
        }
        
        /// <summary>
        /// Builds one wrapper per NonVolatileArchive element, in the same order.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertNonVolatileArchiveArrayToEnumValueArray(Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive[] value)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] returnParameter = null;
        	returnParameter = new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[value.Length];
        	for (int i = 0; i< value.Length; i++)
            {
            	returnParameter[i] = Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value[i]);
            }
            return returnParameter;
        }
        
        /// <summary>
        /// Uses the same empty-list rule as above. The integer 0 maps to BottleSensors and 1 to
        /// NodeInformation, so wire values [1, 2] give [NodeInformation, zero value], because 2
        /// matches no comparison here.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive[] ConvertEnumValueArrayToNonVolatileArchiveArray(System.Object obj)
        {
        	Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive[] returnParameter = null;
            Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])obj;
            if (enumeration.Length == 1 && (object)enumeration[0].CurrentValue == null)
            {
                returnParameter = new Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive[0];
            }
            else
            {
            	returnParameter = new Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive[enumeration.Length];
            	for (int i = 0; i < enumeration.Length; i++)
                {
            	    if (enumeration[i].CurrentValue.Value == 0)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive.BottleSensors;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 1)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace.NonVolatileArchive.NodeInformation;
            	    }
                }
            }
            return returnParameter;
        }
    }
}
