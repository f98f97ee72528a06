using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.SPEAccessoryController.Service;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Evaporator
{
	/// <summary>
	/// The system class of the SPE accessory evaporator module (0x0202): it builds the address and error tables
	/// and the object tree on a ComLink, routes instrument events to the objects and turns firmware
	/// errors into their texts. Its addresses and error texts are those of the module definition in DecodeSupport.
	/// </summary>
	[ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("1F7C3A52-8B4D-4E6F-A0C2-4D6E8F0A2B61")]
	public class SPEAccessoryEvaporatorSystem : GeneratedAssemblyBaseClass, ISPEAccessoryEvaporatorSystem, IDisposable
	{
		private string mVersion;
		private int mSystemTimeout;
		private HOIAddressTable mAddressTable;
		private HOIErrorLookup mErrorLookup;
		private CSPEAccessoryEvaporatorRoot mSPEAccessoryEvaporatorRoot;
		private ComLink.ComLinkEventHandler mInstrumentEventHandler;

		/// <summary>
		/// Every object adds itself here when it is built; events are routed by address.
		/// </summary>
		internal List<HoiServer> mHoiServers = new List<HoiServer>();

		public SPEAccessoryEvaporatorSystem()
		{
			mVersion = GetType().Assembly.GetName().Version.ToString();
			mSystemTimeout = 30000;
		}

		public SPEAccessoryEvaporatorSystem(ComLink comLink, HarpAddress address)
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
			if (mSPEAccessoryEvaporatorRoot != null)
			{
				throw new InvalidOperationException("An attempt to create a \"SPEAccessoryEvaporatorSystem\" object has occured on an already created object.");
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
			mSPEAccessoryEvaporatorRoot = new CSPEAccessoryEvaporatorRoot(this, mComLink, mAddressTable, mErrorLookup, "Quasavel.SPEAccessoryController.Evaporator.SPEAccessoryEvaporatorSystem." + ModuleRootObjectName2,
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
			mSPEAccessoryEvaporatorRoot = null;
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
			if (mSPEAccessoryEvaporatorRoot == null)
			{
				throw new InvalidOperationException("The system has not been created.");
			}
			return GetCpuVersions(mSPEAccessoryEvaporatorRoot.Address);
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

		public CSPEAccessoryEvaporatorRoot SPEAccessoryEvaporatorRoot
		{
			get { return mSPEAccessoryEvaporatorRoot; }
		}

		public string ModuleRootObjectName
		{
			get { return ModuleRootObjectName2; }
		}

		public static string ModuleRootObjectName2
		{
			get { return "SPEAccessoryEvaporatorRoot"; }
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
			AddAddress(address, "Quasavel.SPEAccessoryController.Evaporator.SPEAccessoryEvaporatorSystem.OHoiServer", 0x202, 0x1, 0xBEEF, "IHOILiteDefaultMethods");
			AddAddress(address, "Quasavel.SPEAccessoryController.Evaporator.SPEAccessoryEvaporatorSystem.SPEAccessoryEvaporatorRoot", 0x202, 0x1, 0xBF00, "IHOILiteDefaultMethods");
			AddAddress(address, "Quasavel.SPEAccessoryController.Evaporator.SPEAccessoryEvaporatorSystem.SPEAccessoryEvaporatorRoot.Evaporator", 0x202, 0x1, 0x6000, "IHOILiteDefaultMethods", "IEvaporator");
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
		/// The texts of the interface's errors (IEvaporatorNamespace.Error), as DecodeSupport gives them.
		/// </summary>
		private void BuildErrorTable(IHarpAddress address)
		{
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF01, "The evaporation functionality cannot be used because some hardware is missing or not supported.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF02, "The command issued may not be executed in the current state of the evaporator.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF03, "An over current condition has been detected while using the gas heater.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF04, "An over current condition has been detected while using the evaporator heater.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF05, "The target temperature is below the limits of the evaporator.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF06, "The target temperature is above the limits of the evaporator.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF07, "The target temperature could not be reached.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF08, "An error occurred while reading an evaporator temperature sensor causing a heating cycle to abort.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF09, "An error occurred while reading a gas temperature sensor causing a heating cycle to abort.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0A, "One or both of the temperature sensors on the evaporator could not be configured.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0B, "An over temperature condition was detected causing the evaporation process to end.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0C, "A 96 well manifold has been detected and a 48 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0D, "A 96 well manifold has been detected and a 24 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0E, "A 48 well manifold has been detected and a 96 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF0F, "A 48 well manifold has been detected and a 24 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF10, "A 24 well manifold has been detected and a 96 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF11, "A 24 well manifold has been detected and a 48 well evaporator has been installed.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF12, "The placed plate is too tall for the evaporation process.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF13, "The placed plate is too short for the evaporation process.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF14, "The flow rate is invalid.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF15, "The evaporator has not cooled in the allotted time.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF16, "The evaporation follow rate and time to evaporate will exceed the depth of the well and initial needle offset.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF17, "An error occurred during a heating process due to a failure in air flow.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF18, "The evaporation parameters specified will cause the filter adapter on the lower lifter to collide with the underside of the upper lifter. Check initial needle offset, well depth, follow rate, and evaporation time parameters.");
			AddErrorEntry(address, 0x202, 0x1, 0x6000, 0x1, 0xF19, "The evaporator gas is not heating fast enough and could be the result of a damaged thermocouple.");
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
