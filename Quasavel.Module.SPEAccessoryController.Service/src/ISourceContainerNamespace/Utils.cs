/*
 * Converts SourceVolumeLimitCrossedEventData, a structure with one member, to and from the
 * transport layer's StructureWrapper, both singly and in arrays. Also defines a COM-visible event
 * argument class that carries the same WithinLimit flag. The reader checks the count and type of
 * the single member, the writer adds WithinLimit as its only member, and the array helpers apply
 * these to each item in order. The event argument converts back to the data structure either
 * implicitly or through ToSourceVolumeLimitCrossedEventData, and both reject null.
 */
namespace Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace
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
                return "ISourceContainer";
            }
        }
        
        /// <summary>
        /// The event data structure has exactly one Boolean member, WithinLimit. Any other count
        /// raises ComLinkInvalidNumberOfStructureParametersFromNetworkLayer, and a non-Boolean member raises ComLinkInvalidTypeInStructureFromNetworkLayer.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData ConvertProtocolStructToSourceVolumeLimitCrossedEventDataStruct(Quasavel.Components.TransportLayer.Protocols.StructureWrapper structure)
        {
        	// The result is created first but is returned only after its member has been read, so
        	// a failed read gives back nothing.
        	SourceVolumeLimitCrossedEventData sourceVolumeLimitCrossedEventData = new Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData();
        	object[] members = structure.GetMembers();
        	if (members.Length != 1)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer);
        	}
        	try
        	{
        		// A null member makes the unboxing throw NullReferenceException, which the catch
        		// below does not translate.
        		sourceVolumeLimitCrossedEventData.WithinLimit = (System.Boolean)members[0];
        	}
        	catch (System.InvalidCastException)
        	{
        		throw new Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException((Quasavel.Components.TransportLayer.Protocols.HoiResult)Quasavel.Components.TransportLayer.Protocols.HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer);
        	}
        	return sourceVolumeLimitCrossedEventData;
        }
        
        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertSourceVolumeLimitCrossedEventDataStructToProtocolStruct(Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData structure)
        {
            // The wrapper is labelled with the argument's runtime type name. Its single member
            // lines up with members[0] in the reader.
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper wrapper = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper(structure.GetType().Name);
            wrapper.AddMember(structure.WithinLimit);
            return wrapper;
        }

        /// <summary>
        /// The output has the same length and order as the input. The first malformed element stops
        /// the conversion with its ComLinkException.
        /// </summary>
        internal static Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData[] ConvertProtocolStructArrayToSourceVolumeLimitCrossedEventDataStructArray(Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] structureArray)
        {
        	Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData[] returnParameter = new Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                // The ref local is an alias for the array slot, so the assignment writes the
                // converted value directly into returnParameter[i].
                ref Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData element = ref returnParameter[i];
                element = ConvertProtocolStructToSourceVolumeLimitCrossedEventDataStruct(structureArray[i]);
            }
            return returnParameter;
        }

        /// <summary>
        /// Writer counterpart that builds one single-member wrapper per element.
        /// </summary>
        internal static Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertSourceVolumeLimitCrossedEventDataStructArrayToProtocolStructArray(Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData[] structureArray)
        {
            Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] returnParameter = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper[structureArray.Length];
            for (int i = 0; i < structureArray.Length; i++)
            {
                returnParameter[i] = ConvertSourceVolumeLimitCrossedEventDataStructToProtocolStruct(structureArray[i]);
            }
            return returnParameter;
        }
    }

    #region EventArguments
    
    /// <summary>
    /// Event argument for event 'SourceVolumeLimitCrossed'.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    [System.Runtime.InteropServices.GuidAttribute("D49A5C6F-2777-4DAF-BB2B-F73F5FAA6E0C")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public class SourceVolumeLimitCrossedEventDataEventArgs : System.EventArgs
    {
        /// <summary>
        /// Backing field, written only through the internal setter that both constructors use.
        /// </summary>
        private System.Boolean _WithinLimit;
        
        public SourceVolumeLimitCrossedEventDataEventArgs(System.Boolean withinLimit)
        {
            this.WithinLimit = withinLimit;
        }
        /// <summary>
        /// Copies only WithinLimit from the data structure, the one value that the event arguments
        /// carry.
        /// </summary>
        public SourceVolumeLimitCrossedEventDataEventArgs(Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData param)
        {
            this.WithinLimit = param.WithinLimit;
        }
        
        public System.Boolean WithinLimit
        {
            get
            {
                return _WithinLimit;
            }
            // The setter is internal, so code outside this assembly can read the flag but cannot
            // change it after construction.
            internal set
            {
            	_WithinLimit = value;
            }
        }

        /// <summary>
        /// Lets the event arguments be used where SourceVolumeLimitCrossedEventData is expected. A
        /// null argument throws ArgumentException naming "e", not ArgumentNullException.
        /// </summary>
        public static implicit operator Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData(Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventDataEventArgs e)
        {
            if (e == null)
            {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
            }
            else
            {
                return new Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData(e.WithinLimit);
            }
        }

        /// <summary>
        /// Ordinary static method that gives the same result as the implicit conversion, with the
        /// same null rule.
        /// </summary>
        public static Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData ToSourceVolumeLimitCrossedEventData(Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventDataEventArgs e)
        {
            if (e == null)
            {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
            }
            else
            {
                return new Quasavel.SPEAccessoryController.Service.ISourceContainerNamespace.SourceVolumeLimitCrossedEventData(e.WithinLimit);
            }
        }
    }
    #endregion
}
