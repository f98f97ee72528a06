namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// The physical transport of a log file entry. Values are those of the older
    /// Protocols.Transport (DecodePacketContainer casts between the two); the other names
    /// the parts use are aliases.
    /// </summary>
    public enum LoggingTransport : int
    {
        None = 0,
        LOG_TRANSPORT_NONE = None,

        Arcnet = 1,

        Tcp = 2,
        ETHERNET = Tcp,

        DataLink = 3,
        SERIAL = DataLink,
        LOG_TRANSPORT_RS232 = DataLink,

        Can = 4,
        CAN = Can,
        CanalyzerDevice = Can
    }
}
