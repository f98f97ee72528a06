using System;
using System.Text;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Summary description for ConnectionProtocol2Ex.
    /// </summary>
    ///
    public class ConnectionProtocol2Ex : ConnectionProtocol2
    {
        /// <summary>
        /// Fields not relevant to a given event are passed as 0, and the intent as 0x1111.
        /// </summary>
        public class ConnectionProtocolEventArgs : EventArgs
        {
            public ushort NodeId;
            public ConnectionIntent Intent;
            public ushort Timeout;
            public bool Cancel;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="nodeId">the node id to assign</param>
            /// <param name="intent">the connection intent</param>
            /// <param name="timeout">the keep-alive timeout</param>
            internal ConnectionProtocolEventArgs(ushort nodeId, ConnectionIntent intent, ushort timeout)
            {
                NodeId = nodeId;
                Intent = intent;
                Timeout = timeout;
                Cancel = false;
            }
        };

        // event handling for each event type
        internal static event EventHandler<ConnectionProtocolEventArgs> ReceiveData;
        /// <summary>
        /// These static events are shared by every instance, so a handler sees connection traffic
        /// from all transports.
        /// </summary>
        internal static event EventHandler<ConnectionProtocolEventArgs> NodeIdRequest;
        internal static event EventHandler<ConnectionProtocolEventArgs> Intent;
        internal static event EventHandler<ConnectionProtocolEventArgs> KeepAliveTimeout;
        internal static event EventHandler<EventArgs> KeepAlive;

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionProtocol2Ex() : base(true)
        {}


        /// <summary>
        /// Override the base class methods to receive data.
        /// </summary>
        /// <param name="data">the data received</param>
        public override void OnReceive(byte[] data)
        {
            // ReceiveData runs before decoding, and setting Cancel drops the raw data with no
            // reply.
            if (ReceiveData != null)
            {
                ConnectionProtocolEventArgs cpea = new ConnectionProtocolEventArgs(0, ConnectionIntent.Controller, 0);
                ReceiveData(this, cpea);
                if (cpea.Cancel)
                {
                    return;
                }
            }

            ConnectionPacket2 rx;

            try
            {
                // convert the data to a packet
                rx = (ConnectionPacket2)ConnectionProtocol2Decoder.Convert(data, 0);
            }
            catch (System.Exception)
            {
                // Undecodable data is dropped silently and no response is sent.
                return;
            }

            // create a new connection packet to return to sender and setup the common fields
            ConnectionPacket2 resp = new ConnectionPacket2();

            // run through all the connection packet fragments looking for the command types
            foreach( ConnectionPacketFragment cpf in rx.Fragments )
            {
                // by default, the type is data response, we will (should) only get a 
                // request here...
                ConnectionPacketFragment fragment = new ConnectionPacketFragment();
                fragment.Command = cpf.Command;
                fragment.Type = ConnectionType.Response;
                fragment.ResponseCode = ResponseCode.NoError;

                // if the version doesn't match there's a problem
                if (rx.Version.MajorMinor != 0)
                {
                    // copy the extent to allow for encoding faults (future) - note: this will 
                    // also code the length correctly for data that was decoded that matches our 
                    // version
                    cpf.Type = ConnectionType.Response;
                    // On a version mismatch the received fragment itself is sent back with
                    // INCOMPATIBLE_VERSION, rather than the new fragment, and its command is not
                    // run.
                    cpf.ResponseCode = ResponseCode.InvalidVersion;

                    // add the connection packet and continue
                    resp.AddConnectionPacketFragment(cpf);
                    continue;
                }

                // generate the response for each command
                switch (cpf.Command)
                {
                    case ConnectionCommand.NodeId:
                    {
                        // The node ID comes from the registration server for this transport;
                        // subscribers are told only after the reply fragment has been queued.
                        fragment.DataValue = RegistrationServer.GetRegistrationServer().GetNodeId(base.Transport);

                        resp.AddConnectionPacketFragment(fragment);

                        OnNodeIdRequest(fragment.DataValue);
                        break;
                    }

                    case ConnectionCommand.Intent:
                    {
                        fragment.DataValue = cpf.DataValue;

                        resp.AddConnectionPacketFragment(fragment);

                        OnIntent((ConnectionIntent)fragment.DataValue);
                        break;
                    }

                    case ConnectionCommand.KeepAliveTimeout:
                    {
                        fragment.DataValue = cpf.DataValue;

                        // validate the data value
                        if (fragment.DataValue == 0)
                        {
                            fragment.ResponseCode = ResponseCode.NoError;
                        }
                        else if (fragment.DataValue < 1)
                        {
                            fragment.ResponseCode = ResponseCode.TimeoutTooSmall;
                        }
                        else if (fragment.DataValue > 65535)
                        {
                            fragment.ResponseCode = ResponseCode.TimeoutTooLarge;
                        }

                        resp.AddConnectionPacketFragment(fragment);

                        OnKeepAliveTimeout(fragment.DataValue);
                        break;
                    }

                    case ConnectionCommand.KeepAlive:
                    {
                        fragment.DataValue = cpf.DataValue;

                        resp.AddConnectionPacketFragment(fragment);

                        OnKeepAlive();
                        break;
                    }

                    // Unrecognised commands get no fragment in the reply, but the packet is still
                    // sent.
                    default:
                    {
                        // we do nothing here with unrecognised command types
                        break;
                    }
                }
            }

            // add back the common sequence number we received.
            resp.SequenceNumber = rx.SequenceNumber;

            // The reply is sent even when it holds no fragments, so the sender always gets its
            // sequence number back.
            Send(resp, 1000);
        }


        /// <summary>
        /// Raises the NodeIdRequest event.
        /// </summary>
        /// <param name="nodeId">the node id that was assigned.</param>
        private void OnNodeIdRequest(ushort nodeId)
        {
            if (NodeIdRequest != null)
            {
                ConnectionProtocolEventArgs cpea = new ConnectionProtocolEventArgs(nodeId, ConnectionIntent.Controller, 0);
                NodeIdRequest(this, cpea);
            }
        }


        /// <summary>
        /// Raises the Intent event.
        /// </summary>
        /// <param name="intent">the connection intent received.</param>
        private void OnIntent(ConnectionIntent intent)
        {
            if (Intent != null)
            {
                ConnectionProtocolEventArgs cpea = new ConnectionProtocolEventArgs(0, intent, 0);
                Intent(this, cpea);
            }
        }


        /// <summary>
        /// Raises the KeepAliveTimeout Event
        /// </summary>
        /// <param name="timeout">the keep-alive timeout</param>
        private void OnKeepAliveTimeout(ushort timeout)
        {
            if (KeepAliveTimeout != null)
            {
                ConnectionProtocolEventArgs cpea = new ConnectionProtocolEventArgs(0, ConnectionIntent.Controller, timeout);
                KeepAliveTimeout(this, cpea);
            }
        }


        /// <summary>
        /// Raises the KeepAlive event.
        /// </summary>
        private void OnKeepAlive()
        {
            if (KeepAlive != null)
            {
                KeepAlive(this, new EventArgs());
            }
        }
    }
}
