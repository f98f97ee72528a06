/*
 * Converts the heater interface's TemperatureSensor and HeatingStatus values to and from the
 * transport layer's StructureWrapper, which holds members as a list ordered by position. The
 * readers check the member count first, then unbox each member by index, and turn cast failures
 * into a ComLinkException. The writers add members in the same index order that the readers
 * expect. HeatingStatus contains an array of TemperatureSensor, so its reader and writer call the
 * sensor array helpers, and these call the single-item converters.
 */
namespace Quasavel.SPEAccessoryController.Service.IHeaterNamespace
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
                return "IHeater";
            }
        }
        
        /// <summary>
        /// Rebuilds a TemperatureSensor from a wire structure whose members are ordered current,
        /// minimum, maximum, all Single. A member count other than 3 raises ComLinkInvalidNumberOfStructureParametersFromNetworkLayer;
        /// a member of the wrong type raises ComLinkInvalidTypeInStructureFromNetworkLayer instead of an InvalidCastException.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor ConvertProtocolStructToTemperatureSensorStruct(Quasavel.Components.TransportLayer.Protocols.StructureWrapper structure)
        {
        	// The result is created before validation but is returned only after every member has
        	// been read, so a failed read never gives back a partly filled value.
        	TemperatureSensor temperatureSensor = new Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor();
        	object[] members = structure.GetMembers();
        	// Checking the count first means that members[2] below cannot throw
        	// IndexOutOfRangeException on a short structure.
        	if (members.Length != 3)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
        	}
        	// A null member makes the unboxing throw NullReferenceException, which this catch does
        	// not translate.
        	try
        	{
        		// Unboxing needs the exact boxed type, so a Double or Int32 member also ends up as
        		// ComLinkInvalidTypeInStructureFromNetworkLayer, even if its value would fit.
        		temperatureSensor.CurrentTemperature = (System.Single)members[0];
        		temperatureSensor.MinimumTemperature = (System.Single)members[1];
        		temperatureSensor.MaximumTemperature = (System.Single)members[2];
        	}
        	catch (System.InvalidCastException)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
        	}
        	return temperatureSensor;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertTemperatureSensorStructToProtocolStruct(Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor structure)
        {
            // The wrapper is labelled with the runtime type name of the argument.
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper wrapper = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper(structure.GetType().Name);
            // The order current, minimum, maximum must match members[0], [1] and [2] in
            // ConvertProtocolStructToTemperatureSensorStruct, because the wire carries positions,
            // not names.
            wrapper.AddMember(structure.CurrentTemperature);
            wrapper.AddMember(structure.MinimumTemperature);
            wrapper.AddMember(structure.MaximumTemperature);
            return wrapper;
        }

        internal static Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor[] ConvertProtocolStructArrayToTemperatureSensorStructArray(Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] structureArray)
        {
        	// The output has the same length as the input. An invalid element throws out of the
        	// loop, so no array is returned.
        	Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor[] returnParameter = new Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                // The ref local is an alias for the array slot, so the next assignment writes the
                // converted value straight into returnParameter[i].
                ref Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor element = ref returnParameter[i];
                element = ConvertProtocolStructToTemperatureSensorStruct(structureArray[i]);
            }
            return returnParameter;
        }

        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertTemperatureSensorStructArrayToProtocolStructArray(Quasavel.SPEAccessoryController.Service.IHeaterNamespace.TemperatureSensor[] structureArray)
        {
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] returnParameter = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                returnParameter[i] = ConvertTemperatureSensorStructToProtocolStruct(structureArray[i]);
            }
            return returnParameter;
        }

        /// <summary>
        /// Member layout is Heating (Boolean), TargetTemperature, AggregateTemperature (Single),
        /// then a nested TemperatureSensor array. A member count other than 4 raises
        /// ComLinkInvalidNumberOfStructureParametersFromNetworkLayer.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus ConvertProtocolStructToHeatingStatusStruct(Quasavel.Components.TransportLayer.Protocols.StructureWrapper structure)
        {
        	HeatingStatus heatingStatus = new Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus();
        	object[] members = structure.GetMembers();
        	// Four members are expected because the writer adds the whole sensor list as one array
        	// member. For example, a status with three sensors still travels as 4 members, and the
        	// last one holds a 3-element wrapper array.
        	if (members.Length != 4)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
        	}
        	// The cast of members[3] needs a runtime type of exactly StructureWrapper[]; an
        	// object[] that holds wrappers also fails and is reported as a type error. A null
        	// members[3] passes the cast and then throws NullReferenceException in the array
        	// converter.
        	try
        	{
        		// Unboxing to Boolean accepts only a boxed Boolean, so an integer 0 or 1 fails as
        		// a type error.
        		heatingStatus.Heating = (System.Boolean)members[0];
        		heatingStatus.TargetTemperature = (System.Single)members[1];
        		heatingStatus.AggregateTemperature = (System.Single)members[2];
        		// A sensor entry with the wrong member count throws ComLinkInvalidNumberOfStructureParametersFromNetworkLayer from the
        		// nested converter, and this catch does not change it. Only cast failures become
        		// ComLinkInvalidTypeInStructureFromNetworkLayer.
        		heatingStatus.Sensors = ConvertProtocolStructArrayToTemperatureSensorStructArray((Quasavel.Components.TransportLayer.Protocols.StructureWrapper[])members[3]);
        	}
        	catch (System.InvalidCastException)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
        	}
        	return heatingStatus;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertHeatingStatusStructToProtocolStruct(Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus structure)
        {
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper wrapper = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper(structure.GetType().Name);
            wrapper.AddMember(structure.Heating);
            wrapper.AddMember(structure.TargetTemperature);
            wrapper.AddMember(structure.AggregateTemperature);
            // A null Sensors array throws NullReferenceException at its Length, and an empty one
            // is sent as a zero-length wrapper array.
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] Sensorsparameter = ConvertTemperatureSensorStructArrayToProtocolStructArray(structure.Sensors);
            wrapper.AddMember(Sensorsparameter);
            return wrapper;
        }

        /// <summary>
        /// Each entry goes through the same checks, so the first malformed entry stops the whole
        /// conversion with its ComLinkException.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus[] ConvertProtocolStructArrayToHeatingStatusStructArray(Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] structureArray)
        {
            Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus[] returnParameter = new Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                ref Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus element = ref returnParameter[i];
                element = ConvertProtocolStructToHeatingStatusStruct(structureArray[i]);
            }
            return returnParameter;
        }

        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertHeatingStatusStructArrayToProtocolStructArray(Quasavel.SPEAccessoryController.Service.IHeaterNamespace.HeatingStatus[] structureArray)
        {
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] returnParameter = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                returnParameter[i] = ConvertHeatingStatusStructToProtocolStruct(structureArray[i]);
            }
            return returnParameter;
        }
    }
}
