using System;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.IO.Ports;
using System.Threading;

using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Represents a convenient mechanism for sending and receving HOI instruction.
    /// </summary>
    public class SystemController
    {
        #region class-private member attributes 

        /// <summary>
        /// The Discovery server that enables client to see this controller.
        /// </summary>
        private Discovery mDiscovery;

        /// <summary>
        /// The TcpServer on which to listen for clients.
        /// </summary>
        private TcpServer mTcpServer;

        /// <summary>
        /// The SerialProtocol object that will carry the incoming source data.
        /// </summary>
        private SerialProtocol0InterfaceEx mSerialInterface;

        /// <summary>
        /// The ConnectionProtocol object that carries the commands from the serial interface.
        /// </summary>
        private ConnectionProtocol2Ex mConnection2;

        /// <summary>
        /// A CAN protocol object that will carry the incoming source data.
        /// </summary>
        private CanProtocol0InterfaceEx mCanInterface;

        /// <summary>
        /// The selected transport protocol.
        /// </summary>
        private Transport mTransport;

        /// <summary>
        /// The CachedConnectionSettings object.
        /// </summary>
        private CachedConnectionSettings mCachedConnectionSettings;

        /// <summary>
        /// The HarpProtocol object.
        /// </summary>
        private HarpProtocol2Ex mHarpProtocol2Ex;

        /// <summary>
        /// The RegistrationE protocol.
        /// </summary>
        internal RegistrationProtocol2Ex mRegistrationProtocol2Ex;

        /// <summary>
        /// The HoiP rotocol.
        /// </summary>
        private HoiProtocol2Ex mHoiProtocol2Ex;

        /// <summary>
        /// The ConnectionProtocol events for subscription.
        /// </summary>
        private CConnectionProtocolEvents mConnectionProtocolEvents;

        /// <summary>
        /// The RegistrationProtocol events for subscription.
        /// </summary>
        private CRegistrationProtocolEvents mRegistrationProtocolEvents;

        /// <summary>
        /// The RegistrationServer events for subscription.
        /// </summary>
        private CRegistrationServerEvents mRegistrationServerEvents;

        /// <summary>
        /// The HOI method events for subscription.
        /// </summary>
        private CHoiMethodEvents mHoiMethodEvents;

        /// <summary>
        /// Used to specify the module address of the HOI request
        /// </summary>
        internal static RootObjectBase mRootObject;

        /// <summary>
        /// Used to specify the module address of the HOI request
        /// </summary>
        internal static GlobalObjectBase mGlobalObject;

        /// <summary>
        /// Specifies if the server is currently running.
        /// </summary>
        private bool mIsRunning;

        private Logging mLogger;

        private ILogging mLoggingInterface;

        #endregion

        #region delegates

        /// <summary>
        /// Represents the method that handles the event initiated by the <see cref="SystemController"></see>
        /// class.
        /// </summary>
        /// <param name="sender">The object that initiated the call.</param>
        /// <param name="e">The SystemControllerEventArgs that comtains additional information.</param>
        public delegate void SystemControllerEventHandler(object sender, SystemControllerEventArgs e);

        /// <summary>
        /// Represents the method that handles the event initiated by the <see cref="SystemController"></see>
        /// class.
        /// </summary>
        /// <param name="sender">The object that initiated the call.</param>
        /// <param name="e">The TcpClientEventArgs that comtains additional information.</param>
        public delegate void TcpClientConnectedEventHandler(object sender, TcpClientEventArgs e);

        #endregion

        #region constructor/destructor

        /// <summary>
        /// The default constructor for the SystemController class.
        /// </summary>
        public SystemController()
        {
            mConnectionProtocolEvents = new CConnectionProtocolEvents();
            mRegistrationProtocolEvents = new CRegistrationProtocolEvents();
            mRegistrationServerEvents = new CRegistrationServerEvents();
            mHoiMethodEvents = new CHoiMethodEvents();

            mLogger = null;
            mLoggingInterface = new LoggingStub();
            mCachedConnectionSettings = new CachedConnectionSettings();
        }

        /// <summary>
        // Constructor to switch on logging
        /// </summary>
        public SystemController(bool enableLogging) : this()
        {
            // With logging off, the stub logging object is kept, so log calls elsewhere need no
            // null checks.
            if (enableLogging)
            {
                mLogger = new Logging();
                mLoggingInterface = mLogger;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Prepares the SystemController to accept instructions over Tcp.
        /// </summary>
        /// <param name="address">IPAddress to listen on.</param>
        /// <param name="port">Port to listen to.</param>
        public void Start(System.Net.IPAddress address, int port, DiscoverySettings discoverySettings)
        {
            // application exception
            if (mIsRunning)
            {
                throw new SystemControllerException("System controller already running.");
            }

            // application exception
            if (mRootObject == null)
            {
                // Every transport needs the static root object, since SendAndReceive and the error
                // results use its address; call SetRoot before any Start.
                throw new SystemControllerException("System controller must have a root object.");
            }

            // Each start launches a fresh log thread with a new Guid; Stop kills it, so Start and
            // Stop must stay paired.
            mLoggingInterface.LaunchLogThread(Guid.NewGuid());
            SendEvent("Starting system controller...", true);
            //more caching : helps later for reset for aborted apps 
            mCachedConnectionSettings.mIpAddress = address.ToString();
            mCachedConnectionSettings.mIpPort = port;
            mTransport = Transport.Tcp;

            // registration server events
            mRegistrationServerEvents.SystemController = this;
            // Registration handlers are added on every Start and removed in ResetAllNodes, so a
            // Start without a matching Stop would add a second subscription.
            RegistrationServer.GetRegistrationServer().Registered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnRegister);
            RegistrationServer.GetRegistrationServer().Deregistered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnDeRegister);

            // Start the Discovery Server now so we can reply to a client trying to 'find' this device.
            XmlProtocolEx.mDiscoverySettings = discoverySettings;
            // The discovery server starts before the TCP listener so a client looking for this
            // device gets a reply as soon as listening begins.
            mDiscovery = new Discovery(discoverySettings.InstrumentType, discoverySettings.InstrumentID, discoverySettings.Location,
                                       discoverySettings.Comment, discoverySettings.TcpPort, discoverySettings.UdpPort);
            mDiscovery.Start();

            // Create the tcp controller
            mTcpServer = new TcpServer(mLoggingInterface);

            // Introduce connect event
            mTcpServer.ClientConnectedEvent +=
                new EventHandler<TcpClientEventArgs>(OnTcpClientConnected);

            // Start it up
            try
            {
                mTcpServer.Start(address, port);
            }
            catch
            {
                mDiscovery.Stop();
                mDiscovery = null;
                mTcpServer = null;
                AbortStart();
                throw;
            }
            // Set only after the listener started; if mTcpServer.Start throws, the controller
            // stays not running and the discovery server, registration handlers and log thread
            // are released.
            mIsRunning = true;

            SendEvent("System controller started.", true);
        }

        public void Start(string portName, int baudRate)
        {
            if (mIsRunning)
            {
                throw new SystemControllerException("System controller already running.");
            }

            if (mRootObject == null)
            {
                throw new SystemControllerException("System controller must have a root object.");
            }

            mLoggingInterface.LaunchLogThread(Guid.NewGuid());
            SendEvent("Starting system controller...", true);
            //more caching : helps later for reset for aborted apps 
            mCachedConnectionSettings.mComPortName = portName;
            mCachedConnectionSettings.mComPortBitRate = baudRate;

            mTransport = Transport.Rs232;

            // registration server events
            mRegistrationServerEvents.SystemController = this;
            RegistrationServer.GetRegistrationServer().Registered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnRegister);
            RegistrationServer.GetRegistrationServer().Deregistered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnDeRegister);

            mSerialInterface = new SerialProtocol0InterfaceEx(mLoggingInterface);
            mConnection2 = new ConnectionProtocol2Ex();
            mHarpProtocol2Ex = new HarpProtocol2Ex();
            mRegistrationProtocol2Ex = new RegistrationProtocol2Ex();
            mHoiProtocol2Ex = new HoiProtocol2Ex();

            // The serial link carries both the connection protocol and HARP, while registration
            // and HOI ride on HARP. HoiObjectBase gets the HOI protocol statically, so the last
            // Start in the process decides which instance every HOI object uses.
            mSerialInterface.Introduce(mConnection2);
            mSerialInterface.Introduce(mHarpProtocol2Ex);
            HoiObjectBase.mHoiProtocol = mHoiProtocol2Ex;
            HarpProtocol2.Introduce(mHarpProtocol2Ex, mRegistrationProtocol2Ex);
            HarpProtocol2.Introduce(mHarpProtocol2Ex, mHoiProtocol2Ex);

            // Frame format is fixed at 8 data bits, one stop bit and no parity; only the port name
            // and bit rate vary.
            mSerialInterface.StartSystemController(portName, baudRate, 8, StopBits.One, Parity.None);

            mIsRunning = true;

            SendEvent("System controller started.", true);
        }

        public void Start(SDevice device, int bitRate, byte nodeID)
        {
            if (mIsRunning)
            {
                throw new SystemControllerException("System controller already running.");
            }

            if (mRootObject == null)
            {
                throw new SystemControllerException("System controller must have a root object.");
            }

            mLoggingInterface.LaunchLogThread(Guid.NewGuid());
            SendEvent("Starting system controller...", true);
            //more caching : helps later for reset for aborted apps 
            mCachedConnectionSettings.mDevice = device;
            mCachedConnectionSettings.mCanPortBitRate = bitRate;
            mCachedConnectionSettings.mCanPortAddress = nodeID;

            mTransport = Transport.Can;

            // registration server events
            mRegistrationServerEvents.SystemController = this;
            RegistrationServer.GetRegistrationServer().Registered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnRegister);
            RegistrationServer.GetRegistrationServer().Deregistered +=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnDeRegister);

            mCanInterface = new CanProtocol0InterfaceEx(mLoggingInterface);
            mHarpProtocol2Ex = new HarpProtocol2Ex();
            mRegistrationProtocol2Ex = new RegistrationProtocol2Ex();
            mHoiProtocol2Ex = new HoiProtocol2Ex();


            // Unlike the serial path there is no connection protocol on CAN; HARP sits directly on
            // the CAN interface.
            mCanInterface.Introduce(mHarpProtocol2Ex);
            HoiObjectBase.mHoiProtocol = mHoiProtocol2Ex;
            HarpProtocol2.Introduce(mHarpProtocol2Ex, mRegistrationProtocol2Ex);
            HarpProtocol2.Introduce(mHarpProtocol2Ex, mHoiProtocol2Ex);

            // A failure to open the CAN device is rethrown as SystemControllerException with only
            // the message kept, and mIsRunning stays false.
            try
            {
                mCanInterface.StartSystemController(device, nodeID, bitRate);
            }
            catch (Exception exception)
            {
                mIsRunning = false;
                AbortStart();
                throw new SystemControllerException(exception.Message);
            }

            mIsRunning = true;

            SendEvent("System controller started.", true);
        }

        /// <summary>
        /// Gets the value of the local transport protocol being used, Tcp, Serail or CAN.
        /// </summary>
        public Transport Transport
        {
            get { return mTransport; }
        }

        /// <summary>
        /// Stops the <see cref="SystemController"/>.
        /// </summary>
        public void Stop()
        {
            SendEvent("Stopping system controller...", false);

            if (mIsRunning)
            {
                // Cleared before the reset so handlers running during shutdown see no controller;
                // OnDeRegister tolerates this by swallowing the resulting NullReferenceException.
                mRegistrationServerEvents.SystemController = null;
                ResetAllNodes();

                // Only one transport branch runs; the order TCP, serial, CAN matches which member
                // the Start overload that ran assigned.
                if (mTcpServer != null)
                {
                    // Stop the Discovery server
                    mDiscovery.Stop();
                    mDiscovery = null;

                    // Stop the Tcp controller
                    mTcpServer.Stop();
                    mTcpServer = null;

                    // NodeId Events to null
                    ConnectionProtocol2Ex.NodeIdRequest -= new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(mConnectionProtocolEvents.OnNodeIdRequest);
                    ConnectionProtocol2Ex.Intent -= new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(mConnectionProtocolEvents.OnIntent);
                    ConnectionProtocol2Ex.KeepAliveTimeout -= new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(mConnectionProtocolEvents.OnKeepAliveTimeout);
                    ConnectionProtocol2Ex.KeepAlive -= new EventHandler<EventArgs>(mConnectionProtocolEvents.OnKeepAlive);
                }
                else if (mSerialInterface != null)
                {
                    // Stop the Serial controller
                    mSerialInterface.Close();
                    mSerialInterface = null;
                    EventDispatcher.Remove(mHoiProtocol2Ex);

                    // Null out the links to the transports.
                    mHarpProtocol2Ex = null;
                    mRegistrationProtocol2Ex = null;
                    mHoiProtocol2Ex = null;
                }
                else if (mCanInterface != null)
                {
                    // Stop the CAN bus controller
                    mCanInterface.Close();
                    mCanInterface = null;
                    EventDispatcher.Remove(mHoiProtocol2Ex);

                    // Null out the links to the transports.
                    mHarpProtocol2Ex = null;
                    mRegistrationProtocol2Ex = null;
                    mHoiProtocol2Ex = null;
                }

                // make sure were all written out
                mLoggingInterface.SendLogFileEntry(LoggingEntryType.Flush, "Flush");
                mLoggingInterface.KillLogThread();

                mIsRunning = false;
            }

            SendEvent("System controller stopped.", false);
        }

        /// <summary>
        /// Resets every registered module and clears the registration server. Requires
        /// mRegistrationProtocol2Ex to be set by a Start overload or a TCP client connection before
        /// any registrant exists. The Registered handler is removed first so no module registering
        /// during shutdown triggers the registration thread; Deregistered stays attached until the
        /// wait ends so deregistrations are still logged.
        /// </summary>
        private void ResetAllNodes()
        {
            // Introduce events
            RegistrationServer.GetRegistrationServer().Registered -=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnRegister);

            RegistrationPacket2 resetIndication = RegistrationProtocol2.CreateNodeResetIndication();

            // Reset the currently registered modules
            RegistrationServer registrationServer = RegistrationServer.GetRegistrationServer();

            // Each registered module gets one reset indication from the root object address with a
            // 1000 ms timeout. Deregistrations arriving in response shrink mRegistrants, which the
            // wait loop below watches, so the indications go out over a copy. A module whose link is
            // already gone cannot take its indication; that is logged and the stop goes on.
            foreach (RegistrationEventArgs registrant in registrationServer.mRegistrants.ToArray())
            {
                try
                {
                    mRegistrationProtocol2Ex.Send(
                        new HarpAddress(FirmwareConstants2.RootObject),
                        registrant.DestinationAddress,
                        resetIndication, false, 1000);
                }
                catch (HarpProtocolException harpProtocolException)
                {
                    mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, harpProtocolException.Message);
                }
            }

            // Polls every 500 ms while any registrant remains, allowing at most 500 ms per
            // registrant counted at entry; for example 4 registrants give four polls, about 2
            // seconds, before giving up. With no registrants the loop body never runs.
            for (int nTries = registrationServer.mRegistrants.Count * 500;
                     nTries > 0 && registrationServer.mRegistrants.Count > 0; nTries -= 500)
            {
                Thread.Sleep(500);
            }
            // An unconditional extra second after the poll, paid even when no modules were
            // registered.
            Thread.Sleep(1000);

            // We are no longer interested in what happens on a registration
            RegistrationServer.GetRegistrationServer().Deregistered -=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnDeRegister);
            // Clear the Registration Server
            RegistrationServer.GetRegistrationServer().Clear();
        }

        /// <summary>
        /// Releases the registration handlers and log thread of a Start that did not complete.
        /// </summary>
        private void AbortStart()
        {
            RegistrationServer.GetRegistrationServer().Registered -=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnRegister);
            RegistrationServer.GetRegistrationServer().Deregistered -=
                new RegistrationServer.RegistrationEventHandler(mRegistrationServerEvents.OnDeRegister);
            mLoggingInterface.KillLogThread();
        }

        /// <summary>
        /// Gets whether the server is running or not.
        /// </summary>
        public bool IsRunning
        {
            get { return mIsRunning; }
        }

        #endregion

        #region events

        /// <summary>
        /// Event which client has just connected.
        /// </summary>
        private event EventHandler<TcpClientEventArgs> mClientConnectedEvent;

        /// <summary>
        /// Event which clients have connected.
        /// </summary>
        public event EventHandler<TcpClientEventArgs> ClientConnectedEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { mClientConnectedEvent += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { mClientConnectedEvent -= value; }
        }

        /// <summary>
        /// Event which tells the system controller that something happened.
        /// </summary>
        private event EventHandler<SystemControllerEventArgs> mSystemControllerEvent;

        /// <summary>
        /// Event which tells the system controller that something happened.
        /// </summary>
        public event EventHandler<SystemControllerEventArgs> SystemControllerEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { mSystemControllerEvent += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { mSystemControllerEvent -= value; }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Raised synchronously on the calling thread; subscriber exceptions propagate into Start
        /// or Stop.
        /// </summary>
        internal void SendEvent(string text, bool connected)
        {
            if (mSystemControllerEvent != null)
            {
                mSystemControllerEvent(this, new SystemControllerEventArgs(text, connected));
            }
        }

        /// <summary>
        /// Event handler for a client connecting.
        /// </summary>
        /// <param name="sender">The sender of the call.</param>
        /// <param name="e">The accompanying event args.</param>
        private void OnTcpClientConnected(object sender, TcpClientEventArgs e)
        {
            // Subscribers are told before the protocol references are swapped.
            if (mClientConnectedEvent != null)
            {
                mClientConnectedEvent(this, e);
            }

            // In TCP mode the registration and HOI protocols come from the connected client's
            // simulator, so each new connection replaces the ones used by SendAndReceive and
            // ResetAllNodes. Tag must hold a ClientSimulator or the cast throws.
            ClientSimulator lClientSimulator = (ClientSimulator)e.Tag;

            // Get a copy of the protocol
            mRegistrationProtocol2Ex = lClientSimulator.mRegistration2;
            mHoiProtocol2Ex = lClientSimulator.mHoi2;
        }

        #endregion

        #region send/receive HOI methods
        /// <summary>
        /// Sets the given RootObjectBase to be used by all HoiProtocol instances.
        /// </summary>
        /// <param name="rootObject">The RootObjectBase to use.</param>
        public void SetRoot(RootObjectBase rootObject)
        {
            // Static field, so setting it on any instance changes the root for every controller in
            // the process.
            mRootObject = rootObject;
        }
        /// <summary>
        /// Sets the given GlobalObjectBase to be used by all HoiProtocol instances.
        /// </summary>
        /// <param name="globalObject">The RootObjectBase to use.</param>
        public void SetGlobalObject(GlobalObjectBase globalObject)
        {
            mGlobalObject = globalObject;
        }

        /// <summary>
        /// Sends a HOI request to send a Quasavel interface instruction locally.
        /// </summary>
        /// <param name="dstAddress">The destination of the Quasavel interface instruction.</param>
        /// <param name="interfaceID">The interface id of the instruction.</param>
        /// <param name="action">The HOI action to perform.</param>
        /// <param name="actionID">The action id of the instruction.</param>
        /// <param name="inParameters">Any IN parameters that the instruction may have.</param>
        /// <param name="outParameters">Any OUT parameters that the instruction may have.</param>
        /// <param name="warnings">Any deviations from the Quasavel standard response to
        /// the instruction.</param>
        /// <param name="timeout">The timeout after the instruction is sent when it is 
        /// considered a failure.</param>
        public void SendAndReceive(HarpAddress dstAddress, byte interfaceID, HoiPacket2Constants.Hoi2Action action, ushort actionID,
            ref object[] inParameters, out object[] outParameters, out HoiResult warnings, int timeout)
        {
            // protect against NRE revealing exceptions
            if (!mIsRunning)
            {
                throw new SystemControllerException("The system controller is not running.");
            }

            // Argument errors are wrapped so callers only need to catch SystemControllerException.
            try
            {
                if (null == dstAddress)
                {
                    throw new ArgumentNullException("address");
                }

                if (inParameters != null)
                {
                    // Check each param for a null
                    foreach (object param in inParameters)
                    {
                        if (param == null)
                        {
                            throw new ArgumentNullException("inParameters");
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // what can happen here is HarpAddress ctor:  must have at least two bytes
                // presents as ArgumentOutOfRangeException, but SystemControllerException
                // is more concise.
                throw new SystemControllerException(exception);
            }

            // Assigned before any throw below so the out parameter is defined however the call
            // ends.
            outParameters = null; // This is set at the end of the transaction.
            warnings = new HoiResult();

            // Create the sending packet
            HoiPacket2 packet = null; // this will be overwritten after SendRecv sets it
            try
            {
                // The reply buffer passed here is null; SendRecv supplies the response packet that
                // replaces this one.
                packet = new HoiPacket2(interfaceID, action, actionID, inParameters, null);
            }
            catch (ArgumentOutOfRangeException exception)
            {
                // What can happen here is HoiMethodConstants.ActionId: Must be more than 0.
                throw new SystemControllerException(exception);
            }

            // The send time is taken before the call, so logged times are approximate and include
            // any queueing delay.
            DateTime timeSent = mLoggingInterface.TimeStamp();

            // Send the instruction
            try
            {
                // The source is always the static root object address, shared by every controller
                // instance in the process.
                packet = mHoiProtocol2Ex.SendRecv(mRootObject.Address, dstAddress, HcResult.Success, packet, false, timeout);
            }
            // Handle a firmware sent back error response
            catch (HoiException firmwareSentResultOrHoiParserException)
            {
                //fully to log
                ExceptionMessageFormatter ehf = new ExceptionMessageFormatter(
                    firmwareSentResultOrHoiParserException.TransactionContainer,
                    timeSent,
                    firmwareSentResultOrHoiParserException.Result.Result,
                    firmwareSentResultOrHoiParserException.Message);
                mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, ehf.ToString());
                // Purge follows each logged failure; the catches below repeat the log-then-purge
                // pair before throwing.
                mLoggingInterface.Purge();

                throw new SystemControllerException(firmwareSentResultOrHoiParserException.Result.ToString());
            }
            catch (HoiVersionException hoiVersionException)
            {
                throw new SystemControllerException(
                    "Invalid Hoi version.",
                    hoiVersionException);
            }
            // Handle a timeout
            catch (HoiTimeoutException hoiTimeoutException)
            {
                // See if any IP Protocol exceptions exist.
                IpProtocolException ipProtocolException =
                    IpProtocolException.GetException(0);

                // Did an IP exception exist ?
                if (ipProtocolException != null)
                {
                    mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, ipProtocolException.Message);

                    // Did the exception have an inner exception ?
                    if (ipProtocolException.InnerException != null)
                    {
                        // See if it is a Hoi Version Exception
                        if (ipProtocolException.InnerException.GetType() == typeof(HoiVersionException))
                        {
                            throw new SystemControllerException(
                                HcResult.NetworkIncompatibleProtocolVersion.ToString(),
                                ipProtocolException.InnerException);
                        }
                    }
                    else
                    {
                        HoiResult hoiResult = new HoiResult();

                        foreach (HcResult code in ipProtocolException.Errors)
                        {
                            hoiResult.Add(new HcResultEx(code));
                        }
                        throw new SystemControllerException(hoiResult.ToString(), ipProtocolException);
                    }
                }
                else
                {
                    // See if any HArp Protocol exceptions exist.
                    HarpProtocolException harpProtocolException =
                        HarpProtocolException.GetException(0);

                    // Did a Harp exception exist ?
                    if (harpProtocolException != null)
                    {
                        mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, harpProtocolException.Message);

                        // Does the exception have an inner exception
                        // specific to a Harp Routing failure ?
                        if (harpProtocolException.InnerException != null &&
                            harpProtocolException.InnerException.GetType() == typeof(HarpRoutingException))
                        {
                            throw new SystemControllerException(
                                HcResult.NetworkNoDestination.ToString(),
                                harpProtocolException.InnerException);
                        }
                    }
                }

                // Use a common method of displaying the errors
                // to screen.
                ExceptionMessageFormatter timeoutMessage =
                    new ExceptionMessageFormatter(
                        hoiTimeoutException.TransactionContainer,
                        timeSent,
                        "Receive operation timed out.",
                        hoiTimeoutException.Message);
                //log
                mLoggingInterface.SendLogFileEntry(LoggingEntryType.TimeoutError, timeoutMessage.ToString());
                mLoggingInterface.Purge();


                // The timeout value in milliseconds becomes the message of the inner
                // TimeoutException.
                throw new SystemControllerException(
                    new HoiResult(mRootObject.Address, HcResult.ComLinkTimeout).ToString(),
                    new TimeoutException(timeout.ToString()));
            }
            // Handle Quasavel specific exceptions
            catch (HarpProtocolException harpProtocolException)
            {
                ExceptionMessageFormatter harpErrorMessage =
                   new ExceptionMessageFormatter(
                       harpProtocolException.TransactionContainer,
                       timeSent,
                       harpProtocolException.Error,
                       harpProtocolException.Message);
                mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, harpErrorMessage.ToString());
                mLoggingInterface.Purge();

                // build a message that can be reported to user.
                string report = harpProtocolException.Error.ToString();

                SystemControllerException systemControllerException =
                    new SystemControllerException(
                    report,
                    harpProtocolException.InnerException);

                throw systemControllerException;
            }
            // Handle an abort
            catch (ThreadAbortException threadAbortException)
            {
                ExceptionMessageFormatter ah =
                   new ExceptionMessageFormatter(
                       mRootObject.Address,
                       dstAddress,
                       interfaceID,
                       actionID,
                       HcResult.ComLinkThreadAbortExceptionDetected,// The user has aborted the communications...
                       timeSent,
                       timeout,
                       threadAbortException.Message);

                SystemControllerException ehe = new SystemControllerException(
                    new HoiResult(mRootObject.Address, HcResult.ComLinkThreadAbortExceptionDetected).ToString(),
                    threadAbortException);
                mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, ah.ToString());
                mLoggingInterface.Purge();
                throw ehe;
            }
            // Handle all non Quasavel exceptions
            catch (Exception exception)
            {
                ExceptionMessageFormatter ah =
                   new ExceptionMessageFormatter(
                       mRootObject.Address,
                       dstAddress,
                       interfaceID,
                       actionID,
                       HcResult.ComLinkReferToInnerException,
                       timeSent,
                       timeout,
                       exception.Message);

                mLoggingInterface.SendLogFileEntry(LoggingEntryType.ErrorOrWarning, ah.ToString());
                mLoggingInterface.Purge();

                throw new SystemControllerException(
                    new HoiResult(mRootObject.Address, HcResult.ComLinkReferToInnerException).ToString(),
                    exception);
            }

            // determine if returned packet was only a warning
            if (HoiDecoder2.IsWarning(packet))
            {
                // yes. store as warning and reconstruct outParameters without warnings
                warnings = new HoiResult(packet);
                mLoggingInterface.Purge();
            }

            // build the returned parameters, outParameters[]
            // skip warnings from position zero if they exist
            int offset = HoiDecoder2.IsWarning(packet) ? 2 : 0;
            // Assumes a warning packet has at least two fragments, otherwise the size would be
            // negative.
            outParameters = new object[packet.Fragments.Count - offset]; // build an array of exactly the correct size
            for (int i = offset; i < packet.Fragments.Count; i++)
            {
                outParameters[i - offset] = packet.Fragments[i].FragmentData;
            }
        }
        #endregion

        #region cached connection settings
        /// <summary>
        /// Gets the local IP address in use.
        /// </summary>
        public string LocalAddress
        {
            get { return mCachedConnectionSettings.mIpAddress; }
        }

        /// <summary>
        /// Gets the local IP port in use.
        /// </summary>
        public int LocalPort
        {
            get { return mCachedConnectionSettings.mIpPort; }
        }

        /// <summary>
        /// Get the local serial port  in use.
        /// </summary>
        public string LocalSerialPort
        {
            get { return mCachedConnectionSettings.mComPortName; }
        }

        /// <summary>
        /// Get the local serial port bit rate in use.
        /// </summary>
        public int LocalSerialPortBitRate
        {
            get { return mCachedConnectionSettings.mComPortBitRate; }
        }

        /// <summary>
        /// Get the local CAN Device in use.
        /// </summary>
        public SDevice LocalCanDevice
        {
            get { return mCachedConnectionSettings.mDevice; }
        }

        /// <summary>
        /// Get the local CAN port bit rate in use.
        /// </summary>
        public int LocalCanPortBitRate
        {
            get { return mCachedConnectionSettings.mCanPortBitRate; }
        }

        /// <summary>
        /// get the CAN port address in use.
        /// </summary>
        public byte LocalCanPortAddress
        {
            get { return mCachedConnectionSettings.mCanPortAddress; }
        }
        #endregion

        #region add event handlers area for host user 

        /// <summary>
        /// Get the ConnectionProtocol's class events..for events subscription.
        /// </summary>
        public CConnectionProtocolEvents ConnectionProtocolEvents
        {
            get { return mConnectionProtocolEvents; }
        }
        /// <summary>
        /// Get the RegistrationProtocol's class events..for events subscription.
        /// </summary>
        public CRegistrationProtocolEvents RegistrationProtocolEvents
        {
            get { return mRegistrationProtocolEvents; }
        }

        /// <summary>
        /// Get the RegistrationServer's class events..for events subscription.
        /// </summary>
        public CRegistrationServerEvents RegistrationServerEvents
        {
            get { return mRegistrationServerEvents; }
        }

        /// <summary>
        /// Get the HoiProtocol's class events..for events subscription.
        /// </summary>
        public CHoiMethodEvents HoiMethodEvents
        {
            get { return mHoiMethodEvents; }
        }
        #endregion

        #region classes

        #region cached connection settings
        /// <summary>
        /// The class is cache the current connection settings.
        /// </summary>
        class CachedConnectionSettings
        {
            #region attributes

            /// <summary>
            /// Get the local IP Address
            /// </summary>
            internal string mIpAddress = null;
            /// <summary>
            /// Get the local IP Port
            /// </summary>
            internal int mIpPort = 0;

            /// <summary>
            /// Get the local serial port 
            /// </summary>
            internal string mComPortName = null;
            /// <summary>
            /// Get the local serial port bit rate
            /// </summary>
            internal int mComPortBitRate = 0;

            /// <summary>
            /// Get current CAN device
            /// </summary>
            internal SDevice mDevice = null;
            /// <summary>
            /// Get the local CAN port address
            /// </summary>
            internal byte mCanPortAddress = 0;
            /// <summary>
            /// Get the current CAN port bit rate
            /// </summary>
            internal int mCanPortBitRate = 0;
            #endregion
        }
        #endregion

        #region ConnectionProtocolEvents classs
        /// <summary>
        /// The class is ConnectionProtocol's  class events..for events subscription.
        /// </summary>
        public class CConnectionProtocolEvents
        {
            /// <summary>
            /// connect to it from main
            /// </summary>
            internal CConnectionProtocolEvents()
            {
                // ReceiveData event
                ConnectionProtocol2Ex.ReceiveData +=
                    new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(OnReceiveData);
                // NodeId event
                ConnectionProtocol2Ex.NodeIdRequest +=
                    new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(OnNodeIdRequest);
                // Intent event
                ConnectionProtocol2Ex.Intent +=
                    new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(OnIntent);
                // KeepAliveTimeout event
                ConnectionProtocol2Ex.KeepAliveTimeout +=
                    new EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs>(OnKeepAliveTimeout);
                // KeepAlive event
                ConnectionProtocol2Ex.KeepAlive +=
                    new EventHandler<EventArgs>(OnKeepAlive);
            }

            /// <summary>
            /// ConnectionPRotocol.OnReceiveData 
            /// </summary>
            internal void OnReceiveData(object sender, ConnectionProtocol2Ex.ConnectionProtocolEventArgs e)
            {
                // Fire the event
                if (mReceiveDataEvent != null)
                {
                    mReceiveDataEvent(this, e);
                }
            }

            /// <summary>
            /// Event handler for an intent.
            /// </summary>
            internal void OnNodeIdRequest(object sender, ConnectionProtocol2Ex.ConnectionProtocolEventArgs e)
            {
                // Fire the event
                if (mNodeIdRequestEvent != null)
                {
                    mNodeIdRequestEvent(this, e);
                }
            }

            /// <summary>
            /// Event handler for an intent.
            /// </summary>
            internal void OnIntent(object sender, ConnectionProtocol2Ex.ConnectionProtocolEventArgs e)
            {
                // Fire the event
                if (mIntentEvent != null)
                {
                    mIntentEvent(this, e);
                }
            }

            /// <summary>
            /// Event handler for a timeout.
            /// </summary>
            internal void OnKeepAliveTimeout(object sender, ConnectionProtocol2Ex.ConnectionProtocolEventArgs e)
            {
                // Fire the event
                if (mKeepAliveTimeoutEvent != null)
                {
                    mKeepAliveTimeoutEvent(this, e);
                }
            }

            /// <summary>
            /// Event handler for an timer event.
            /// </summary>
            internal void OnKeepAlive(object sender, EventArgs e)
            {
                // Fire the event
                if (mKeepAliveEvent != null)
                {
                    mKeepAliveEvent(this, new EventArgs());
                }
            }

            #region attributes
            /// <summary>
            /// event...asking for the receive of data 
            /// </summary>
            private event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> mReceiveDataEvent;
            /// event...asking for Node Id of received _harp packet

            private event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> mNodeIdRequestEvent;
            /// event...asking for Intent packet

            private event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> mIntentEvent;
            /// <summary>
            /// event...asking for KeepAliveTimoout
            /// </summary>
            private event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> mKeepAliveTimeoutEvent;
            /// event...asking for KeepAliveTimer
            ///

            private event EventHandler<EventArgs> mKeepAliveEvent;
            #endregion

            #region handlers
            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> ReceiveData
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mReceiveDataEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mReceiveDataEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> NodeIdRequest
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mNodeIdRequestEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mNodeIdRequestEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> Intent
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mIntentEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mIntentEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<ConnectionProtocol2Ex.ConnectionProtocolEventArgs> KeepAliveTimeout
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mKeepAliveTimeoutEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mKeepAliveTimeoutEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<EventArgs> KeepAlive
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mKeepAliveEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mKeepAliveEvent -= value; }
            }
            #endregion
        }
        #endregion

        #region RegistrationProtocolEvents classs
        /// <summary>
        /// The class is RegistrationProtocol's  class events..for events subscription.
        /// </summary>
        public class CRegistrationProtocolEvents
        {
            /// <summary>
            /// connect to it from main
            /// </summary>
            internal CRegistrationProtocolEvents()
            {
                // Registration event
                RegistrationProtocol2Ex.Registration +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnRegistration);
                // DeRegistration event
                RegistrationProtocol2Ex.DeRegistration +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnDeRegistration);

                // StartNodeIdentification event
                RegistrationProtocol2Ex.StartNodeIdentification +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnStartNodeIdentification);
                // StopNodeIdentification event
                RegistrationProtocol2Ex.StopNodeIdentification +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnStopNodeIdentification);

                // ListOfRegisteredModulesRequest event
                RegistrationProtocol2Ex.ListOfRegisteredModulesRequest +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnListOfRegisteredModulesRequest);
                // ListOfRegisteredNodesRequest event
                RegistrationProtocol2Ex.ListOfRegisteredNodesRequest +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnListOfRegisteredNodesRequest);

                // HarpProtocolRequest event
                RegistrationProtocol2Ex.HarpProtocolRequest +=
                    new EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs>(OnHarpProtocolRequest);
            }

            /// <summary>
            /// RegistrationProtocol.OnHarpProtocolRequest
            /// </summary>
            internal void OnHarpProtocolRequest(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mHarpProtocolRequestEvent != null)
                {
                    mHarpProtocolRequestEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnListOfRegisteredModulesRequest
            /// </summary>
            internal void OnListOfRegisteredModulesRequest(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mListOfRegisteredModulesRequestEvent != null)
                {
                    mListOfRegisteredModulesRequestEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnListOfRegisteredNodesRequest
            /// </summary>
            internal void OnListOfRegisteredNodesRequest(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mListOfRegisteredNodesRequestEvent != null)
                {
                    mListOfRegisteredNodesRequestEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnRegistration
            /// </summary>
            internal void OnRegistration(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mRegistrationEvent != null)
                {
                    mRegistrationEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnDeRegistration
            /// </summary>
            internal void OnDeRegistration(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mDeRegistrationEvent != null)
                {
                    mDeRegistrationEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnStartNodeIdentification
            /// </summary>
            internal void OnStartNodeIdentification(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mStartNodeIdentificationEvent != null)
                {
                    mStartNodeIdentificationEvent(this, e);
                }
            }

            /// <summary>
            /// RegistrationProtocol.OnStopNodeIdentification
            /// </summary>
            internal void OnStopNodeIdentification(object sender, RegistrationProtocol2Ex.RegistrationProtocolEventArgs e)
            {
                // Fire the event
                if (mStopNodeIdentificationEvent != null)
                {
                    mStopNodeIdentificationEvent(this, e);
                }
            }


            #region attributes
            /// <summary>
            /// event...asking for the Registration 
            /// </summary>
            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mRegistrationEvent;
            /// event...asking for the DeRegistration of data 

            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mDeRegistrationEvent;
            /// event...asking for the StartNodeIdentification of data 

            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mStartNodeIdentificationEvent;
            /// event...asking for the StopNodeIdentification of data 

            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mStopNodeIdentificationEvent;
            /// event...asking for the ListOfRegisteredModulesRequest of data 

            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mListOfRegisteredModulesRequestEvent;
            /// event...asking for the ListOfRegisteredNodesRequest of data 

            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mListOfRegisteredNodesRequestEvent;
            /// event...asking for the HarpProtocolRequest of data 
            private event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> mHarpProtocolRequestEvent;
            #endregion

            #region handlers
            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> Registration
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mRegistrationEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mRegistrationEvent -= value; }
            }
            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> DeRegistration
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mDeRegistrationEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mDeRegistrationEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> StartNodeIdentification
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mStartNodeIdentificationEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mStartNodeIdentificationEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> StopNodeIdentification
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mStopNodeIdentificationEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mStopNodeIdentificationEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> ListOfRegisteredModulesRequest
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mListOfRegisteredModulesRequestEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mListOfRegisteredModulesRequestEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> ListOfRegisteredNodesRequest
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mListOfRegisteredNodesRequestEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mListOfRegisteredNodesRequestEvent -= value; }
            }

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationProtocol2Ex.RegistrationProtocolEventArgs> HarpProtocolRequest
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mHarpProtocolRequestEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mHarpProtocolRequestEvent -= value; }
            }
            #endregion

        }
        #endregion

        #region RegistrationServerEvents classs
        /// <summary>
        /// The class is RegistrationServer 's  class events..for events subscription.
        /// </summary>
        public class CRegistrationServerEvents
        {
            /// <summary>
            /// connect to it from main
            /// </summary>
            internal CRegistrationServerEvents()
            {
            }

            #region attributes
            /// <summary>
            /// event...asking for the Register 
            /// </summary>
            private event EventHandler<RegistrationEventArgs> mRegisterEvent;
            /// event...asking for the DeRegister 

            private event EventHandler<RegistrationEventArgs> mDeRegisterEvent;

            private SystemController mSystemController;
            #endregion

            #region handlers
            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationEventArgs> Register
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mRegisterEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mRegisterEvent -= value; }
            }
            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<RegistrationEventArgs> DeRegister
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mDeRegisterEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mDeRegisterEvent -= value; }
            }
            #endregion

            #region properties
            internal SystemController SystemController
            {
                get { return mSystemController; }
                set { mSystemController = value; }
            }
            #endregion

            #region methods
            /// <summary>
            /// Handler that is called when a module is registered.
            /// </summary>
            internal void OnRegister(object sender, RegistrationEventArgs e)
            {
                // Fire the event
                if (mRegisterEvent != null)
                {
                    // problem, we are getting called from another thread and the client's 
                    // event handler is an app's method...which can call methods that 
                    // were initiated on host thread... and it tosses an exception... so
                    // anew thread, with e
                    Thread thread = new Thread(new ParameterizedThreadStart(OnRegisterThread));
                    // The thread is not tracked or joined, so it may still run after Stop has
                    // cleared mSystemController.
                    thread.Start(e);
                }
            }
            /// <summary>
            /// Handler that is called when a module is deregistered.
            /// </summary>
            internal void OnDeRegister(object sender, RegistrationEventArgs e)
            {
                // Fire the event
                if (mDeRegisterEvent != null)
                {
                    mDeRegisterEvent(this, e);
                }

                try
                {
                    mSystemController.mLoggingInterface.SendLogFileEntry(LoggingEntryType.MessageHostResponse,
                                                        String.Format("Module {0} has de-registered.", e.RequestedAddress));
                }
                catch (NullReferenceException)
                { }
            }

            /// <summary>
            /// Runs on its own thread per registration. The HARP protocol list is requested, up to
            /// 10 attempts 500 ms apart fetch the root object name with a one-second timeout each,
            /// and subscribers are raised whether or not the name was found. Exceptions outside the
            /// retry loop end this thread unhandled.
            /// </summary>
            private void OnRegisterThread(object parameter)
            {
                RegistrationEventArgs registrationEventArgs = (RegistrationEventArgs)parameter;

                mSystemController.mLoggingInterface.SendLogFileEntry(LoggingEntryType.MessageHostResponse,
                                                    String.Format("Module {0} has registered.", registrationEventArgs.RequestedAddress));

                // Request the additional Harp protocols from the newly registered addess...they would send them
                // back to our 'RootObject'...where the ConnectionProtocol (at the host) would get it.
                // They wont be 'routed' because they are for the host PC interface
                RegistrationPacket2 harpProtocolRequest =
                    RegistrationProtocol2.CreateHarpProtocolRequest(RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.RootObjectObjectId);

                // Source address for the registration-server request is built inline rather than
                // taken from mRootObject, so this request carries that fixed address even when the
                // configured root object has a different one.
                HarpAddress hostRootObjectAddress = new HarpAddress(1, 1, 0xBF00);

                RegistrationPacket2 harpProtocols =
                    mSystemController.mRegistrationProtocol2Ex.SendRecv(
                        hostRootObjectAddress,
                        new HarpAddress(FirmwareConstants2.RegistrationServer),
                        harpProtocolRequest,
                        false,
                        5000);

                // Attempt to get the root name. Ignore exceptions because this is best effort only.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        // Set the RootAddress property because we know it for sure.
                        registrationEventArgs.RootAddress =
                            new HarpAddress(
                                registrationEventArgs.RequestedAddress.ModuleID,
                                1,
                                BitConverter.ToUInt16(harpProtocols.Options[0].Data, 2));

                        object[] p = null;
                        object[] outParams;
                        HoiResult w;
                        // Property 1 of interface 0 on the module's root object is read; the first
                        // out parameter is taken as its name.
                        mSystemController.SendAndReceive(
                            registrationEventArgs.RootAddress,
                            0,
                            HoiPacket2Constants.Hoi2Action.StatusRequest,
                            (ushort)1,
                            ref p,
                            out outParams,
                            out w,
                            1000);

                        // See if the result yielded a non null out parameters.
                        if (outParams != null && outParams.Length > 1)
                        {
                            // Set the additional information containing the
                            // root object name.
                            registrationEventArgs.RootName = outParams[0].ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Put a delay before trying again.
                        Thread.Sleep(500);
                        continue;
                    }
                    // Reached only on success; any exception sleeps and retries until the ten
                    // attempts are used.
                    break;
                }

                // Fire the event
                EventHandler<RegistrationEventArgs> registerEvent = mRegisterEvent;
                if (registerEvent != null)
                {
                    registerEvent(this, registrationEventArgs);
                }
            }
            #endregion
        }
        #endregion

        #region HoiMethodEvents classs

        /// <summary>
        /// The class is HoiMethodEvents's  class events..for events subscription.
        /// </summary>
        public class CHoiMethodEvents
        {
            /// <summary>
            /// connect to it from main
            /// </summary>
            internal CHoiMethodEvents()
            {
                // DefaultMethodExecuting event
                HoiObject.DefaultMethodExecuting +=
                    new EventHandler<EventArgs>(OnDefaultMethodExecuting);
            }

            /// <summary>
            /// Event handler for default method execution.
            /// </summary>
            private void OnDefaultMethodExecuting(object sender, EventArgs e)
            {
                // Fire the event
                if (mDefaultMethodExecutingEvent != null)
                {
                    mDefaultMethodExecutingEvent(this, e);
                }
            }
            #region attributes
            /// event...asking for default method 
            ///
            private event EventHandler<EventArgs> mDefaultMethodExecutingEvent;
            #endregion

            #region handlers

            /// <summary>
            /// Register event notification
            /// </summary>
            public event EventHandler<EventArgs> DefaultMethodExecuting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add { mDefaultMethodExecutingEvent += value; }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove { mDefaultMethodExecutingEvent -= value; }
            }
            #endregion
        }
        #endregion

        #region ExceptionMessageFormatter class

        /// <summary>
        /// Builds the multi-line log text for a failed transaction. Fields are stored as object so
        /// that unset ones stay null and their lines are skipped.
        /// </summary>
        private class ExceptionMessageFormatter
        {
            #region constructor
            /// <summary>
            /// all values added
            /// </summary>
            internal ExceptionMessageFormatter(
                HarpAddress src,
                HarpAddress dst,
                byte interfaceID,
                ushort actionID,
                HcResult result,
                DateTime timeSent,
                int timeout,
                string information2)
            {
                mSrc = src;
                mDst = dst;
                mInterfaceId = interfaceID;
                mActionId = actionID;
                mResult = result;
                mTimeSent = timeSent;
                mTimeout = timeout;
                mInformation2 = information2;
            }

            /// <summary>
            /// all values except result
            /// </summary>
            internal ExceptionMessageFormatter(
        HarpTransactionContainer htc,
        DateTime timeSent,
        string information1,
        string information2)
            {
                // The transaction container must be non-null here; its timeout overrides the
                // timeout argument of SendAndReceive.
                mSrc = htc.Source;
                mDst = htc.Destination;
                mInterfaceId = htc.InterfacedId;
                mActionId = htc.ActionId;
                mSequenceNumber = htc.SequenceNumber;
                mTimeSent = timeSent;
                mTimeout = htc.Timeout;
                mInformation1 = information1;
                mInformation2 = information2;
            }

            /// <summary>
            /// all values
            /// </summary>
            internal ExceptionMessageFormatter(
                HarpTransactionContainer htc,
                DateTime timeSent,
                HcResult result,
                string information2)
            {
                mSrc = htc.Source;
                mDst = htc.Destination;
                mInterfaceId = htc.InterfacedId;
                mActionId = htc.ActionId;
                mSequenceNumber = htc.SequenceNumber;
                mResult = result;
                mTimeSent = timeSent;
                mTimeout = htc.Timeout;
                mInformation2 = information2;
            }
            #endregion

            #region attributes

            /// <summary>
            /// from where
            /// </summary>
            private object mSrc;
            /// <summary>
            /// to where
            /// </summary>
            private object mDst;
            /// <summary>
            /// id of interface
            /// </summary>
            private object mInterfaceId;
            /// <summary>
            /// id of action
            /// </summary>
            private object mActionId;
            /// <summary>
            /// sequence number
            /// </summary>
            private object mSequenceNumber;

            /// <summary>
            /// the result
            /// </summary>
            private object mResult;

            /// <summary>
            /// when sent
            /// </summary>
            private object mTimeSent;
            /// <summary>
            /// when it was to end
            /// </summary>
            private object mTimeout;

            private object mInformation1;
            /// <summary>
            /// the richest info
            /// </summary> 
            private object mInformation2;
            #endregion

            #region properties
            /// <summary>
            /// this class writer
            /// </summary>
            internal HarpAddress Src
            {
                set { mSrc = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal HarpAddress Dst
            {
                set { mDst = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal byte InterfaceId
            {
                set { mInterfaceId = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal ushort ActionId
            {
                set { mActionId = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal byte SequenceNumber
            {
                set { mSequenceNumber = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal HcResult Result
            {
                set { mResult = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary> 
            internal DateTime TimeSent
            {
                set { mTimeSent = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary>
            internal int Timeout
            {
                set { mTimeout = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary>
            internal string Information1
            {
                set { mInformation1 = value; }
            }
            /// <summary>
            /// this class writer
            /// </summary>
            internal string Information2
            {
                set { mInformation2 = value; }
            }

            #endregion
            /// <summary>
            /// the result
            /// </summary> 
            public override string ToString()
            {
                StringBuilder message = new StringBuilder();

                if (mInformation1 != null)
                {
                    message.AppendLine(
                        string.Format("Information:            {0}",
                        mInformation1));
                }
                if (mSrc != null)
                {
                    message.AppendLine(
                        string.Format("Source Address:         {0}",
                        mSrc));
                }
                if (mDst != null)
                {
                    message.AppendLine(
                        string.Format("Destination Address:    {0}",
                        mDst));
                }
                if (mInterfaceId != null)
                {
                    // The casts require the stored value to be of exactly that type, since
                    // unboxing to a different type throws InvalidCastException.
                    message.AppendLine(
                        string.Format("Interface ID:           {0} (0x{0:X2})",
                        (byte)mInterfaceId));
                }
                if (mActionId != null)
                {
                    message.AppendLine(
                        string.Format("Action ID:              {0} (0x{0:X4})",
                        (ushort)mActionId));
                }
                if (mSequenceNumber != null)
                {
                    message.AppendLine(
                        string.Format("Harp2 Sequence Number:  {0} (0x{0:X2})",
                        (byte)mSequenceNumber));
                }
                if (mResult != null)
                {
                    // Shows the result both by name and as four hex digits, which relies on
                    // HcResult converting to ushort.
                    message.AppendLine(
                        string.Format("Result:                 {0} (0x{1:X4})",
                        mResult, (ushort)mResult));
                }
                if (mTimeSent != null)
                {
                    message.AppendLine(
                        string.Format("Approximate Time Sent:  {0}",
                        FromTimeSpanToString((DateTime)mTimeSent)));
                }
                if (mTimeout != null)
                {
                    message.AppendLine(
                        string.Format("Timeout:                {0}",
                        mTimeout));
                }
                if (mInformation2 != null)
                {
                    // Continuation lines of a multi-line message are indented to line up under the
                    // first value.
                    string[] errorMessage = mInformation2.ToString().Split('\n');
                    message.AppendLine(
                        string.Format("Additional Information: {0}",
                        errorMessage[0]));
                    for (int j = 1; j < errorMessage.Length; j++)
                    {
                        message.AppendLine(
                            string.Format("                        {0}",
                            errorMessage[j]));
                    }
                }
                return message.ToString();
            }

            /// <summary>
            /// from time to string
            /// </summary>
            private static string FromTimeSpanToString(DateTime time)
            {
                // Formats as hh:mm:ss.mmm_ followed by the fractional digits of the total
                // milliseconds of the day. For example 10:15:30.250 plus 0.4 ms gives
                // 10:15:30.250_400.
                string timeString;

                int timeHour = time.Hour;
                timeString = timeHour.ToString("00") + ":";
                timeString += time.Minute.ToString("00") + ":";
                timeString += time.Second.ToString("00") + ".";
                timeString += time.Millisecond.ToString("000") + "_";

                string _TOD = time.TimeOfDay.TotalMilliseconds.ToString("000.000", System.Globalization.CultureInfo.InvariantCulture);
                // The invariant culture keeps '.' as the decimal separator whatever the current
                // culture, so only the fractional digits are appended.
                _TOD = _TOD.Substring(_TOD.LastIndexOf('.') + 1);

                timeString += _TOD;

                return timeString;
            }
        }
        #endregion

        #endregion
    }
}
