/*
 * Manages one ComLink connection and the ML600 instruments reachable through it. Connect opens the
 * link and rebuilds sorted instrument arrays from the modules the link reports, and Disconnect
 * empties them and closes the link. Discover starts a ResourceBrowser and sleeps for the requested
 * time while its event handler adds deserialized records to a locked list, then returns a copy.
 * GetErrors maps each result in a ComLinkException to the instrument owning its module ID and
 * builds readable errors. ComLink events are re-raised through ComLinkEvent.
 */
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Discovery;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.MicroLab.Components;

namespace Quasavel.MicroLab
{
    public class DaisyChain
    {
        private const Int32 DEFAULT_IP_PORT = 2000;
        private const string ML600_OBJECT_NAME = "ML600";

        /// <summary>
        /// The lists are rebuilt on each connect; the arrays are fresh sorted copies handed out by
        /// ML600s and Instruments, so callers never get the lists themselves.
        /// </summary>
        private List<ML600Instrument> _ml600InstrumentList;
        private ML600Instrument[] _ml600InstrumentArray;

        private List<DaisyChainInstrument> _instrumentList;
        private DaisyChainInstrument[] _instrumentArray;

        private ComLink _comLink;

        /// <summary>
        /// Shared with the discovery handler and locked on itself when the handler adds to it and
        /// when Discover copies it.
        /// </summary>
        private List<DiscoveredInstrument> _discoveredInstruments;
        private ResourceBrowser _resourceBrowser;

        public EventHandler<ComLinkEventArgs> ComLinkEvent;

        #region Properties

        public ML600Instrument[] ML600s
        {
            get
            {
                return this._ml600InstrumentArray;
            }
        }

        public DaisyChainInstrument[] Instruments
        {
            get
            {
                return this._instrumentArray;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Starts with empty arrays, so ML600s and Instruments are not null before Connect. The
        /// ComlinkInstrument put in the list here is dropped when BuildDaisyChain replaces the
        /// lists.
        /// </summary>
        public DaisyChain()
        {
            this._comLink = new ComLink();
            this._comLink.ComLinkEvent += new EventHandler<ComLinkEventArgs>(this._comLink_ComLinkEvent);

            this._ml600InstrumentArray = new ML600Instrument[0];
            this._instrumentArray = new DaisyChainInstrument[0];
            this._ml600InstrumentList = new List<ML600Instrument>();
            this._instrumentList = new List<DaisyChainInstrument>();
            this._instrumentList.Add(new ComlinkInstrument());

            this._discoveredInstruments = new List<DiscoveredInstrument>();
            this._resourceBrowser = new ResourceBrowser();
            this._resourceBrowser.DiscoveryEvent += new EventHandler<DiscoveryEventArgs>(resrouceBrowser_DiscoveryEvent);
        }

        #endregion

        #region Connect/Disconnect

        //Only Connect/Disconnect are exposed since all others are accessible via the Instrument member
        #region connect methods
        public void Connect(string address, Int32 ipPort)
        {
            // BuildDaisyChain runs right after the link opens; if the link's Connect throws, the
            // previous arrays stay as they were.
            this._comLink.Connect(Guid.Empty.ToString(), address, ipPort);
            this.BuildDaisyChain();
        }

        public void Connect(string address)
        {
            Connect(address, DEFAULT_IP_PORT);
        }
        #endregion

        public void Disconnect()
        {
            // Arrays are emptied before the link is closed, so the properties show no instruments
            // even if Close throws.
            this._ml600InstrumentArray = new ML600Instrument[0];
            this._instrumentArray = new DaisyChainInstrument[0];
            this._ml600InstrumentList.Clear();
            this._instrumentList.Clear();
            this._comLink.Close();
        }


        public Boolean IsConnected
        {
            get
            {
                return this._comLink.Connected;
            }
        }
        #endregion

        #region Discover
        /// <summary>
        /// Blocks the caller for the full discovery time, e.g. 5 seconds for an argument of 5, then
        /// returns whatever records arrived by then. Records arriving later are still added to the
        /// list and stay until the next call clears it.
        /// </summary>
        public DiscoveredInstrument[] Discover(UInt16 discoverTimeSeconds)
        {
            this._discoveredInstruments.Clear();
            this._resourceBrowser.Discover(discoverTimeSeconds);

            Thread.Sleep(discoverTimeSeconds * 1000);

            DiscoveredInstrument[] discoveredInstruments;
            // Copying under the lock keeps the handler from adding while the snapshot is taken.
            lock (this._discoveredInstruments)
            {
                discoveredInstruments = new DiscoveredInstrument[this._discoveredInstruments.Count];
                this._discoveredInstruments.CopyTo(discoveredInstruments);
            }

            return discoveredInstruments;
        }

        /// <summary>
        /// Only the first "server" element of the document is read, matching the XmlRoot name on
        /// DiscoveredInstrument.
        /// </summary>
        private void resrouceBrowser_DiscoveryEvent(object sender, DiscoveryEventArgs e)
        {
            if (e.Document != null)
            {
                lock (this._discoveredInstruments)
                {
                    XmlSerializer deserializer = new XmlSerializer(typeof(DiscoveredInstrument));
                    DiscoveredInstrument discoveredInstrument =
                    (DiscoveredInstrument)deserializer.Deserialize(new StringReader(e.Document.GetElementsByTagName("server")[0].OuterXml));

                    this._discoveredInstruments.Add(discoveredInstrument);
                }
            }
        }
        #endregion Discover

        #region Private Methods

        /// <summary>
        /// Replaces both lists, so modules from an earlier connection do not linger, then sorts
        /// them by ChainPosition and copies them into new arrays.
        /// </summary>
        private void BuildDaisyChain()
        {
            ObjectInformation[] objects = _comLink.GetModuleByName("*");

            this._ml600InstrumentList = new List<ML600Instrument>();
            this._instrumentList = new List<DaisyChainInstrument>();

            foreach (ObjectInformation objectInformation in objects)
            {
                AddModuleToDaisyChain(objectInformation);
            }

            this._ml600InstrumentArray = new ML600Instrument[this._ml600InstrumentList.Count];
            // List.Sort is not stable, so instruments reporting the same chain position may come
            // out in either order.
            this._ml600InstrumentList.Sort(CompareDaisyChainInstrumentsForSortingByChainIndex);
            this._ml600InstrumentList.CopyTo(this._ml600InstrumentArray);

            this._instrumentArray = new DaisyChainInstrument[this._instrumentList.Count];
            this._instrumentList.Sort(CompareDaisyChainInstrumentsForSortingByChainIndex);
            this._instrumentList.CopyTo(this._instrumentArray);
        }

        /// <summary>
        /// Only modules named "ML600" become instruments; any other name is ignored. The same
        /// object goes into both lists, so Instruments and ML600s share instances.
        /// </summary>
        private void AddModuleToDaisyChain(ObjectInformation objectInformation)
        {
            switch (objectInformation.Name)
            {
                case ML600_OBJECT_NAME:
                    ML600Instrument ml600Instrument = new ML600Instrument(new ML600SystemEx(this._comLink, objectInformation.Address), this._comLink);
                    this._ml600InstrumentList.Add(ml600Instrument);
                    this._instrumentList.Add(ml600Instrument);
                    break;
            }
        }

        private void _comLink_ComLinkEvent(object sender, ComLinkEventArgs e)
        {
            if (ComLinkEvent != null)
            {
                this.ComLinkEvent(sender, e);
            }
        }

        /// <summary>
        /// A result that succeeded gives an empty array; otherwise there is one entry per HcResult,
        /// in the same order. Any failure during lookup is rethrown as "Unable to parse errors"
        /// with the cause as inner exception.
        /// </summary>
        public InstrumentError[] GetErrors(ComLinkException exception)
        {
            try
            {
                InstrumentError[] instrumentErrors = new InstrumentError[0];
                HoiResult aHoiResult = exception.HoiResult;

                if (!aHoiResult.Succeeded)
                {

                    instrumentErrors = new InstrumentError[aHoiResult.Count];

                    //loop through the HcResults in the HoiResult
                    for (int i = 0; i < aHoiResult.Count; i++)
                    {
                        IHcResultEx hcResultEx = aHoiResult[i];

                        // Matching is by module ID only, so any error address on an instrument's
                        // module resolves to that instrument.
                        DaisyChainInstrument instrument = this.FindInstrument(hcResultEx.Address.ToString());
                        //Now we are down to HcResults! Where did this error come from?
                        instrumentErrors[i] = new InstrumentError(instrument.LookupErrorMessage(hcResultEx.ToString(), hcResultEx.Result), instrument.LookupFriendlySource(hcResultEx.Address.ToString()), hcResultEx);
                    }
                }
                return instrumentErrors;
            }
            catch (Exception e)
            {
                throw new Exception("Unable to parse errors", e);
            }
        }

        /// <summary>
        /// Searches a copy of the instrument list with a ComlinkInstrument appended, so the
        /// ComLink's module can be matched without changing the stored list. The first member whose
        /// root module ID equals the address's wins; with none, an UnknownInstrument is returned.
        /// </summary>
        private DaisyChainInstrument FindInstrument(string address)
        {
            DaisyChainInstrument foundInstrument = new UnknownInstrument();
            List<DaisyChainInstrument> lookupList = new List<DaisyChainInstrument>(this._instrumentList);
            lookupList.Add(new ComlinkInstrument());
            HarpAddress lookupAddress = new HarpAddress(address);
            foreach (DaisyChainInstrument anInstrument in lookupList)
            {
                HarpAddress instrumentRootAddress = new HarpAddress(anInstrument.GetRootAddress());
                if (lookupAddress.ModuleID == instrumentRootAddress.ModuleID)
                {
                    foundInstrument = anInstrument;
                    break;
                }
            }

            return foundInstrument;
        }

        /// <summary>
        /// Orders null before non-null and then by ascending ChainPosition, so members reporting -1
        /// come first; e.g. positions 3 and 0 compare as 1, putting position 0 first.
        /// </summary>
        private int CompareDaisyChainInstrumentsForSortingByChainIndex(DaisyChainInstrument x, DaisyChainInstrument y)
        {
            int comparison = 0;
            if (x != null && y == null)
            {
                comparison = 1;
            }
            else if (x == null && y != null)
            {
                comparison = -1;
            }
            else if (x.ChainPosition > y.ChainPosition)
            {
                comparison = 1;
            }
            else if (x.ChainPosition < y.ChainPosition)
            {
                comparison = -1;
            }

            return comparison;
        }
        #endregion
    }
}
