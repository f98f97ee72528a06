/*
 * Runs a timed instrument discovery on a background thread, collects the distinct instruments that
 * reply, and writes a text log for each run. A Discover call builds a DiscoveryParms.
 * LaunchDiscoveryThread then starts a DiscoveryThreadWrapper thread, which calls
 * Discovery.Discover and sleeps for the discovery time while holding a lock on the Discovery
 * object. Replies arrive through OnDiscoveryResponse, which drops repeated addresses, caches new
 * instruments for GetNextServer and forwards events to OnDiscoveryEvent, which notifies
 * subscribers and logs. Errors pass through OnDiscoveryError in the same way.
 */
using System;
using System.Text;
using System.Threading;
using System.Collections;
using System.Collections.Generic;

namespace Quasavel.Components.TransportLayer.Discovery
{
  public class ResourceBrowser : IDisposable
  {
    private EventHandler<DiscoveryEventArgs> mDiscoveryEvent;
    private EventHandler<DiscoveryExceptionEventArgs> mDiscoveryError;
    private Discovery mDiscovery;
    /// <summary>
    /// Set true by the started event and false by the ended event. LoggingMode and LoggerPath
    /// refuse changes while it is true.
    /// </summary>
    private bool mDiscoveryInProgress;
    private List<DiscoveryResponseWrapper> mDiscoveryResponses;
    private int mLastServer;
    private Thread mDiscoveryThread;
    /// <summary>
    /// Created for each launch and set by the discovery thread once Discovery.Discover has returned
    /// or thrown, which releases the launching thread's wait.
    /// </summary>
    private ManualResetEvent mEvent;
    private DiscoveryThreadWrapper mDiscoveryThreadWrapper;
    private int mRespondingInstruments;

    /// <summary>
    /// Text of the current run's log entry, built up across events and sent to the logger as one
    /// entry when discovery ends.
    /// </summary>
    private StringBuilder mLogData;
    private ComLib.LoggingEntryType mLogEntryType;
    private ComLib.ComLinkLoggerClient mLogger;
    private Guid mGuid;

    /// <summary>
    /// The default discovery port for HOI-compatible instruments is 2000.
    /// </summary>
    public static int DefaultDiscoveryPort
    {
      get { return 2000; }
    }

    #region Construction

    public ResourceBrowser()
    {
      mDiscovery = new Discovery();
      mDiscovery.DiscoveryEvent += OnDiscoveryResponse;
      mDiscovery.DiscoveryError += OnDiscoveryError;
      mDiscoveryResponses = new List<DiscoveryResponseWrapper>();
      mEvent = null;
      mGuid = new Guid("00000000-0000-0000-0000-000000000000");
      mLogger = new ComLib.ComLinkLoggerClient();
    }

    #endregion

    #region Public Methods

    public void Dispose()
    {
      mDiscovery.Dispose();

      mLogger = null;
    }

    /// <summary>
    /// The time is in seconds and is converted to milliseconds. The ushort is widened to int before
    /// multiplying, so the largest value, 65535, gives 65,535,000 ms without overflow.
    /// </summary>
    public void Discover(ushort time)
    {
      LaunchDiscoveryThread(new DiscoveryParms(time * 1000));
    }

    public void Discover(int port, ushort time)
    {
      LaunchDiscoveryThread(new DiscoveryParms(time * 1000, port));
    }

    public void Discover(string hostName, int port, ushort time)
    {
      LaunchDiscoveryThread(new DiscoveryParms(time * 1000, hostName, port));
    }

    /// <summary>
    /// This method used for compatibility with the RunXml Framework software component.
    /// </summary>
    private void Discover2(ushort time)
    {
      // Unlike Discover, the time is passed unscaled, so the thread sleeps for that many
      // milliseconds: Discover2(5) waits 5 ms where Discover(5) waits 5000 ms.
      LaunchDiscoveryThread(new DiscoveryParms(time));
    }

    /// <summary>
    /// This method used for compatibility with the RunXml Framework software component.
    /// </summary>
    private void Discover2(int port, ushort time)
    {
      LaunchDiscoveryThread(new DiscoveryParms(time, port));
    }

    /// <summary>
    /// This method used for compatibility with the RunXml Framework software component.
    /// </summary>
    private void Discover2(string hostName, int port, ushort time)
    {
      LaunchDiscoveryThread(new DiscoveryParms(time, hostName, port));
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Resets per-run state, checks that discovery is possible, then starts the discovery thread
    /// and blocks until it signals mEvent or three seconds pass. Each failure is raised through
    /// DiscoveryError first, so it reaches subscribers and the log, and is then thrown to the
    /// caller.
    /// </summary>
    private void LaunchDiscoveryThread(DiscoveryParms discoveryParms)
    {
      if (mDiscoveryThread != null)
      {
        DiscoveryException discoveryException =
          new DiscoveryException("Cannot start more than one instance of the discovery server.", 
          null);

        OnDiscoveryError(this, new DiscoveryExceptionEventArgs(discoveryException));

        throw discoveryException;
      }

      mLogData = new StringBuilder();

      mLogger.LaunchLogThread(mGuid);

      mRespondingInstruments = 0;

      // Clear the cache of discovery events each time this method is called.
      mDiscoveryResponses.Clear();
      mLastServer = 0;

      // This check runs after the log thread is launched and the cache is cleared, so a call
      // rejected here still empties the previous results.
      if (!mDiscovery.CanDiscover)
      {
        DiscoveryException discoveryException = 
          new DiscoveryException("No interfaces to discover on.", null);

        OnDiscoveryError(this, new DiscoveryExceptionEventArgs(discoveryException));

        throw discoveryException;
      }
      
      if (discoveryParms == null) return;

      // mDiscoveryThread is cleared only by the thread itself when it finishes, so a second call
      // during a run is rejected by the check at the top of this method.
      if (mDiscoveryThread == null)  // No thread exists for Discovery so launch one.
      {
        // The launchThread will fire when the thread has started and all 
        // of the objects that it uses have been created.
        mEvent = new ManualResetEvent(false);
        mDiscoveryThreadWrapper = new DiscoveryThreadWrapper(this, discoveryParms);

        ThreadStart launchThread = new ThreadStart(mDiscoveryThreadWrapper.Thread);

        mDiscoveryThread = new Thread(launchThread);

        mDiscoveryThread.Name = "DiscoveryThread";
        mDiscoveryThread.Start();

        // Wait for the discovery thread to initialize in 3 seconds or return a timeout.
        bool signaled = mEvent.WaitOne(3 * 1000, false);

        if (!signaled)
        {
          DiscoveryException discoveryException =
            new DiscoveryException(Strings.mNoStartDiscoveryServer, null);

          OnDiscoveryError(this, new DiscoveryExceptionEventArgs(discoveryException));

          throw discoveryException;
        }

        // A DiscoveryException caught on the thread is stored in the wrapper and rethrown here, so
        // the caller of Discover sees it. Other exception types are only reported through
        // DiscoveryError.
        if (mDiscoveryThreadWrapper.mException != null) 
          throw mDiscoveryThreadWrapper.mException;
      }
      else
      {
        DiscoveryException discoveryException =
          new DiscoveryException("Cannot start more than one instance of the discovery server.", 
          null);

        OnDiscoveryError(this, new DiscoveryExceptionEventArgs(discoveryException));

        throw discoveryException;
      }
    }

    /// <summary>
    /// Handles the Discovery object's events. The first reply from each address is cached and
    /// forwarded. A later reply with the same address is dropped before subscribers or the log see
    /// it. Any exception raised here, including one from subscribers, is swallowed.
    /// </summary>
    private void OnDiscoveryResponse(object sender, DiscoveryEventArgs e)
    {
      if (e == null) return;

      try
      {
        // Check to see if there is already a matching discovery response in the cache.
        if (e.Instrument != null)
        {
          lock (mDiscoveryResponses)
          {
            foreach (DiscoveryResponseWrapper response in mDiscoveryResponses)
            {
              if (response.mAddress == e.Instrument.Address) return;
            }

            // Cache the discovery response event so that duplicates are ignored.
            if (!e.Started && !e.Ended)
            {
              // Started and ended events are forwarded but never cached, so GetNextServer returns
              // only instrument replies. The address check is an exact, case-sensitive string
              // match.
              mDiscoveryResponses.Add(
                new DiscoveryResponseWrapper(e.Instrument.Address, e.Instrument));
            }
          }
        }

        OnDiscoveryEvent(this, e);
      }
      catch(Exception) {}
    }

    #endregion

    #region Public Methods/Properties

    /// <summary>
    /// Returns cached instruments one at a time in arrival order, and null once all have been
    /// returned. With three cached, successive calls give the first, second and third instrument,
    /// then null until new replies arrive or the cache is cleared.
    /// </summary>
    public Instrument GetNextServer()
    {
      try
      {
        lock (mDiscoveryResponses)
        {
          if (mLastServer < mDiscoveryResponses.Count)
          {
            // mLastServer is reset whenever the list is cleared, by Discover or PurgeAllServers.
            return mDiscoveryResponses[mLastServer++].mInstrument;
          }
        }
      }
      catch(Exception) {}

      return null;
    }

    public void PurgeAllServers()
    {
      lock (mDiscoveryResponses)
      {
        mDiscoveryResponses.Clear();
        mLastServer = 0;
      }
    }

    public void SetAcceptableDiscoveryPorts(List<int> ports)
    {
      mDiscovery.SetAcceptableDiscoveryPorts(ports);
    }

    #endregion

    #region Public Events

    /// <summary>
    /// The Synchronized accessors lock the ResourceBrowser instance while combining or removing
    /// handlers in mDiscoveryEvent; DiscoveryError below uses the same pattern.
    /// </summary>
    public event EventHandler<DiscoveryEventArgs> DiscoveryEvent
    {
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        mDiscoveryEvent = (EventHandler<DiscoveryEventArgs>)
          System.Delegate.Combine(mDiscoveryEvent, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        mDiscoveryEvent = (EventHandler<DiscoveryEventArgs>)
          System.Delegate.Remove(mDiscoveryEvent, value);
      }
    }

    /// <summary>
    /// Notifies subscribers first, then updates the run log according to the kind of event:
    /// started, ended, or an instrument response. Subscriber and logging exceptions are caught
    /// separately, so a failing handler does not stop the log from being written.
    /// </summary>
    private void OnDiscoveryEvent(object sender, DiscoveryEventArgs e)
    {
      try
      {
        if (mDiscoveryEvent != null)
        {
          mDiscoveryEvent(this, e);
        }
      }
      catch (Exception) {}

      try
      {
        if (e.Started)
        {
          mDiscoveryInProgress = true;

          StringBuilder sb = new StringBuilder();

          sb.Append("Discovery started on port ");

          // Two interfaces A and B produce "Discovery started on port A, B." because each is
          // appended with ", " and the final two characters are trimmed.
          for (int i = 0; i < mDiscovery.mInterfaces.Count; i++)
          {
            sb.Append(string.Format("{0}, ", mDiscovery.mInterfaces[i]));
          }

          // With no interfaces the text is "Discovery started on port ". Removing its last nine
          // characters, " on port ", leaves "Discovery started", and the period is added after
          // that.
          if (mDiscovery.mInterfaces.Count > 0)
          {
            // Get rid of the last two characters, a comma and space.
            sb.Remove(sb.Length - 2, 2);
          }
          else
          {
            // Get rid of the word 'port' as well as the last two characters, a comma and space.
            sb.Remove(sb.Length - 9, 9);
          }

          sb.Append(".");

          mLogData.AppendLine(sb.ToString());

          // Restarting the count here makes the ended entry report only the responses of this run.
          mRespondingInstruments = 0;

          // Information is the level for a normal run. OnDiscoveryError switches it to Error, and
          // the ended entry is sent at whichever level is current.
          mLogEntryType = ComLib.LoggingEntryType.Information;
        }
        else if (e.Ended)
        {
          mDiscoveryInProgress = false;

          if (mLogData.Length > 0)
          {
            mLogData.AppendLine(
              string.Format("  {0} Instruments responded to the discovery request.", mRespondingInstruments));

            mLogData.AppendLine("Discovery ended.");

            // A DiscoveryException stored by the thread is reported here so that it is written
            // into this run's log before the entry is sent.
            if (mDiscoveryThreadWrapper.mException != null)
              OnDiscoveryError(
                this, new DiscoveryExceptionEventArgs(mDiscoveryThreadWrapper.mException));

            mLogger.SendLogFileEntry(mLogEntryType, mLogData.ToString(), mGuid);

            mLogData = new StringBuilder();

            mLogger.KillLogThread();
          }
        }
        else
        {
          lock (mLogData)
          {
            mRespondingInstruments++;

            // Each response gets a numbered block with a local time stamp (hours, minutes,
            // seconds, milliseconds), followed by one indented line per instrument field.
            mLogData.AppendLine(string.Format("  ({4}) Instrument response at {0:00}:{1:00}:{2:00}.{3:000}",
              DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, 
              DateTime.Now.Millisecond, mRespondingInstruments));

            mLogData.AppendLine(string.Format("    Type: {0}", e.Instrument.Type));
            
            mLogData.AppendLine(string.Format("    HostName: {0}", e.Instrument.HostName));
            
            mLogData.AppendLine(string.Format("    Address: {0}", e.Instrument.Address));
            
            mLogData.AppendLine(string.Format("    Port: {0}", e.Instrument.Port));
            
            mLogData.AppendLine(string.Format("    Location: {0}", e.Instrument.Location));
            
            mLogData.AppendLine(string.Format("    Comment: {0}", e.Instrument.Comment));
            
            mLogData.AppendLine(string.Format("    InstrumentID: {0}", e.Instrument.InstrumentID));
          }
        }
      }
      catch (Exception) {}
    }

    public event EventHandler<DiscoveryExceptionEventArgs> DiscoveryError
    {
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      add
      {
        mDiscoveryError = (EventHandler<DiscoveryExceptionEventArgs>)
          System.Delegate.Combine(mDiscoveryError, value);
      }
      [System.Runtime.CompilerServices.MethodImpl(
        System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
      remove
      {
        mDiscoveryError = (EventHandler<DiscoveryExceptionEventArgs>)
          System.Delegate.Remove(mDiscoveryError, value);
      }
    }

    /// <summary>
    /// Notifies subscribers, then marks the run's log level as Error and appends a time-stamped
    /// record of the exception and its whole inner-exception chain.
    /// </summary>
    private void OnDiscoveryError(object sender, DiscoveryExceptionEventArgs e)
    {
      try
      {
        if (mDiscoveryError != null)
        {
          mDiscoveryError(this, e);
        }
      }
      catch (Exception) {}

      try
      {
        lock (mLogData)
        {
          mLogEntryType = ComLib.LoggingEntryType.Error;

          mLogData.AppendLine(string.Format("Exception detected during discovery at {0:00}:{1:00}:{2:00}.{3:000}",
            DateTime.Now.Hour,
            DateTime.Now.Minute,
            DateTime.Now.Second,
            DateTime.Now.Millisecond));

          mLogData.AppendLine(string.Format("  {0}: {1}", e.Exception.GetType(), e.Exception.Message));

          // The stack trace is split on CRLF with empty lines dropped. The first line follows
          // "Stack trace: " and later lines are padded with spaces to line up under it. An
          // exception that was created but never thrown has a null trace and logs no lines.
          string[] s = (e.Exception.StackTrace ?? string.Empty).Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);

          if (s.Length > 0)
            mLogData.AppendLine(string.Format("  Stack trace: {0}", s[0]));

          for (int i = 1; i < s.Length; i++)
          {
            mLogData.AppendLine(string.Format("               {0}", s[i]));
          }

          Exception ie = e.Exception.InnerException;

          if (ie != null)
          {
            mLogData.AppendLine("  Inner exception details:");
          }

          while (ie != null)
          {
            mLogData.AppendLine(string.Format("  {0}: {1}", ie.GetType(), ie.Message));

            s = (ie.StackTrace ?? string.Empty).Split(new string[] {"\r\n"}, StringSplitOptions.RemoveEmptyEntries);

            if (s.Length > 0)
              mLogData.AppendLine(string.Format("  Stack trace: {0}", s[0]));

            for (int i = 1; i < s.Length; i++)
            {
              mLogData.AppendLine(string.Format("               {0}", s[i]));
            }

            ie = ie.InnerException;
          }
        }
      }
      catch(Exception) {}
    }

    #endregion
  
    #region Logging Methods/Properties

    public event ComLib.DataLogEventHandler DataLogEvent
    {
      add
      {
        mLogger.DataLogEvent += value;
      }
      remove
      {
        mLogger.DataLogEvent -= value;
      }
    }

    /// <summary>
    /// Sets and indicates the logging method.
    /// </summary>
    public ComLib.LogMode LoggingMode
    {
      get { return mLogger.LoggingMode; }
      set
      {
        // Changes are refused between the started and ended events; the same rule guards
        // LoggerPath.
        if (mDiscoveryInProgress)
          throw new DiscoveryException("Unable to set the logging mode while a discovery is in progress.", null);

        mLogger.LoggingMode = value;
      }
    }

    /// <summary>
    /// Sets and indicates the path for where log files should be created.
    /// </summary>
    public string LoggerPath
    {
      get { return mLogger.LoggerPath; }
      set
      {
        if (mDiscoveryInProgress)
          throw new DiscoveryException("Unable to set the logging path while a discovery is in progress.", null);

        mLogger.LoggerPath = value;
      }
    }

    #endregion

    #region DiscoveryThreadWrapper Class

    /// <summary>
    /// Carries a run's settings to the thread. mTime is used as a Thread.Sleep duration in
    /// milliseconds, and the time-only constructor defaults to an empty host name and port 2000.
    /// </summary>
    internal class DiscoveryParms
    {
      internal int mTime;
      internal string mHostName;
      internal int mPort;

      internal DiscoveryParms(int time)
      {
        mTime = time;
        mHostName = string.Empty;
        mPort = 2000;
      }

      internal DiscoveryParms(int time, int port)
      {
        mTime = time;
        mHostName = string.Empty;
        mPort = port;
      }

      internal DiscoveryParms(int time, string hostName, int port)
      {
        mTime = time;
        mHostName = hostName;
        mPort = port;
      }
    }

    /// <summary>
    /// Pairs a cached instrument with the address used to spot repeated replies.
    /// </summary>
    private class DiscoveryResponseWrapper
    {
      internal string mAddress;
      internal Instrument mInstrument;

      internal DiscoveryResponseWrapper(string address, Instrument instrument)
      {
        mAddress = address;
        mInstrument = instrument;
      }
    }

    /// <summary>
    /// Body of the discovery thread. It holds a lock on the Discovery object for the whole call and
    /// wait, and it passes errors back through mException and DiscoveryError.
    /// </summary>
    private class DiscoveryThreadWrapper
    {
      private ResourceBrowser mResourceBrowser;
      private DiscoveryParms mDiscoveryParams;

      internal DiscoveryException mException;

      internal DiscoveryThreadWrapper(ResourceBrowser resourceBrowser, 
        DiscoveryParms discoveryParams)
      {
        mDiscoveryParams = discoveryParams;
        mResourceBrowser = resourceBrowser;
        mException = null;
      }

      internal void Thread()
      {
        lock (mResourceBrowser.mDiscovery)
        {
          try
          {
            mResourceBrowser.mDiscovery.Discover(mDiscoveryParams);

            // Signalled right after Discovery.Discover returns and before the sleep, so the
            // launcher's three-second wait covers only start-up and not the discovery time.
            mResourceBrowser.mEvent.Set();  // Signal that the stream is together.

            System.Threading.Thread.Sleep(mDiscoveryParams.mTime);
          }
          catch (DiscoveryException discoveryException)
          {
            mException = discoveryException;

            // Every path sets mEvent, so a failed start reaches the launcher at once instead of
            // showing up as the three-second timeout.
            mResourceBrowser.mEvent.Set();  // Make sure to signal.

            // Subscribers are called directly here rather than through OnDiscoveryError. So this
            // report is not added to mLogData, and its sender is this wrapper rather than the
            // ResourceBrowser.
            if (mResourceBrowser.mDiscoveryError != null)
              mResourceBrowser.mDiscoveryError(
                this, new DiscoveryExceptionEventArgs(discoveryException));
          }
          catch (Exception exception)
          {
            mResourceBrowser.mEvent.Set();  // Make sure to signal.

            if (mResourceBrowser.mDiscoveryError != null)
              mResourceBrowser.mDiscoveryError(
                this, new DiscoveryExceptionEventArgs(
                new DiscoveryException("Error detected during discovery. Refer to inner exception for details.", exception)));
          }
        }


        // Cleared only after the sleep ends and the lock is released; this is what lets
        // LaunchDiscoveryThread accept the next run.
        mResourceBrowser.mDiscoveryThread = null;
      }
    }

    #endregion
  }
}
