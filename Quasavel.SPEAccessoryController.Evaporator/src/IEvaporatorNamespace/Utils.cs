namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Converts the IEvaporator wire types (DecodeSupport lists their members) to their .NET forms.
    /// </summary>
    public sealed class Utils
    {
        private Utils()
        {
        }

        public static System.String InterfaceName
        {
            get
            {
                return "IEvaporator";
            }
        }

        /// <summary>
        /// The members come in the order of the HeaterStatus struct of the decode data: eleven
        /// values and the Errors structure (NetworkType::HoiResult) last.
        /// </summary>
        internal static HeaterStatus ConvertProtocolStructToHeaterStatusStruct(StructureWrapper structure)
        {
            object[] members = structure.GetMembers();
            if (members.Length != 12)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkInvalidNumberOfStructureParametersFromNetworkLayer));
            }
            try
            {
                return new HeaterStatus((System.Boolean)members[0], (System.Single)members[1], (System.Boolean)members[2], (System.Single)members[3],
                    (System.Single)members[4], (System.Single)members[5], (System.Single)members[6], (System.Single)members[7],
                    (System.Single)members[8], (System.Single)members[9], (System.Single)members[10], (StructureWrapper)members[11]);
            }
            catch (System.InvalidCastException)
            {
                throw new ComLinkException(new HoiResult(HcResult.ComLinkInvalidTypeInStructureFromNetworkLayer));
            }
        }

        internal static EnumerationWrapper ConvertEvaporateStateToEnumValue(EvaporateState value)
        {
            return EnumerationWrapper.CreateAnonymous((int)value);
        }

        internal static EvaporateState ConvertEvaporateStateToEnumValue(object obj)
        {
            EnumerationWrapper enumeration = (EnumerationWrapper)obj;
            return (EvaporateState)enumeration.CurrentValue.Value;
        }
    }
}
