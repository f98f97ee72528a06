using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Generic protocol for establishing host to node connections.
    /// </summary>
    [ComVisible(false)]
    public class ConnectionProtocol : Synchronizer< List<ConnectionPacket> >, ITransportable
    {

        /// <summary>
        /// Stays null until Introduce is called. Both Send overloads throw until then.
        /// </summary>
        private ITransport			mTransport;
        private UInt16				mNextMessageID;
 
        /// <summary>
        /// Constuctor sets packet count to zero.
        /// </summary>
        public ConnectionProtocol()
        {

            // Message ids start at 0 and go up by one for each created packet, wrapping around
            // after 65535.
            mNextMessageID = 0;
        }

        /// <summary>
        /// Type of protocol 
        /// </summary>
        public TransportableProtocol Protocol
        {
            get { return TransportableProtocol.Connection; }
        }
        
        /// <summary>
        /// This is the first method called to hook 
        /// the instance to the a transport layer
        /// </summary>
        /// <param name="transport"></param>
        public void Introduce(ITransport transport)
        {
            if (transport == null) throw new ArgumentNullException ("transport");
            mTransport = transport;
        }

        /// <summary>
        /// [infrastructure developer only] 
        /// Called by the transport layer when 
        /// data arrives to be processed by 
        /// the instance
        /// </summary>
        /// <param name="data"></param>
        public virtual void OnReceive(byte[] data)
        {
            List<ConnectionPacket> packets;
            try
            {
                packets = ConnectionDecoder.Convert(data,0);
            }
            catch (Exception)
            {
                return;
            }

            // Replies are matched by the MessageID of the first packet, which wakes the caller
            // waiting on that key.
            if (packets.Count == 0) return;

            SignalSender((packets[0].MessageID), packets);
        }

        public UInt16  Send(ConnectionPacket packet
            , int timeout)
        {
            if (mTransport == null) throw new ArgumentNullException("mTransport");
            if (packet == null) throw new ArgumentNullException("packet");

            // The key is registered before sending, so a reply that arrives at once is not missed.
            InsertKey(packet.MessageID);
            mTransport.Send(this, GetBytes(packet), timeout);
            return packet.MessageID;
        }

        public UInt16  Send(List<ConnectionPacket> packets
            , int timeout)
        {
            if (mTransport == null) throw new ArgumentNullException("mTransport");
            // Throws on an empty list, and a null list fails on the Count check. Only the first
            // packet's id is used as the wait key.
            if (packets.Count == 0) throw new ArgumentException("No data to send.");

            InsertKey(packets[0].MessageID);
            mTransport.Send(this, GetBytes(packets), timeout);
            return packets[0].MessageID;
        }

        public List<ConnectionPacket>  Recv(UInt16 key
            , int timeout)
        {
            return GetT(key, timeout);
        }

        public List<ConnectionPacket> SendRecv(List<ConnectionPacket> packets
            , int timeout)
        {
            // The same timeout is used for the send and then again for the wait, so the worst
            // total time is about twice the timeout.
            return Recv(Send(packets, timeout), timeout);
        }

        /// <summary>
        /// Sends and receives in one step using same
        /// timeout value.
        /// </summary>
        /// <param name="packet">
        /// Packet to send.
        /// </param>
        /// <param name="timeout">
        /// Transmit and receive timeout value.
        /// </param>
        /// <returns>
        /// Received packet.
        /// </returns>
        public ConnectionPacket SendRecv(ConnectionPacket packet
            , int timeout)
        {

            List<ConnectionPacket> packets = Recv(Send(packet, timeout), timeout);
            if (packets== null) return null;
            // Takes the first packet of the reply. A non-null empty list would throw here.
            return packets[0];
        }


        /// <summary>
        /// Converts a ConnectionPacket to a byte array.
        /// </summary>
        /// <param name="packet">
        /// Packet to convert.
        /// </param>
        /// <returns>
        /// Packet converted to a byte array.
        /// </returns>
        private byte[] GetBytes(ConnectionPacket packet)
        {
            if (packet == null) throw new ArgumentNullException("packet");

            // Create the data array.
            byte[] data = new byte[8];
            return GetBytes(packet, data, 0);
        }

        private byte[] GetBytes(List<ConnectionPacket> packets)
        {
            if (packets == null) throw new ArgumentNullException("packets");

            // Packets are laid end to end at fixed 8-byte steps.
            byte[] buffer = new byte[packets.Count * ConnectionDecoder.PacketLength];

            int offset = 0;
            foreach (ConnectionPacket packet in packets)
            {
                GetBytes(packet, buffer, offset);
                offset += ConnectionDecoder.PacketLength;
            }
            return buffer;
        }

        private byte[] GetBytes(ConnectionPacket packet, byte[] bytes, int offset)
        {
            // Quick null check.
            if (packet == null) throw new ArgumentNullException("packet");
            
            int innerOffset = 0;
            // Add the command
            bytes[offset + innerOffset++] = (byte)packet.Command;

            // Add the msg type
            bytes[offset + innerOffset++] = (byte)packet.Type;

            // Add the MessageID
            byte[] fieldBytes = BitConverter.GetBytes(packet.MessageID);
            innerOffset += ProtocolBitConverter.BytesToBytes(bytes, offset + innerOffset, fieldBytes, 0, fieldBytes.Length);

            // Add the ResponseCode
            fieldBytes = BitConverter.GetBytes((UInt16)packet.ResponseCode);
            innerOffset += ProtocolBitConverter.BytesToBytes(bytes, offset + innerOffset, fieldBytes, 0, fieldBytes.Length);

            // Add the Data
            fieldBytes = BitConverter.GetBytes(packet.DataValue);
            innerOffset += ProtocolBitConverter.BytesToBytes(bytes, offset + innerOffset, fieldBytes, 0, fieldBytes.Length);

            return bytes;
        }

        // Public Methods
        public ConnectionPacket CreateNodeIdRequestPacket()
        {
            ConnectionPacket packet = new ConnectionPacket();
            packet.Command = ConnectionCommand.NodeId;
            packet.Type = ConnectionType.Request;
            packet.MessageID = mNextMessageID++;
            return packet;
        }

        public ConnectionPacket CreateConnectionIntentPacket(ConnectionIntent intent)
        {
            ConnectionPacket packet = new ConnectionPacket();
            packet.Command = ConnectionCommand.Intent;
            packet.Type = ConnectionType.Request;
            // The intent enum value is carried in the 16-bit data field.
            packet.DataValue = (UInt16)intent;
            packet.MessageID = mNextMessageID++;
            return packet;
        }
    }
}
