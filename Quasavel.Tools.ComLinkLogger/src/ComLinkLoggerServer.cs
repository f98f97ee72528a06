namespace Quasavel.Tools.ComLinkLogger {
    using System;
    using System.Threading;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Sample Server - Handles multiple clients and executes requests.
    /// </summary>
    internal class ComLinkLoggerServer
    {
        private static ComLinkLoggerServer mComLinkLoggerServer = new ComLinkLoggerServer();

        /// <summary>
        /// A TCP Listener that multiplexes client requests.
        /// </summary>
        private TcpServer mServer;

        /// <summary>
        /// Connected Client Sockets.
        /// </summary>
        private List<ComLinkLoggerClient> mClientList;

        /// <summary>
        /// Event to indicate if there are any clients connected to the server.
        /// </summary>
        private ManualResetEvent mNewClientEvent;

        /// <summary>
        /// Time, in milliseconds, that the logging service will terminate after if no more clients are connected.
        /// </summary>
        private int mNoClientsTimeout = 30000;

        private ComLinkLoggerServer()
        {
            // The configured time is in seconds and the wait needs milliseconds. For example, the
            // default 30 becomes 30000.
            this.mNoClientsTimeout = Configuration.GetConfiguration().mAutoDieTime * 1000;

            this.mNewClientEvent = new ManualResetEvent(false);

            this.mServer = new TcpServer();

            // The port is fixed. Clients of the communication layer must connect to 3000.
            this.mServer.Port = 3000;
            this.mServer.ClientConnectedEvent += new EventHandler<ServedClientEventArgs>(this.OnClientConnected);

            this.mClientList = new List<ComLinkLoggerClient>();
        }

        /// <summary>
        /// Starts the server.
        /// </summary>
        internal void Start()
        {
            try
            {
                Trace.Write("Starting the server.");
                this.mServer.Start();
                Trace.Write("Server started.");

                Thread t = new Thread(new ThreadStart(this.ClientsMonitorThread));
                t.Name = "ClientsMonitorThread";
                t.Start();
            }
            catch (Exception e)
            {
                string sErr = "Exception thrown while starting the logging service: ";

                sErr += e.Message;
                Trace.Write(sErr);

                throw;
            }
        }

        /// <summary>
        /// Stops the server.
        /// </summary>
        internal void Stop()
        {
            try
            {
                lock (this.mClientList)
                {
                    // client.Stop ends up calling OnClientClosed, which takes the same lock
                    // (allowed on the same thread) and removes the client from the list, so
                    // the loop walks a copy of the list.
                    foreach (ComLinkLoggerClient client in this.mClientList.ToArray())
                    {
                        client.Stop();
                    }
                }
            }
            catch (Exception e)
            {
                string sErr = "Client.Close(1): Exception thrown while shutting down: ";
                sErr += e.Message;
                Trace.Write(sErr);
            }

            Trace.Write("Stopping the server.");
            this.mServer.Stop();
            this.mServer.Dispose();
            Trace.Write("Server stopped.");
            LogFileData logFileData = LogFileData.GetLogFileData();

            logFileData.Close();
        }

        private void OnClientConnected(object sender, ServedClientEventArgs e)
        {
            ComLinkLoggerClient client = (ComLinkLoggerClient)e.Tag;

            if (e.EventType == ServedClientEventType.Connected)
            {
                // Setting the event under the same lock as the add keeps the monitor thread from
                // timing out while the client is being registered.
                lock (this.mClientList)
                {
                    this.mNewClientEvent.Set();
                    this.mClientList.Add(client);
                }

                // The callback is attached after the client's threads have started, so a client
                // that closes very early may never be removed from the list.
                client.SetCallback(new OnClosedCallback(this.OnClientClosed));
                Trace.Write("Client connected, connected clients: " + this.mClientList.Count.ToString());
            }
        }

        private void OnClientClosed(ComLinkLoggerClient client)
        {
            lock (this.mClientList)
            {
                this.mClientList.Remove(client);

                if (this.mClientList.Count == 0)
                {
                    // The timeout only starts again once the last client has gone; while any
                    // client is connected, WaitOne returns at once.
                    this.mNewClientEvent.Reset();
                }

                Trace.Write("Client closing, connected clients: " + this.mClientList.Count.ToString());
            }
        }

        internal static ComLinkLoggerServer Server
        {
            get
            {
                return mComLinkLoggerServer;
            }
        }

        // Stops the server and exits the application once no client has been connected for the configured time.
        private void ClientsMonitorThread()
        {
            for (; ; )
            {
                bool newClientReceived;
                // This returns false only after the whole timeout passes with no client connected,
                // and that ends the process.
                newClientReceived = this.mNewClientEvent.WaitOne(this.mNoClientsTimeout);

                if (newClientReceived == false)
                {
                    break;
                }

                // The short sleep keeps the loop from spinning at full speed while the event stays
                // set.
                Thread.Sleep(10);
            }

            Trace.Write("Stopping the server because no clients.");
            this.mServer.Stop();
            this.mServer.Dispose();
            Trace.Write("Server stopped.");

            LogFileData logFileData = LogFileData.GetLogFileData();

            logFileData.Close();

            // The log data is closed before Application.Exit so pending output is written before
            // the message loop ends.
            Application.Exit();
        }
    }

    internal sealed class XmlTags
    {
        internal static string LogFile = "LogFile";
        internal static string Log = "Log";
        internal static string Entries = "Entries";
        internal static string Entry = "Entry";
        internal static string Data = "Data";

        private XmlTags()
        {
        }
    }

    internal sealed class XmlAttributes
    {
        internal static string Time = "Time";
        internal static string Type = "Type";
        internal static string Transport = "Transport";
        internal static string ThreadID = "ThreadID";
        internal static string Timeout = "Timeout";
        internal static string TimeRemaining = "TimeRemaining";
        internal static string Guid = "Guid";

        private XmlAttributes()
        {
        }
    }
}
