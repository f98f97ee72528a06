/*
 * Implements the system-controller side of a transport layer: base classes for global and root
 * objects, a TCP server that accepts connections as ClientSimulator instances, a socket-backed IP
 * interface, and a single registration server that hands out node IDs and tracks client
 * registrations. TcpServer.Start runs a background thread that polls the listener every 100 ms.
 * That thread adds each accepted client to a shared list and announces it through
 * ClientConnectedEvent, and a closed client is dropped from that list and from the event
 * dispatcher. RegistrationServer keeps two wrapping node-ID counters, one for serial transports
 * and one for all others, and raises Registered and Deregistered with RegistrationEventArgs.
 * Exceptions from subscribers are swallowed in both servers, so a failing handler does not stop
 * registration or accepting.
 */
namespace Quasavel.Components.TransportLayer.SysCon
{
    /// <summary>
    /// Each instance is added to both static conversion lists in HoiObjectBase on construction.
    /// Every default conversion returns null, an empty EnumerationWrapper or a new empty
    /// StructureWrapper, so real conversions only happen in subclasses that override these methods.
    /// </summary>
    public abstract class GlobalObjectBase : HoiObject, IEnumerationConverter, IStructureConverter
    {
    	public GlobalObjectBase(string name, string version, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(name, version, address)
    	{
    		// The base constructor body runs before any subclass constructor body, so the object
    		// is already reachable through both shared lists while the subclass is still
    		// initialising.
    		HoiObjectBase.mHoiEnums.Add(this);
    		HoiObjectBase.mHoiStructs.Add(this);
    	}
    	public virtual object ConvertEnumerationWrapperToEnumeration(System.Type type, object obj)
    	{
    		return null;
    	}
    	public virtual object ConvertEnumerationWrapperArrayToEnumerationArray(System.Type type, object obj)
    	{
    		return null;
    	}
    	public virtual Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper ConvertEnumerationToEnumerationWrapper(System.Type type, object obj)
    	{
    		// Returns a fresh, unpopulated wrapper rather than null, unlike the array variant
    		// below.
    		return new Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper();
    	}
    	public virtual Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] ConvertEnumerationArrayToEnumerationWrapperArray(System.Type type, object obj)
    	{
    		Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper[] wrappers = null;
    		return wrappers;
    	}
    	public virtual object ConvertStructureWrapperToInterfaceStructure(System.Type type, object obj)
    	{
    		return null;
    	}
    	public virtual object ConvertStructureWrapperArrayToStructureWrapperArray(System.Type type, object obj)
    	{
    		return null;
    	}
    	public virtual Quasavel.Components.TransportLayer.Protocols.StructureWrapper ConvertStructureToStructureWrapper(System.Type type, object obj)
    	{
    		// Returns a new, unpopulated wrapper, while the array variant returns null.
    		Quasavel.Components.TransportLayer.Protocols.StructureWrapper wrapper = new Quasavel.Components.TransportLayer.Protocols.StructureWrapper();
    		return wrapper;
    	}
    	public virtual Quasavel.Components.TransportLayer.Protocols.StructureWrapper[] ConvertStructureArrayToStructureWrapperArray(System.Type type, object obj)
    	{
    		return null;
    	}
    }
    /// <summary>
    /// mModules starts empty with either constructor and is public, so callers fill it directly.
    /// </summary>
    public class RootObjectBase : HoiObject, IRootObject
    {
    	public System.Collections.Generic.List<HoiObject> mModules;
    	/// <summary>
    	/// Without an explicit address, the root object is placed at FirmwareConstants2.RootObject.
    	/// </summary>
    	public RootObjectBase(string name, string version) : base(name, version, new Quasavel.Components.TransportLayer.Protocols.HarpAddress(Quasavel.Components.TransportLayer.Protocols.FirmwareConstants2.RootObject))
    	{
    		mModules = new System.Collections.Generic.List<HoiObject>();
    	}
    	public RootObjectBase(string name, string version, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(name, version, address)
    	{
    		mModules = new System.Collections.Generic.List<HoiObject>();
    	}
    }
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    internal class IpInterfaceEx : Quasavel.Components.TransportLayer.Protocols.IpInterface
    {
    	private System.Net.Sockets.Socket mSocket;
    	private Quasavel.Components.TransportLayer.ComLib.ILogging mLogger;
    	internal IpInterfaceEx(System.Net.Sockets.Socket socket, Quasavel.Components.TransportLayer.ComLib.ILogging logger)
    	{
    		mSocket = socket;
    		mLogger = logger;
    	}
    	/// <summary>
    	/// Marked obsolete with error set to true, so any call compiled against this overload fails
    	/// to build. The body is empty and sends nothing.
    	/// </summary>
    	[System.ObsoleteAttribute("Use the overload that takes an int parameter indicating a timeout value", true)]
    	protected override void OnSend(byte[] data)
    	{
    	}
    	/// <summary>
    	/// The log entry is written before Send, so an attempt is logged even if the send then
    	/// fails. All exceptions, including those from the logger, are swallowed, and the caller
    	/// gets no sign that a send failed.
    	/// </summary>
    	protected override void OnSend(byte[] data, int timeout)
    	{
    		try
    		{
    			if (mLogger != null)
    			{
    				mLogger.SendLogFileEntry(Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Send, data, Quasavel.Components.TransportLayer.ComLib.LoggingTransport.Tcp, timeout);
    			}
    			mSocket.Send(data);
    		}
    		catch (System.Exception)
    		{
    		}
    	}
    	protected override bool OnDecodedPacket(Quasavel.Components.TransportLayer.Protocols.IpPacket2 packet)
    	{
    		// Collects the option codes in the order they appear in packet.Options.
    		System.Collections.Generic.List<Quasavel.Components.TransportLayer.Protocols.IpPacket2Constants.Option> requestedOptions = new System.Collections.Generic.List<Quasavel.Components.TransportLayer.Protocols.IpPacket2Constants.Option>();
    		foreach (Quasavel.Components.TransportLayer.Protocols.IpPacket2.PacketOption packetOption in packet.Options)
    		{
    			requestedOptions.Add(packetOption.Option);
    		}
    		// A packet without options gets no reply, and the method reports false.
    		if (requestedOptions.Count == 0)
    		{
    			return false;
    		}
    		// The reply data is padded to an even length. For example, three options give 4 bytes
    		// with the last byte left at 0, and two options give exactly 2 bytes.
    		int length = requestedOptions.Count;
    		if (length % 2 == 1)
    		{
    			length++;
    		}
    		byte[] optionData = new byte[length];
    		for (int index = 0; index < requestedOptions.Count; index++)
    		{
    			optionData[index] = (byte)requestedOptions[index];
    		}
    		Quasavel.Components.TransportLayer.Protocols.IpPacket2.PacketOption reply = new Quasavel.Components.TransportLayer.Protocols.IpPacket2.PacketOption();
    		// The reply carries one UnsupportedOptions option whose data lists every option code
    		// that was received.
    		reply.Option = Quasavel.Components.TransportLayer.Protocols.IpPacket2Constants.Option.UnsupportedOptions;
    		reply.Data = optionData;
    		// Length records the padded size, for example 4 for three received options.
    		reply.Length = (byte)reply.Data.Length;
    		Quasavel.Components.TransportLayer.Protocols.IpPacket2 replyPacket = new Quasavel.Components.TransportLayer.Protocols.IpPacket2();
    		replyPacket.AddOption(reply);
    		// Written straight to the socket instead of through OnSend, so this reply is not
    		// logged and a socket exception here is not caught inside this method.
    		mSocket.Send(Quasavel.Components.TransportLayer.Protocols.IpDecoder2.GetBytes(replyPacket));
    		return true;
    	}
    	/// <summary>
    	/// Receive errors are ignored, and nothing is logged.
    	/// </summary>
    	protected override void OnReceiveError(System.Exception ex)
    	{
    	}
    }
    /// <summary>
    /// Only one instance exists, created by the static initialiser and reached through
    /// GetRegistrationServer, because the constructor is private.
    /// </summary>
    public class RegistrationServer
    {
    	private const ushort mFirstTcpNodeId = 0;
    	/// <summary>
    	/// TCP node IDs run from 0 to 57343 and serial node IDs from 65280 to 65535. Each counter
    	/// wraps back to its first value after its maximum.
    	/// </summary>
    	private const ushort mMaxTcpNodeId = 57343;
    	private const ushort mFirstRs232NodeId = 65280;
    	private const ushort mMaxRs232NodeId = 65535;
    	private RegistrationServer.RegistrationEventHandler mRegisteredHandler;
    	private RegistrationServer.RegistrationEventHandler mDeregisteredHandler;
    	private ushort mTcpNodeId;
    	/// <summary>
    	/// Every ID that GetNodeId hands out is appended here, and ReleaseNodeId removes one
    	/// occurrence. GetNodeId itself never reads this list.
    	/// </summary>
    	private System.Collections.Generic.List<ushort> mRegistrantNodes;
    	internal System.Collections.Generic.List<RegistrationEventArgs> mRegistrants;
    	private ushort mRs232NodeId = mFirstRs232NodeId;
    	private static RegistrationServer mRegistrationServer = new RegistrationServer();
    	public delegate void RegistrationEventHandler(object sender, RegistrationEventArgs e);
    	private RegistrationServer()
    	{
    		mRegistrantNodes = new System.Collections.Generic.List<ushort>();
    		mRegistrants = new System.Collections.Generic.List<RegistrationEventArgs>();
    	}
    	public static RegistrationServer GetRegistrationServer()
    	{
    		return mRegistrationServer;
    	}
    	/// <summary>
    	/// The serial branch is chosen only when the runtime type is exactly
    	/// SerialProtocol0InterfaceEx. Any other transport, including a subclass of that type,
    	/// draws from the TCP counter. The value returned is the counter's value before it is
    	/// incremented.
    	/// </summary>
    	internal ushort GetNodeId(Quasavel.Components.TransportLayer.Protocols.ITransport transport)
    	{
    		ushort nodeId;
    		if (transport.GetType() == typeof(SerialProtocol0InterfaceEx))
    		{
    			nodeId = mRs232NodeId;
    			mRs232NodeId++;
    			// Example: when the counter is at 65535, the call returns 65535 and the increment
    			// wraps the ushort to 0. Because 0 is below 65280, the counter is reset to 65280.
    			if (mRs232NodeId > mMaxRs232NodeId || mRs232NodeId < mFirstRs232NodeId)
    			{
    				mRs232NodeId = mFirstRs232NodeId;
    			}
    		}
    		else
    		{
    			nodeId = mTcpNodeId;
    			mTcpNodeId++;
    			// Example: when the counter is at 57343, the call returns 57343 and the counter
    			// becomes 57344. That exceeds the maximum, so it is reset to 0.
    			if (mTcpNodeId > mMaxTcpNodeId || mTcpNodeId < mFirstTcpNodeId)
    			{
    				mTcpNodeId = mFirstTcpNodeId;
    			}
    		}
    		mRegistrantNodes.Add(nodeId);
    		return nodeId;
    	}
    	internal void ReleaseNodeId(ushort nodeId)
    	{
    		mRegistrantNodes.Remove(nodeId);
    	}
    	/// <summary>
    	/// Only the registrations are cleared. Issued node IDs stay in mRegistrantNodes, and
    	/// neither counter is reset.
    	/// </summary>
    	internal void Clear()
    	{
    		mRegistrants.Clear();
    	}
    	/// <summary>
    	/// Entries are matched on ModuleID, NodeID and ObjectID of the requested address. A match
    	/// does not reject the request: a second entry is stored with Duplicate set to true. The
    	/// entry is stored before the handler runs, and the result is Success whether or not the
    	/// handler throws.
    	/// </summary>
    	internal Quasavel.Components.TransportLayer.Protocols.HcResult RegisterClient(Quasavel.Components.TransportLayer.Protocols.HarpAddress srcAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress dstAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress requestedAddress)
    	{
    		RegistrationEventArgs existing = mRegistrants.Find(registrant =>
    			registrant.RequestedAddress.ModuleID == requestedAddress.ModuleID &&
    			registrant.RequestedAddress.NodeID == requestedAddress.NodeID &&
    			registrant.RequestedAddress.ObjectID == requestedAddress.ObjectID);
    		RegistrationEventArgs args = new RegistrationEventArgs(srcAddress, dstAddress, requestedAddress, true, existing != null);
    		mRegistrants.Add(args);
    		try
    		{
    			if (mRegisteredHandler != null)
    			{
    				mRegisteredHandler(this, args);
    			}
    		}
    		catch (System.Exception)
    		{
    		}
    		return Quasavel.Components.TransportLayer.Protocols.HcResult.Success;
    	}
    	/// <summary>
    	/// Removes only the first entry whose requested address matches on ModuleID, NodeID and
    	/// ObjectID, so a duplicate registration needs one call per entry. The handler receives new
    	/// arguments with Registered false and Duplicate false, plus RootName and RootAddress
    	/// copied from the stored entry. The entry is removed only after the handler returns. The
    	/// result is NetworkNotRegistered when nothing matches.
    	/// </summary>
    	internal Quasavel.Components.TransportLayer.Protocols.HcResult DeregisterClient(Quasavel.Components.TransportLayer.Protocols.HarpAddress srcAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress dstAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
    	{
    		Quasavel.Components.TransportLayer.Protocols.HcResult result = Quasavel.Components.TransportLayer.Protocols.HcResult.NetworkNotRegistered;
    		for (int index = 0; index < mRegistrants.Count; index++)
    		{
    			RegistrationEventArgs registrant = mRegistrants[index];
    			if (registrant.RequestedAddress.ModuleID == address.ModuleID && registrant.RequestedAddress.NodeID == address.NodeID && registrant.RequestedAddress.ObjectID == address.ObjectID)
    			{
    				result = Quasavel.Components.TransportLayer.Protocols.HcResult.Success;
    				RegistrationEventArgs args = new RegistrationEventArgs(srcAddress, dstAddress, address, false, false);
    				args.RootName = registrant.RootName;
    				args.RootAddress = registrant.RootAddress;
    				try
    				{
    					if (mDeregisteredHandler != null)
    					{
    						mDeregisteredHandler(this, args);
    					}
    				}
    				catch (System.Exception)
    				{
    				}
    				mRegistrants.RemoveAt(index);
    				break;
    			}
    		}
    		// The node ID is released whether or not a matching registration was found.
    		GetRegistrationServer().ReleaseNodeId(address.NodeID);
    		return result;
    	}
    	internal event RegistrationServer.RegistrationEventHandler Registered
    	{
    		// Synchronized on these instance accessors takes a lock on this object while
    		// subscribing or unsubscribing. Raising the event in RegisterClient does not take that
    		// lock.
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		add
    		{
    			mRegisteredHandler += value;
    		}
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		remove
    		{
    			mRegisteredHandler -= value;
    		}
    	}
    	internal event RegistrationServer.RegistrationEventHandler Deregistered
    	{
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		add
    		{
    			mDeregisteredHandler += value;
    		}
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		remove
    		{
    			mDeregisteredHandler -= value;
    		}
    	}
    }
    /// <summary>
    /// Every value is fixed by the constructor except RootName and RootAddress, which code in the
    /// same assembly may set later. DeregisterClient copies these two values into its notification.
    /// </summary>
    public class RegistrationEventArgs : System.EventArgs
    {
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private Quasavel.Components.TransportLayer.Protocols.HarpAddress mSourceAddress;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private Quasavel.Components.TransportLayer.Protocols.HarpAddress mDestinationAddress;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private Quasavel.Components.TransportLayer.Protocols.HarpAddress mRequestedAddress;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private string mRootName;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private Quasavel.Components.TransportLayer.Protocols.HarpAddress mRootAddress;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private bool mRegistered;
    	[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    	private bool mDuplicate;
    	internal RegistrationEventArgs(Quasavel.Components.TransportLayer.Protocols.HarpAddress srcAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress dstAddress, Quasavel.Components.TransportLayer.Protocols.HarpAddress requestedAddress, bool registered, bool duplicate) : base()
    	{
    		mSourceAddress = srcAddress;
    		mDestinationAddress = dstAddress;
    		mRequestedAddress = requestedAddress;
    		mRegistered = registered;
    		mDuplicate = duplicate;
    	}
    	public Quasavel.Components.TransportLayer.Protocols.HarpAddress SourceAddress
    	{
    		get
    		{
    			return mSourceAddress;
    		}
    	}
    	public Quasavel.Components.TransportLayer.Protocols.HarpAddress DestinationAddress
    	{
    		get
    		{
    			return mDestinationAddress;
    		}
    	}
    	public Quasavel.Components.TransportLayer.Protocols.HarpAddress RequestedAddress
    	{
    		get
    		{
    			return mRequestedAddress;
    		}
    	}
    	public bool Registered
    	{
    		get
    		{
    			return mRegistered;
    		}
    	}
    	/// <summary>
    	/// Always the inverse of Registered, so exactly one of the two is true.
    	/// </summary>
    	public bool Deregistered
    	{
    		get
    		{
    			return !mRegistered;
    		}
    	}
    	public bool Duplicate
    	{
    		get
    		{
    			return mDuplicate;
    		}
    	}
    	public System.String RootName
    	{
    		get
    		{
    			return mRootName;
    		}
    		internal set
    		{
    			mRootName = value;
    		}
    	}
    	public Quasavel.Components.TransportLayer.Protocols.HarpAddress RootAddress
    	{
    		get
    		{
    			return mRootAddress;
    		}
    		internal set
    		{
    			mRootAddress = value;
    		}
    	}
    }
    /// <summary>
    /// Start must come before Stop. Dispose simply calls Stop, and Stop does nothing when Start was
    /// never called or Stop has already run.
    /// </summary>
    internal class TcpServer : System.IDisposable
    {
    	private System.EventHandler<TcpClientEventArgs> mClientConnectedHandler;
    	private System.Net.Sockets.TcpListener mListener;
    	private System.Net.IPEndPoint mLocalEndPoint;
    	private System.Threading.Thread mAcceptThread;
    	private System.Threading.ManualResetEvent mAcceptEvent;
    	// Volatile so the accept thread sees the listener started once it sees the flag set.
    	private volatile bool mListening;
    	private System.Collections.Generic.List<ClientSimulator> mClientList;
    	private Quasavel.Components.TransportLayer.ComLib.ILogging mLogger;
    	internal TcpServer(Quasavel.Components.TransportLayer.ComLib.ILogging logger) : base()
    	{
    		mLogger = logger;
    	}
    	public void Dispose()
    	{
    		Stop();
    	}
    	private void WriteToLog(string message)
    	{
    		if (mLogger != null)
    		{
    			mLogger.SendLogFileEntry(Quasavel.Components.TransportLayer.ComLib.LoggingEntryType.Info, message);
    		}
    	}
    	/// <summary>
    	/// The accept thread starts before the listener does. It polls the listener only after
    	/// mListening becomes true, so it never queries a listener that has not started. If the
    	/// listener fails to start, Stop tears down the thread and the exception is rethrown to the
    	/// caller.
    	/// </summary>
    	internal void Start(System.Net.IPAddress address, int port)
    	{
    		WriteToLog(string.Format("Starting the TCP system controller @ {0}:{1}.", address, port));
    		mLocalEndPoint = new System.Net.IPEndPoint(address, port);
    		mListener = new System.Net.Sockets.TcpListener(mLocalEndPoint);
    		mClientList = new System.Collections.Generic.List<ClientSimulator>();
    		mAcceptEvent = new System.Threading.ManualResetEvent(false);
    		mAcceptThread = new System.Threading.Thread(AcceptClientsThread);
    		mAcceptThread.Name = "AcceptClientsThread";
    		mAcceptThread.Start();
    		try
    		{
    			mListener.Start();
    			mListening = true;
    			WriteToLog("TCP system controller started.");
    		}
    		catch (System.Exception)
    		{
    			WriteToLog("Unable to start the TCP system controller.");
    			Stop();
    			throw;
    		}
    	}
    	public void Stop()
    	{
    		if (mAcceptEvent != null)
    		{
    			WriteToLog("Stopping the TCP system controller...");
    			// Clearing mListening and stopping the listener under the listener lock keeps the
    			// accept thread from being inside Pending or AcceptSocket while the listener
    			// stops.
    			lock (mListener)
    			{
    				mListening = false;
    				mListener.Stop();
    			}
    			lock (mClientList)
    			{
    				// Iterating over a copy lets the loop continue even if closing a client
    				// removes it from mClientList. The lock is re-entrant for the same thread.
    				System.Collections.Generic.List<ClientSimulator> clients = new System.Collections.Generic.List<ClientSimulator>(mClientList);
    				foreach (ClientSimulator client in clients)
    				{
    					client.Close();
    				}
    				mClientList.Clear();
    			}
    			// Setting the event ends the accept thread's 100 ms wait. Join then blocks until
    			// that thread has left its loop, and only after that are the fields cleared.
    			mAcceptEvent.Set();
    			mAcceptThread.Join();
    			mListener = null;
    			mAcceptEvent = null;
    			mAcceptThread = null;
    			WriteToLog("TCP system controller stopped.");
    		}
    	}
    	private void AcceptClientsThread()
    	{
    		try
    		{
    			// Pending does not block, so each pass holds the listener lock only briefly, then
    			// waits up to 100 ms on the stop event before polling again.
    			while (mListener != null)
    			{
    				System.Net.Sockets.TcpListener listener = mListener;
    				lock (listener)
    				{
    					if (mListening && mListener.Pending())
    					{
    						System.Net.Sockets.Socket socket = mListener.AcceptSocket();
    						try
    						{
    							// If building the client or adding it throws, the accepted socket
    							// is shut down and closed. The continue skips the 100 ms wait, so
    							// polling resumes at once.
    							ClientSimulator client = new ClientSimulator(socket, mLogger);
    							client.ServedClientEventHandler += OnClosedEventHandler;
    							AddClient(client);
    						}
    						catch (System.Exception)
    						{
    							socket.Shutdown(System.Net.Sockets.SocketShutdown.Both);
    							socket.Close();
    							continue;
    						}
    					}
    				}
    				if (mAcceptEvent.WaitOne(100))
    				{
    					break;
    				}
    			}
    		}
    		catch (System.Threading.ThreadAbortException)
    		{
    		}
    	}
    	/// <summary>
    	/// Subscribers to ClientConnectedEvent are called while mClientList is locked.
    	/// </summary>
    	private void AddClient(ClientSimulator client)
    	{
    		lock (mClientList)
    		{
    			mClientList.Add(client);
    			if (mClientConnectedHandler != null)
    			{
    				TcpClientEventArgs args = new TcpClientEventArgs();
    				args.EventType = TcpClientEventType.Connected;
    				args.Tag = client;
    				mClientConnectedHandler(this, args);
    			}
    		}
    	}
    	/// <summary>
    	/// Only ConnectionClosed from a client is forwarded. The client is then dropped from the
    	/// list and its protocol from the event dispatcher; indications go to the latest client
    	/// still open. A failure in a handler or the cast is ignored.
    	/// </summary>
    	private void OnClosedEventHandler(object sender, TcpClientEventArgs e)
    	{
    		if (e.EventType == TcpClientEventType.ConnectionClosed)
    		{
    			try
    			{
    				ClientSimulator client = (ClientSimulator)sender;
    				TcpClientEventArgs args = new TcpClientEventArgs();
    				args.EventType = TcpClientEventType.ConnectionClosed;
    				args.Tag = client;
    				if (mClientConnectedHandler != null)
    				{
    					mClientConnectedHandler(this, args);
    				}
    				lock (mClientList)
    				{
    					mClientList.Remove(client);
    					EventDispatcher.Remove(client.mHoi2);
    					// Example: with clients A, B and C open and the protocol set to C's,
    					// closing C switches the protocol to B's. When the closing client was the
    					// last one left, the protocol is left as it was.
    					if (HoiObjectBase.mHoiProtocol == client.mHoi2 && mClientList.Count > 0)
    					{
    						HoiObjectBase.mHoiProtocol = mClientList[mClientList.Count - 1].mHoi2;
    					}
    				}
    			}
    			catch (System.Exception)
    			{
    			}
    		}
    	}
    	public event System.EventHandler<TcpClientEventArgs> ClientConnectedEvent
    	{
    		// These accessors lock this server instance while subscribing or unsubscribing.
    		// AddClient and OnClosedEventHandler raise the event without that lock.
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		add
    		{
    			mClientConnectedHandler += value;
    		}
    		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    		remove
    		{
    			mClientConnectedHandler -= value;
    		}
    	}
    }
    /// <summary>
    /// In events raised by TcpServer, Tag always holds the ClientSimulator concerned, and EventType
    /// is either Connected or ConnectionClosed.
    /// </summary>
    public class TcpClientEventArgs : System.EventArgs
    {
    	private TcpClientEventType mEventType;
    	private object mTag;
    	public TcpClientEventType EventType
    	{
    		get
    		{
    			return mEventType;
    		}
    		internal set
    		{
    			mEventType = value;
    		}
    	}
    	public object Tag
    	{
    		get
    		{
    			return mTag;
    		}
    		internal set
    		{
    			mTag = value;
    		}
    	}
    	public TcpClientEventArgs() : base()
    	{
    	}
    }
}
