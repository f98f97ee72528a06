using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController
{
	/// <summary>
	/// Core of the system class that no generated piece holds: fields, construction, Create and
	/// Destroy, exception resolution and the routing of instrument events to the objects.
	/// </summary>
	public partial class SPEMainControllerSystem : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass, ISPEMainControllerSystem, IDisposable
	{
		#region Fields

		private HOIAddressTable mAddressTable = null;
		private HOIErrorLookup mErrorLookup = null;
		/// <summary>
		/// Every HoiServer adds itself here when it is built; instrument events are routed by the
		/// server's address.
		/// </summary>
		internal List<HoiServer> mHoiServers = new List<HoiServer>();
		private string mVersion;
		private int mSystemTimeout = 30000;
		private CSPEMainControllerRoot mSPEMainControllerRoot = null;
		private System.AppDomain mDomain = null;
		private ComLink.ComLinkEventHandler mInstrumentEventHandler = null;

		#endregion

		#region Construction

		public SPEMainControllerSystem()
		{
			mVersion = GetType().Assembly.GetName().Version.ToString();
		}

		/// <summary>
		/// Builds the system and creates it on the given link in one step (used by ErrorCodes and by
		/// callers that load this assembly by name).
		/// </summary>
		public SPEMainControllerSystem(ComLink comLink, HarpAddress address)
			: this()
		{
			Create(comLink, address);
		}

		public void Create(ComLink comLink, HarpAddress address)
		{
			Create(comLink as IComLink, address as IHarpAddress);
		}

		/// <summary>
		/// Registers for instrument events (which also fixes the source address every request is
		/// sent from), builds the address and error tables and the object tree, and loads the
		/// error translators of dependent modules.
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

			mComLink = (ComLink)comLink;
			mInstrumentEventHandler = new ComLink.ComLinkEventHandler(OnInstrumentEvent);
			RegisterForInstrumentEvents(true, mInstrumentEventHandler);

			mAddressTable = new HOIAddressTable();
			mErrorLookup = new HOIErrorLookup(mAddressTable);
			mHoiServers = new List<HoiServer>();
			BuildAddressTable(address);
			BuildErrorTable(address);

			mSPEMainControllerRoot = new CSPEMainControllerRoot(this, mComLink, mAddressTable, mErrorLookup,
				"Quasavel.SPEMainController.SPEMainControllerSystem." + ModuleRootObjectName, (HarpAddress)address);

			LoadDepencencies();
		}

		/// <summary>
		/// Drops the event registration, the objects and the error-resolution domain. Create may be
		/// called again afterwards.
		/// </summary>
		public void Destroy()
		{
			if (mComLink != null && mInstrumentEventHandler != null)
			{
				if (mComLink.Connected)
				{
					RegisterForInstrumentEvents(false, mInstrumentEventHandler);
				}
				mInstrumentEventHandler = null;
			}
			mHoiServers.Clear();
			mSPEMainControllerRoot = null;
			if (mDomain != null)
			{
				System.AppDomain.Unload(mDomain);
				mDomain = null;
			}
			mComLink = null;
		}

		public void Dispose()
		{
			Destroy();
		}

		#endregion

		#region Objects and versions

		public IObjectHarpAddress[] ObjectAddresses()
		{
			List<IObjectHarpAddress> addresses = new List<IObjectHarpAddress>();
			foreach (HOIAddressTable.AddressTableItem item in mAddressTable.mItems)
			{
				addresses.Add(new ObjectHarpAddress(item.mAddress, item.mObjectName));
			}
			return addresses.ToArray();
		}

		/// <summary>
		/// Versions of the CPUs of this module, read at the root object's address.
		/// </summary>
		public DownloadInfo[] GetCpuVersions()
		{
			return GetCpuVersions(mSPEMainControllerRoot.Address);
		}

		#endregion

		#region Exceptions

		/// <summary>
		/// Decorates the results of the exception with object, interface, method and error text
		/// (own tables first, then the translators of dependent modules), logs the message and
		/// rethrows the same exception. Never returns normally.
		/// </summary>
		internal void ResolveException(ComLinkException ex)
		{
			ResolveExceptionNoThrowNoLog(ex);
			mComLink.InsertLogEntry(ex.Message.Replace(';', '\n'));
			throw ex;
		}

		/// <summary>
		/// Decorates the results of the exception in place; returns what the own lookup reports,
		/// or true when a dependent module's translator reports success.
		/// </summary>
		internal bool ResolveExceptionNoThrowNoLog(ComLinkException ex)
		{
			bool resolved = mErrorLookup.ResolveError(ex);
			foreach (ErrorResolution dependency in mExternalDependencies.ToArray())
			{
				if (dependency.Resolve(ex))
				{
					resolved = true;
				}
			}
			return resolved;
		}

		#endregion

		#region Instrument events

		/// <summary>
		/// Hands an instrument event to the object whose address sent it.
		/// </summary>
		protected override void OnInstrumentEvent(object sender, InstrumentEventArgs e)
		{
			foreach (HoiServer server in mHoiServers.ToArray())
			{
				if (server.Address.IsEqual(e.Address))
				{
					server.RaiseEvent(e);
					return;
				}
			}
		}

		/// <summary>
		/// Lets the objects of this assembly register and unregister instrument events.
		/// </summary>
		internal new void RegisterInstrumentEvent(bool registerForEvent, HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
		{
			base.RegisterInstrumentEvent(registerForEvent, srcAddress, dstAddress, producerInterfaceId, producerEventId);
		}

		#endregion
	}
}
