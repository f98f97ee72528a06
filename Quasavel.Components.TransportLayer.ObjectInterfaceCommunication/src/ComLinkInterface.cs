using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// The public interface of the ComLink class.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("77ac8cf1-fbd0-4046-bc99-d7e596273157")]
    public interface IComLink
    {
        #region Connection
        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server at the specified IP and port, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="addr">Valid IP address of the host to which to connect. Examples: "127.0.0.1", "localhost". </param>
        /// <param name="port">Port to connect to.</param>
        void Connect(string guid, string addr, int port);

        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server at the specified IP and port, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="addr">Valid IP address of the host to which to connect. Examples: "127.0.0.1", "localhost". </param>
        /// <param name="port">Port to connect to.</param>
        void Connect(string guid, string addr, int port, ConnectionIntent intent);

        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server at the specified IP and port, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="addr">Valid IP address of the host to which to connect. Examples: "127.0.0.1", "localhost". </param>
        /// <param name="port">Port to connect to.</param>
        /// <param name="keepAliveRate">The keealive rate, in milliseconds, to use for this particular connection.</param>
        void Connect(string guid, string addr, int port, ConnectionIntent intent, ushort keepAliveRate);

        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server through the specified serial COM port and bit rate, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="connectionSettings">COM port parameters</param>
        void Connect(string guid, ISerialPortSettings connectionSettings);

        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server through the specified serial COM port and bit rate, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="connectionSettings">COM port parameters</param>
        void Connect(string guid, ISerialPortSettings connectionSettings, ConnectionIntent intent);

        /// <summary>
        /// Initializes a new ComLink instance, attempts to connect to an Instrument Server through the specified serial COM port and bit rate, provides status information to ComLinkEvent event exceptions, and throws exceptions when anomolies occur.
        /// </summary>
        /// <param name="guid">Globally reserved identifier used to guarantee uniquiness of each connection.</param>
        /// <param name="connectionSettings">COM port parameters</param>
        /// <param name="keepAliveRate">The keealive rate, in milliseconds, to use for this particular connection.</param>
        void Connect(string guid, ISerialPortSettings connectionSettings, ConnectionIntent intent, ushort keepAliveRate);

        /// <summary>
        /// error=true makes any compile-time use an error, but the slot stays to keep the vtable
        /// layout.
        /// </summary>
        [Obsolete("Use Close instead.", true)]
        void Disconnect();

        /// <summary>
        /// Requests that the remote host close the connection.
        /// </summary>
        void Close();

        /// <summary>
        /// Indicates whether a connection is established.
        /// </summary>
        bool Connected { get; }

        /// <summary>
        /// Indicates whether a connection is being formed.
        /// </summary>
        bool Connecting { get; }
        #endregion

        #region Enumeration
        /// <summary>
        /// Enumerates the root object of the system to which a connection is established and returns the resulting enumeration information.
        /// </summary>
        /// <returns>The top level enumeration information.</returns>
        /// <remarks>Although this method will return the root object of a system any global objects defined will not be returned.</remarks>
        [Obsolete("Although this method will return the root object of a system any global objects defined will not be returned. Use EnumerateAllRootObjects instead.")]
        ObjectInformation Enumerate();

        /// <summary>
        /// Enumerates the root object of the system to which a connection is established and returns the resulting enumeration information.
        /// </summary>
        /// <param name="getMethods">Whether to include method information in the enumeration information.</param>
        /// <param name="getParameters">Whether to include parameter information in the enumeration information.</param>
        /// <param name="getSubobjectAddresses">Whether to include subobject information in the enumeration information.</param>
        /// <returns>The top level enumeration information.</returns>
        /// <remarks>Although this method will return the root object of a system any global objects defined will not be returned.</remarks>
        [Obsolete("Although this method will return the root object of a system any global objects defined will not be returned. Use EnumerateAllRootObjects instead.")]
        ObjectInformation GetObjectInformation(bool getMethods, bool getParameters, bool getSubobjectAddresses);

        /// <summary>
        /// Enumerates an object at a specific address.
        /// </summary>
        /// <param name="address">The address of the object to enumerate.</param>
        /// <returns>Information about the object at the specified address.</returns>
        ObjectInformation GetObjectInformation(HarpAddress address, bool getMethods, bool getParameters, bool getSubobjectAddresses);

        /// <summary>
        /// Retrieves subobject information given a parent object's address.
        /// </summary>
        /// <param name="address">Parent object's harp address.</param>
        /// <param name="objectIndex">The object's index.</param>
        /// <returns>Subobject's harp address.</returns>
        HarpAddress GetSubobjectInformation(HarpAddress address, ushort objectIndex);

        /// <remarks>Depricated for use when targeting COM.</remarks>
        [ComVisible(false)]
        List<ObjectInformation> GetObjects(string objectName);

        /// <param name="objectName">The name of the object to return information about.</param>
        /// <returns>Object information for a globally defined object or all objects on the instrument. Returns a null reference if the oject is not found.</returns>
        ObjectInformation[] GetObjects2(string objectName);

        /// <returns>Object information for module controller objects with the specified name. Returns a zero length array if the module does not exist.</returns>
        ObjectInformation[] GetModuleByName(string moduleName);

        /// <summary>
        /// Gets the mac address for the connected instrument.
        /// </summary>
        /// <returns>Mac address as a string</returns>
        string GetMacAddress();
        #endregion

        #region Diagnostic
        /// <summary>
        /// Redeclared so that COM clients can reach ToString through this interface.
        /// </summary>
        string ToString();
        #endregion

        #region Instrument-event registration
        /// <summary>
        /// Creates an association between a ComLkinkEvent consumer and ComLink instance.
        /// </summary>
        void AddListener(IComLinkEvents listener);

        /// <summary>
        /// Removes the association between a ComLinkEvent consumer and ComLink instance.
        /// </summary>
        void RemoveListener(IComLinkEvents listener);
        #endregion

        /// <summary>
        /// Writes one entry to the ComLink log.
        /// </summary>
        void InsertLogEntry(string text);

        string LoggerPath { get; set; }

        Quasavel.Components.TransportLayer.ComLib.LogMode LoggingMode { get; set; }
    }

    /// <summary>
    /// A Flags enum, so its values are meant to be combined bitwise. Object and NodeController use
    /// separate bits from the low three.
    /// </summary>
    [Guid("0df8781f-416f-490a-a384-99071f3313da"), Flags,
    ComVisible(true)]
    public enum ObjectType : int
    {
        /// <summary>
        /// Reserved value. Not to be used in this context.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Each instrument server has a top level object which identifies the instrument itself. 
        /// This is the top level object. The name of this object may not express anything about
        /// the instrument (model, serial number, etc). There are no methods or parameters for
        /// this type of object but there are subobjects of it.
        /// </summary>
        RootObject = 1,

        GlobalObject = 2,

        ModuleController = 4,

        Object = 0x00010,

        NodeController = 0x10000
    }

    /// <summary>
    /// RetVal is decimal 10, which is 0x0A, so it shares bit 0x02 with Out. Testing with (d &amp;
    /// Out) also matches RetVal.
    /// </summary>
    [ComVisible(false)]
    public enum Direction : int
    {
        /// <summary>This parameter can only be used as input</summary>
        In = 0x01,

        /// <summary>This parameter can only be used as output</summary>
        Out = 0x02,

        /// <summary>
        /// Although it is not currently supported for a parameter to have the direction InOut it is on the list
        /// to allow for future extensions where a parameter may be both an input and output parameter.
        /// </summary>
        InOut = 0x3,

        /// <summary>
        /// A parameter with this attribute is the return value of the method
        /// </summary>
        RetVal = 10
    }

    // Events, Delegates, and Event args
    public delegate void Rs232ConnectionEventHandler(object sender, ConnectionEventArgs e);

    #region Event arguments
    /// <summary>
    /// Event sink that ComLink calls back through. Implementers must provide all four methods, and
    /// the slot order is fixed by COM.
    /// </summary>
    [Guid("56243FF2-9A52-429f-84BC-F544A174EA1C"), ComVisible(true),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IComLinkEvents
    {
        void ComLinkEvent(object sender, IComLinkEventArgs e);

        void TcpConnectionEvent(object sender, ITcpConnectionEventArgs e);

        void ConnectionInterfaceEvent(object sender, IConnectionEventArgs e);

        void DataLogEvent(object sender, IDataLogEventArgs e);
    }

    /// <summary>
    /// The Harp protocol named in a HarpProtocolRequest registration option, as a packed major/minor
    /// version byte (0x21 is 2.1).
    /// </summary>
    [ComVisible(false)]
    public enum ComProtocol : byte
    {
        Harp2_1 = 0x21,
        Harp2_2 = 0x22,
        Harp2_3 = 0x23
    }

    /// <summary>
    /// Values are explicit and sent as given, so they must stay stable.
    /// </summary>
    [ComVisible(true)]
    public enum DownloadType : int
    {
        ReturnAsApplication = 0x00,

        ReturnAsBoot = 0x01,

        NoReturn = 0x02,

        /// <summary>
        /// A download of the boot firmware: after the reboot the target must reach the runtime.
        /// </summary>
        Boot = 0x03
    }

    /// <summary>
    /// Values are implicit and depend on declaration order. Add new states only at the end.
    /// </summary>
    [ComVisible(true)]
    public enum DownloadState : int
    {
        /// <summary>
        /// Download data initiated. Not yet ready to start and no data transferred.
        /// </summary>
        None,

        /// <summary>
        /// Download data initiated. Ready to start downloading.
        /// </summary>
        Initiated,

        Update,

        /// <summary>
        /// Download is in the process of being transferred.
        /// </summary>
        Started,

        /// <summary>
        /// Download is complete but will not be activated until the module is rebooted.
        /// </summary>
        PendingReboot,

        /// <summary>
        /// Download has completed. Module has been rebooted or is about to be rebooted in the case of an application firmware file.
        /// </summary>
        Completed,

        /// <summary>
        /// Download has failed.
        /// </summary>
        Failed,

        /// <summary>
        /// Download is in the process of being canceled.
        /// </summary>
        Canceling,

        /// <summary>
        /// Download has been canceled.
        /// </summary>
        Canceled,

        CpuVersion,

        AppVersion,

        /// <summary>
        /// The target flash area was erased (the first chunk was accepted).
        /// </summary>
        Clear,

        // Other names used for the states above.
        Rebooting = PendingReboot,
        Complete = Completed,
        Cancel = Canceled,
        Configuring = Completed,
        Downloading = Update,
        DownloadFailed = Failed
    }
    #endregion
}
