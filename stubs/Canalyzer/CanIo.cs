// Stand-in for the CAN USB adapter's .NET driver (Quasavel.Components.TransportLayer.Canalyzer.Net),
// which is outside code that can't be had here. Each CanIo is one node on a plain shared bus carried
// over UDP on 127.0.0.1: a started node binds the first free port of BusPort .. BusPort+BusSlots-1,
// sends every frame to all the other ports of that range and hands each frame it receives to its
// receive callbacks. Nodes in one process or in several processes reach each other alike.
// The port range comes from the environment variable CANALYZER_BUS_PORT (default 47650) or BusPort.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Quasavel.Components.TransportLayer.Canalyzer.Net
{
    /// <summary>
    /// The signature of a receive callback.
    /// </summary>
    public delegate void CanReceiveCallback(ref CanPacket packet);

    /// <summary>
    /// Access to the CAN adapter: configure, start, send, receive through callbacks, stop.
    /// Methods that can fail return 0 on success.
    /// </summary>
    public class CanIo
    {
        /// <summary>The first UDP port of the bus.</summary>
        public static int BusPort = GetDefaultBusPort();

        /// <summary>The number of ports (nodes) on the bus.</summary>
        public static int BusSlots = 8;

        private readonly List<CanReceiveCallback> mCallbacks = new List<CanReceiveCallback>();
        private readonly object mLock = new object();
        private Socket mSocket;
        private Thread mReceiveThread;
        private int mBusPort;
        private int mLocalPort;

        private CanIo()
        {
        }

        /// <summary>
        /// Returns a new access object, one node on the bus.
        /// </summary>
        public static CanIo GetCanIo()
        {
            return new CanIo();
        }

        /// <summary>
        /// Registers a delegate of the form void (ref CanPacket) that receives every frame.
        /// </summary>
        public void RegisterReceiveCallback(Delegate callback)
        {
            CanReceiveCallback typed = callback as CanReceiveCallback;
            if (typed == null)
            {
                typed = (CanReceiveCallback)Delegate.CreateDelegate(typeof(CanReceiveCallback), callback.Target, callback.Method);
            }
            lock (mCallbacks)
            {
                mCallbacks.Add(typed);
            }
        }

        /// <summary>
        /// Takes the configuration. The bus has no bit timing or filters, so this always succeeds.
        /// </summary>
        public uint Configure(ref SDevice device, ref CanalyzerConfiguration configuration, ref MaskPattern maskPattern, bool defaultConfiguration)
        {
            return 0;
        }

        /// <summary>
        /// Joins the bus: binds the first free port of the range and starts receiving.
        /// Returns 1 when every port of the range is taken.
        /// </summary>
        public uint StartCommunicate()
        {
            lock (mLock)
            {
                if (mSocket != null)
                    return 0;

                mBusPort = BusPort;
                for (int port = mBusPort; port < mBusPort + BusSlots; port++)
                {
                    Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    // Mono allows a second UDP bind to a taken port unless exclusive use is asked for.
                    socket.ExclusiveAddressUse = true;
                    try
                    {
                        socket.Bind(new IPEndPoint(IPAddress.Loopback, port));
                    }
                    catch (SocketException)
                    {
                        socket.Close();
                        continue;
                    }
                    // A receive timeout lets the receive thread notice Stop.
                    socket.ReceiveTimeout = 500;
                    mSocket = socket;
                    mLocalPort = port;
                    mReceiveThread = new Thread(new ParameterizedThreadStart(ReceiveLoop));
                    mReceiveThread.IsBackground = true;
                    mReceiveThread.Name = "CanIo receive " + port;
                    mReceiveThread.Start(socket);
                    return 0;
                }
                return 1;
            }
        }

        /// <summary>
        /// Puts the frame on the bus. Returns 1 when the node has not been started.
        /// </summary>
        public uint Send(ref CanPacket packet)
        {
            Socket socket = mSocket;
            if (socket == null)
                return 1;

            int length = Math.Min(Math.Max(packet.mDataLength, 0), CanPacket.MaxDataLength);
            byte[] frame = new byte[6 + length];
            frame[0] = (byte)packet.mCanType;
            Array.Copy(BitConverter.GetBytes(packet.mIdentifier), 0, frame, 1, 4);
            frame[5] = (byte)length;
            Array.Copy(packet.mData, 0, frame, 6, length);

            for (int port = mBusPort; port < mBusPort + BusSlots; port++)
            {
                if (port == mLocalPort)
                    continue;
                try
                {
                    socket.SendTo(frame, new IPEndPoint(IPAddress.Loopback, port));
                }
                catch (SocketException)
                {
                    // No node on that port.
                }
                catch (ObjectDisposedException)
                {
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Leaves the bus.
        /// </summary>
        public uint Stop()
        {
            Socket socket;
            Thread thread;
            lock (mLock)
            {
                socket = mSocket;
                thread = mReceiveThread;
                mSocket = null;
                mReceiveThread = null;
            }
            if (socket != null)
            {
                socket.Close();
                if (thread != null && thread != Thread.CurrentThread)
                    thread.Join(1000);
            }
            return 0;
        }

        private void ReceiveLoop(object state)
        {
            Socket socket = (Socket)state;
            byte[] buffer = new byte[64];
            while (true)
            {
                int count;
                try
                {
                    EndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    count = socket.ReceiveFrom(buffer, ref remote);
                }
                catch (SocketException)
                {
                    if (mSocket != socket)
                        return;
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (count < 6)
                    continue;

                CanPacket packet = new CanPacket(CanType.CAN);
                packet.mIdentifier = BitConverter.ToInt32(buffer, 1);
                packet.mDataLength = Math.Min((int)buffer[5], Math.Min(count - 6, CanPacket.MaxDataLength));
                Array.Copy(buffer, 6, packet.mData, 0, packet.mDataLength);

                CanReceiveCallback[] callbacks;
                lock (mCallbacks)
                {
                    callbacks = mCallbacks.ToArray();
                }
                foreach (CanReceiveCallback callback in callbacks)
                {
                    CanPacket copy = packet;
                    callback(ref copy);
                }
            }
        }

        private static int GetDefaultBusPort()
        {
            int port;
            string value = Environment.GetEnvironmentVariable("CANALYZER_BUS_PORT");
            if (value != null && int.TryParse(value, out port))
                return port;
            return 47650;
        }
    }
}
