using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Dispenser
{
	/// <summary>
	/// The system class of the SPE accessory dispenser module (0x0201): it builds the address and error tables
	/// and the object tree on a ComLink, routes instrument events to the objects and turns firmware
	/// errors into their texts. No module definition of the dispenser is at hand: its addresses follow the evaporator module (0x0202) and the dispenser object of the accessory controller (0x5000).
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("3B9E5C74-0D6F-4081-C2E4-6F8A0B2C4D83")]
	public class SPEAccessoryDispenserSystem : GeneratedAssemblyBaseClass, ISPEAccessoryDispenserSystem, IDisposable
	{
		private string mVersion;
		private int mSystemTimeout;
		private HOIAddressTable mAddressTable;
		private HOIErrorLookup mErrorLookup;
		private CSPEAccessoryDispenserRoot mSPEAccessoryDispenserRoot;
		private ComLink.ComLinkEventHandler mInstrumentEventHandler;

		/// <summary>
		/// Every object adds itself here when it is built; events are routed by address.
		/// </summary>
		internal List<HoiServer> mHoiServers = new List<HoiServer>();

		public SPEAccessoryDispenserSystem()
		{
			mVersion = GetType().Assembly.GetName().Version.ToString();
			mSystemTimeout = 30000;
		}

		public SPEAccessoryDispenserSystem(ComLink comLink, HarpAddress address)
			: this()
		{
			Create(comLink, address);
		}

		public void Create(ComLink comLink, HarpAddress address)
		{
			Create(comLink as IComLink, address as IHarpAddress);
		}

		/// <summary>
		/// address is the module root address; its module ID is given to every object.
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
			if (mSPEAccessoryDispenserRoot != null)
			{
				throw new InvalidOperationException("An attempt to create a \"SPEAccessoryDispenserSystem\" object has occured on an already created object.");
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
			mSPEAccessoryDispenserRoot = new CSPEAccessoryDispenserRoot(this, mComLink, mAddressTable, mErrorLookup, "Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem." + ModuleRootObjectName2,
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
			mSPEAccessoryDispenserRoot = null;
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
			if (mSPEAccessoryDispenserRoot == null)
			{
				throw new InvalidOperationException("The system has not been created.");
			}
			return GetCpuVersions(mSPEAccessoryDispenserRoot.Address);
		}

		public bool IsConnected
		{
			get
			{
				if (mComLink == null)
				{
					return false;
				}
				return mComLink.Connected;
			}
		}

		public string Version
		{
			get { return mVersion; }
		}

		public int SystemTimeout
		{
			get { return mSystemTimeout; }
			set { mSystemTimeout = value; }
		}

		public CSPEAccessoryDispenserRoot SPEAccessoryDispenserRoot
		{
			get { return mSPEAccessoryDispenserRoot; }
		}

		public string ModuleRootObjectName
		{
			get { return ModuleRootObjectName2; }
		}

		public static string ModuleRootObjectName2
		{
			get { return "SPEAccessoryDispenserRoot"; }
		}

		/// <summary>
		/// Decorates the exception with the object, interface, method and error text of this
		/// module's tables, logs it and throws it again. It never returns normally.
		/// </summary>
		internal void ResolveException(ComLinkException ex)
		{
			mErrorLookup.ResolveError(ex);
			if (mComLink != null)
			{
				mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
			}
			throw ex;
		}

		internal void SendEvent<T>(Delegate[] delegates, object sender, T eventArgument)
		{
			base.SendEvent<T>(delegates, sender, eventArgument);
		}

		internal void SendEvent<T>(Delegate theDelegate, object sender, T eventArgument)
		{
			base.SendEvent<T>(theDelegate, sender, eventArgument);
		}

		/// <summary>
		/// Lets the objects register for their events; the base member is protected.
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

		/// <summary>
		/// One entry per object: its dotted name, its interfaces and its address. A part left at
		/// zero is taken from address.
		/// </summary>
		private void BuildAddressTable(IHarpAddress address)
		{
			AddAddress(address, "Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem.OHoiServer", 0x201, 0x1, 0xBEEF, "IHOILiteDefaultMethods");
			AddAddress(address, "Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem.SPEAccessoryDispenserRoot", 0x201, 0x1, 0xBF00, "IHOILiteDefaultMethods");
			AddAddress(address, "Quasavel.SPEAccessoryController.Dispenser.SPEAccessoryDispenserSystem.SPEAccessoryDispenserRoot.Dispenser", 0x201, 0x1, 0x5000, "IHOILiteDefaultMethods", "IDispenser");
		}

		private void AddAddress(IHarpAddress address, string objectName, ushort moduleID, ushort nodeID, ushort objectID, params string[] interfaces)
		{
			List<HOIAddressTable.AddressTableItem.Interface> interfaceList = new List<HOIAddressTable.AddressTableItem.Interface>();
			// The interface ids are the positions in the list, as in the module definition.
			for (int i = 0; i < interfaces.Length; i++)
			{
				if (interfaces[i] != null)
				{
					interfaceList.Add(new HOIAddressTable.AddressTableItem.Interface(interfaces[i], (byte)i));
				}
			}
			if (moduleID == 0) { moduleID = address.ModuleID; }
			if (nodeID == 0) { nodeID = address.NodeID; }
			if (objectID == 0) { objectID = address.ObjectID; }
			mAddressTable.AddClassAddress(new HOIAddressTable.AddressTableItem(objectName, interfaceList, new HarpAddress(moduleID, nodeID, objectID)));
		}

		/// <summary>
		/// The texts of the interface's errors (IDispenserNamespace.Error), written from the error names.
		/// </summary>
		private void BuildErrorTable(IHarpAddress address)
		{
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF01, "The dispenser cannot be used because some hardware is missing or not supported.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF02, "The operation cannot be performed in the current prime state.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF03, "The operation cannot be performed in the current state of the motor controller.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF04, "An invalid source was selected.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF05, "The selected source is not available.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF06, "There is not enough fluid in the source container.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF07, "The priming operation was stopped.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF08, "Deionized water must be the last source container.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF09, "The location of the deionized water has not been set.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0A, "The volume flow is too low.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0B, "The volume flow is too high.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0C, "The volume is too low.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0D, "The volume is too high.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0E, "The needle penetration is too deep.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF0F, "The edge to well offset is too low.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF10, "The edge to well offset is too high.");
			AddErrorEntry(address, 0x201, 0x1, 0x5000, 0x1, 0xF11, "No well to well offset has been specified.");
		}

		private void AddErrorEntry(IHarpAddress address, ushort moduleID, ushort nodeID, ushort objectID, byte interfaceId, int result, string description)
		{
			if (moduleID == 0) moduleID = address.ModuleID;
			if (nodeID == 0) nodeID = address.NodeID;
			if (objectID == 0) objectID = address.ObjectID;
			mErrorLookup.AddErrorData(new HarpAddress(moduleID, nodeID, objectID).ToString(), interfaceId, (HcResult)result, description);
		}

		[DebuggerDisplay("{mAddress}, {mName}")]
		public class ObjectHarpAddress : IObjectHarpAddress
		{
			private HarpAddress mAddress;
			private string mName;

			internal ObjectHarpAddress(HarpAddress address, string name)
			{
				mAddress = new HarpAddress(address);
				mName = name;
			}

			public HarpAddress Address
			{
				get { return mAddress; }
			}

			public string Name
			{
				get { return mName; }
			}
		}
	}
}
