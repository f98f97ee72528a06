/*
 * Accepts TCP connections on the host's first IPv4 address and the configured port, wrapping each
 * socket in a ComLinkLoggerClient kept in a shared list. Start lazily builds the listener and a
 * background thread that polls for pending connections every 100 ms. ClientConnectedEvent reports
 * both new and closed connections. mListener is the lock shared by Stop and the accept loop, and
 * mClientList is locked wherever it is touched. Port must be set before Start, and Stop tears
 * everything down so that a later Start rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace Quasavel.Tools.ComLinkLogger
{
    public class TcpServer : IDisposable
    {
        public event EventHandler<ServedClientEventArgs> ClientConnectedEvent;

        private TcpListener mListener;
        private IPEndPoint mLocalEndPoint;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mPort;
        private Thread mAcceptThread;
        /// <summary>
        /// Stop sets this event to end the accept loop. While it is null, Stop does nothing, so
        /// repeated Stop or Dispose calls are harmless.
        /// </summary>
        private ManualResetEvent mAcceptEvent;
        private bool mListening;

        // local clients list
        private List<ComLinkLoggerClient> mClientList;

        public TcpServer()
        {
            // A value of -1 means no port has been set, and Start refuses to run until Port is
            // assigned.
            mPort = -1;
        }

        private void Initialize()
        {
            string name = Dns.GetHostName();
            IPHostEntry ipEntry = Dns.GetHostEntry(name);
            IPAddress ipAddress = null;

            // The first IPv4 address wins; with an IPv6 address listed first and an IPv4 address
            // second, the IPv4 address is used.
            foreach (IPAddress address in ipEntry.AddressList)
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    ipAddress = address;
                    break;
                }
            }

            if (ipAddress == null)
            {
                throw (new TcpServerException("No valid IPV4 port available."));
            }

            // The port is captured here, so changing Port after the first Start has no effect
            // until Stop clears the listener.
            mLocalEndPoint = new IPEndPoint(ipAddress, mPort);
            mListener = new TcpListener(mLocalEndPoint);

            mClientList = new List<ComLinkLoggerClient>();

            // start up the thread to accept clients
            mAcceptEvent = new ManualResetEvent(false);
            mAcceptThread = new Thread(AcceptClientsThread);
            mAcceptThread.Name = "AcceptClientsThread";
            mAcceptThread.Start();
        }

        public void Dispose()
        {
            Stop();
        }

        public void Start()
        {
            if (mPort == -1)
            {
                throw (new TcpServerException("Invalid port specified."));
            }

            if (mListener == null)
            {
                Initialize();
            }

            try
            {
                mListener.Start();
                mListening = true;
            }
            catch (Exception)
            {
                // Stop also ends the accept thread that Initialize just started, before the
                // exception is rethrown.
                Stop();
                throw;
            }
        }

        public void Stop()
        {
            if (mAcceptEvent != null)
            {
                // Clears the flag and stops the listener under the accept loop's lock, so the
                // loop does not call Pending or AcceptSocket on a stopped listener.
                lock (mListener)
                {
                    mListening = false;
                    mListener.Stop();
                }

                lock (mClientList)
                {
                    // Clients are closed from a copy so that mClientList can change during the
                    // closes without breaking the enumeration, for example through
                    // OnClosedEventHandler, whose lock on the list is reentrant on this thread.
                    List<ComLinkLoggerClient> clientList = new List<ComLinkLoggerClient>();

                    foreach (ComLinkLoggerClient client in mClientList)
                    {
                        clientList.Add(client);
                    }

                    foreach (ComLinkLoggerClient client in clientList)
                    {
                        client.Close();
                    }

                    mClientList.Clear();
                }

                // Setting the event makes the loop's next WaitOne return true and break, so Join
                // can complete. The fields are cleared only after the thread has exited, because
                // the loop still reads them.
                mAcceptEvent.Set();
                mAcceptThread.Join();

                mListener = null;
                mAcceptEvent = null;
                mAcceptThread = null;
            }
        }

        private void AcceptClientsThread()
        {
            try
            {
                while (mListener != null)
                {
                    lock (mListener)
                    {
                        // Checking Pending first keeps AcceptSocket from blocking, so the lock is
                        // held only briefly and Stop can take it.
                        if (mListening && mListener.Pending())
                        {
                            Socket socket = mListener.AcceptSocket();
                            try
                            {
                                ComLinkLoggerClient TcpServedClient = new ComLinkLoggerClient(socket);
                                TcpServedClient.ServedClientEventHandler += OnClosedEventHandler;
                                AddClientToClientList(TcpServedClient);
                            }
                            catch (Exception)
                            {
                                // If wrapping the socket fails, the socket is shut down and
                                // closed, and continue skips the wait so polling resumes at once.
                                socket.Shutdown(SocketShutdown.Both);
                                socket.Close();
                                continue;
                            }
                        }
                    }

                    // The 100 ms timeout sets the polling interval, and a true return means Stop
                    // has set the event.
                    if (mAcceptEvent.WaitOne(100))
                    {
                        break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
            }
        }

        private void AddClientToClientList(ComLinkLoggerClient TcpServedClient)
        {
            lock (mClientList)
            {
                mClientList.Add(TcpServedClient);

                // notify the master of connection
                if (ClientConnectedEvent != null)
                {
                    ServedClientEventArgs eventArgs = new ServedClientEventArgs();
                    eventArgs.EventType = ServedClientEventType.Connected;
                    eventArgs.Tag = TcpServedClient;
                    ClientConnectedEvent(this, eventArgs);
                }
            }
        }

        private void OnClosedEventHandler(object sender, ServedClientEventArgs e)
        {
            if (e.EventType == ServedClientEventType.ConnectionClosed)
            {
                try
                {
                    ComLinkLoggerClient TcpServedClient = (ComLinkLoggerClient)sender;
                    ServedClientEventArgs eventArgs = new ServedClientEventArgs();
                    eventArgs.EventType = ServedClientEventType.ConnectionClosed;
                    eventArgs.Tag = TcpServedClient;

                    // Subscribers hear of the close before the client is removed from the list,
                    // and any exception from the cast, the handlers or the removal is swallowed.
                    if (ClientConnectedEvent != null)
                    {
                        ClientConnectedEvent(this, eventArgs);
                    }

                    lock (mClientList)
                    {
                        mClientList.Remove(TcpServedClient);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        public int Port
        {
            get { return mPort; }
            set { mPort = value; }
        }
    }

    public class TcpServerException : Exception
    {
        public TcpServerException(string msg) : base(msg)
        {
            
        }
    }
}
