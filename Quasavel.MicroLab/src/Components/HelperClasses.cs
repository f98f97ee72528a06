/*
 * Holds the instrument-side types used by the daisy chain. A discovery record is filled from a
 * "server" XML element. An abstract chain member derives a chain position from its root address's
 * module ID and formats error text, with concrete members for ML600 modules, the ComLink and
 * unmatched addresses. The ML600 member wraps an ML600SystemEx, downloads files to its CPUs
 * through the shared ComLink while forwarding progress events, and resolves error sources by a
 * reflection walk in HOINameLookup over that system object. InstrumentError bundles the resulting
 * message, source and raw result.
 */
using System;
using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.ML600;
using System.Xml;
using System.Reflection;

namespace Quasavel.MicroLab.Components
{
    /// <summary>
    /// Deserialized by XmlSerializer from a discovery document's "server" element; the first four
    /// fields map to attributes and the last three to child elements.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("server")]
    public class DiscoveredInstrument
    {
        /// <summary>
        /// XmlSerializer runs this constructor and then sets only what the element contains, so any
        /// absent attribute or element keeps these values: empty strings and port 0 instead of
        /// null.
        /// </summary>
        public DiscoveredInstrument()
        {
            this.Type = String.Empty;
            this.Host = String.Empty;
            this.Address = String.Empty;
            this.Port = 0;
            this.Location = String.Empty;
            this.Comment = String.Empty;
            this.InstrumentId = String.Empty;
        }

        [System.Xml.Serialization.XmlAttribute("type")]
        public string Type;
        [System.Xml.Serialization.XmlAttribute("host")]
        public string Host;
        [System.Xml.Serialization.XmlAttribute("address")]
        public string Address;
        [System.Xml.Serialization.XmlAttribute("port")]
        public int Port;
        [System.Xml.Serialization.XmlElement("location")]
        public string Location;
        [System.Xml.Serialization.XmlElement("comment")]
        public string Comment;
        [System.Xml.Serialization.XmlElement("instrumentID")]
        public string InstrumentId;
    }

    /// <summary>
    /// Base for anything an error address can be traced to; subclasses supply a root address, and
    /// ChainPosition, error formatting and friendly source names build on it.
    /// </summary>
    public abstract class DaisyChainInstrument
    {
        /// <summary>
        /// Only the low five bits of a module ID carry the chain position, so masked positions run
        /// from 0 to 31.
        /// </summary>
        private const UInt16 MODULE_ID_CHAIN_POSITION_MASK = 0x1F; //0001 1111
        private const UInt16 MODULE_ID_CHAIN_POSITION_ZERO = 0x0001; //0x0001 is used as the object address for the subsystem.
        /// <summary>
        /// Returned by members that have no place on the chain; being negative, it sorts them ahead
        /// of every masked position.
        /// </summary>
        protected const int INVALID_CHAIN_POSITION = -1;
        internal const UInt16 FIRMWARE_SPECIFIC_SUBSYSTEM_ERROR_MASK = 0x0F00;

        internal abstract string GetRootAddress();
        internal abstract string LookupErrorMessage(string errorMessage, HcResult hcResult);
        internal abstract string LookupFriendlySource(string address);

        /// <summary>
        /// Rebuilds a three-part dotted address with its first part replaced, e.g.
        /// "0x0001.0x0002.0x0003" with "0x0005" gives "0x0005.0x0002.0x0003"; an address that does
        /// not split into exactly three parts yields null.
        /// </summary>
        internal string ReplaceModuleId(string oldAddress, string newModuleId)
        {
            string newAddress = null;

            string [] components = oldAddress.Split('.');

            if(components != null && components.Length == 3)
            {
                newAddress = newModuleId + "." + components[1] + "." + components[2];
            }

            return newAddress;
        }

        /// <summary>
        /// Puts a space before every uppercase letter after the first character, so
        /// "InvalidParameterValue" becomes "Invalid Parameter Value" and "ABC" becomes "A B C".
        /// </summary>
        internal string InsertSpacesIntoCamelCaseString(string camelCaseString)
        {
            string editedString = camelCaseString;
            // Each insertion shifts the rest of the edited copy one place right, so this counts
            // inserted spaces to map an index in the original onto the copy: in the example above
            // 'P' (index 7) is inserted at 7 and 'V' (index 16) at 17.
            int totalOffsetInBuffer = 0;
            for (int i = 1; i < camelCaseString.Length; i++)
            {
                if (Char.IsUpper(camelCaseString[i]))
                {
                    editedString = editedString.Insert(i + totalOffsetInBuffer++, " "); //insert a space
                }
            }

            return editedString;
        }


        protected DaisyChainInstrument()
        {

        }

        /// <summary>
        /// Module ID 0x0001 maps to position 0 on its own; any other ID keeps only its low five
        /// bits, so 0x0023 gives 3. The special case matters because masking 0x0001 would give 1.
        /// </summary>
        private int ExtractChainPosition(UInt16 moduleId)
        {
            int chainPosition = 0;

            if (moduleId != MODULE_ID_CHAIN_POSITION_ZERO)
            {
                chainPosition = moduleId & MODULE_ID_CHAIN_POSITION_MASK;
            }

            return chainPosition;
        }

        /// <summary>
        /// Parses the dotted address with HarpAddress and reads its module ID.
        /// </summary>
        private int ExtractChainPosition(string address)
        {
            HarpAddress harpAddress = new HarpAddress(address);
            return ExtractChainPosition(harpAddress.ModuleID);
        }
        
        /// <summary>
        /// Derived on each read from the root address rather than stored; subclasses without a real
        /// chain slot override it to return INVALID_CHAIN_POSITION.
        /// </summary>
        public virtual int ChainPosition
        {
            get
            {
                return ExtractChainPosition(this.GetRootAddress());
            }
        }
    }

    /// <summary>
    /// Fallback that FindInstrument returns when no known member's module ID matches an error
    /// address.
    /// </summary>
    internal class UnknownInstrument : DaisyChainInstrument
    {
        private const string _address = "0x0000.0x0000.0x0000";

        internal override string GetRootAddress()
        {
            return _address;
        }

        /// <summary>
        /// The errorMessage argument is not used; the text comes from the HcResult value's name
        /// split at capitals, and "Unkown Error" remains if that formatting throws.
        /// </summary>
        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string errorString = "Unkown Error";
            try
            {
                errorString = this.InsertSpacesIntoCamelCaseString(hcResult.ToString());
            }
            catch { }

            return errorString;
        }

        internal override string LookupFriendlySource(string address)
        {
            return "Unkown Source";
        }

        /// <summary>
        /// Reports no chain slot rather than a position derived from the fixed address.
        /// </summary>
        public override int ChainPosition
        {
            get
            {
                return DaisyChainInstrument.INVALID_CHAIN_POSITION;
            }
        }
    }

    /// <summary>
    /// Chain member for one ML600 module: property reads and downloads go through the wrapped
    /// ML600SystemEx and ComLink, and equality is decided by which system object is wrapped.
    /// </summary>
    public class ML600Instrument : DaisyChainInstrument
    {
        private ML600SystemEx _ml600System;
        private ComLink _comLink;

        /// <summary>
        /// Receives every Downloader.DownloadEvent raised while one of this instance's downloads is
        /// running.
        /// </summary>
        public EventHandler<Downloader.DownloadEventArgs> DownloadEvent;

        internal ML600Instrument(ML600SystemEx ml600System, ComLink comLink)
        {
            _ml600System = ml600System;
            _comLink = comLink;
        }

        public CML600Root Instrument
        {
            get
            {
                return this._ml600System.ML600;
            }
        }

        /// <summary>
        /// Subscribes to the static Downloader event only for this transfer and unsubscribes in
        /// finally, so handlers do not pile up across calls even when the download throws. Removal
        /// with a fresh delegate works because delegates compare equal by target and method. A
        /// false return from DownloadByAddress becomes an exception.
        /// </summary>
        private void Download(string cpuAddress, string fileName)
        {
            Downloader.DownloadEvent += new EventHandler<Quasavel.MicroLab.Components.Downloader.DownloadEventArgs>(DownloadEventHandler);
            try
            {
                if (!Downloader.DownloadByAddress(_comLink, cpuAddress, fileName))
                {
                    throw new Exception("Download failed.");
                }
            }
            finally
            {
                Downloader.DownloadEvent -= new EventHandler<Quasavel.MicroLab.Components.Downloader.DownloadEventArgs>(DownloadEventHandler);
            }
        }

        public void DownloadFpga(string fileName)
        {
            this.Download(this._ml600System.ML600.FpgaCpu.Address.ToString(), fileName);
        }

        public void DownloadRuntime(string fileName)
        {
            this.Download(this._ml600System.ML600.MainCpu.Address.ToString(), fileName);
        }

        /// <summary>
        /// The method name is set on the executer only after the file reaches the Lua CPU; if the
        /// download throws, the name is left unchanged.
        /// </summary>
        public void DownloadMethod(string fileName, string methodName)
        {
            this.Download(this._ml600System.ML600.LuaCpu.Address.ToString(), fileName);
            this._ml600System.ML600.MethodExecuter.SetMethodName(methodName);
        }

        /// <summary>
        /// Each read calls Version on the FPGA CPU object; no value is cached here.
        /// </summary>
        public String FpgaVersion
        {
            get
            {
                string version;
                this._ml600System.ML600.FpgaCpu.Version(out version);
                return version;
            }
        }

        /// <summary>
        /// Each read calls Version on the main CPU object; no value is cached here.
        /// </summary>
        public String RuntimeVersion
        {
            get
            {
                string version;
                this._ml600System.ML600.MainCpu.Version(out version);
                return version;
            }
        }

        public String MethodName
        {
            get
            {
                return this._ml600System.ML600.MethodExecuter.GetMethodName();
            }
        }



        /// <summary>
        /// Compares the wrapped system objects by reference; a null operand equals only another
        /// null.
        /// </summary>
        public static bool operator ==(ML600Instrument lh, ML600Instrument rh)
        {
            bool retVal = false;
            // Casting to object avoids calling this operator recursively for the null checks.
            if ((object)lh == null || (object)rh == null)
            {
                return (object)lh == (object)rh;
            }
            if (lh._ml600System == rh._ml600System)
            {
                retVal = true;
            }

            return retVal;
        }

        public static bool operator !=(ML600Instrument lh, ML600Instrument rh)
        {
            bool retVal = false;

            // Mirrors operator ==, with the same object casts for the null checks.
            if ((object)lh == null || (object)rh == null)
            {
                return (object)lh != (object)rh;
            }
            if (lh._ml600System != rh._ml600System)
            {
                retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Parses the four characters after the first 'x' of the root address as hex, e.g.
        /// "0x0023.0x0001.0x0000" gives 35. Equal instruments wrap the same system object, so they
        /// share the address and the hash.
        /// </summary>
        public override int GetHashCode()
        {
			return System.Convert.ToInt32(this._ml600System.ML600.Address.ToString().Substring(this._ml600System.ML600.Address.ToString().IndexOf('x') +1, 4), 16); //return the equivelant of the module portion of the address
        }

        /// <summary>
        /// Agrees with operator ==: true only for another ML600Instrument wrapping the same system
        /// object; null or any other type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            bool retVal = false;

            if (obj is ML600Instrument &&
                ((ML600Instrument)obj)._ml600System == this._ml600System)
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Passes the Downloader's sender through unchanged, so handlers see that sender rather
        /// than this instrument.
        /// </summary>
        private void DownloadEventHandler(object sender, Quasavel.MicroLab.Components.Downloader.DownloadEventArgs e)
        {
            if (DownloadEvent != null)
            {
                this.DownloadEvent(sender, e);
            }
        }

        #region Overrides

        internal override string GetRootAddress()
        {
            return this._ml600System.ML600.Address.ToString();
        }

        /// <summary>
        /// Formats like UnknownInstrument: the HcResult name split at capitals, with errorMessage
        /// ignored.
        /// </summary>
        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string errorString = "Unkown Error";
            try
            {
                errorString = this.InsertSpacesIntoCamelCaseString(hcResult.ToString());
            }
            catch { }

            return errorString;
        }

        /// <summary>
        /// Gives the dotted property path from the wrapped system object to the member whose
        /// address text matches, or an empty string if none does.
        /// </summary>
        internal override string LookupFriendlySource(string address)
        {
            return HOINameLookup.LookupObjectName(address, this._ml600System);
        }
        #endregion

        /// <summary>
        /// Sets the default timeout that is used throughout the ML600. Currently there are
        /// no options to set timeouts individually.
        /// </summary>

        public int DefaultTimeout
        {
            set
            {
                _ml600System.SystemTimeout = value;
            }

            get
            {
                return _ml600System.SystemTimeout;
            }
        }
    }

    /// <summary>
    /// Stands for the ComLink itself; its fixed module ID 0x0002 lets FindInstrument attribute
    /// errors at that module to "ComLink".
    /// </summary>
    internal class ComlinkInstrument : DaisyChainInstrument
    {
        private const string _address = "0x0002.0x0000.0x0000";

        internal override string GetRootAddress()
        {
            return _address;
        }

        internal override string LookupErrorMessage(string errorMessage, HcResult hcResult)
        {
            string errorString = "Unkown Error";
            try
            {
                errorString = this.InsertSpacesIntoCamelCaseString(hcResult.ToString());
            }
            catch { }

            return errorString;
        }

        internal override string LookupFriendlySource(string address)
        {
            return "ComLink";
        }

        /// <summary>
        /// No chain slot, so it sorts ahead of ML600 instruments.
        /// </summary>
        public override int ChainPosition
        {
            get
            {
                return DaisyChainInstrument.INVALID_CHAIN_POSITION;
            }
        }
    }

    /// <summary>
    /// Turns an address into a readable name by searching an object graph with reflection for a
    /// HarpAddress-typed Address property whose text equals it.
    /// </summary>
    public static class HOINameLookup
    {
        private const string ADDRESS = "Address";

        /// <summary>
        /// Returns the dotted property path to the member whose "Address" (as text) equals the given
        /// address, with the leading dot removed; returns empty if nothing matches.
        /// </summary>
        public static string LookupObjectName(string address, object o)
        {
            // Paths are built from an empty prefix by adding "." and each property name, so a
            // match two levels down reads ".A.B" and loses its leading dot below. A match on the
            // root object itself yields an empty name, the same as no match.
            string name = ParseMember(address, o, "");

            if (!string.IsNullOrEmpty(name) &&
                 name.Length > 0 &&
                 name[0] == '.')
            {
                name = name.Remove(0, 1);
            }

            if (name == null)
            {
                name = "";
            }

            return name;
        }

        /// <summary>
        /// Walks public non-indexed properties depth-first and stops at the first match; a null
        /// property value is skipped.
        /// </summary>
        private static string ParseMember(string address, object o, string propretyName)
        {
            string name = null;
            if (o == null)
            {
                return name;
            }
            PropertyInfo[] pi = o.GetType().GetProperties();
            foreach (PropertyInfo p in pi)
            {
                if (p.Name == ADDRESS && p.PropertyType == typeof(HarpAddress))
                {
                    // An Address property counts only when typed HarpAddress, and its text must
                    // equal the argument exactly, so differently formatted addresses do not match.
                    string addressValue = p.GetValue(o, null).ToString();
                    if (address == addressValue)
                    {
                        name = propretyName;
                        break;
                    }
                }
                else if (p.GetIndexParameters().Length == 0)
                {
                    // Recurses with the property name appended, so the path grows one segment per
                    // level searched.
                    name = ParseMember(address, p.GetValue(o, null), propretyName + "." + p.Name);
                    if (!string.IsNullOrEmpty(name))
                    {
                        break;
                    }
                }
            }

            return name;
        }
    }

    /// <summary>
    /// ML600System subclass whose only change is where caught errors point.
    /// </summary>
    internal class ML600SystemEx : Quasavel.ML600.ML600System
    {
        public ML600SystemEx(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink, Quasavel.Components.TransportLayer.Protocols.HarpAddress address) : base(comLink, address)
        {

        }

        /// <summary>
        /// Errors are redirected to module ID 1, the subsystem address, where accumulated errors
        /// are held; the other address parts and the result are kept. The address is a copy, so
        /// the caller's exception keeps the address of the object that failed.
        /// </summary>
        public override HcResultEx OnErrorCaught(HcResultEx result)
        {
            //We want to point to accumulated errors in the subsystem
            HarpAddress sub = new HarpAddress(result.Address);
            sub.ModuleID = 1;
            return new HcResultEx(sub,result.InterfaceId, result.ActionId, result.Result);
        }


    }

    /// <summary>
    /// Read-only record pairing the readable message and source built in DaisyChain.GetErrors with
    /// the raw result they came from.
    /// </summary>
    public class InstrumentError
    {
        private string _friendlyMessage;
        private string _friendlySource;
        private IHcResultEx _hcResultEx;

        internal InstrumentError(string friendlyMessage, string friendlySource, IHcResultEx hcResultEx)
        {
            this._friendlyMessage = friendlyMessage;
            this._friendlySource = friendlySource;
            this._hcResultEx = hcResultEx;
        }

        public string ErrorMessage
        {
            get
            {
                return _friendlyMessage;
            }
        }

        public string FriendlySource
        {
            get
            {
                return _friendlySource;
            }
        }

        public IHcResultEx HcResult
        {
            get
            {
                return _hcResultEx;
            }
        }
    }
}
