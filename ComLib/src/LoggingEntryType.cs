namespace Quasavel.Components.TransportLayer.ComLib
{
    /// <summary>
    /// The type of a log file entry. The values 0 to 13 are those of the older
    /// Protocols.LogFileEntryType (DecodePacketContainer casts between the two); the other
    /// names the parts use are aliases of the entry they mean. Names that meet as separate
    /// labels of one switch (the log viewer icons, the logger's IPC commands) keep their own values.
    /// </summary>
    public enum LoggingEntryType : int
    {
        /// <summary>No entry type; ignored by the logger.</summary>
        None = 0,
        LOG_LEVEL_NONE = None,

        /// <summary>An outgoing transmission (binary frame).</summary>
        TcpSend = 1,
        Send = TcpSend,
        Sent = TcpSend,
        DataSent = TcpSend,
        Transmit = TcpSend,
        TxPacket = TcpSend,
        PACKET_TX = TcpSend,
        PACKET_ENTRY = TcpSend,
        OUTGOING_PACKET = TcpSend,
        LOG_LEVEL_OUTBOUND = TcpSend,
        LogPacketLLTransmit = TcpSend,

        /// <summary>An incoming transmission from the instrument (binary frame).</summary>
        TcpReceive = 2,
        Receive = TcpReceive,
        Rx = TcpReceive,
        DataReceived = TcpReceive,
        RxPacket = TcpReceive,
        Hardware = TcpReceive,
        PACKET_ERROR_WARNING = TcpReceive,
        INCOMING_PACKET = TcpReceive,
        LOG_LEVEL_INBOUND = TcpReceive,
        LogPacketLLReceive = TcpReceive,

        /// <summary>A general message.</summary>
        Message = 3,
        MessageHostResponse = Message,

        /// <summary>Informational.</summary>
        Information = 4,
        Info = Information,
        Informational = Information,
        Event = Information,
        PRODUCT = Information,
        PROTOCOL_EVENT = Information,
        CONNECTION_EVENT = Information,
        LOG_LEVEL_INFO = Information,

        Warning = 5,

        Error = 6,
        ErrorOrWarning = Error,
        Exception = Error,
        EXCEPTION_INFORMATION = Error,
        LOG_LEVEL_ERROR = Error,

        InstrumentError = 7,

        /// <summary>A connection was made.</summary>
        Connect = 8,
        Achieved = Connect,

        Disconnect = 9,

        ComLinkLogger = 10,

        ComLinkTimeOut = 11,
        Timeout = ComLinkTimeOut,
        TimeoutError = ComLinkTimeOut,

        /// <summary>An entry inserted by the application.</summary>
        ApplicationEntry = 12,
        Iid = ApplicationEntry,
        LOG_CUSTOM_ENTRY = ApplicationEntry,

        UndecodableData = 13,
        Undocumented = UndecodableData,
        PACKET_COULD_NOT_DECODE = UndecodableData,

        /// <summary>A V2 packet that the old decoder throws away.</summary>
        V2PacketDecoded = 14,

        /// <summary>A command to the logger; its text says which ("Flush", "EndSession").</summary>
        NotifyData = 15,
        IPCCommand = NotifyData,
        Flush = NotifyData,
        EndSession = NotifyData,
        LOG_LEVEL_PURGE = NotifyData,

        /// <summary>Makes the logger write its file.</summary>
        IPCFlush = 16,

        Debug = 17,
        Low = Debug,
        LOG_LEVEL_DEBUG = Debug,

        Verbose = 18,

        Initialize = 19,

        Fatal = 20,

        Terminate = 21
    }
}
