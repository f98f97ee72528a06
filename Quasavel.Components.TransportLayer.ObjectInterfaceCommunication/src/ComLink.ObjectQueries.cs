/*
 * Answers ComLink's queries about the link endpoints and about the remote device's object tree.
 * The endpoint properties choose a result by the Transport value. They split the transport's
 * "host:port" strings or read cached port settings, and give empty, -1 or 0 for transports that
 * don't apply. Discovery methods first ask a registration server for module, node or CPU object
 * addresses and resolve each one with GetObjectName or GetObjectInformation. When that reply is
 * not Success, several of them fall back to walking mObjectTree, which BuildObjectTree fills on
 * demand. Most public queries throw ComLinkNotConnected unless Connected is true.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ComLib;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.Canalyzer.Net;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
	#region ComLink
	public partial class ComLink : IDisposable, IComLink
	{
		#region Constructor(s) Destructor(s)
		#endregion

		#region Public events

		#endregion Public events

		#region Private events

		#endregion Private events

		#region Event plumbing

		#endregion Event plumbing, calling

		#region Public properties
		/// <summary>
		/// Reading forwards to mLogger. Setting is allowed only while neither Connected nor
		/// Connecting is true, so the logging mode must be chosen before a connection starts;
		/// otherwise a ComLinkException is thrown and mLogger is left unchanged.
		/// </summary>
		public Quasavel.Components.TransportLayer.ComLib.LogMode LoggingMode
		{
			get
			{
				return mLogger.LoggingMode;
			}
			set
			{
				if (Connected ||
					Connecting)
				{
					//Exceptions.
					throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkLoggingCannotBeConfiguredWhileConnectedOrConnecting));
				}

				mLogger.LoggingMode = value;
			}
		}

		public string Guid
		{
			get
			{
				// Gives mGuid as text through its ToString; there is no setter, so callers can
				// only read the identifier.
				return mGuid.ToString();
			}
		}

		public string RemoteAddress
		{
			get
			{
				string address = string.Empty;

				// Com returns the whole RemoteEP string. Ethernet keeps only the text before the
				// first colon, so "host:5000" gives "host". Canalyzer, and any transport with no
				// case, gives the empty string.
				switch (Transport)
				{
					case Protocols.Transport.Com:
						address = mCommunication.RemoteEP;
						break;
					case Protocols.Transport.Ethernet:
						string[] parts = mCommunication.RemoteEP.Split(':');
						address = parts[0];
						break;
					case Transport.Canalyzer:
						break;
				}

				return address;
			}
		}

		public int RemotePort
		{
			get
			{
				// -1 stands for "no port" and is returned for Com, Canalyzer and any transport
				// without a case.
				int port = -1;

				switch (Transport)
				{
					case Transport.Ethernet:
						string[] parts = mCommunication.RemoteEP.Split(':');
						// Takes the text after the first colon, so "host:5000" yields 5000.
						// Convert.ToInt32 throws if that text is not a number, and parts[1] throws
						// IndexOutOfRangeException if RemoteEP holds no colon.
						port = Convert.ToInt32(parts[1]);
						break;

					case Protocols.Transport.Com:
						break;
					case Transport.Canalyzer:
						break;
				}

				return port;
			}
		}

		public string LocalAddress
		{
			get
			{
				string address = string.Empty;

				switch (Transport)
				{
					case Transport.Com:
						address = mCommunication.RemoteEP;
						break;
					
					// Ethernet keeps the host part of LocalEP, the text before its first colon.
					case Transport.Ethernet:
						string[] parts = mCommunication.LocalEP.Split(':');
						address = parts[0];
						break;

					case Transport.Canalyzer:
						break;
				}

				return address;
			}
		}

		public int LocalPort
		{
			get
			{
				// -1 again means no port; only Ethernet replaces it.
				int port = -1;

				switch (Transport)
				{
					case Transport.Ethernet:
						// Same split as RemotePort but on LocalEP, so "host:6000" gives 6000, with
						// the same exceptions for a missing colon or non-numeric text.
						string[] parts = mCommunication.LocalEP.Split(':');
						port = Convert.ToInt32(parts[1]);
						break;

					case Protocols.Transport.Com:
						break;

					case Transport.Canalyzer:
						break;
				}

				return port;
			}
		}

		public string LocalSerialPort
		{
			get
			{
				string serialPort = string.Empty;

				switch (Transport)
				{
					// The serial port name comes from mSerialInterface rather than mCommunication;
					// every other transport leaves the empty string.
					case Transport.Com:
						serialPort = mSerialInterface.LocalEP;
						break;
					
					case Transport.Ethernet:
						break;

					case Transport.Canalyzer:
						break;
				}

				return serialPort;
			}
		}

		public int LocalSerialPortBitRate
		{
			get
			{
				int bitRate = 0;

				switch (Transport)
				{
					case Transport.Com:
						// The bit rate is read from the cached connection settings, not queried
						// from the device; non-Com transports get 0.
						bitRate = mCachedConnectionSettings.mComPort.BitRate;
						break;

					case Transport.Ethernet:
						break;
					case Transport.Canalyzer:
						break;
				}

				return bitRate;
			}
		}

		/// <summary>
		/// Hidden from COM clients; gives 0 unless Transport is Canalyzer, in which case the cached
		/// CAN bit rate is returned.
		/// </summary>
		[ComVisibleAttribute(false)]
		public int LocalCanPortBitRate
		{
			get
			{
				int bitRate = 0;

				switch (Transport)
				{
					case Transport.Canalyzer:
						bitRate = mCachedConnectionSettings.mCanPort.BitRate;
						break;
				}

				return bitRate;
			}
		}
		
		/// <summary>
		/// Hidden from COM clients; the cached CAN node ID for Canalyzer, otherwise 0.
		/// </summary>
		[ComVisibleAttribute(false)]
		public byte LocalCanPortNodeID
		{
			get
			{
				byte nodeId = 0;

				switch (Transport)
				{
					case Transport.Canalyzer:
						nodeId = mCachedConnectionSettings.mCanPort.NodeID;
						break;
				}

				return nodeId;
			}
		}

		[ComVisibleAttribute(false)]
		public SDevice CanDevice
		{
			get
			{
				// Non-Canalyzer transports get a newly constructed SDevice rather than null, so
				// callers need no null check.
				SDevice device = new SDevice();

				switch (Transport)
				{
					case Transport.Canalyzer:
						device = mCachedConnectionSettings.mCanPort.Device;
						break;
				}

				return device;
			}
		}

		/// <summary>
		/// Returns an empty string when the module has no Ethernet object. Throws GenericNotImplemented
		/// when that object has no Execute method named GetMacAddress.
		/// </summary>
		public string GetMacAddress()
		{
			ComLinkException exception = null;

			// Get Ethernet Object
			ObjectInformation[] ethernetObjects = GetObjects2("Ethernet");

			// A module may not have a ethernet object but may have a serial port
			if(ethernetObjects.Length == 0)
			{
				return string.Empty;
			}

			 // Only the first Ethernet object in tree order is used; later matches are ignored.
			 ObjectInformation ethernetObject = ethernetObjects[0];

			try
			{
				MethodInformation getMacAddressMethod = null;

				// Re-reads the object with getMethods true so its method list is filled. The tree
				// from BuildObjectTree is fetched without methods.
				ethernetObject = GetObjectInformation(ethernetObject.Address, true, false, false);
				if (ethernetObject != null)
				{
					// Picks the first CommandRequest method whose name equals "GetMacAddress"
					// exactly; the string comparison is case-sensitive.
					for (int i = 0; i < ethernetObject.mMethods.Count; i++)
					{
						if (ethernetObject.Methods[i].Action == HoiPacket2Constants.Hoi2Action.CommandRequest &&
							ethernetObject.Methods[i].Name == "GetMacAddress")
						{
							getMacAddressMethod = (MethodInformation)ethernetObject.Methods[i];
							break;
						}
					}
				}

				// A missing method is kept as a GenericNotImplemented exception and thrown after
				// the try, the same way as a ComLinkException raised by the call.
				if (getMacAddressMethod == null)
				{
					//Exceptions.
					exception = new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.GenericNotImplemented));
				}
				else
				{
					object[] inputParameters = null;
					object[] outputParameters;
					// Sends no input arguments and waits up to mWaitTime. The first output value
					// of the reply is the address, turned into text with ToString.
					SendAndReceiveEx(ethernetObject.Address, getMacAddressMethod.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, getMacAddressMethod.MethodID, ref inputParameters, out outputParameters, mWaitTime);
					return outputParameters[0].ToString();
				}
			}
			catch (ComLinkException comLinkException)
			{
				// Only ComLinkException is caught and rethrown below; any other exception type
				// leaves the method directly.
				exception = comLinkException;
			}

			if (exception != null)
			{
				throw exception;
			}

			return string.Empty;

		}

		/// <summary>
		/// Reads the DHCP enable flag by calling the device method named GetDhcpEnable on the given
		/// Ethernet object. A null object throws GenericInvalidParameter with an
		/// ArgumentNullException inside.
		/// </summary>
		private bool GetDhcpEnable(ObjectInformation ethernetObject)
		{
			if (ethernetObject == null)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.GenericInvalidParameter), new ArgumentNullException("ethernetObject"));
			}
			ComLinkException exception = null;

			MethodInformation getDhcpMethod = null;

			try
			{
				// Fetches the object again with methods, because the caller's copy may not carry
				// its method list.
				ethernetObject = GetObjectInformation(ethernetObject.Address, true, false, false);
				if (ethernetObject != null)
				{
					for (int i = 0; i < ethernetObject.mMethods.Count; i++)
					{
						if (ethernetObject.Methods[i].Action == HoiPacket2Constants.Hoi2Action.CommandRequest && ethernetObject.Methods[i].Name == "GetDhcpEnable")

						{
							getDhcpMethod = (MethodInformation)ethernetObject.Methods[i];
							break;
						}
					}
				}

				if (getDhcpMethod == null)
				{
					//Exceptions.
					exception = new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.GenericNotImplemented));
				}
				else
				{
					object[] inputParameters = null;
					object[] outputParameters;
					SendAndReceiveEx(ethernetObject.Address, getDhcpMethod.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, getDhcpMethod.MethodID, ref inputParameters, out outputParameters, mWaitTime);
					// Unboxing to bool throws InvalidCastException unless the first reply value is
					// a boxed bool.
					return (bool)outputParameters[0];
				}
			}
			catch (ComLinkException comLinkException)
			{
				exception = comLinkException;
			}

			if (exception != null)
			{
				throw exception;
			}

			return false;

		}

		/// <summary>
		/// Reads the DHCP timeout through the device method named GetDhcpTimeout, with the same
		/// lookup and error handling as GetDhcpEnable.
		/// </summary>
		private int GetDhcpTimeout(ObjectInformation ethernetObject)
		{
			if (ethernetObject == null)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.GenericInvalidParameter), new ArgumentNullException("ethernetObject"));
			}
			ComLinkException exception = null;

			MethodInformation getDhcpTOMethod = null;

			try
			{
				ethernetObject = GetObjectInformation(ethernetObject.Address, true, false, false);
				if (ethernetObject != null)
				{
					for (int i = 0; i < ethernetObject.mMethods.Count; i++)
					{
						if (ethernetObject.Methods[i].Action == HoiPacket2Constants.Hoi2Action.CommandRequest && ethernetObject.Methods[i].Name == "GetDhcpTimeout")
						{
							getDhcpTOMethod = (MethodInformation)ethernetObject.Methods[i];
							break;
						}
					}
				}

				if (getDhcpTOMethod == null)
				{
					//Exceptions.
					exception = new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.GenericNotImplemented));
				}
				else
				{
					object[] inputParameters = null;
					object[] outputParameters;
					SendAndReceiveEx(ethernetObject.Address, getDhcpTOMethod.InterfaceID, HoiPacket2Constants.Hoi2Action.CommandRequest, getDhcpTOMethod.MethodID, ref inputParameters, out outputParameters, mWaitTime);
					// Unboxing to int requires a boxed int exactly; a reply value of another
					// numeric type throws InvalidCastException.
					return (int)outputParameters[0];
				}
			}
			catch (ComLinkException comLinkException)
			{
				exception = comLinkException;
			}

			if (exception != null)
			{
				throw exception;
			}

			return 0;

		}

		/// <summary>
		/// Build a tree of objects from the remote device
		/// </summary>
		public void BuildObjectTree()
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			try
			{
				// The root is fetched with subobject addresses only, with no methods or
				// parameters, and the result replaces mObjectTree.
				mObjectTree = GetObjectInformation(false, false, true);
			}
			catch (ComLinkException)
			{
				//Exceptions.
				throw;
			}

			// For an invalid tree, the still-connected case throws ComLinkNoRootObjectFound. If
			// the link dropped during the query, ComLinkNotConnected is thrown with a default
			// HarpAddress.
			if (!mObjectTree.IsValid)
			{
				if (Connected)
				{
					//Exceptions.
					throw new ComLinkException(new HoiResult(mLocalRoot.Address, Protocols.HcResult.ComLinkNoRootObjectFound));
				}
				else
				{
					HarpAddress hub = new HarpAddress();

					//Exceptions.
					throw new ComLinkException(new HoiResult(hub, Protocols.HcResult.ComLinkNotConnected));
				}
			}
		}

		/// <summary>
		/// Array form of GetObjects2TheOldWay, so "*" returns the root and every object in the
		/// tree.
		/// </summary>
		public ObjectInformation[] GetObjects2(string objectName)
		{
			List<ObjectInformation> objectInfos = GetObjects2TheOldWay(objectName);
			return objectInfos.ToArray();
		}

		/// <summary>
		/// Unlike GetObjects2, the root is added only on an exact name match; "*" still returns
		/// every subobject but never the root.
		/// </summary>
		[ComVisibleAttribute(false)]
		public List<ObjectInformation> GetObjects(string objectName)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			try
			{
				// A tree that is not valid is rebuilt. Any exception here, including one from
				// mObjectTree itself or from that rebuild, leads to one more BuildObjectTree call
				// in the catch.
				if (!mObjectTree.IsValid)
				{
					BuildObjectTree();
				}
			}
			catch(Exception)
			{
				BuildObjectTree();
			}

			List<ObjectInformation> objectInfos = new List<ObjectInformation>();

			if(mObjectTree.Name == objectName)
			{
				objectInfos.Add(mObjectTree);
			}

			objectInfos.AddRange(GetObjects(mObjectTree, objectName));

			return objectInfos;
		}

		public ObjectInformation[] GetModuleByName(string moduleName)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			List<ObjectInformation> foundObjects = new List<ObjectInformation>();

			//Send a get registered module list packet to self (if connected to a hub) or to root.
			RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateRegisteredModuleListRequest();
			RegistrationPacket2 responsePacket = null;

			bool isOldArch = false;

			try
			{
				// Asks the registration server for the registered module list. A null reply would
				// fail at the ResponseCode check and be rethrown unchanged.
				responsePacket = mRegistration2.SendRecv(mLocalRoot.Address, new HarpAddress(FirmwareConstants2.RegistrationServer), requestPacket, false, mRegistrationProtocolTimeout);

				if (responsePacket.ResponseCode == HcResult.Success)
				{
					foreach (RegistrationPacket2.PacketOption option in responsePacket.Options)
					{
						if (RegistrationDecoder2.IsHarpNetworkAddressOption(option))
						{
							// Set as soon as any network address option appears, even one whose
							// name doesn't match. That stops the tree-walk fallback below.
							isOldArch = true;

							HarpAddress moduleAddress = RegistrationDecoder2.GetNetworkAddress(option);

							ObjectInformation objectInformation = GetObjectName(moduleAddress);
							// "*" matches every module; otherwise the object name must equal
							// moduleName exactly.
							if ("*" == moduleName || objectInformation.Name == moduleName)
							{
								foundObjects.Add(objectInformation);
							}
						}
					}

					//Add root object
					ObjectInformation rootObjectInformation = GetObjectName(new HarpAddress(FirmwareConstants2.RootObject));
					// The root is checked after the listed modules, so a matching root ends up
					// last in the result.
					if ("*" == moduleName || rootObjectInformation.Name == moduleName)
					{
						foundObjects.Add(rootObjectInformation);
					}
				}
			}
			catch (HoiTimeoutException e)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkTimeout), e);
			}
			catch (Exception)
			{
				//Exceptions.
				throw;
			}

			//We better have gotten something back
			if (!isOldArch && 0 == foundObjects.Count)
			{
				//This must be an OLD WAY V1.5 device!
				foundObjects = GetObjects2TheOldWay(moduleName);
			}

			// The tree walk replaces the result only when no address option was seen and nothing
			// matched. A non-Success reply leads there, while a Success reply whose root matches
			// does not.
			return foundObjects.ToArray();
		}

		/// <summary>
		/// Lists the module controllers reported by the registration server, plus the root and any
		/// global objects. Throws GenericNotSupported when the server gives no Ok reply; unlike
		/// GetModuleByName, there is no fallback to the old tree walk.
		/// </summary>
		public ObjectInformation[] GetModules()
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			List<ObjectInformation> globalObjects = null;

			// While enumerating for download, global objects are skipped, which saves the extra
			// registration query made by GetGlobalObjects.
			if (mEnumeratingForDownload)
			{
				globalObjects = new List<ObjectInformation>();
			}
			else
			{
				globalObjects = GetGlobalObjects();
			}

			List<ObjectInformation> objectInfos = new List<ObjectInformation>();

			//Send a get registered module list packet to self (if connected to a hub) or to root.
			RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateRegisteredModuleListRequest();
			RegistrationPacket2 responsePacket = null;

			// No try here, so exceptions from SendRecv, timeouts included, reach the caller as
			// they are.
			responsePacket = mRegistration2.SendRecv(mLocalRoot.Address, new HarpAddress(FirmwareConstants2.RegistrationServer), requestPacket, false, mRegistrationProtocolTimeout);

			if (responsePacket != null &&
				responsePacket.ResponseCode == HcResult.Success)
			{
				foreach (RegistrationPacket2.PacketOption option in responsePacket.Options)
				{
					if (RegistrationDecoder2.IsHarpNetworkAddressOption(option))
					{
						HarpAddress moduleAddress = RegistrationDecoder2.GetNetworkAddress(option);

						ObjectInformation objectInformation = GetObjectInformation(moduleAddress, false, false, false);
						// Every listed module is marked ModuleController before it is added.
						objectInformation.Type = ObjectType.ModuleController;
						objectInfos.Add(objectInformation);
					}
				}

				//Add root object
				ObjectInformation rootObjectInformation = GetObjectInformation(new HarpAddress(FirmwareConstants2.RootObject), false, false, false);
				// A valid root also gets the modules inserted at the front of its mSubobjects and
				// is itself placed first. The final order is globals, root, then modules.
				if (rootObjectInformation.IsValid)
				{
					rootObjectInformation.Type = ObjectType.ModuleController;

					rootObjectInformation.mSubobjects.InsertRange(0, objectInfos);
					objectInfos.Insert(0, rootObjectInformation);
				}

				// InsertRange at 0 keeps the global objects in their own order ahead of everything
				// else.
				objectInfos.InsertRange(0, globalObjects);
			}
			else
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.GenericNotSupported));
			}

			while (objectInfos.Remove(null)) ;

			// Null entries were stripped just above, so the array holds only resolved objects.
			return objectInfos.ToArray();
		}

		/// <summary>
		/// Lists the node controllers of the module given by address, using that module's
		/// registration server. If it gives no Success reply, the nodes are found from the module's
		/// protocol objects instead.
		/// </summary>
		public ObjectInformation[] GetNodes(HarpAddress address)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			List<ObjectInformation> nodes = new List<ObjectInformation>();

			//Send a get registered node list packet to the module controller.
			RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateRegisteredNodeListRequest();
			RegistrationPacket2 responsePacket = null;

			//Bug: 4999, 4723, 4786 Assuming sending registration packet to root is a bad thing.
			//Sending the packet to the module controller needs to be tried first.
			responsePacket = mRegistration2.SendRecv(mLocalRoot.Address, new HarpAddress(address.ModuleID, address.NodeID, FirmwareConstants2.RegistrationServer.ObjectID), requestPacket, false, mRegistrationProtocolTimeout);

			// A null or non-Success reply sends control to the protocol-object scan below.
			if (responsePacket != null && responsePacket.ResponseCode == HcResult.Success)
			{
				foreach (RegistrationPacket2.PacketOption option in responsePacket.Options)
				{
					if (RegistrationDecoder2.IsHarpNetworkAddressOption(option))
					{
						HarpAddress nodeAddress = RegistrationDecoder2.GetNetworkAddress(option);

						// Each node is resolved by name only and typed NodeController.
						ObjectInformation objectInformation = GetObjectName(nodeAddress);
						objectInformation.Type = ObjectType.NodeController;
						nodes.Add(objectInformation);
					}
				}
			}
			else
			{
				//OK, so we are either V1.0 or 1.5 or V2.0.
				HarpAddress hwAddress = new HarpAddress(address.ModuleID, address.NodeID, FirmwareConstants2.RegistrationServer.ObjectID);

				// The fallback gets the protocol object addresses on that hardware address, then
				// loads each one with its subobject addresses.
				List<HarpAddress> protocolObjectAddresses = GetHarpProtocolObjectAddresses(mLocalRoot.Address, hwAddress);

				for (int i = 0; i < protocolObjectAddresses.Count; i++)
				{
					ObjectInformation protocolObjectInfo = GetObjectInformation(protocolObjectAddresses[i], false, false, true);

					//Add all of the nodes
					foreach (ObjectInformation hwObj in protocolObjectInfo.Subobjects)
					{
						// Subobjects on a different module or node from the given address count as
						// nodes. Their subobject lists are cleared so only the node itself is
						// returned.
						if (hwObj.Address.ModuleID != address.ModuleID ||
							hwObj.Address.NodeID != address.NodeID)
						{
							hwObj.NumberOfSubobjects = 0;
							hwObj.mSubobjects = new List<ObjectInformation>();

							nodes.Add(hwObj);
						}
					}
				}
			}

			while (nodes.Remove(null)) ;

			return nodes.ToArray();
		}

		/// <summary>
		/// Lists the CPU objects of the node at address. It asks that node's registration server
		/// for CpuObjectAddress ids and falls back to scanning the node's subobjects.
		/// </summary>
		public ObjectInformation[] GetCpuObjects(HarpAddress address)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			List<ObjectInformation> cpuObjects = new List<ObjectInformation>();

			//Ask the registration server of the node for its object ids.
			RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateHarpProtocolRequest(RegistrationPacket2Constants.HarpProtocolRequest.HoiRequestId.CpuObjectAddress);
			RegistrationPacket2 responsePacket = null;

			responsePacket = mRegistration2.SendRecv(mLocalRoot.Address, new HarpAddress(address.ModuleID, address.NodeID, FirmwareConstants2.RegistrationServer.ObjectID), requestPacket, false, mRegistrationProtocolTimeout);

			if (responsePacket != null &&
				responsePacket.ResponseCode == HcResult.Success)
			{
				foreach (RegistrationPacket2.PacketOption option in responsePacket.Options)
				{
					if (RegistrationDecoder2.IsHarpProtocolResponseOption(option))
					{
						UInt16[] cpuIds = RegistrationDecoder2.GetHoiObjectIds(option);
						foreach (UInt16 cpuId in cpuIds)
						{
							// Each returned id becomes an object address by keeping the ModuleID
							// and NodeID of address. Entries are resolved by name and typed
							// Object.
							ObjectInformation objectInformation = GetObjectName(new HarpAddress(address.ModuleID, address.NodeID, cpuId));
							objectInformation.Type = ObjectType.Object;
							cpuObjects.Add(objectInformation);
						}
					}
				}
			}
			else
			{
				//OK, so we are either V1.0 or 1.5 or V2.0. Anyway, Try the old way
				ObjectInformation hwInfo = GetObjectInformation(address, false, false, true);

				//Just return the CPUs
				foreach (ObjectInformation obj in hwInfo.Subobjects)
				{
					// The fallback keeps only subobjects whose ObjectID IsCpuId accepts, skipping
					// every other object on the node.
					if (FirmwareConstants2.ObjectIds.IsCpuId(obj.Address.ObjectID))
					{
						cpuObjects.Add(obj);
					}
				}
			}

			while (cpuObjects.Remove(null)) ;

			return cpuObjects.ToArray();
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Refreshes mRemoteInstrument from GetModules2, then collects each module's non-null
		/// mGlobalObject. EnumerateAllRootObjects and the parameterless-address
		/// GetObjectInformation rely on this refresh of mModules.
		/// </summary>
		private List<ObjectInformation> GetGlobalObjects()
		{
			List<ObjectInformation> globalObjects = new List<ObjectInformation>();

			mRemoteInstrument.UpdateModules(GetModules2());

			foreach (RemoteInstrument.Module module in mRemoteInstrument.mModules)
			{
				if (null != module.mGlobalObject)
				{
					globalObjects.Add(module.mGlobalObject);
				}
			}


			return globalObjects;
		}

		/// <summary>
		/// Like GetModules, it asks for the registered module list. Here invalid entries are
		/// dropped, no types are set and the root is put first. Without a Success reply, a
		/// whole-root query is used instead.
		/// </summary>
		private ObjectInformation[] GetModules2()
		{
			List<ObjectInformation> objectInfos = new List<ObjectInformation>();

			//Send a get registered module list packet to self (if connected to a hub) or to root.
			RegistrationPacket2 requestPacket = RegistrationProtocol2.CreateRegisteredModuleListRequest();
			RegistrationPacket2 responsePacket = null;

			try
			{
				responsePacket = mRegistration2.SendRecv(mLocalRoot.Address, new HarpAddress(FirmwareConstants2.RegistrationServer), requestPacket, false, mRegistrationProtocolTimeout);

				if (responsePacket.ResponseCode == HcResult.Success)
				{
					foreach (RegistrationPacket2.PacketOption option in responsePacket.Options)
					{
						if (RegistrationDecoder2.IsHarpNetworkAddressOption(option))
						{
							HarpAddress moduleAddress = RegistrationDecoder2.GetNetworkAddress(option);

							ObjectInformation objectInformation = GetObjectInformation(moduleAddress, false, false, false);
							if (objectInformation.IsValid)
							{
								objectInfos.Add(objectInformation);
							}
						}
					}

					//Add root object
					ObjectInformation rootObjectInformation = GetObjectInformation(new HarpAddress(FirmwareConstants2.RootObject), false, false, false);
					if (rootObjectInformation.IsValid)
					{
						objectInfos.Insert(0, rootObjectInformation);
					}
				}
				else
				{
					//OK, so we are either V1.0 or 1.5 or V2.0.
					//The registration protocol wouldn't work. Enumerate now
					objectInfos.Add(GetObjectInformation(false, false, false));
				}
			}
			catch (Exception)
			{
			}

			// Every exception above is swallowed, so the array holds whatever was gathered before
			// the failure and may be empty.
			return objectInfos.ToArray();
		}

		/// <summary>
		/// Walks the cached tree, rebuilding it first when needed. "*" matches the root and every
		/// object; any other name needs an exact match.
		/// </summary>
		private List<ObjectInformation> GetObjects2TheOldWay(string objectName)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			try
			{
				if (!mObjectTree.IsValid)
				{
					BuildObjectTree();
				}
			}
			catch (Exception)
			{
				BuildObjectTree();
			}

			List<ObjectInformation> objectInfos = new List<ObjectInformation>();

			if ("*" == objectName ||
				mObjectTree.Name == objectName)
			{
				objectInfos.Add(mObjectTree);
			}

			objectInfos.AddRange(GetObjects(mObjectTree, objectName));

			return objectInfos;
		}

		/// <summary>
		/// Depth-first, pre-order: each subobject comes before its own descendants. A root with
		/// children A (holding A1) and B gives A, A1, B.
		/// </summary>
		private List<ObjectInformation> GetObjects(ObjectInformation objectInformation, string objectName)
		{
			List<ObjectInformation> objectInfos = new List<ObjectInformation>();

			foreach (ObjectInformation subobject in objectInformation.Subobjects)
			{
				if ("*" == objectName || subobject.Name == objectName)
				{
					objectInfos.Add(subobject);
				}

				objectInfos.AddRange(GetObjects(subobject, objectName));
			}

			return objectInfos;
		}

		#endregion

		#region Public methods
		[ComVisibleAttribute(false)]
		public HarpAddress GetClientAddress()
		{
			try
			{
				// A NullReferenceException, such as from an unset mLocalRoot, is reported as
				// GenericNotInitialized with the original exception inside.
				return mLocalRoot.GetClientAddress();
			}
			catch (NullReferenceException e)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.GenericNotInitialized), e);
			}
		}

		[Obsolete("Although this method will return the root object of a system any global objects defined will not be returned. Use EnumerateAllRootObjects instead.")]
		public ObjectInformation Enumerate()
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			ObjectInformation[] rootObjects = EnumerateAllRootObjects(false);

			foreach (ObjectInformation objInfo in rootObjects)
			{
				// Returns the first root entry whose Type lacks the GlobalObject flag; null if
				// every entry is global or none exist.
				if ((objInfo.Type & ObjectType.GlobalObject) != ObjectType.GlobalObject)
				{
					return objInfo;
				}
			}

			return null;
		}

		public ObjectInformation[] EnumerateAllRootObjects(bool lightEnumeration)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			// Global objects come first, and this call also refreshes mRemoteInstrument.mModules,
			// which the loop below reads.
			List<ObjectInformation> objectInfos = GetGlobalObjects();

			if (mRemoteInstrument.mModules.Count > 0)
			{
				foreach (RemoteInstrument.Module module in mRemoteInstrument.mModules)
				{
					foreach (HarpAddress rootAddress in module.mRootObjectAddresses)
					{
						ObjectInformation objectInformation = new ObjectInformation(rootAddress);
						objectInformation.Type = ObjectType.RootObject;

						// Light enumeration skips methods and parameters. Subobject addresses and
						// the last flag are always requested.
						objectInformation = GetObjectInformationNew(null, objectInformation, !lightEnumeration, !lightEnumeration, true, true);

						objectInfos.Add(objectInformation);
					}

					// The break leaves after the first module, so only that module's root objects
					// are enumerated.
					break;
				}
			}

			if (objectInfos.Count == 0)
			{
				// When there are neither global nor root objects, the tree walk with "*" supplies
				// the result.
				objectInfos = GetObjects2TheOldWay("*");
			}

			while (objectInfos.Remove(null)) ;

			return objectInfos.ToArray();
		}

		[Obsolete("Although this method will return the root object of a system any global objects defined will not be returned. Use EnumerateAllRootObjects instead.")]
		public ObjectInformation GetObjectInformation(bool getMethods, bool getParameters, bool getSubobjectAddresses)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			GetGlobalObjects();

			try
			{
				// Uses the first root address of the first module. Any exception, such as an empty
				// module list, falls back to RootObject with subobject addresses typed
				// ModuleController, ignoring getMethods and getParameters.
				return GetObjectInformationNew(null, new ObjectInformation(mRemoteInstrument.mModules[0].mRootObjectAddresses[0]),
					getMethods, getParameters, getSubobjectAddresses, getSubobjectAddresses);
			}
			catch (Exception)
			{
				ObjectInformation rootInformation = GetObjectInformation(new HarpAddress(FirmwareConstants2.RootObject), false, false, true);
				rootInformation.Type = ObjectType.ModuleController;
				return rootInformation;
			}
		}

		public ObjectInformation GetObjectInformation(HarpAddress address, bool getMethods, bool getParameters, bool getSubobjectAddresses)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			// During download enumeration, a request for no details looks up only the name through
			// GetObjectName.
			if (mEnumeratingForDownload &&
				!getMethods &&
				!getParameters &&
				!getSubobjectAddresses)
			{
				return GetObjectName(address);
			}
			else
			{
				return GetObjectInformationNew(null, new ObjectInformation(address), getMethods, getParameters, getSubobjectAddresses, false);
			}
		}

		public MethodInformation GetMethodInformation(HarpAddress address, UInt32 methodIndex, bool getParameters)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			// Adds the connection check and wraps the address in a new ObjectInformation before
			// the lookup by method index.
			return GetMethodInformationNew(new ObjectInformation(address), methodIndex, getParameters, null);
		}

		public HarpAddress GetSubobjectInformation(HarpAddress address, UInt16 objectIndex)
		{
			if (!Connected)
			{
				//Exceptions.
				throw new ComLinkException(new HoiResult(Protocols.HcResult.ComLinkNotConnected));
			}

			// Adds the connection check and wraps the address before the lookup by subobject
			// index.
			return GetSubobjectInformationNew(new ObjectInformation(address), objectIndex);
		}
		#endregion
	}
	#endregion
}
