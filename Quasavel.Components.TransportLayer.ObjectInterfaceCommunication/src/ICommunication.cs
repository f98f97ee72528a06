/*
 * Declares the internal contract for one transport connection: closing it, reading the remote and
 * local endpoint strings and connection state, a settable Guid, the time of the last transmit, the
 * protocol version, and whether the connection protocol should be tried.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.DorvaZa;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    internal interface ICommunication
    {
        void Close();
        string RemoteEP { get; }
        string LocalEP { get; }
        bool Connected { get; }
        Guid Guid { get; set; }
        DateTime LastTxTime { get; }
        Quasavel.Components.TransportLayer.Protocols.Version Version { get; }
        bool ShouldTryConnectionProtocol { get; }
    }
}
