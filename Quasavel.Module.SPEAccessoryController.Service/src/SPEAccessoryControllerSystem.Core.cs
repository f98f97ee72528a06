using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
	/// <summary>
	/// The core of the system class that none of the other pieces holds: construction, Create and
	/// Destroy, exception resolution, event routing to the objects, object addresses and CPU
	/// versions. The address and error tables come from SPEAccessoryControllerSystem.cs and .ErrorTable.cs.
	/// </summary>
	public partial class SPEAccessoryControllerSystem : GeneratedAssemblyBaseClass, ISPEAccessoryControllerSystem, IDisposable
	{
		private string mVersion;
		private int mSystemTimeout;
		private HOIAddressTable mAddressTable;
		private HOIErrorLookup mErrorLookup;
		private CSPEAccessoryControllerRoot mSPEAccessoryControllerRoot;
		private ComLink.ComLinkEventHandler mInstrumentEventHandler;

		/// <summary>
		/// Every object of the tree adds itself here when it is built; events are routed by the
		/// address of the object that sent them.
		/// </summary>
		internal List<HoiServer> mHoiServers = new List<HoiServer>();

		public SPEAccessoryControllerSystem()
		{
			mVersion = "1.9.50202.609";
			mSystemTimeout = 30000;
		}

		/// <summary>
		/// Builds the system at once; ErrorCodes uses this to translate errors for 011 and 012.
		/// </summary>
		public SPEAccessoryControllerSystem(ComLink comLink, HarpAddress address)
			: this()
		{
			Create(comLink, address);
		}

		public void Create(ComLink comLink, HarpAddress address)
		{
			Create(comLink as IComLink, address as IHarpAddress);
		}

		/// <summary>
		/// address is the module root address; its module ID is given to every object of the
		/// tree, and a part left at zero in the tables is taken from it.
		/// </summary>
		public void Create(IComLink comLink, IHarpAddress address)
		{
			if (comLink == null)
			{
				throw new ArgumentNullException("comLink", "A reference to a ComLink instance has not been set.");
			}
			if (address == null)
			{
				throw new ArgumentNullException("address", "A reference to a HARP address instance has not been set.");
			}
			if (mSPEAccessoryControllerRoot != null)
			{
				throw new InvalidOperationException("An attempt to create a \"SPEAccessoryControllerSystem\" object has occured on an already created object.");
			}

			mComLink = (ComLink)comLink;
			// Registering gives this system its own client address; every call is sent from it
			// and events for its objects come back to it.
			mInstrumentEventHandler = new ComLink.ComLinkEventHandler(OnInstrumentEvent);
			RegisterForInstrumentEvents(true, mInstrumentEventHandler);

			mAddressTable = new HOIAddressTable();
			mErrorLookup = new HOIErrorLookup(mAddressTable);
			mHoiServers = new List<HoiServer>();
			BuildAddressTable(address);
			BuildErrorTable(address);

			mSPEAccessoryControllerRoot = new CSPEAccessoryControllerRoot(this, mComLink, mAddressTable, mErrorLookup,
				"Quasavel.SPEAccessoryController.Service.SPEAccessoryControllerSystem." + ModuleRootObjectName2,
				new HarpAddress(address.ModuleID, address.NodeID, address.ObjectID));
		}

		public void Destroy()
		{
			// Unregistering sends the deregistrations of the objects' events, which needs a link.
			if (mComLink != null && mInstrumentEventHandler != null && mComLink.Connected)
			{
				RegisterForInstrumentEvents(false, mInstrumentEventHandler);
			}
			mInstrumentEventHandler = null;
			mSPEAccessoryControllerRoot = null;
			mHoiServers = new List<HoiServer>();
			mComLink = null;
		}

		public void Dispose()
		{
			Destroy();
		}

		/// <summary>
		/// Index zero is the module root, which is the first object built.
		/// </summary>
		public IObjectHarpAddress[] ObjectAddresses()
		{
			List<IObjectHarpAddress> addresses = new List<IObjectHarpAddress>();
			foreach (HoiServer server in mHoiServers)
			{
				addresses.Add(new ObjectHarpAddress(server.Address, server.Name));
			}
			return addresses.ToArray();
		}

		public DownloadInfo[] GetCpuVersions()
		{
			if (mSPEAccessoryControllerRoot == null)
			{
				throw new InvalidOperationException("The system has not been created.");
			}
			return GetCpuVersions(mSPEAccessoryControllerRoot.Address);
		}

		/// <summary>
		/// Decorates the exception with the object, interface, method and error text of this
		/// module's tables, logs it and throws it again. It never returns normally.
		/// </summary>
		internal void ResolveException(ComLinkException ex)
		{
			ResolveExceptionNoThrowNoLog(ex);
			if (mComLink != null)
			{
				mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
			}
			throw ex;
		}

		/// <summary>
		/// Decorates the exception only. Returns true when every error in it was resolved, by this
		/// module's tables or by a loaded dependency.
		/// </summary>
		internal bool ResolveExceptionNoThrowNoLog(ComLinkException ex)
		{
			bool resolved = mErrorLookup.ResolveError(ex);
			if (!resolved)
			{
				foreach (ErrorResolution dependency in mExternalDependencies)
				{
					if (dependency.Resolve(ex))
					{
						resolved = true;
						break;
					}
				}
			}
			return resolved;
		}

		/// <summary>
		/// Lets the objects of the tree register for their events; the base member is protected.
		/// </summary>
		internal new void RegisterInstrumentEvent(bool registerForEvent, HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
		{
			base.RegisterInstrumentEvent(registerForEvent, srcAddress, dstAddress, producerInterfaceId, producerEventId);
		}

		/// <summary>
		/// Hands an event to the object whose address sent it.
		/// </summary>
		protected override void OnInstrumentEvent(object sender, InstrumentEventArgs e)
		{
			foreach (HoiServer server in mHoiServers.ToArray())
			{
				if (server.Address.IsEqual(e.Address))
				{
					server.RaiseEvent(e);
				}
			}
		}
	}
}
