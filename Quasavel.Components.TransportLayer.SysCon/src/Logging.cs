using System;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.DorvaZa;
using System.Net;
using Microsoft.Win32;
using System.Reflection;
using System.Xml;
using System.Text;
using System.Threading;


namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Best-effort logger that forwards entries over TCP to a separate logger process. A failed
    /// send drops the connection. After that, entries are discarded and callers never see an error.
    /// </summary>
    class Logging : ILogging
    {
        // static resources
        private TcpConnection mComLinkLogger;
        /// <summary>
        /// Stamped on every entry built from text or data. It is 0 until a version reply is parsed,
        /// and it holds the major number in the upper four bits.
        /// </summary>
        private byte mServerVersion;
        internal Guid mGuid;
        /// <summary>
        /// Static so the static time-change handler can reach an instance. The most recently
        /// constructed Logging is the one it updates.
        /// </summary>
        private static Logging mComLinkLoggerClient;

        // local resources
        private DateTime mReferenceTime;
        /// <summary>
        /// Timestamps are the reference time plus the stopwatch's elapsed time. Wall-clock
        /// adjustments therefore do not skew entries until the time-change handler rebases both.
        /// </summary>
        private Stopwatch mStopWatch;        
        private string mLoggerPath;

        // constructor
        internal Logging()
        {
            // store the client as a static member
            mComLinkLoggerClient = this;

            // indicate that we don't have the logger yet
            mComLinkLogger = null;

            // get the logger path
            mLoggerPath = GetComLinkLoggerPath();

            // create the stop watch and start it
            mStopWatch = new Stopwatch();
            // The stopwatch and the reference time are captured together, because TimeStamp and
            // every entry add them up.
            mStopWatch.Start();
            mReferenceTime = DateTime.Now;
        }

        /// <summary>
        /// Returns false only when starting the process throws, for example when the executable is
        /// not in the base directory. The caller then makes no connection attempts.
        /// </summary>
        private bool LaunchComLinkLogger()
        {
            bool retVal = true;

            try
            {
                // create a process that will launch the log file utility in a separate process
                Process p = new Process();
                p.StartInfo.FileName = System.IO.Path.Combine(mLoggerPath, "Quasavel.Tools.ComLinkLogger.exe");

                // launch?
                if (p.StartInfo.FileName.Length > 0)
                {
                    // go go gadget log thread!
                    p.Start();
                }
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Order matters. The connection must exist before the version query, and the version must
        /// be known before the assembly list is sent so that entry carries it. If the query fails
        /// in any way, the version becomes 0.
        /// </summary>
        public void LaunchLogThread(Guid guid)
        {
            mGuid = guid;

            // do the launch
            LaunchLogThreadInternal();

            // pull the server version
            PullServerVersion();

            // write (safely!) the assembly load order
            InsertLoadedAssemblies();

            // register for system events
            SystemEvents.TimeChanged += new EventHandler(OnSystemEventsTimeChanged);
        }

        private void PullServerVersion()
        {
            try
            {
                // create a version load
                string data = "<?xml version=\"1.0\" encoding=\"utf-8\"?><cmd cmd=\"version\" type=\"req\" />";

                // form-up the packet
                byte[] buffer = new byte[data.Length + 2];
                Array.Copy(BitConverter.GetBytes((ushort)data.Length), buffer, 2);
                Array.Copy(Encoding.ASCII.GetBytes(data), 0, buffer, 2, data.Length);

                // send the data
                mComLinkLogger.Send(buffer);

                // poll for the response
                if (mComLinkLogger.Poll(5000000))
                {
                    // snap the length
                    byte[] response = new byte[2];
                    mComLinkLogger.Recv(response);
                    // The reply uses the same framing: read the two-byte length first, then
                    // exactly that many bytes of XML.
                    UInt16 xmlLength = BitConverter.ToUInt16(response, 0);

                    // read-in the remaining contents
                    byte[] xml = new byte[xmlLength];
                    mComLinkLogger.Recv(xml);

                    // instantiate a xml document
                    XmlDocument doc = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities.
                    doc.XmlResolver = null;
                    string docString = Encoding.ASCII.GetString(xml, 0, xml.Length);
                    doc.LoadXml(Encoding.ASCII.GetString(xml, 0, xml.Length));

                    // snap the command node
                    XmlNode cmdNode = doc.SelectSingleNode("cmd");

                    // make sure this is the correct response
                    if (cmdNode.Attributes["type"].Value == "rsp")
                    {
                        // snap the response node
                        cmdNode = cmdNode.SelectSingleNode("version");

                        // snap the major/minor versions
                        byte major = System.Convert.ToByte(cmdNode.Attributes["major"].Value);
                        // Minor must still parse as a byte even though only major is kept. Major 2
                        // gives 0x20. The byte cast keeps the low 8 bits, so major 16 becomes 0.
                        byte minor = System.Convert.ToByte(cmdNode.Attributes["minor"].Value);

                        // we'll keep things simple and only call the sever version the major number for
                        // now and shift it into the uppuer 4 bits to put it in the correct position
                        mServerVersion = (byte)(major << 4);
                    }
                }
                else
                {
                    throw new Exception("");
                }
            }
            catch(Exception)
            {
                mServerVersion = 0;
            }                        
        }

        /// <summary>
        /// Lists company assemblies first, then the rest, as one info entry. Any exception, such as
        /// an assembly that exposes no types, ends the listing and logs an error entry instead.
        /// </summary>
        private void InsertLoadedAssemblies()
        {
            try
            {
                // compose the string
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("Loaded Assembly Versions:");


                // enum the loaded assemblies
                Assembly[] assemblies = System.AppDomain.CurrentDomain.GetAssemblies();

                // quasavel first
                foreach (Assembly a in assemblies)
                {
                    // do the components first
                    if (a.GetName().Name.Contains("Quasavel"))
                    {
                        // snap the types
                        Type[] types = a.GetTypes();
                        // CodeBase is a file URI; stripping the scheme prefix leaves a plain path.
                        string path = Assembly.GetAssembly(types[0]).CodeBase.Replace("file:///", "");
                        sb.AppendLine(String.Format("{0}: {1}", a.GetName(), path));
                    }
                }

                // then everybody else
                foreach (Assembly a in assemblies)
                {
                    // do the components first
                    if (!a.GetName().Name.Contains("Quasavel"))
                    {
                        // snap the types
                        Type[] types = a.GetTypes();
                        string path = Assembly.GetAssembly(types[0]).CodeBase.Replace("file:///", "");
                        sb.AppendLine(String.Format("{0}: {1}", a.GetName(), path));
                    }
                }

                SendLogFileEntry(LoggingEntryType.LOG_LEVEL_INFO, sb.ToString());
            }
            catch (Exception err)
            {
                // indicate that something has gone wrong
                SendLogFileEntry(LoggingEntryType.LOG_LEVEL_ERROR,
                    String.Format("Exception caught while attempting to log assembly information.\n\n{0}\n\n{1}", 
                        err.Message, err.StackTrace));
            }
        }

        /// <summary>
        /// Removing with a new delegate works because the handler is static and delegates compare
        /// by method.
        /// </summary>
        public void KillLogThread()
        {
            KillLogThreadInternal();

            // register for system events
            SystemEvents.TimeChanged -= new EventHandler(OnSystemEventsTimeChanged);
        }

        private void LaunchLogThreadInternal()
        {
            // launch the app
            bool launched = LaunchComLinkLogger();
            
            // check to see if the launch was successful
            if (launched == true)
            {
                // attempt to connect ... trying 60 times at a 50 millisecond interval
                for (int i = 0; i < 60; i++)
                {
                    // attempt to connect ...
                    try
                    {
                        // This runs up to 60 attempts 50 ms apart, about 3 seconds in total,
                        // giving the freshly started logger time to listen on port 3000 of this
                        // host.
                        mComLinkLogger = new TcpConnection(null);
                        mComLinkLogger.Connect(Dns.GetHostName(), 3000);
                    }
                    catch (ConnectionException)
                    {
                        // sleep a little
                        Thread.Sleep(50);

                        // go around again
                        continue;
                    }

                    // if we made it this far we're all set ...
                    break;
                }
            }
        }

        /// <summary>
        /// A second call, or a call after a failed send, returns at the null check. The field is
        /// nulled even when closing throws, so later sends stop.
        /// </summary>
        private void KillLogThreadInternal()
        {
            // serialize access to the log thread
            lock (mStopWatch)
            {
                // ignore if dead
                if (mComLinkLogger == null)
                    return;

                try
                {
                    // close the connection
                    mComLinkLogger.Close();
                    mComLinkLogger.Dispose();

                    // null the com-link interface
                    mComLinkLogger = null;
                }
                catch
                {
                    // partial if not completely failed
                    mComLinkLogger = null;
                }
            }
        }

        /// <summary>
        /// Uses the same clock as log entries, so callers can line up their own records with the
        /// log.
        /// </summary>
        public DateTime TimeStamp()
        {
            return mReferenceTime + mStopWatch.Elapsed;
        }

        /// <summary>
        /// Entries at level NONE and null or empty text are dropped. Any exception is swallowed, so
        /// logging never fails the caller.
        /// </summary>
        public void SendLogFileEntry(LoggingEntryType type, 
                                     String data)
        {
            // ignore log levels of none
            if (type == LoggingEntryType.LOG_LEVEL_NONE)
                return;

            // check the string
            if (data == null || data.Length == 0)
                return;

            try
            {
                // compose a log file entry object
                LogFileEntry entry = new LogFileEntry(type, 
                                                      mReferenceTime + mStopWatch.Elapsed, 
                                                      Thread.CurrentThread.ManagedThreadId,
                                                      data,
                                                      mGuid,
                                                      LoggingTransport.LOG_TRANSPORT_NONE,
                                                      0);
                // snap the version
                entry.Version = mServerVersion;
                                                      
                                                      
                // send the entry
                SendLogFileEntry(entry);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Raw data entry tagged with its transport and timeout. It follows the same filtering and
        /// swallowing rules as the text overload.
        /// </summary>
        public void SendLogFileEntry(LoggingEntryType type, 
                                     Byte[] data, 
                                     LoggingTransport transport, 
                                     int timeout)
        {
            // ignore log levels of none
            if (type == LoggingEntryType.LOG_LEVEL_NONE)
                return;

            // check the data parameter
            if (data == null || data.Length == 0)
                return;

            try
            {
                // compose a log file entry object
                LogFileEntry entry = new LogFileEntry(type,
                                                      mReferenceTime + mStopWatch.Elapsed,
                                                      Thread.CurrentThread.ManagedThreadId,
                                                      data,
                                                      mGuid,
                                                      transport,
                                                      timeout);
                                                    
                // snap the version
                entry.Version = mServerVersion;
                                                      
                // send the entry
                SendLogFileEntry(entry);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends a purge entry whose payload is the text Flush. Unlike the other entries, it does
        /// not set the version.
        /// </summary>
        public void Purge()
        {
            // compose a log file entry object
            LogFileEntry entry = new LogFileEntry(LoggingEntryType.LOG_LEVEL_PURGE,
                                                  mReferenceTime + mStopWatch.Elapsed,
                                                  Thread.CurrentThread.ManagedThreadId,
                                                  Encoding.ASCII.GetBytes("Flush"),
                                                  mGuid,
                                                  LoggingTransport.LOG_TRANSPORT_NONE,
                                                  0);

            // send the entry
            SendLogFileEntry(entry);
        }

        /// <summary>
        /// Rebasing both the reference time and the stopwatch makes later timestamps follow the new
        /// wall clock instead of the old one plus elapsed time.
        /// </summary>
        private static void OnSystemEventsTimeChanged(object sender, EventArgs e)
        {
            // snap a new timestamp
            mComLinkLoggerClient.mReferenceTime = DateTime.Now;
            
            // create a new stop watch
            mComLinkLoggerClient.mStopWatch = new Stopwatch();
            mComLinkLoggerClient.mStopWatch.Start();
            
            // form up the string
            string str = String.Format("System time has changed: {0}, {1}.", mComLinkLoggerClient.mReferenceTime.ToLongDateString(),
                                                                              mComLinkLoggerClient.mReferenceTime.ToLongTimeString());
            
            // log the event
            mComLinkLoggerClient.SendLogFileEntry(LoggingEntryType.LOG_LEVEL_INFO, str);
        }
    
        /// <summary>
        /// This is the only place entries reach the socket. Any failure closes and nulls the
        /// connection, so later entries are discarded until LaunchLogThread runs again.
        /// </summary>
        private void SendLogFileEntry(LogFileEntry entry)
        {
            // have a com-link logger interface?
            try
            {
                if (mComLinkLogger != null)
                {
                    mComLinkLogger.Send(entry.GetBytes());
                }
            }
            catch (Exception)
            {
                KillLogThreadInternal();
            }
        }

        /// <summary>
        /// The logger executable is expected in this application's base directory. An empty string
        /// is returned if the directory cannot be read.
        /// </summary>
        private string GetComLinkLoggerPath()
        {
            try
            {
                return AppDomain.CurrentDomain.BaseDirectory;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
    }
}
