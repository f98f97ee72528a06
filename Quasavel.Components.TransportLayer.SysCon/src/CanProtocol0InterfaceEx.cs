using System;
using System.Text;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// CAN protocol 0 interface used by the system controller; registers the 
    /// receive callback with the CAN hardware.
    /// </summary>
    internal class CanProtocol0InterfaceEx : Quasavel.Components.TransportLayer.Protocols.CanProtocol0Interface
    {
        /// <summary>
        /// The settings live in static fields, so each construction overwrites the shared
        /// configuration and sets mDefault again.
        /// </summary>
        internal class CanalyzerConfiguration
        {
            static internal bool mDefault;

            static internal MaskPattern mMaskPattern;

            static internal Quasavel.Components.TransportLayer.Canalyzer.Net.CanalyzerConfiguration mConfiguration;

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="bitRate">The bit rate to configure.</param>
            internal CanalyzerConfiguration(int bitRate)
            {
                mDefault = true;

                // The requested bit rate, with segments 1+8+7 giving 16 time quanta per bit.
                mConfiguration.BitRate = (uint)bitRate;
                mConfiguration.Prescaler = 2; // same as default
                mConfiguration.JumpSyncWidth = 1; // same as default
                mConfiguration.TSeg1 = 8;
                mConfiguration.TSeg2 = 7;
                mConfiguration.Samples = 0;  // Default (and the only choice)
            }
        }


        /// <summary>
        /// CAN Can I object instance
        /// </summary>
        private CanIo			mCanIo;
        private CallbackDelegate mCanEventCallback;
        private DateTime		mLastTxTime;
        private ILogging		mLogger;

        /// <summary>
        /// Constructor
        /// </summary>
        public CanProtocol0InterfaceEx(ILogging logger)
        {
			mLogger = logger;
            // access the native CAN DLL, it should be located on the Path.
            mCanEventCallback = new CallbackDelegate(OnReceive);
            mCanIo = CanIo.GetCanIo();
            mCanIo.RegisterReceiveCallback(mCanEventCallback);
        }


        /// <summary>
        /// Returns a value indicating whether the device is connected.
        /// </summary>
        public bool Connected
        {
            get
            {
                // The state is static and shared, so every instance reports the same connection
                // state.
                return CanalyzerState.Configured;
            }
        }


        public void Close()
        {
            WriteToLog("Stopping the CAN system controller...");

            mCanIo.Stop();
            CanalyzerState.Configured = false;

            WriteToLog("CAN system controller stopped.");
        }

        /// <summary>
        /// Gets the remote endpoint that data will be sent to.
        /// </summary>
        public string RemoteEP
        {
            get
            {
                return string.Format("CAN ID {0:X2}", mRemoteAddress);
            }
        }


        /// <summary>
        /// Gets the local endpoint that data will be sent from.
        /// </summary>
        public string LocalEP
        {
            get
            {
                return string.Format("CAN ID {0:X2}", mLocalAddress);
            }
        }


        /// <summary>
        /// Gets the last time data was sent from the protocol.
        /// </summary>
        public DateTime LastTxTime
        {
            get
            {
                return mLastTxTime;
            }
        }


        /// <summary>
        /// Should the connection protocol be used to exchange host and device capabilities?
        /// </summary>
        public bool ShouldTryConnectionProtocol
        {
            get
            {
                return false;
            }
        }


        /// <summary>
        /// Gets the CAN protocol version implemented by this protocol.  Protocol 0 is always 0.
        /// </summary>
        public Quasavel.Components.TransportLayer.Protocols.Version Version
        {
            get
            {
                return new Quasavel.Components.TransportLayer.Protocols.Version((byte)0);
            }
        }


        /// <summary>
        /// Method is called to write data to the device.
        /// </summary>
        /// <param name="packet">The packet to be written to the device.</param>
        /// <param name="timeout">The length of time in milliseconds to wait before timing out the send.</param>
        protected override void OnSend(CanPacket packet, int timeout)
        {
            //set src address
            packet.mIdentifier = Quasavel.Components.TransportLayer.Protocols.CanWireProtocol0IdInterpreter.SetSrcAddress(packet.mIdentifier, mLocalAddress);

			WriteDataToLogFile(packet, LoggingEntryType.PACKET_TX, timeout); 
            mCanIo.Send(ref packet);
            mLastTxTime = DateTime.Now;
        }	


        /// <summary>
        /// Called when a packet has been decoded.
        /// </summary>
        /// <param name="packet">The decoded packet.</param>
        /// <returns>Always false.</returns>
        protected override bool OnDecodedPacket(Quasavel.Components.TransportLayer.Protocols.CanProtocol0Packet packet)
        {
            return false;
        }


        /// <summary>
        /// Called when something fails
        /// </summary>
        /// <param name="ex">The exception that caused the error.</param>
        protected override void OnReceiveError(Exception ex)
        {
        }


		/// <summary>
		/// Writes a CAN packet to the log.
		/// </summary>
		/// <param name="packet">The packet to log.</param>
		/// <param name="entryType">The type of log entry.</param>
        /// <param name="timeout">The timeout of the transfer.</param>
		protected override void WriteDataToLogFile(CanPacket packet, LoggingEntryType entryType, int timeout)
		{
			// Log record layout is 1 type byte, then 4 identifier bytes, then the data; for
			// example, 8 data bytes give 13 bytes.
			int length = packet.mDataLength + 1 + 4;

			byte[] data = new byte[length];
            
			data[0] = (byte)packet.mCanType;
			// BitConverter uses machine byte order, which is little-endian on the x86 targets that
			// .NET Framework runs on.
			Array.ConstrainedCopy(BitConverter.GetBytes(packet.mIdentifier), 0, data, 1, 4);
			Array.ConstrainedCopy(packet.mData,						0, data, 5, packet.mDataLength);

            if (mLogger != null)
            {
                mLogger.SendLogFileEntry(entryType, data, LoggingTransport.CAN, timeout);
            }
		}

		/// <summary>
		/// Writes a text message to the log.
		/// </summary>
		/// <param name="message">The message to log.</param>
		/// <param name="entryType">The type of log entry.</param>
        /// <param name="timeout">The timeout of the transfer.</param>
		protected override void WriteDataToLogFile(string message, LoggingEntryType entryType, int timeout)
		{
            if (mLogger != null)
            {
                mLogger.SendLogFileEntry(entryType, message);
            }
		}


        /// <summary>
        /// Connect to an existing CAN device
        /// </summary>
        public void Connect(SDevice device, byte nodeID, int bitRate)
        {
            // Unlike StartSystemController, this accepts any node ID and fails without any log or
            // exception.
            mLocalAddress = nodeID;

            CanalyzerConfiguration cc = new CanalyzerConfiguration(bitRate);

            // The constructor call above fills the static configuration that is passed here by
            // reference.
            uint err = mCanIo.Configure(ref device, ref CanalyzerConfiguration.mConfiguration, ref CanalyzerConfiguration.mMaskPattern, true);

            if (err == 0)
            {
                err = mCanIo.StartCommunicate();
            }

            if (err == 0)
            {
                CanalyzerState.Configured = true;
            }
        }


        /// <summary>
        /// Start the system controller for CAN.
        /// </summary>
        /// <param name="device">The SDevice instance representing the hardware itself.</param>
        /// <param name="nodeID">The node id of the CAN instrument (must be 1).</param>
        /// <param name="bitRate">The bit rate to use.</param>
        internal void StartSystemController(SDevice device, byte nodeID, int bitRate)
        {
            // The system controller must be node 1; the special cases in HoiProtocol2Ex test
            // module 1 and node 1.
            if(1 != nodeID)
            {
                throw new ApplicationException("System controllers must have a node id == 1.");
            }

            mLocalAddress = nodeID;

            WriteToLog(string.Format("Starting the CAN system controller @ {0} Kbps (address: {1}).", bitRate / 1000, nodeID));

            CanalyzerConfiguration cc = new CanalyzerConfiguration(bitRate);

            // Communication starts only if configuration returned 0, and any non-zero code from
            // either step counts as a failure.
            uint err = mCanIo.Configure(ref device, ref CanalyzerConfiguration.mConfiguration, ref CanalyzerConfiguration.mMaskPattern, true);

            if (err == 0)
            {
                err = mCanIo.StartCommunicate();
            }

            if (err == 0)
            {
                WriteToLog("CAN system controller started.");
                CanalyzerState.Configured = true;
            }
            else
            {
                WriteToLog("Unable to start the CAN system controller.");
                throw new ApplicationException("Unable to start the CAN system controller.");
            }
        }


        /// <summary>
        /// Write the message to the logger
        /// </summary>
        /// <param name="message">the text to write</param>
        private void WriteToLog(string message)
        {
            if (mLogger != null)
            {
                mLogger.SendLogFileEntry(LoggingEntryType.PRODUCT, message);
            }
        }
        #region CanalyzerState

        /// <summary>
        /// Encapsulate the canalyzer state
        /// </summary>
        internal static class CanalyzerState
        {
            private static bool	mConfigured = false;
			
            /// <summary>
            /// Process-wide flag, set by Connect, StartSystemController and Close on any instance.
            /// </summary>
            static internal bool Configured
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
        #region Delegates
        /// <summary>
        /// delegate definition for the CAN receive callback
        /// </summary>
        /// <param name="param">the canalyzer containing the CAN data bytes</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            protected delegate void CallbackDelegate(ref CanPacket param);
        #endregion
    }
}
