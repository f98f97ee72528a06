/*
 * Translates the valve control service's Voltages enum to and from the transport layer's
 * EnumerationWrapper, both singly and as arrays, and publishes the interface name. Values go out
 * as their integer. A single value comes back by a direct cast, and an array by comparing each
 * integer with 0 and 1.
 */
namespace Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace
{
    public sealed class Utils
    {
        private Utils()
        {
        }
        
        public static System.String InterfaceName
        {
            get
            {
                return "IValveControlService";
            }
        }
        
        /// <summary>
        /// Only the enum's integer value travels, inside an anonymous wrapper.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertVoltagesToEnumValue(Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages value)
        {
            return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value);
        }
        
        /// <summary>
        /// obj must be an EnumerationWrapper, or the cast throws InvalidCastException. The integer
        /// is not checked against the named members, so any number passes through.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages ConvertVoltagesToEnumValue(System.Object obj)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)obj;
        	return (Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages)enumeration.CurrentValue.Value;
        }
        
        /// <summary>
        /// Builds an output array of the same length and order, with one wrapper per element.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertVoltagesArrayToEnumValueArray(Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages[] value)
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
        /// Only 0 and 1 are mapped here. For example, wire values [1, 0] come back as [Voltage24V,
        /// Voltage3p3], and a 2 would leave the slot at the Voltages zero value.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages[] ConvertEnumValueArrayToVoltagesArray(System.Object obj)
        {
        	Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages[] returnParameter = null;
            Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])obj;
            // A single wrapper with a null CurrentValue stands for an empty list, and gives a
            // zero-length array.
            if (enumeration.Length == 1 && (object)enumeration[0].CurrentValue == null)
            {
                returnParameter = new Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages[0];
            }
            else
            {
            	returnParameter = new Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages[enumeration.Length];
            	for (int i = 0; i < enumeration.Length; i++)
                {
            	    if (enumeration[i].CurrentValue.Value == 0)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages.Voltage3p3;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 1)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace.Voltages.Voltage24V;
            	    }
                }
            }
            return returnParameter;
        }
    }
}
