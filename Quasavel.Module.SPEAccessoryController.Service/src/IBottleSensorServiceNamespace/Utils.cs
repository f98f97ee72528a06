/*
 * Translates the bottle sensor service's two enums, Voltages and NonVolatileArchive, to and from
 * the transport layer's EnumerationWrapper, both singly and as arrays, and publishes the interface
 * name. Values going out are wrapped by their integer through CreateAnonymous. A single incoming
 * value is cast straight back from CurrentValue.Value. An incoming array is mapped element by
 * element against a fixed list of integers. Each enum has the same four helpers, and the array
 * readers list every accepted integer explicitly, so a new enum member also needs a new comparison
 * in its array reader.
 */
namespace Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace
{
    public sealed class Utils
    {
        /// <summary>
        /// The private constructor stops the class from being instantiated, so its members are used
        /// only as statics.
        /// </summary>
        private Utils()
        {
        }
        
        public static System.String InterfaceName
        {
            get
            {
                return "IBottleSensorService";
            }
        }
        
        /// <summary>
        /// Only the enum's underlying integer goes on the wire, not the member name; for example, a
        /// member whose value is 2 is sent as 2.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertVoltagesToEnumValue(Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages value)
        {
            return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value);
        }
        
        /// <summary>
        /// This overload is chosen when the argument is typed as object. obj must be an
        /// EnumerationWrapper, or the cast throws InvalidCastException. The integer is cast to
        /// Voltages without being checked against the named members, so a number with no member
        /// comes back as that bare value.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages ConvertVoltagesToEnumValue(System.Object obj)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)obj;
        	return (Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages)enumeration.CurrentValue.Value;
        }
        
        /// <summary>
        /// Builds an output array of the same length and order, with one anonymous wrapper per
        /// element. An empty input gives an empty output.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertVoltagesArrayToEnumValueArray(Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages[] value)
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
        /// Reverses ConvertVoltagesArrayToEnumValueArray by comparing each wrapper's integer with
        /// 0, 1 and 2. For example, wire values [1, 2, 0] come back as [Voltage5V, Voltage48V,
        /// Voltage3p3].
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages[] ConvertEnumValueArrayToVoltagesArray(System.Object obj)
        {
        	Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages[] returnParameter = null;
            Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])obj;
            // A list of exactly one wrapper with a null CurrentValue is read as an empty list. A
            // zero-length wrapper array skips this branch and still gives a zero-length result
            // through the loop.
            if (enumeration.Length == 1 && (object)enumeration[0].CurrentValue == null)
            {
                returnParameter = new Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages[0];
            }
            else
            {
            	returnParameter = new Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages[enumeration.Length];
            	for (int i = 0; i < enumeration.Length; i++)
                {
            	    // The values tested are distinct, so at most one of the separate ifs matches.
            	    // An integer that matches none, such as 5, leaves the slot at the array
            	    // default, which is the Voltages zero value.
            	    if (enumeration[i].CurrentValue.Value == 0)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages.Voltage3p3;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 1)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages.Voltage5V;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 2)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.Voltages.Voltage48V;
            	    }
                }
            }
            return returnParameter;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertNonVolatileArchiveToEnumValue(Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive value)
        {
            return Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper.CreateAnonymous((int)value);
        }
        
        /// <summary>
        /// Casts the integer directly, with the same unchecked range as the Voltages overload; a
        /// non-wrapper argument throws InvalidCastException.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive ConvertNonVolatileArchiveToEnumValue(System.Object obj)
        {
        	Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper)obj;
        	return (Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive)enumeration.CurrentValue.Value;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertNonVolatileArchiveArrayToEnumValueArray(Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive[] value)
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
        /// Uses the same rule for an empty list as the Voltages reader. The integers 0, 1 and 2 map
        /// to SourceContainer1, SourceContainer2 and NodeInformation, and any other integer leaves
        /// the enum's zero value.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive[] ConvertEnumValueArrayToNonVolatileArchiveArray(System.Object obj)
        {
        	Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive[] returnParameter = null;
            Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] enumeration = (Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[])obj;
            if (enumeration.Length == 1 && (object)enumeration[0].CurrentValue == null)
            {
                returnParameter = new Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive[0];
            }
            else
            {
            	returnParameter = new Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive[enumeration.Length];
            	for (int i = 0; i < enumeration.Length; i++)
                {
            	    if (enumeration[i].CurrentValue.Value == 0)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive.SourceContainer1;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 1)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive.SourceContainer2;
            	    }
            	    if (enumeration[i].CurrentValue.Value == 2)
            	    {
            	    	returnParameter[i] = Quasavel.SPEAccessoryController.Service.IBottleSensorServiceNamespace.NonVolatileArchive.NodeInformation;
            	    }
                }
            }
            return returnParameter;
        }
    }
}
