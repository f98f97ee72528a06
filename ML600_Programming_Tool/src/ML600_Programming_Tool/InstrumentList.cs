/*
 * Holds connection and display details for instruments and finds one by the name shown to the
 * user. Each InstrumentInformation is filled once through its constructor and only read
 * afterwards. InstrumentList is an ordinary list of these entries with a lookup by display name
 * added.
 */
using System;
using System.Collections.Generic;

namespace ML600_Programming_Tool
{
    /// <summary>
    /// Read-only record of one instrument. Every value is set in the constructor and exposed
    /// through a getter only, so an entry cannot change after it is built.
    /// </summary>
    class InstrumentInformation
    {
        private string _type;
        public string Type
        {
            get { return _type; }
        }

        private string _host;
        public string Host
        {
            get { return _host; }
        }

        private string _address;
        public string Address
        {
            get { return _address; }
        }

        private string _port;
        public string Port
        {
            get { return _port; }
        }

        private string _location;
        public string Location
        {
            get { return _location; }
        }

        private string _instrumentID;
        public string InstrumentID
        {
            get { return _instrumentID; }
        }

        private string _displayName;
        public string DisplayName
        {
            get { return _displayName; }
        }

        /// <summary>
        /// Stored exactly as passed in. Nothing here ties it to the entry's real position in an
        /// InstrumentList.
        /// </summary>
        private int _indexOnList;
        public int IndexOnList
        {
            get { return _indexOnList; }
        }

        public InstrumentInformation(string type, string host, string address, string port, string location, string instrumentID, string displayName, int index)
        {
            _type = type;
            _host = host;
            _address = address;
            _port = port;
            _location = location;
            _instrumentID = instrumentID;
            _displayName = displayName;
            _indexOnList = index;
        }

        public override string ToString()
        {
            return "Instrument type:" + Type + " host:" + Host + " at:" + Address + " Port:" + Port + " Loc:" + Location + " ID:" + InstrumentID + " displayed as " + DisplayName + " Index: " + IndexOnList.ToString();
        }
    }

    class InstrumentList : List<InstrumentInformation>
    {
        public InstrumentList() : base()
        { }

        /// <summary>
        /// Walks the list in order and returns the first entry whose DisplayName is an exact,
        /// case-sensitive match. If no entry matches, or the list is empty, it returns null, so
        /// callers must check for that.
        /// </summary>
        public InstrumentInformation FindInstrument(string displayName)
        {
            foreach (InstrumentInformation anInstrument in this)
            {
                if (anInstrument.DisplayName == displayName)
                    return anInstrument;
            }
            return null;
        }
    }
}
