using System; // for exception garbage collection
using System.Collections.Generic; // for list collection
using System.Diagnostics; // for process and stopwatch
using System.IO.Ports; // for serial communications
using System.Text; // for encoding and string builder
using System.Threading; // for manual events, etc
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.SysCon
{
    //=============================================================================================================
    // CLASS: SERIAL PROTOCOL EXTENDED
    //      
    //             DESCRIPTION: This class extends the Protocol 0 object. It provides the necessary hooks for 
    //                          instantiating the serial port, receiving and sending data and attempting to
    //                          reconnect when a failure occurs. This class also provides the overloads necessary
    //                          for the SystemController class to log the data to Quasavel's COM LINK Logger.
    //
    //                         
    //=============================================================================================================

    class SerialProtocol0InterfaceEx : SerialProtocol0Interface
    {
        private SerialProtocol0Frame    mAckFrame;
        /// <summary>
        /// Stays false until the constructor finishes. It is passed as exitContext to every
        /// zero-timeout terminate check.
        /// </summary>
        private bool                    mExitContext;
        private SerialPort              mSerialPort;
        private Thread                  mReceiveThread;
        /// <summary>
        /// Created only by LaunchReceiveThread, so a terminate check before the first successful
        /// open throws.
        /// </summary>
        private ManualResetEvent        mReceiveThreadTerminateEvent;
        /// <summary>
        /// Holds the default DateTime until the first successful write. A send whose retries all
        /// fail does not update it.
        /// </summary>
        private DateTime                mLastTxTime;
        private ILogging                mLogger;


        /// <summary>
        /// Introduce is called before mExitContext is set, so anything that runs during it sees
        /// false.
        /// </summary>
        public SerialProtocol0InterfaceEx(ILogging logger)
        {
            // create my resources
            mAckFrame = new SerialProtocol0Frame();

            // copy local resources
            mLogger = logger;

            // introduce ourself to the base class
            Introduce(this);

            // as long as everything else is initialized, exit this context when taking
            // aother thread lock
            mExitContext = true;
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: SEND
        //         
        //             DESCRIPTION: Called by the base class when a packet is ready for dispatch. Logging of the
        //                          packet is accomplised here.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void Send(byte[] buffer)
        {
            // A timeout of 0 means no retries: the first write failure is rethrown.
            Send2(buffer, 0);
        }

        /// <summary>
        /// The buffer holds one leading and one trailing byte around the translated payload. Both
        /// are dropped before untranslating, so a buffer shorter than 2 bytes throws. Logging
        /// happens before the write, so failed sends still appear as outbound entries.
        /// </summary>
        protected override void Send2(byte[] buffer, int timeout)
        {
            // snap the specified timeout
            int outputTimeout = timeout;

            // untranslate the data
            byte[] untranslationBuffer = new byte[buffer.Length - 2];
            Array.Copy(buffer, 1, untranslationBuffer, 0, untranslationBuffer.Length);
            Rs232PppInterface.UnTranslatedData unTranslatedData = UnTranslate(untranslationBuffer, 0);
            AddDataToLog(LoggingEntryType.LOG_LEVEL_OUTBOUND, unTranslatedData.mData, timeout);

            // attempt to simply write the data
            try
            {
                // On failure, the write is retried every timeout/10 ms until about the timeout has
                // passed. With 1000, that is nine retries 100 ms apart, about 900 ms. The first
                // exception is rethrown if no retry succeeds.
                mSerialPort.Write(buffer, 0, buffer.Length);
            }
            catch (Exception ex)
            {
                // indicate that the send has failed
                AddStringToLog(LoggingEntryType.LOG_LEVEL_ERROR, 
                    "Error while sending data:\n\n" + ex.Message + "\n\n" + ex.StackTrace, 0);               

                // nothing recovered so far
                bool recovered = false;

                // attempt several times at a specified inverval making sure we honor the outgoing timeout
                for (int t = outputTimeout/10; outputTimeout/10 > 0 && t < outputTimeout; t += outputTimeout/10)
                {
                    // attempt to make send
                    try
                    {
                        // sleep a little
                        Thread.Sleep(outputTimeout/10);

                        // do the send operation
                        mSerialPort.Write(buffer, 0, buffer.Length);

                        // indicate that we have recovered
                        AddStringToLog(LoggingEntryType.LOG_LEVEL_DEBUG, "Recovered!", 0);
                        recovered = true;

                        // that's all we need
                        break;
                    }
                    catch(Exception)
                    {
                        // so far no-go
                        continue;
                    }                
                }

                // if none of the retries worked make sure we pass the exception to the caller
                if (!recovered)
                    throw ex;
            }

            // save the last time of the transmit
            mLastTxTime = DateTime.Now;
        }

        //-----------------------------------------------------------------------------------------------------------
        // METODS: ON CONNECTED / ON CLOSED / ON CONNECTION LOST / ON RECEIVE ERROR
        //         
        //             DESCRIPTION: This section contains callback hooks expected of the impelementing class. These
        //                          can be used to logging purposes, etc.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        protected override void OnConnected()
        {
            // nothing for now
        }

        protected override void OnClosed()
        {
            // nothing for now
        }

        protected override void OnConnectionLost()
        {
            // nothing for now
        }

        /// <summary>
        /// Receive errors are logged, not rethrown.
        /// </summary>
        protected override void OnReceiveError(Exception ex)
        {
            // make is somewhat presentable
            StringBuilder sb = new StringBuilder();
            sb.Append(String.Format("Exception caught:\n\n{0}\n", ex.Message));
            sb.Append(ex.StackTrace);

            // snap the data
            AddStringToLog(LoggingEntryType.LOG_LEVEL_ERROR, sb.ToString(), 0);
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: CONNECTED
        //         
        //             DESCRIPTION: Returns a Boolean indicating whether or not the serial port is opened.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        public override bool Connected
        {
            // Also false after Close, since a closed or disposed port reports IsOpen as false.
            get 
            {
                // valid port and is the port open?
                return (mSerialPort != null && mSerialPort.IsOpen); 
            }
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHODS: ADD STRING TO LOG / ADD DATA TO LOG
        //         
        //             DESCRIPTION: These overloaded methods provide the mechanism for logging data.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void AddStringToLog(LoggingEntryType entryType, String data)
        {
            // have a log?
            if (mLogger != null)
            {
                // add the event and data
                mLogger.SendLogFileEntry(entryType, data);
            }
        }

        /// <summary>
        /// The timeout is not passed on; text entries carry none.
        /// </summary>
        protected override void AddStringToLog(LoggingEntryType entryType, String data, int timeout)
        {
            // have a log?
            if (mLogger != null)
            {
                // add the event and data
                mLogger.SendLogFileEntry(entryType, data);
            }
        }

        [Obsolete("Use the overload that takes an integer timeout value")]
        protected override void AddDataToLog(LoggingEntryType entryType, Byte[] packetData)
        {
            // check the pointer
            if (packetData == null || packetData.Length == 0)
                return;

            // have a log?
            if (mLogger != null)
            {
                // add the event and data
                mLogger.SendLogFileEntry(entryType, packetData, LoggingTransport.LOG_TRANSPORT_RS232, 0);
            }
        }

        /// <summary>
        /// Null or empty payloads are skipped. Entries are tagged as RS-232 traffic.
        /// </summary>
        protected override void AddDataToLog(LoggingEntryType entryType, Byte[] packetData, int timeout)
        {
            // check the pointer
            if (packetData == null || packetData.Length == 0)
                return;

            // have a log?
            if (mLogger != null)
            {
                // add the event and data
                mLogger.SendLogFileEntry(entryType, packetData, LoggingTransport.LOG_TRANSPORT_RS232, timeout);
            }
        }

        //-----------------------------------------------------------------------------------------------------------
        // PROPERTY: TERMINATE RECEIVE THREAD
        //         
        //             DESCRIPTION: Indicates whether the receive thread has been asked to terminate.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        protected override bool TernimateRecvThread
        {
            // Zero-timeout check: it never blocks and only reports whether KillReceiveThread has
            // signalled.
            get { return mReceiveThreadTerminateEvent.WaitOne(0, mExitContext); }
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: READ
        //         
        //             DESCRIPTION: Implementation of the base class read. This mehod attempts to read a specified
        //                          count of bytes using the specified offset and timeout (across calls). Note that
        //                          this method exercises a function only support in framework 2.0, thus the idea
        //                          of the read exit time.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        protected override int Read(byte[] buffer, int offset, uint count, int timeOut)
        {
            // nothing read yet
            int ret = 0;

            // serialize access to the serial port
            lock (mSerialPort)
            {
                // set the timeout
                mSerialPort.ReadTimeout = timeOut;

                // let the user terminate this method if something goes sour ...
                while (true)
                {
                    // attempt to read
                    try
                    {
                        // exercise the read
                        int read = mSerialPort.Read(buffer, (int)(offset + ret), (int)(count - ret));
                        ret += read;

                        // have we the data we want
                        if (ret == (int)count)
                            break;

                        // a port whose other end hung up reads nothing at once: bail as below
                        if (read == 0 && mReceiveThreadTerminateEvent.WaitOne(0, mExitContext))
                        {
                            ret = 0;
                            break;
                        }
                    }
                    // timeout expiration
                    catch (TimeoutException)
                    {
                        // propagate the exception ...
                        throw;
                    }
                    // all other exceptions
                    catch (Exception)
                    {
                        // do we want to bail?
                        if (mReceiveThreadTerminateEvent.WaitOne(0, mExitContext))
                        {
                            // indicate nothing was read
                            ret = 0;

                            // bail
                            break;
                        }
                    }
                }
            }

            // pass to caller
            return ret;
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: FLUSH RX BUFFER
        //         
        //             DESCRIPTION: Implementation of this base class callback will enable use to clean-up the rx
        //                          buffer so we discard out-of-date serial data.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        protected override void FlushRxBuffer(byte[] data)
        {
            // attempt to clear the serial port ...
            try
            {
                // save the original timeout
                int originalTimeOut = mSerialPort.ReadTimeout;

                // this instance shouldn't ever have to wait around
                mSerialPort.ReadTimeout = 1;

                // create some resources
                byte[] temp = new byte[1];
                // The port timeout was set to 1 ms above, so the drain loop ends at the first gap
                // in incoming data.
                List<byte> stagingBuffer = new List<byte>();

                // eat the port's buffer
                try
                {
                    // Exits only through an exception. A TimeoutException is the normal end;
                    // anything else goes to the outer handler.
                    for(;;)
                    {
                        // read the byte
                        mSerialPort.Read(temp, 0, 1);

                        // add to the list
                        stagingBuffer.Add(temp[0]);
                    }
                }
                // timeout expected
                catch(TimeoutException)
                {
                }

                // restore the timeout
                mSerialPort.ReadTimeout = originalTimeOut;

                // compose the staging buffer with our data
                temp = new byte[data.Length + stagingBuffer.Count];
                // The log record is the caller's bytes followed by the drained ones: 3 given plus
                // 5 drained gives one 8-byte inbound entry.
                Array.Copy(data, temp, data.Length);
                Array.Copy(stagingBuffer.ToArray(), 0, temp, data.Length, stagingBuffer.Count);

                // create a diagnostics record
                AddDataToLog(LoggingEntryType.LOG_LEVEL_INBOUND, temp, 0);
            }
            // something else ugly ...
            catch (Exception err)
            {
                // indicate that the spots are flipped
                AddStringToLog(LoggingEntryType.LOG_LEVEL_ERROR, 
                    "Error while flushing the serial port Rx buffer:\n\n" + err.Message, 0);
            }
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: CONNECT
        //         
        //             DESCRIPTION: This method create the serial port and communicates with it using the specified
        //                          parameters and then launches the thread that communicates and exercises the
        //                          port.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        public void Connect(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            // instantiate the port?
            if (mSerialPort == null)
            {
                // Created once and reused, so a later call only changes settings. PortName cannot
                // be changed while the port is open. A failure to open the port or start the
                // thread closes everything without raising an error, so check Connected
                // afterwards.
                mSerialPort = new SerialPort();
            }

            // set the port's parameters
            mSerialPort.PortName = portName;
            mSerialPort.BaudRate = baudRate;
            mSerialPort.DataBits = dataBits;
            mSerialPort.StopBits = stopBits;
            mSerialPort.Parity = parity;
            // No hardware or software flow control; RTS and DTR stay deasserted.
            mSerialPort.Handshake = Handshake.None;
            mSerialPort.RtsEnable = false;
            mSerialPort.DtrEnable = false;

            // this is really hacky, but if we are on the M1 form factor it will fail otherwise
            SerialPortFixer.Execute(portName);

            // attempt to open the port
            try
            {
                // open the port
                mSerialPort.Open();

                // launch the helper thread
                LaunchReceiveThread();
            }
            catch (Exception)
            {
                // close the port
                Close();

                // create the connection failure result
                new HoiResult(HcResult.ComLinkRs232ConnectionFailed);
            }
        }

        /// <summary>
        /// Same setup as Connect, with progress written to the log. The baud rate is shown in whole
        /// thousands, so 9600 prints as 9 Kbps. A failure is reported only through the log.
        /// </summary>
        public void StartSystemController(string portName, int baudRate, int dataBits, StopBits stopBits, Parity parity)
        {
            // indicate that we are launching
            WriteToLog(string.Format("Starting the RS-232 system controller @ {0} Kbps ({1}).", baudRate / 1000, portName));

            // instantiate the port?
            if (mSerialPort == null)
            {
                mSerialPort = new SerialPort();
            }

            // set the port's parameters
            mSerialPort.PortName = portName;
            mSerialPort.BaudRate = baudRate;
            mSerialPort.DataBits = dataBits;
            mSerialPort.StopBits = stopBits;
            mSerialPort.Parity = parity;
            mSerialPort.Handshake = Handshake.None;
            mSerialPort.RtsEnable = false;
            mSerialPort.DtrEnable = false;

            // this is really hacky, but if we are on the M1 form factor it will fail otherwise
            SerialPortFixer.Execute(portName);

            // attempt to open the port
            try
            {
                // open the port
                mSerialPort.Open();

                // launch the helper thread
                LaunchReceiveThread();

                // indicate that we're good to go
                WriteToLog("RS-232 system controller started.");
            }
            catch (Exception)
            {
                // close the port
                Close();

                // indicate that we failed
                WriteToLog("Unable to start the RS-232 system controller.");
            }
        }

        /// <summary>
        /// The event is created before the thread starts, so the thread's first terminate check
        /// finds it.
        /// </summary>
        private void LaunchReceiveThread()
        {
            // creat the terminate event
            mReceiveThreadTerminateEvent = new ManualResetEvent(false);

            // snap the exercise method
            ThreadStart threadStart = new ThreadStart(RecvThread);

            // instantiate the thread
            mReceiveThread = new Thread(threadStart);
            // The name identifies this thread among the process's threads.
            mReceiveThread.Name = "Rs232RecvThread";

            // launch the helper thread
            mReceiveThread.Start();
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: KILL RECEIVE THREAD
        //         
        //             DESCRIPTION: This method instructs the thread that is used for exercising this interface
        //                          class to terminate. Note that we report no errors!
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        private void KillReceiveThread()
        {
            // Join has no timeout, so this blocks until the receive thread sees the event and
            // returns.
            if (mReceiveThread != null)
            {
                // signal the thread to terminate itself
                mReceiveThreadTerminateEvent.Set();

                try
                {
                    mReceiveThread.Join();
                }
                catch (Exception)
                {
                }

                // Cleared so a second Close, or a Close after a failed open, skips the join.
                mReceiveThread = null;
            }
        }

        //-----------------------------------------------------------------------------------------------------------
        // METHOD: CLOSE
        //         
        //             DESCRIPTION: This method kills the thread if it is running and then closes the serial port and
        //                          disposes it of it.
        //
        //                         
        //-----------------------------------------------------------------------------------------------------------
        public void Close()
        {
            // indicate that we are entering the stop operation
            WriteToLog("Stopping the RS-232 system controller...");

            // attempt to terminate the receive thread?
            KillReceiveThread();

            // close/dispose of the port
            if (mSerialPort != null && mSerialPort.IsOpen)
            {
                // The receive thread is already stopped here, so the close packet and flush do not
                // compete with its reads. Errors are ignored and the port is disposed regardless.
                try
                {
                    // close the protocol
                    SendClosePacket();

                    // close the port
                    mSerialPort.BaseStream.Flush();
                    mSerialPort.Close();
                }
                catch (Exception)
                {
                }

                // dispose of the port
                mSerialPort.Dispose();
            }

            // indicate that we have stopped
            WriteToLog("RS-232 system controller stopped.");
        }

        public string RemoteEP
        {
            get
            {
                // A serial link has no remote address. This fixed text only signals that a port
                // exists.
                return (mSerialPort != null) ? "RemoteEP" : "Unknown";
            }
        }

        public string LocalEP
        {
            get
            {
                // return the value
                return (mSerialPort != null) ? mSerialPort.PortName : "Unknown";
            }
        }

        public System.DateTime LastTxTime
        {
            get { return mLastTxTime; }
        }
    
        /// <summary>
        /// Always false for this serial link.
        /// </summary>
        public bool ShouldTryConnectionProtocol
        {
            get { return false; }
        }

        private void WriteToLog(string message)
        {
            // have a log?
            if (mLogger != null)
            {
                // Logged at info level only; nothing is logged when there is no logger.
                mLogger.SendLogFileEntry(LoggingEntryType.LOG_LEVEL_INFO, message);
            }
        }
    }
}
