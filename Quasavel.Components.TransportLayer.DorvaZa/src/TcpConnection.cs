namespace Quasavel.Components.TransportLayer.DorvaZa
{
	using System;
	using System.Net.Sockets;
	using System.Net;
	using System.Diagnostics;
	using System.Threading;
  using System.Text;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
	

	/// <summary>
	/// This class provides a mechanism by which a client application can communicate via IP.
	/// </summary>
	public class TcpConnection : IDisposable
  {
    #region Private member attributes

    private TcpConnectionEventHandler      mTcpConnectionEvent;        // Event handler
    private TcpClient           mClient;            // TCP/IP client
    private EndPoint            mLocalEndPoint;     // Local EndPoint
    private string              mLocalEP;           // Local EndPoint (a.b.c.d:port)
    private IPEndPoint          mRemoteEndPoint;    // Remote end point
    private string              mRemoteEP;          // Remote EndPoint
    private bool                mConnected;         // True if we're connected, else false
    
    #endregion

		#region  Public constructors

		/// <summary>
		/// CTOR
		/// </summary>
		public TcpConnection(TcpConnectionEventCallBack asynchronousEventHandler)
		{
      // This client is never connected; Connect always replaces it with a fresh one from
      // CreateNewClient, so it only gives Dispose, Close, Send and Poll a non-null object before
      // the first Connect.
      mClient = new TcpClient();
      mConnected = false;
      // Both endpoint strings start as the "NotEstablished" text so that a ConnectionException
      // raised before a connection exists still carries readable endpoint values.
      mLocalEP = Resources.GetString("NotEstablished");
      mRemoteEP = Resources.GetString("NotEstablished");
      
      //
      // Add delegate if one is provided, to our delgate member
      //
      if (asynchronousEventHandler != null)
      {
        // The constructor callback type differs from the event handler type, so it is wrapped in a
        // TcpConnectionEventHandler before it joins the same invocation list that the
        // TcpConnectionEvent accessors change.
        mTcpConnectionEvent += new TcpConnectionEventHandler(asynchronousEventHandler);
      }
		}
		#endregion

		#region  Public methods

		/// <summary>
    /// Exposes the Dispose method of IDisposable so that clients can close the connection.
		/// </summary>
    public void Dispose()
		{
      if (mClient != null)
      {
        try 
        {
          mClient.Close();
        }
        catch(Exception)
        {
          // Nothing we can do about it.
        }
      }
    }

		/// <summary>
		/// Connect to a remote server.
		/// </summary>
    /// <param name="serverAddr">Network point on which to connect</param>
		public void Connect(IPEndPoint serverAddr)
		{
      // The state is cleared before validation, so a failed call leaves Connected false even if an
      // earlier connection succeeded.
      mConnected = false;

			//
			// Make sure we were given a valid end point.
			//
			if (serverAddr == null)
			{
        throw new ConnectionException(Resources.GetString("NoServerSpecified"), mLocalEP, mRemoteEP, new System.ArgumentNullException("serverAddr"));
      }

      //
      // Raise event to indicate we're connecting.
      //
      TcpConnectionEventArgs tce = new TcpConnectionEventArgs(TcpConnectionEventType.Connecting);
			// Connecting is raised before the socket is created; a handler that throws here stops
			// the connect, because SendEvent rethrows as a ConnectionException.
			SendEvent(tce);

			//
			// Make the connection, and synchronize access to the object.
			//
			try 
			{
        // Each connect uses a new TcpClient, since a TcpClient that has been closed cannot be
        // connected again.
        CreateNewClient();
  			mRemoteEndPoint = serverAddr;
  			// The lock is on the client object itself, so Send, Recv and Close hold the same
  			// monitor only while mClient still refers to this instance.
  			lock(mClient)
  			{
  				mClient.Connect(mRemoteEndPoint);
          // The flag and endpoint strings are set only after Connect returns, so a failed attempt
          // leaves them at their earlier values for the exception text.
          mConnected = true;
          mRemoteEP = mRemoteEndPoint.ToString();
  				mLocalEndPoint = mClient.Client.LocalEndPoint;
          mLocalEP = mLocalEndPoint.ToString();
  			}
  		}
  		catch (SocketException s)
  		{
        ConnectionException ce = new ConnectionException(Resources.GetString("UnableToConnect"), mLocalEP, mRemoteEP, s);
        // The socket error code is copied so callers can test it without unwrapping the inner
        // exception.
        ce.SocketError = s.SocketErrorCode;
        throw ce;
  		}
  		catch (Exception e)
  		{
        throw new ConnectionException(Resources.GetString("UnableToConnect"), mLocalEP, mRemoteEP, e);
  		}
      
      //
      // Reset the connected event to indicate we're connected now.
      //
      tce.EventType = TcpConnectionEventType.Connected;
			// The same args object is reused and its type changed, so a handler that kept a
			// reference from the Connecting event now sees Connected.
			SendEvent(tce);
		}

    /// <summary>
    /// Connect to a remote server.
    /// </summary>
    /// <param name="addr">Network point on which to connect</param>
    /// <param name="port">Port on which to connect</param>
    public void Connect(long addr, int port)
    {
      mConnected = false;
     
      //
      // Construct an IP address and a port from a number.
      //
      IPEndPoint ep;
      try
      {
        // The long is taken as an IPv4 address in network byte order; a value outside 0 to
        // 0xFFFFFFFF, or a port outside 0 to 65535, throws ArgumentOutOfRangeException.
        ep = new IPEndPoint(addr, port);
      }
      catch (ArgumentOutOfRangeException a)
      {
        throw new ConnectionException(a.Message, mLocalEP, mRemoteEP, a);
      }
      
      //
      // Connect using our variant on the signature.
      //
      Connect(ep);
    }

    /// <summary>
    /// Connect to a remote server.
    /// </summary>
    /// <param name="addr">Network point on which to connect</param>
    /// <param name="port">Port on which to connect</param>
    public void Connect(string addr, int port)
    {
      mConnected = false;

      //
      // Verify we have a valid server address.
      //
      if (addr == null)
      {
        throw new ConnectionException(Resources.GetString("NoServerSpecified"), mLocalEP, mRemoteEP, new System.ArgumentNullException("addr"));
      }
      
      //
      // Make sure we have a valid address...
      //
      IPEndPoint ep = null;
      try
      {
        IPHostEntry hEntry;
        IPAddress ipa;
        try
        {
          // Attempt to parse the given address as an IP address.
          ipa = IPAddress.Parse(addr);
          
          // If we are here, then the parse succeeded, so create a fake IP host entry
          hEntry = new IPHostEntry();
          // A literal address skips DNS, so numeric strings never hit the resolver; any parse
          // failure, not only a format error, falls through to the name lookup.
          hEntry.AddressList = new IPAddress[] { ipa };
        }
        catch(Exception)
        {
          // If we are here, parsing failed, so attempt to resolve the host name
          hEntry = Dns.GetHostEntry(addr);
        }
          
        //
        // Verify we've got an IP address.
        //
        if (hEntry.AddressList.Length == 0)
        {
          // This ConnectionException is caught by the general catch below and wrapped again, so
          // callers get one wrapped inside another.
          throw new ConnectionException(Resources.GetString("CannotResolve"), mLocalEP, mRemoteEP, null);
        }
      
        //
        // Verify that we've got an IPv4 address.
        //
        IPAddress address = null;
        // Only the first IPv4 address is used; IPv6 results are skipped, and an IPv6-only host
        // fails below.
        foreach (IPAddress current in hEntry.AddressList)
        {
          //
          // Check the address family
          //
          if (current.AddressFamily == AddressFamily.InterNetwork)
          {
            address = current;
            break;
          }

        }
        if (address == null)
        {
          // This is also rewrapped by the catch below, with its own message copied into the outer
          // exception.
          throw new ConnectionException(Resources.GetString("ConnectErrorMsg1"), mLocalEP, mRemoteEP, null);
        }
      
        // 
        // Obtain an EndPoint object for connecting to the remote server.
        //
        ep = new IPEndPoint(address, port);
      }
      catch (SocketException s)
      {
        ConnectionException ce = new ConnectionException(Resources.GetString("UnableToConnect"), mLocalEP, mRemoteEP, s);
        ce.SocketError = s.SocketErrorCode;
        throw ce;
      }
		  catch (Exception e)
      {
        throw new ConnectionException(e.Message, mLocalEP, mRemoteEP, e);
      }
      //
      // Connect using our variant on the signature.
      //
      Connect(ep);
    }
	
   
    /// <summary>
    /// Close the current connection.
    /// </summary>
    public void Close()
    {
      //
      // Raise event to inform client we're closing the TCP/IP connection.
      //
      TcpConnectionEventArgs tce = new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosing);
      // ConnectionClosing is raised outside the try, so a throwing handler aborts Close before the
      // socket is shut down.
      SendEvent(tce);

			//
			// Disable the ability to read and write from the socket gracefully.
			//
      try
      {
        // If mClient is already null, from an earlier Close, the lock throws a
        // NullReferenceException; the general catch swallows it and the closed events still fire.
        lock(mClient)
        {
          // 
          // Set our local connectivity indicator
          //
          mConnected = false;

          // Shutdown before Close lets pending data drain gracefully in both directions instead of
          // just dropping the socket.
          mClient.Client.Shutdown(SocketShutdown.Both);
				
				  //
				  // Close the socket.
				  //
				  mClient.Close();
			  }
			}
      catch (ObjectDisposedException)
			{
	      // Connection has already been disposed. Ignoring.
	    }
			catch (Exception)
			{
    		//
        // We do not want to throw an exception if the Close fails, because
        // we could be in the middle of a cleanup, in which case we don't care.
    		//
      }
			finally
			{
        //
        // Cleanup when we're done.
        //
    		tce.EventType = TcpConnectionEventType.ConnectionClosed;
    		// ConnectionClosed is raised in the finally, so listeners hear it even when shutdown
    		// failed; a handler exception here still escapes Close.
    		SendEvent(tce);
        // After this, Send, Recv and Poll on this instance fail until Connect creates a new
        // client.
        mClient = null;
			}
		}

    /// <summary>
    /// Send data to a remote server.
    /// </summary>
    /// <param name="outBuffer">Buffer to be sent</param>
    public void Send(byte[] outBuffer)
    {
      //
      // Make sure we were given data to send across the socket.
      //
      if (outBuffer == null)
      {
        // A zero-length buffer passes this check and is handed to the socket as is.
        throw new ConnectionException(Resources.GetString("NoData"), mLocalEP, mRemoteEP, new System.ArgumentNullException("outBuffer"));
      }

      try
      {
        //
        // Perform the send.
        //
        lock(mClient)
        {
          // Socket.Send in blocking mode may return fewer bytes than given; the count is ignored
          // here.
          mClient.Client.Send(outBuffer);
        }
      }
      catch (Exception e)
      {
        throw new ConnectionException(e.Message, mLocalEP, mRemoteEP, e);
      }
    }

    /// <summary>
    /// Determine the status of the TcpClient's Socket.
    /// </summary>
    /// <param name="microseconds">Amount to wait</param>
    /// <returns>true if there is data to be read, false otherwise</returns>
    public bool Poll(int microseconds)
    {
      // This also returns true when the peer has closed the connection, since a read would then
      // complete at once with zero bytes.
      return (mClient.Client.Poll(microseconds, SelectMode.SelectRead));
    }
    
    /// <summary>
		/// Receive data from a remote server.
    /// </summary>
    /// <param name="inBuffer">Storage location for returned data</param>
    public int Recv(byte[] inBuffer)
    {
      // A null buffer throws a NullReferenceException here, before the null check in the
      // three-argument overload can raise a ConnectionException.
      return Recv(inBuffer, 0, inBuffer.Length);
    }

    /// <summary>
    /// Receive data from a remote server.
    /// </summary>
    /// <param name="inBuffer">Storage location for returned data</param>
    /// <param name="size">Desired amount of data</param>
    public int Recv(byte[] inBuffer, int size)
    {
      return Recv(inBuffer, 0, size);
    }
    
    /// <summary>
    /// Receive data from a remote server.
    /// </summary>
    /// <param name="inBuffer">Storage location for returned data</param>
    /// <param name="offset">Where to begin storing data in the inBuffer</param>
    /// <param name="size">Desired amount of data</param>
    public int Recv(byte[] inBuffer, int offset, int size)
    {
      //
      // Make sure we were given a place in which to return data to.
      //
      if (inBuffer == null)
      {
        throw new ConnectionException(Resources.GetString("NoStorage"), mLocalEP, mRemoteEP, new System.ArgumentNullException("inBuffer"));
      }

      //
      // We assume receipt of the entire amount of requested data in this method.
      //
      int bytesReceived = 0;
      // Despite its name, bytesDesired holds the running total received so far, and it is the
      // value returned.
      int bytesDesired = 0;

      try
      {
        //
        // Perform the actual receive operation.
        //
        lock(mClient)
        {
          // The loop keeps going until exactly size bytes have arrived; with size 100 and reads of
          // 60 and 40, it runs twice and returns 100. A size of 0 skips the loop and returns 0.
          while (bytesDesired != size) 
          {
            // Each read asks only for the remainder, so reads never go past offset plus size in
            // the caller's buffer.
            bytesReceived = mClient.Client.Receive(inBuffer, offset, size-bytesDesired, System.Net.Sockets.SocketFlags.None);
            bytesDesired += bytesReceived;
            offset += bytesReceived;

            //
            // "If the remote host shuts down the connection and all available 
            // data has been received, the Receive method will complete immediately 
            // and return zero bytes."  
            // MSDN: Socket.Receive Method (Byte[], Int32, Int32, SocketFlags)
            // 
            // If we don't receive any bytes, and we've not written out to
            // the desired data, then the server has closed the connection, and this is
            // equivalent to an exception being thrown.
            //
            if (bytesReceived == 0)
            {
              //
              // Raise event to indicate the server closed the connection.
              //
              TcpConnectionEventArgs tce = new TcpConnectionEventArgs(TcpConnectionEventType.ConnectionClosedByServer);
              // On a zero-byte read the method returns a short count rather than throwing, so
              // callers must compare the result with size.
              SendEvent(tce);
              break;
            }
          }
        }
      }
      catch (Exception e)
      {
        // A failure after Close, when mConnected is false, is flagged as ConnectionClosed so
        // callers can tell a local close from a network error.
        if (false == mConnected)
        {
          ConnectionException ce = new ConnectionException("Attempt to read on a closed socket.", mLocalEP, mRemoteEP, e);
          ce.mConnectionClosed = true;
          throw ce;
        }
        else
        {
          throw new ConnectionException(e.Message, mLocalEP, mRemoteEP, e);
        }
      }
  
      //
      // Return the length of the returned buffer to the caller.
      //
      return bytesDesired;
    }
    
    /// <summary>
		/// Other classes subscribe as event handlers via this method.
		/// </summary>
    public event TcpConnectionEventHandler TcpConnectionEvent
    {
      // Synchronized locks on this instance, so adding and removing handlers is serialized with
      // respect to each other, but not with SendEvent reading the field.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add
      {
        mTcpConnectionEvent += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove
      {
        mTcpConnectionEvent -= value;
      }
    }
    
    #endregion

    #region Private methods


    /// <summary>
    /// Create a new client and set the socket options.
    /// </summary>
    private void CreateNewClient()
    {
      mClient = new TcpClient();
      lock(mClient)
      {
        // These options apply only to the new client; the 10-second timeouts make Send and Receive
        // throw instead of blocking for ever.
        mClient.Client.Blocking = true;
        mClient.SendTimeout = 10000;
        mClient.SendBufferSize = 1500;
        mClient.ReceiveTimeout = 10000;
        mClient.ReceiveBufferSize = 1500;
        // Nagle is disabled so small writes go out at once, matching the 1500-byte buffers sized
        // around one Ethernet frame.
        mClient.NoDelay = true;
      }
    }

    /// <summary>
		/// Raise the TcpConnectionEvent event with event-specific data.
    /// </summary>
    /// <param name="tce">Event-specific data to pass to registered recipients</param>
		private void SendEvent(TcpConnectionEventArgs tce)
		{
			try {
				//
				// Avoid a NullRef if there are no subscribers.
				//
				if (null != mTcpConnectionEvent) 
				{
					// Any subscriber exception stops later subscribers and reaches the caller
					// wrapped as ConnectionException.
					mTcpConnectionEvent(this, tce);
				}
			}
			catch (Exception e) 
			{
				//
				// Ensure proper exception type is used.
				//
				throw new ConnectionException(Resources.GetString("ExceptionInDelegate"), mLocalEP, mRemoteEP, e);
			}
		}
    #endregion

    #region Overridden methods

    /// <summary>
    /// This overrides the ToString method to return a human-readable string value.
    /// </summary>
    /// <returns>String on form 
    ///            A.B.C.D:PORT, W.X.Y.Z:PORT
    ///            where the left string is the local EndPoint and the right string is the remote endpoint
    ///          </returns>
    public override string ToString()
    {
      return String.Format("{0}, {1}", mLocalEP, mRemoteEP);
    }
    #endregion

    #region Public properties

    /// <summary>
    /// Return the Local EP (A.B.C.D:<port>) as a string
    /// </summary>
    public string LocalEP
    {
      get { return mLocalEP; }
    }

    /// <summary>
    /// Return the Remote EP (A.B.C.D:<port>) as a string
    /// </summary>
    public string RemoteEP
    {
      get { return mRemoteEP; }
    }

    /// <summary>
    /// Indicates the current connection state.
    /// </summary>
    public bool Connected
    {
      get { return mConnected; }
    }
    
    #endregion
  }
  #region delegate and TCPargs

  /// <summary>
	/// Argument to send with delegates when the even is fired.  This class
  /// provides the default implementation of the ITcpConnectionEventArgs interface.
	/// </summary>
	public class TcpConnectionEventArgs : EventArgs, ITcpConnectionEventArgs
  {
    #region Private members
    private TcpConnectionEventType mEventType;
    #endregion

    #region Public constructors

		/// <summary>
		/// CTOR
		/// </summary>
		public TcpConnectionEventArgs(TcpConnectionEventType eventType)
		{
			mEventType = eventType;
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Get/set event type.
		/// </summary>
    public TcpConnectionEventType EventType
		{
			get { return mEventType; }
      set { mEventType = value; }
		}

		#endregion
	}

  /// <summary>
	/// Enumeration used in event arguments to let an event handler
	/// know what type of event has been triggered.
	/// </summary>
	[GuidAttribute("B41C4501-7449-4252-B441-962A61B0F643")]
  [ComVisible(true)] 
	public enum TcpConnectionEventType
	{
    None,
		Connecting,
		Connected,
		ConnectionClosing,
		ConnectionClosed,
    ConnectionClosedByServer,
    Closed = ConnectionClosed
  }

  /// <summary>
	/// This delegate formalizes the signature of the methods that the user
	/// must write to receive asynchronous event notifications.
	/// </summary>
	public delegate void TcpConnectionEventHandler(Object sender, TcpConnectionEventArgs e);

	/// <summary>
	/// This delegate formalizes the signature of the methods that the user
	/// must write to receive asynchronous event notifications.
	/// </summary>
	public delegate void TcpConnectionEventCallBack(Object sender, TcpConnectionEventArgs e);

  /// <summary>
	/// This interface provides a definition of the tcp connection event
	/// arguments which are used by client software. This will be implemented
  /// by our derivation of the TcpConnectionEventArgs.
	/// </summary>
	[GuidAttribute("62741B2E-72C9-4FB2-9313-123A99A383AC")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
  [ComVisible(true)]
	public interface ITcpConnectionEventArgs
	{
		/// <summary>
		/// Get the event type.
		/// </summary>
		TcpConnectionEventType EventType
		{
			get;
		}
  }
  #endregion

  /// <summary>
  /// This is a specialized Exception class specific to TCP/IP connections.
  /// </summary>
  public class ConnectionException : Exception
  {
    #region Private members
    
    private string mLocal;        // Local EP (a.b.c.d:port)
    private string mRemote;       // Remote EP (e.f.g.h:port)
    /// <summary>
    /// The trace is captured when the exception is constructed, because the base StackTrace would
    /// be empty until the exception is thrown.
    /// </summary>
    private string mStackTrace;   // String variable to retain stack trace information even after we're cleaned up.
    private System.Net.Sockets.SocketError mSocketError;     // TcpClient's error values

    /// <summary>
    /// Internal so that TcpConnection can set it after construction; it is false on all other
    /// paths.
    /// </summary>
    internal bool  mConnectionClosed;   // Indicates that passive connection was closed

    #endregion
    #region Public properties

    /// <summary>
    /// Return the local EndPoint as a string
    /// </summary>
    /// <returns>Local EndPoint as a string (a.b.c.d:port)
    /// </returns>
    public string Local
    {
      get { return mLocal; }
    }

    /// <summary>
    /// Return the remote EndPoint as a string.
    /// </summary>
    /// <returns>Remote EndPoint as a string (a.b.c.d:port)
    /// </returns>
    public string Remote
    {
      get { return mRemote; }
    }

    /// <summary>
    /// Return the TCP/IP stack trace information.
    /// </summary>
    /// <returns>Stack trace information as a string.
    /// </returns>
    public override string StackTrace
    {
      get { return mStackTrace; }
    }

    /// <summary>
    /// Return the Sockets exception's error code, which will help identify the exception.
    /// </summary>
    public System.Net.Sockets.SocketError SocketError
    {
      get { return mSocketError; }
      // The setter is internal, so only this assembly can attach a socket error; any other source
      // leaves the default value.
      internal set { mSocketError = value; }
    }

    /// <summary>
    /// Indicates whether or not this is based on caught exception indicating that
    /// the other side closed the socket.
    /// </summary>
    /// <returns>true or false, depending on whether exception was caused by socket closing.</returns>
    public bool ConnectionClosed
    {
      get { return mConnectionClosed; }
    }
    #endregion

    #region Public constructors
    /// <summary>
    /// Default constructor
    /// </summary>
    public ConnectionException() : base()
    {
      mLocal = String.Empty;
      mRemote = String.Empty;
      mStackTrace = String.Empty;
    }
  
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="message">Exception text</param>
    /// <param name="local">Local EP (a.b.c.d:port)</param>
    /// <param name="remote">Remote EP (e.f.g.h:port)</param>
    /// <param name="innerException">caught exception</param>
    public ConnectionException(string message, string local, string remote, Exception innerException) : base (message, innerException)
		{
			mLocal = local;
      mRemote = remote;
      
      //
      // This constructor is always called when we go into one of the catch blocks in 
      // the Connection class.  Unlike Jscript error logging, this routine is invoked 
      // at the time of exception propagation rather than being an offline debugging tool.  
      // The stack trace history for the exception is intact at this point, as it may 
      // not be in the constructor above.
      //
      SetStackTrace();
		}		
		
    /// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message">exception-specific text</param>
    public ConnectionException(string message) : base(message)
    {
      mLocal = String.Empty;
      mRemote = String.Empty;

      SetStackTrace();
    }

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="message">exception-specific text</param>
		/// <param name="innerException">caught exception</param>
    public ConnectionException(string message, Exception innerException) : base (message, innerException)
		{
      mLocal = String.Empty;
      mRemote = String.Empty;

      SetStackTrace();
		}		

    /// <summary>
    /// Helper method to construct the stack trace, which can be retained if the exception is 
    /// returned to a scripting client.
    /// </summary>
    private void SetStackTrace()
    {
      //
		  // Include the current stack trace information, without two methods from the stack
      // trace, because there internal.  The stack trace will start at the point where the
      // exception is first thrown before it is placed in this bucket.
      //
      StackTrace stackTrace = new StackTrace(Thread.CurrentThread, true);
      // The first two frames are this method and the constructor, and are stripped so that the
      // trace starts at the code that built the exception.
      string trace = stackTrace.ToString();

      //
      // Remove the top two method names
      //
      int index = 0;
      int numNewLines = 0;
      while (numNewLines < 2)
      {
        // If there is no newline, IndexOf returns -1 and index becomes 0, so a short trace is kept
        // whole instead of throwing.
        index = 1 + trace.IndexOf('\n', index);
        numNewLines++;
      }
      // A trace that ends just after the second newline would give an empty substring, so the full
      // text is kept instead.
      if (index < trace.Length)
      {
        mStackTrace = trace.Substring(index);
      }
      else
      {
        mStackTrace = trace;
      }
    }
    #endregion
  }
}
