using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.IO;
using System.Xml;
using Quasavel.Components.TransportLayer.ComLib;


namespace Quasavel.Components.TransportLayer.Protocols
{
    /// <summary>
    /// Process-wide singleton holding the decode file list; the constructor is private, so obtain
    /// it through GetDecodeFiles.
    /// </summary>
    public class DecodeFiles
    {
        /// <summary>
        /// Instance pointer to itself.
        /// </summary>
        private static DecodeFiles mDecodeFilesObj = new DecodeFiles();
        /// <summary>
        /// Decode files container. Object to help ease use of a decode file.
        /// </summary>
        internal List<InstrumentDecodeFile> mDecodeFiles;

        /// <summary>
        /// Constructor
        /// </summary>
        private DecodeFiles()
        {
            // Starts with an empty list so DecodeFileList and AddDecodeFile never see a null list.
            Clear();
        }

        /// <summary>
        /// Get a pointer to a decode files object.
        /// </summary>
        /// <returns>Pointer to the DecodeFiles class for this instance.</returns>
        internal static DecodeFiles GetDecodeFiles()
        {
            return mDecodeFilesObj;
        }

        /// <summary>
        /// Clears all the files out of the decode files.
        /// </summary>
        internal void Clear()
        {
            // Replaces the list instead of clearing it, so a ReadOnlyCollection handed out earlier
            // keeps wrapping the old list and does not show the reset.
            mDecodeFiles = new List<InstrumentDecodeFile>();
        }

        /// <summary>
        /// Read-only collection of instrument decode files.
        /// </summary>
        public ReadOnlyCollection<InstrumentDecodeFile> DecodeFileList
        {
            get
            {
                // The wrapper is live: later adds and removes on mDecodeFiles show through it, but
                // callers cannot change the list.
                return mDecodeFiles.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds a decode file to the list of decode files.
        /// Will not add the same decode file twice.
        /// </summary>
        /// <param name="fileName">Full path to the decode file.</param>
        /// <param name="enabled">Enable or disable the decode file.</param>
        internal void AddDecodeFile(string fileName, bool enabled)
        {
            try
            {
                // The file is loaded and parsed before the duplicate check, so a bad file throws
                // even when a file of the same name is already listed.
                InstrumentDecodeFile file = new InstrumentDecodeFile(fileName, enabled);
                bool isDuplicate = false;
                foreach (InstrumentDecodeFile ff in mDecodeFiles)
                {
                    // Duplicates are matched by file name only, ignoring the folder, so two files
                    // with the same name in different folders count as one. Existing entries are
                    // compared through the root node's BaseURI, while removal compares FileName.
                    string temp = System.IO.Path.GetFileName(ff.RootNode.BaseURI);
                    string temp1 = System.IO.Path.GetFileName(fileName);
                    isDuplicate = (temp == temp1);
                    if (isDuplicate)
                    {
                        break;
                    }
                }
                // A duplicate is dropped silently and the entry already in the list is kept,
                // including its Enabled flag.
                if (!isDuplicate)
                {
                    mDecodeFiles.Add(file);
                }
            }
            catch (Exception e)
            {
                // Rethrowing the caught variable restarts the stack trace at this line.
                throw e;
            }            
        }

        /// <summary>
        /// Removes a decode file to the list of decode files.
        /// </summary>
        /// <param name="fileName">Full path to the decode file.</param>
        internal void RemoveDecodeFile(String fileName)
        {
            foreach (InstrumentDecodeFile ff in mDecodeFiles)
            {
                // Matching is by file name without the folder, so passing any path that ends in
                // the same name removes the entry.
                string temp = System.IO.Path.GetFileName(ff.FileName);
                string temp1 = System.IO.Path.GetFileName(fileName);
                if (temp == temp1)
                {
                    mDecodeFiles.Remove(ff);
                    // Leaving the loop right after Remove is required; continuing a foreach over a
                    // modified List throws InvalidOperationException.
                    break;
                }
            }
        }

        /// <summary>
        /// An instrument decode file used to decode transport layer protocols.
        /// </summary>
        public class InstrumentDecodeFile
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private XmlNode mRootNode;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool mNewStyle;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private string mFileName;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private bool mEnabled;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private HarpAddress mAddress;
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            private AddressRange mAddressRange; // The address the decode file applies to. (Module Address)

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="fileName">Full path to the decode file</param>
            /// <param name="enabled">True to enable, false to disable the decode file.</param>
            internal InstrumentDecodeFile(String fileName, bool enabled)
            {
                // Constructor
                mFileName = fileName;
                mEnabled = enabled;

                // With an empty name nothing is loaded: the root node and address stay null and
                // the range stays default. Instrument, Version and the other text properties then
                // report "Unknown", while IsNew is false.
                if (fileName != string.Empty)
                {
                    XmlDocument doc = new XmlDocument();
                    // Load decode file from either IDL or DLL
                    if (System.IO.Path.GetExtension(fileName) == ".dll")
                    {
                        // An assembly must carry embedded decode XML; an empty result is turned
                        // into a FileLoadException rather than passed to LoadXml.
                        string temp = IdlExtractor.GetXml(fileName);
                        if (temp == string.Empty)
                        {
                            throw new System.IO.FileLoadException("This assembly does not contain decode information. The assembly must be generted with ICL -03 or later.");
                        }
                        doc.LoadXml(temp);
                    }
                    else
                    {
                        try
                        {
                            doc.Load(fileName);
                        }
                        catch (System.IO.InvalidDataException e)
                        {
                            throw e;
                        }
                    }
                    // Get root node
                    mRootNode = doc.FirstChild;

                    // Check for proper format.
                    if (mRootNode.Name == "xml") // If the version tag is populated in the decode file.
                    {
                        // An XML declaration is the document's first child, so the root element is
                        // the sibling after it. A leading comment or other node is not skipped
                        // here and ends in the format error below.
                        mRootNode = mRootNode.NextSibling;
                    }

                    // "InstrumentDefinition" marks the new layout and "Module" the old one; IsNew
                    // exposes which one was found.
                    if (mRootNode.Name == "InstrumentDefinition")
                    {
                        // New style XML file
                        mNewStyle = true;
                    }
                    else if (mRootNode.Name == "Module")
                    {
                        // Old style XML file.
                        mNewStyle = false;
                    }
                    else
                    {
                        // Any other root element is rejected, so a listed file always has one of
                        // the two known layouts.
                        throw new ArgumentException("Invalid decode file format.");
                    }

                    // Get address of file to verify packet
                    XmlNodeList modules = mRootNode.SelectNodes("Module");
                    mAddress = new HarpAddress();
                    // Only the first Module child supplies the address. In the old layout, where
                    // the root itself is "Module", this selects its Module children, and a file
                    // with none uses the root Module itself.
                    XmlNode moduleNode = (modules.Count > 0) ? modules[0] : mRootNode;
                    XmlAttribute moduleIdAttribute = moduleNode.Attributes["ModuleId"];
                    // ModuleId is read as hexadecimal; for example, "20" gives 32, which falls in
                    // the 32–63 range of the table below.
                    mAddress.ModuleID = Convert.ToUInt16(moduleIdAttribute.Value, 16);

                    // The first matching table row wins. When nothing matches, mAddressRange stays
                    // default with bounds 0..0, so only module ID 0 passes it in IsDecodable.
                    foreach (AddressRange at in mAddressTable)
                    {
                        if (at.IsInRange(mAddress.ModuleID))
                        {
                            mAddressRange = at;
                            break;
                        }
                    }
                }
            }

            internal bool IsNew
            {
                get { return mNewStyle; }
            }

            /// <summary>
            /// The full path and .xml file of the decode file.
            /// </summary>
            public string FileName
            {
                get { return mFileName; }
            }

            /// <summary>
            /// Gets the Class name of the main XML file. (Ex: Gripper GWZ)
            /// </summary>
            public string Instrument
            {
                get
                {
                    try
                    {
                        // A missing attribute shows up as a NullReferenceException; it is caught
                        // and reported as "Unknown". This also covers a file that was never
                        // loaded.
                        return mRootNode.Attributes["ClassName"].Value;
                    }
                    catch (System.Exception)
                    {
                        return "Unknown";
                    }
                }
            }

            /// <summary>
            /// Gets the version of the main XML file. (Ex: 1.0.0.24)
            /// </summary>
            public string Version
            {
                get
                {
                    try
                    {
                        return mRootNode.Attributes["Version"].Value;
                    }
                    catch (System.Exception)
                    {
                        return "Unknown";
                    }
                }
            }

            /// <summary>
            /// Gets the build date of the main XML file. (Ex: 9/27/2004 8:51:17 AM (Mountain Daylight Time))
            /// </summary>
            public string BuildDate
            {
                get
                {
                    try
                    {
                        // A missing child element gives null from SelectSingleNode; the exception
                        // that follows is turned into "Unknown".
                        return mRootNode.SelectSingleNode("BuildDate").InnerText;
                    }
                    catch (System.Exception)
                    {
                        return "Unknown";
                    }
                }
            }

            /// <summary>
            /// Gets the Modules child nodes of the main XML file. (Ex: LauncherArm,RearArm,FrontArm,GWZHolder)
            /// </summary>
            public string Modules
            {
                get
                {
                    StringBuilder modules = new StringBuilder();
                    try
                    {
                        XmlNodeList moduleNodes = mRootNode.SelectNodes("Module");
                        foreach (XmlNode node in moduleNodes)
                        {
                            modules.Append(node.Attributes["Name"].Value);
                            modules.Append(",");
                        }

                        // Drops the trailing comma, so "A,B," becomes "A,B". When no modules are
                        // found, "Unknown" is returned instead.
                        if (modules.Length > 0)
                        {
                            modules.Remove(modules.Length - 1, 1);
                        }
                        else
                        {
                            modules.Append("Unknown");
                        }
                    }
                    catch (System.Exception)
                    {
                        // A Module without a Name attribute lands here. The names already added
                        // stay in the builder, so the result can be partial, such as
                        // "A,B,Unknown".
                        modules.Append("Unknown");
                    }
                    return modules.ToString();
                }
            }

            /// <summary>
            /// Gets the DtkVersion node of the main XML file. (Ex: 1.8.19.4)
            /// </summary>
            public string DtkVersion
            {
                get
                {
                    try
                    {
                        return mRootNode.SelectSingleNode("DtkVersion").InnerText;
                    }
                    catch (System.Exception)
                    {
                        return "Unknown";
                    }
                }
            }

            /// <summary>
            /// Indicates whether the decode file is enabled or disabled.
            /// </summary>
            public bool Enabled
            {
                get { return mEnabled; }
                set { mEnabled = value; }
            }

            internal XmlNode RootNode
            {
                get { return mRootNode; }
            }

            /// <summary>
            /// Determines if the decode file can decode packets for the passed in decode file.
            /// </summary>
            /// <param name="address">Address for the packet to decode as defined by the protocol.</param>
            /// <returns>True if the decode file can decode packets for the instrument at this address.</returns>
            internal bool IsDecodable(HarpAddress address)
            {
                // The file's own module range is checked first. The custom ranges are static and
                // shared by every decode file, so adding one widens what all files accept.
                bool ok = mAddressRange.IsInRange(address.ModuleID);
                if (!ok)
                {
                    // Check the custom table
                    foreach (AddressRange at in mCustomAddressTable)
                    {
                        if (at.IsInRange(address.ModuleID))
                        {
                            ok = true;
                            break;
                        }
                    }
                }
                return ok;
            }

            /// <summary>
            /// Converts an address to include the proper module id.
            /// </summary>
            /// <param name="address">String containing an address to update with the module id for this decode file.</param>
            /// <returns>The address string with the module id for this decode file included.</returns>
            internal string ConvertAddress(string address)
            {
                HarpAddress addressObj = new HarpAddress(address);
                // Keeps every other part of the given address and puts in this file's module ID.
                // It needs a loaded file; mAddress is null otherwise.
                addressObj.ModuleID = mAddress.ModuleID;
                return addressObj.ToString();
            }

            /// <summary>
            /// The table of instrument module id's and their names. 
            /// </summary>

            private static AddressRange[] mAddressTable = new AddressRange[]
            {
                new AddressRange(1, 1, "Any System Controller"),
                new AddressRange(32, 63, "Gripper GWZ"),
                new AddressRange(64, 95, "Entry Exit"),
                new AddressRange(96, 127, "Nimbus I/O Board"),
                new AddressRange(128, 159, "Track Gripper"),
                new AddressRange(160, 191, "Gripper GWYR"),
                new AddressRange(192, 223, "Universal Test Box (Slave)"),
                new AddressRange(224, 255, "ML600"),
                new AddressRange(256, 287, "Carousel"),
                new AddressRange(288, 319, "Shift and Scan"),
                new AddressRange(320, 351, "Waste Sensor"),
                new AddressRange(352, 383, "Refillable Reagent Pump"),
                new AddressRange(384, 415, "Incubator Tower"),
                new AddressRange(416, 447, "Plate Washer"),
                new AddressRange(448, 479, "Plate Sealer"),
                new AddressRange(480, 511, "ELISA Power Manager")
            };
            /// <summary>
            /// Static, process-wide and only ever added to. Nothing here removes entries, and adds
            /// are not synchronized.
            /// </summary>
            internal static List<AddressRange> mCustomAddressTable = new List<AddressRange>();

            internal struct AddressRange
            {
                private ushort mLowerBound;
                private ushort mUpperBound;
                private string mName;

                internal AddressRange(ushort lowerBound, ushort upperBound, string name)
                {
                    mLowerBound = lowerBound;
                    mUpperBound = upperBound;
                    mName = name;
                }
                internal bool IsInRange(ushort moduleId)
                {
                    // Both bounds are inclusive: 32..63 accepts 32 and 63.
                    return ((moduleId >= mLowerBound) && (moduleId <= mUpperBound));
                }
            }

            /// <summary>
            /// A lower bound greater than the upper bound makes a range that matches nothing.
            /// </summary>
            internal static void AddCustomAddressRange(string name, UInt16 lowerBound, UInt16 upperBound)
            {
                mCustomAddressTable.Add(new AddressRange(lowerBound, upperBound, name));
            }

            public override string ToString()
            {
                return Instrument;
            }
        }
    }
}
