using System; // for exceptions, garbage collection functions
using System.Collections.Generic; // for List
using System.Diagnostics; // for stop watch
using System.IO.Ports; // for serial
using System.Net; // for Dns
using System.Net.NetworkInformation; // for NICs
using System.Net.Sockets; // for UDP client
using System.Reflection; // for assembly information
using System.Text; // for the encoding type
using System.Threading; // for threads and thread resources
using System.Xml; // for XML based commands
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.DorvaZa;
using Quasavel.Components.TransportLayer.Protocols;
using Microsoft.Win32;

namespace Quasavel.Components.TransportLayer.SysCon
{
//=================================================================================================================
// Quasavel's ComLib launches a thread for exercising the assembly. The SystemController assembly allows the host
// application to access objects that are available in this thread. This class is used to bubble-up system messages
// to the caller.
//=================================================================================================================
public class SystemControllerEventArgs : System.EventArgs
{
    // data members
    string  mText;
    /// <summary>
    /// Only the constructor assigns this, so each event reports the link state at the moment it was
    /// raised.
    /// </summary>
    bool    mConnected;
    
    // constructor(s)
    internal SystemControllerEventArgs(string text, bool connected)
    {
        // copy the text
        mText = text;
        // Both values are stored as given; a null text makes ToString return null.
        mConnected = connected;
    }
    
    // properties
    public bool Connected   { get { return mConnected; } }
    public string Text      { get { return mText; } }

    // misc overrided methods
    public override string ToString()
    {
        // return the string representation of the text
        return mText;
    }
}

/// <summary>
/// Values a host uses to find this instrument. XmlProtocolEx rebroadcasts discovery requests to
/// UdpPort on every network card's broadcast address.
/// </summary>
public class DiscoverySettings
{
    private ushort mTcpPort;
    private ushort mUdpPort;
    private string mLocation;
    private string mCommentNode;
    private string mInstrumentID;
    private string mInstrumentType;

    /// <summary>
    /// The defaults let discovery work before any configuration is applied: both ports are 2000,
    /// the identifier is empty, and location and type read Unknown.
    /// </summary>
    public DiscoverySettings()
    {
        // default settings that should allow the host to find this instrument
        mTcpPort        = 2000;
        mUdpPort        = 2000;
        mLocation       = "Unknown";
        mCommentNode    = "This instrument is running with default discovery settings.";
        mInstrumentID   = string.Empty;
        mInstrumentType = "Unknown";
    }

        public ushort TcpPort
        {
            get { return mTcpPort; }
            set { this.mTcpPort = value; }
        }

        /// <summary>
        /// The ushort type limits the value to 0-65535, the same range an IPEndPoint port accepts.
        /// </summary>
        public ushort UdpPort
        {
            get { return mUdpPort; }
            set { this.mUdpPort = value; }
        }

        public string Location
        {
            get { return mLocation; }
            set { this.mLocation = value; }
        }

        public string Comment
        {
            get { return mCommentNode; }
            set { this.mCommentNode = value; }
        }

        public string InstrumentID
        {
            get { return mInstrumentID; }
            set { this.mInstrumentID = value; }
        }

        public string InstrumentType
        {
            get { return mInstrumentType; }
            set { this.mInstrumentType = value; }
        }
    }
} // namespace
