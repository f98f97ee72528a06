namespace Quasavel.SPEMainController.Service
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Core of the system class: the fields the other pieces use, construction, Create/Destroy,
    /// exception resolution, the object address list and the routing of instrument events to the
    /// HoiServer objects of the tree. The address table, error table, dependency loading and the
    /// properties are in the other pieces of this class.
    /// </summary>
    public partial class SPEMainControllerSystem
    {
        private HOIAddressTable mAddressTable;
        private HOIErrorLookup mErrorLookup;
        /// <summary>
        /// Every HoiServer adds itself here in its constructor; events are routed by its address.
        /// </summary>
        internal List<HoiServer> mHoiServers = new List<HoiServer>();
        private string mVersion;
        private int mSystemTimeout = 30000;
        private CSPEMainControllerRoot mSPEMainControllerRoot;
        private AppDomain mDomain;
        private ComLink.ComLinkEventHandler mEventHandler;

        public SPEMainControllerSystem()
        {
            mVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Builds the whole object tree at once; ErrorCodes uses this to resolve errors of this
        /// module for another system.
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
        /// Registers for instrument events (this sets Address, the source of every request), fills
        /// the address and error tables and creates the root object, which creates the rest of the
        /// tree. The module id of every object comes from the given address.
        /// </summary>
        public void Create(IComLink comLink, IHarpAddress address)
        {
            if (comLink == null)
            {
                throw new InvalidOperationException("A reference to a ComLink instance has not been set.");
            }
            if (address == null)
            {
                throw new InvalidOperationException("A reference to a HARP address instance has not been set.");
            }
            mComLink = (ComLink)comLink;
            mEventHandler = new ComLink.ComLinkEventHandler(OnInstrumentEvent);
            RegisterForInstrumentEvents(true, mEventHandler);

            mAddressTable = new HOIAddressTable();
            mErrorLookup = new HOIErrorLookup(mAddressTable);
            mHoiServers = new List<HoiServer>();
            BuildAddressTable(address);
            BuildErrorTable(address);
            mSPEMainControllerRoot = new CSPEMainControllerRoot(this, mComLink, mAddressTable, mErrorLookup, "Quasavel.SPEMainController.Service.SPEMainControllerSystem.SPEMainControllerRoot", new HarpAddress(address.ModuleID, address.NodeID, address.ObjectID));
            LoadDepencencies();
        }

        /// <summary>
        /// Stops the event routing and drops the link. The objects of the tree keep their link and
        /// must not be used afterwards.
        /// </summary>
        public void Destroy()
        {
            if (mComLink != null && mEventHandler != null)
            {
                RegisterForInstrumentEvents(false, mEventHandler);
            }
            mEventHandler = null;
            if (mDomain != null)
            {
                AppDomain.Unload(mDomain);
                mDomain = null;
            }
            mHoiServers.Clear();
            mComLink = null;
        }

        public void Dispose()
        {
            Destroy();
        }

        /// <summary>
        /// Decorates the results of the exception with object, interface and method names and error
        /// texts, writes it to the log and throws it again. This method never returns normally.
        /// </summary>
        internal void ResolveException(ComLinkException comLinkException)
        {
            ResolveExceptionNoThrowNoLog(comLinkException);
            mComLink.InsertLogEntry(comLinkException.Message.Replace(';', '\n'));
            throw comLinkException;
        }

        /// <summary>
        /// Decorates the results with this module's tables first, then with the error tables of
        /// the modules loaded by LoadDepencencies. True when every result carries an object name.
        /// </summary>
        internal bool ResolveExceptionNoThrowNoLog(ComLinkException comLinkException)
        {
            if (mErrorLookup.ResolveError(comLinkException))
            {
                return true;
            }
            foreach (ErrorResolution dependency in mExternalDependencies)
            {
                if (dependency.Resolve(comLinkException))
                {
                    return true;
                }
            }
            foreach (HcResultEx result in comLinkException.HoiResult)
            {
                if (result.ObjectName.Length == 0)
                {
                    return false;
                }
            }
            return true;
        }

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
        /// Versions of the CPUs of the module the root object lives in.
        /// </summary>
        public DownloadInfo[] GetCpuVersions()
        {
            return GetCpuVersions(mSPEMainControllerRoot.Address);
        }

        /// <summary>
        /// An event goes to the object of the tree whose address sent it.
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
        /// The base method is protected; the objects of the tree register their events through
        /// this one.
        /// </summary>
        internal new void RegisterInstrumentEvent(bool registerForEvent, HarpAddress srcAddress, HarpAddress dstAddress, byte producerInterfaceId, byte producerEventId)
        {
            base.RegisterInstrumentEvent(registerForEvent, srcAddress, dstAddress, producerInterfaceId, producerEventId);
        }
    }
}
