using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System;
using System.Runtime.CompilerServices;

using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.Protocols;
using Version = Quasavel.Components.TransportLayer.Protocols.Version;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [ComVisible(false)]
    internal class CanProtocol0InterfaceEx : CanProtocol0Interface, ICommunication
    {
        #region Events...
        /// <summary>
        /// This delegate is used to receive packets from the Canalyzer device.
        /// </summary>
        /// <param name="param">the received packet.</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        protected delegate void CallbackDelegate(ref CanPacket param);

        public delegate void CanConnectionEventCallBack(object sender, ConnectionEventArgs e);
        #endregion

        #region Properties...
        /// <summary>
        /// The fields are static, so every instance and connection shares one adapter
        /// configuration.
        /// </summary>
        internal class CanalyzerConfiguration
        {
            /// <summary>
            /// A flag to indicate if the object should be configured with default Reset Point operating configuration.
            /// </summary>
            internal static bool mDefault;

            /// <summary>
            /// The acceptance mask/True settings for the Canalyzer in the event that DefaultConfiguration = false.
            /// </summary>
            internal static MaskPattern mMaskPattern;

            /// <summary>
            /// The configuration for the Canalyzer in the event that DefaultConfiguration = false.
            /// </summary>
            internal static Quasavel.Components.TransportLayer.Canalyzer.Net.CanalyzerConfiguration mConfiguration;

            /// <summary>
            /// Default Configuration constructor.
            /// </summary>
            /// <param name="bitRate">The bit rate to configure.</param>
            internal CanalyzerConfiguration(int bitRate)
            {
                // Constructing an instance overwrites the shared static configuration and forces
                // the default mode.
                mDefault = true;
                // The requested bit rate; these segments give 1 + 8 + 7 = 16 time quanta per bit.
                mConfiguration.BitRate = (uint)bitRate;
                mConfiguration.Prescaler = 2;
                mConfiguration.JumpSyncWidth = 1;
                mConfiguration.TSeg1 = 8;
                mConfiguration.TSeg2 = 7;
                mConfiguration.Samples = 0;
            }
        }

        /// <summary>
        /// The connection state is static and process-wide: closing any instance makes Connected
        /// false for all of them.
        /// </summary>
        internal static class CanalyzerState
        {
            private static bool mConfigured;

            internal static bool Configured
            {
                get
                {
                    return mConfigured;
                }
                set
                {
                    mConfigured = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// The delegate is held in a field so it is not garbage-collected while native code still
        /// holds the callback pointer.
        /// </summary>
        private CallbackDelegate mCanEventCallback;

        #region Fields...
        private Guid mGuid;
        private DateTime mLastTxTime;
        private Quasavel.Components.TransportLayer.ComLib.ComLinkLoggerClient mLogger;
        private CanIo mCanIo;
        #endregion Fields

        #region Construction...

        /// <summary>
        /// Default construction.
        /// </summary>
        public CanProtocol0InterfaceEx(CanConnectionEventCallBack callBack, Quasavel.Components.TransportLayer.ComLib.ComLinkLoggerClient logger)
        {
            // Save our connection event callback which is being used with the protocol object.
            if (callBack != null)
                CanConnectionEvent += new CanConnectionEventCallBack(callBack);

            // Save our logging object...
            mLogger = logger;

            // Clear our guid.
            mGuid = new Guid();

            // Get our canalyzer access object.
            mCanIo = CanIo.GetCanIo();

            // Setup our callback.
            mCanEventCallback = new CallbackDelegate(base.OnReceive);

            // Register us as a listener...
            mCanIo.RegisterReceiveCallback(mCanEventCallback);
        }
        #endregion Construction

        #region ICommunication Members

        /// <summary>
        /// See <see cref="ICommunication.Connected"/>.
        /// </summary>
        public bool Connected
        {
            get
            {
                return CanalyzerState.Configured;
            }
        }

        /// <summary>
        /// Order matters: Closing goes out before the state is cleared and the device stops, and
        /// Closed goes out after.
        /// </summary>
        public void Close()
        {
            SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionClosing));
            CanalyzerState.Configured = false;
            mCanIo.Stop();
            SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionClosed));
        }

        /// <summary>
        /// See <see cref="ICommunication.RemoteEP"/>.
        /// </summary>
        public string RemoteEP
        {
            get
            {
                // Example: a remote address of 10 gives "CAN ID 0x0A".
                return string.Format("CAN ID 0x{0:X2}", mRemoteAddress);
            }
        }

        /// <summary>
        /// See <see cref="ICommunication.LocalEP"/>.
        /// </summary>
        public string LocalEP
        {
            get
            {
                return string.Format("CAN ID 0x{0:X2}", mLocalAddress);
            }
        }

        /// <summary>
        /// See <see cref="ICommunication.Guid"/>.
        /// </summary>
        public Guid Guid
        {
            get
            {
                return mGuid;
            }

            set
            {
                mGuid = value;
            }
        }
        
        /// <summary>
        /// See <see cref="ICommunication.LastTxTime"/>.
        /// </summary>
        public DateTime LastTxTime { get { return mLastTxTime; } }

        /// <summary>
        /// See <see cref="ICommunication.ShouldTryConnectionProtocol"/>.
        /// </summary>
        public bool ShouldTryConnectionProtocol { get { return false; } }

        /// <summary>
        /// See <see cref="ICommunication.Version"/>.
        /// </summary>
        public Version Version { get { return new Version(0); } }
        #endregion

        /// <summary>
        /// The source address is stamped into the identifier before logging, so the log shows the
        /// id that actually goes on the wire.
        /// </summary>
        protected override void OnSend(CanPacket packet, Int32 timeout)
        {
            // Send the device the packet...
            packet.mIdentifier = CanWireProtocol0IdInterpreter.SetSrcAddress(packet.mIdentifier, mLocalAddress);
            WriteDataToLogFile(packet, Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Sent, timeout);
            mCanIo.Send(ref packet);

            // Save the time of our last transmission.
            mLastTxTime = System.DateTime.Now;
        }

        /// <summary>
        /// Returning false leaves every decoded packet to the base class.
        /// </summary>
        protected override bool OnDecodedPacket(CanProtocol0Packet packet)
        {
            return false;
        }

        protected override void OnReceiveError(System.Exception ex)
        {
        }

        /// <summary>
        /// Transport specific implementation of writing to a log file.
        /// </summary>
        /// <param name="packet">Raw byte array containing the packet to write to a log.</param>
        /// <param name="entryType">The type of log entry. Sent or received.</param>
        /// <param name="timeout">The timeout for an operation. Only used when logging new sent packets.
        /// Ignored if LogEntryType is Received.</param>
        protected override void WriteDataToLogFile(CanPacket packet, Quasavel.Components.TransportLayer.ComLib.LoggingEntryType entryType, Int32 timeout)
        {
            // Layout: 1 type byte, 4 identifier bytes, then the data. Example: 8 data bytes give
            // 13 bytes.
            Int32 length = packet.mDataLength+1+4; // Message type plus Identifier
            byte[] logEntry = new byte[length];
            logEntry[0] = (byte)packet.mCanType;
            // BitConverter uses machine byte order, which is little-endian on x86 Windows.
            Array.ConstrainedCopy(System.BitConverter.GetBytes(packet.mIdentifier),0,logEntry,1, 4);
            Array.ConstrainedCopy(packet.mData, 0, logEntry, 5, packet.mDataLength);
            mLogger.SendLogFileEntry(entryType, logEntry, mGuid, Quasavel.Components.TransportLayer.ComLib.LoggingTransport.CanalyzerDevice, timeout);
        }

        /// <summary>
        /// Write an outgoing ASCII packet.
        /// </summary>
        /// <param name="message">string contianing the message to write to the log.</param>
        /// <param name="entryType">type of entry to be added to the log. Only valid value in this context is Sent.</param>
        /// <param name="timeout">Timeout if the packet is sent. Zero otherwise.</param>
        protected override void WriteDataToLogFile(string message, Quasavel.Components.TransportLayer.ComLib.LoggingEntryType entryType, Int32 timeout)
        {
            mLogger.SendLogFileEntry(entryType, message, mGuid);
        }

        /// <summary>
        /// Sends an event message to the event subscribers.
        /// </summary>
        private void SendEvent(ConnectionEventArgs e)
        {
            // Validate our arguments...
            if (e == null)
                return;
            
            // Try to post an event to the event subscriber chain...
            CanConnectionEventCallBack handler = CanConnectionEvent;
            if (handler != null)
                handler.Invoke(this, e);
        }

        /// <summary>
        /// mLocalAddress is set before configuring, so any send during connect already uses the new
        /// id; bitRate is the bit rate the adapter is configured at.
        /// </summary>
        public void Connect(SDevice device, byte id, int bitRate)
        {
            // Save our local address.
            mLocalAddress = id;
            
            // Send connection event message...
            SendEvent(new ConnectionEventArgs(ConnectionEventType.Connecting));            

            // Try to configure the Canalyzer with our default settings...
            CanalyzerConfiguration config = new CanalyzerConfiguration(bitRate);
            UInt32 result = mCanIo.Configure(ref device, ref CanalyzerConfiguration.mConfiguration,
                ref CanalyzerConfiguration.mMaskPattern, CanalyzerConfiguration.mDefault);
            // A result of zero means success; communication only starts when configuration
            // succeeded.
            if (result == 0)
                result = mCanIo.StartCommunicate();
            if (result == 0)
            {
                // Configured is set before Connected is raised, so a handler reading Connected
                // then sees true.
                CanalyzerState.Configured = true;
                // Send connection event message...
                SendEvent(new ConnectionEventArgs(ConnectionEventType.Connected));
            }
            else
            {
                // On failure, Closed is sent rather than a distinct failure event, and then the
                // link exception is thrown.
                SendEvent(new ConnectionEventArgs(ConnectionEventType.ConnectionClosed));
                throw new ComLinkException(new HoiResult(HcResult.ComLinkCanConfigurationFailure));
            }
        }

        /// <summary>
        /// See <see cref="ICommunication.CanConnectionEvent"/>.
        /// </summary>
        public event CanConnectionEventCallBack CanConnectionEvent;
    }

}
