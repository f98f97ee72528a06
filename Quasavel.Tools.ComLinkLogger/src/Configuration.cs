namespace Quasavel.Tools.ComLinkLogger
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Xml;

    /// <summary>
    /// cominkLogger configuration settings.
    /// </summary>
    internal class Configuration
    {
        /// <summary>
        /// Create a single instance of the configuration.
        /// </summary>
        private static Configuration mConfiguration = new Configuration();

        /// <summary>
        /// Gets or sets full path that information will be stored into.
        /// </summary>
        internal string mLogFilePath;

        /// <summary>
        /// Gets or sets a value indicating how often to update XML document while saving.
        /// </summary>
        internal int mXmlDocumentWritingRate;

        /// <summary>
        /// Gets or sets maximum size of a log file generated.
        /// </summary>
        internal int mMaxFileSize;

        /// <summary>
        /// Gets or sets a value indicating how long to persist after no more clients are connected.
        /// </summary>
        internal int mAutoDieTime;

        /// <summary>
        /// Gets or sets a value indicating the Maximum Log File Bytes.
        /// </summary>
        internal int mMaxLogFileBytes;

        /// <summary>
        /// Gets or sets a value indicating the Maximum Log File Age.
        /// </summary>
        internal int mMaxLogFileAge;

        /// <summary>
        /// Configuration settings for the log tool.
        /// </summary>
        /// <returns> Configuration settings for the log tool </returns>
        internal static Configuration GetConfiguration()
        {
            // Every caller shares the one instance built by the static initializer, so the config
            // file is read once per process.
            return Configuration.mConfiguration;
        }

        /// <summary>
        /// Defaults are set first because ProcessConfigFile overwrites them field by field and may
        /// stop partway through on a read error.
        /// </summary>
        private Configuration()
        {
            this.mMaxFileSize = DefaultMaxFileSize;
            this.mXmlDocumentWritingRate = DefaultXmlDocumentWritingRate;
            this.mAutoDieTime = DefaultAutoDieTime;

            this.ProcessConfigFile();

            // mLogFilePath must be set at this point; if both the read and the fallback fail, this
            // DriveInfo call throws and the type initializer fails.
            DriveInfo dr = new DriveInfo(this.mLogFilePath);

            if (dr.DriveType == DriveType.Network)
            {
                // A log path on a network drive is refused here, so GetConfiguration throws
                // through the type initializer instead of logging remotely.
                throw new Exception("NetworkDriveDetected");
            }
        }

        private static int DefaultXmlDocumentWritingRate
        {
            get
            {
                // Default: 30 seconds
                return 30;
            }
        }

        private static int DefaultMaxFileSize
        {
            get
            {
                // Default: 1 MByte per file.
                return 1024 * 1024;
            }
        }

        private static int DefaultAutoDieTime
        {
            get
            {
                // Default: 30 seconds
                return 30;
            }
        }

        /// <summary>
        /// Any failure while reading the file, such as a missing file, a missing required node or a
        /// non-numeric value, switches to writing a default file. Fields read before the failure
        /// keep their values.
        /// </summary>
        private void ProcessConfigFile()
        {
            AppDomain app = AppDomain.CurrentDomain;
            XmlDocument configDocument = new XmlDocument();

            try
            {
                XmlNode settingsNode;
                try
                {
                    // The configuration file sits beside the executable with a "cfg" extension.
                    string binPath = Application.ExecutablePath.Replace("exe", "cfg");

                    configDocument.Load(binPath);
                    settingsNode = configDocument.SelectSingleNode(XmlStrings.Settings);

                    // Read log file path.
                    XmlNode node = settingsNode.SelectSingleNode(XmlStrings.Path);
                    // A relative path is resolved against the executable's directory; an absolute
                    // path is used as given.
                    this.mLogFilePath = GeneratePath(app.BaseDirectory, node.InnerText);                    

                    if (!Directory.Exists(this.mLogFilePath))
                    {
                        Directory.CreateDirectory(this.mLogFilePath);
                    }

                    // Read log file max size.
                    node = settingsNode.SelectSingleNode(XmlStrings.MaxFileSize);
                    // MaxFileSize and UpdateRate are required. If either is missing, node is null
                    // and the catch writes a default file over the existing one.
                    this.mMaxFileSize = Convert.ToInt32(node.InnerText);

                    // Read log update rate size.
                    node = settingsNode.SelectSingleNode(XmlStrings.UpdateRate);
                    this.mXmlDocumentWritingRate = Convert.ToInt32(node.InnerText);

                    // Read log Auto Termination Time.
                    node = settingsNode.SelectSingleNode(XmlStrings.AutoTerminateTime);
                    if (node != null)
                    {
                        this.mAutoDieTime = Convert.ToInt32(node.InnerText);

                        // Zero or a negative value would make the server shut down at once, so it
                        // falls back to the default of 30 seconds.
                        if (this.mAutoDieTime <= 0)
                        {
                            this.mAutoDieTime = DefaultAutoDieTime;
                        }
                    }

                    // Read log Maximum Log File Bytes.
                    node = settingsNode.SelectSingleNode(XmlStrings.MaxLogFileBytes);
                    if (node != null)
                    {
                        this.mMaxLogFileBytes = Convert.ToInt32(node.InnerText);
                    }
                    else
                    {
                        // -1 means no limit was configured, since the element is optional.
                        this.mMaxLogFileBytes = -1;
                    }

                    // Read log Maximum Log File Age.
                    node = settingsNode.SelectSingleNode(XmlStrings.MaxLogFileAge);
                    if (node != null)
                    {
                        this.mMaxLogFileAge = Convert.ToInt32(node.InnerText);
                    }
                    else
                    {
                        this.mMaxLogFileAge = -1;
                    }
                }
                catch (Exception)
                {
                    // Leftover content from a partial load is cleared so the default document
                    // starts empty.
                    configDocument.RemoveAll();

                    // Set up a default configuration.
                    XmlDeclaration declNode = (XmlDeclaration)configDocument.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
                    declNode.Encoding = "utf-8";
                    configDocument.AppendChild(declNode);

                    // Settings
                    settingsNode = configDocument.CreateElement(XmlStrings.Settings);
                    configDocument.AppendChild(settingsNode);

                    // Path
                    XmlNode newNode = configDocument.CreateElement(XmlStrings.Path);
                    settingsNode.AppendChild(newNode);

                    // The default log folder sits under the root of the drive that holds the
                    // executable; mLogFilePath is set to the same value.
                    newNode.InnerText = this.mLogFilePath = Path.Combine(Directory.GetDirectoryRoot(app.BaseDirectory), "QuasavelCompany", "LogFiles");

                    // MaxFileSize
                    newNode = configDocument.CreateElement(XmlStrings.MaxFileSize);
                    settingsNode.AppendChild(newNode);

                    newNode.InnerText = DefaultMaxFileSize.ToString();

                    // Units
                    XmlAttribute attrib = configDocument.CreateAttribute("units");
                    attrib.Value = "bytes";
                    newNode.Attributes.Append(attrib);

                    // Update rate
                    newNode = configDocument.CreateElement(XmlStrings.UpdateRate);
                    settingsNode.AppendChild(newNode);

                    newNode.InnerText = DefaultXmlDocumentWritingRate.ToString();

                    // Units
                    attrib = configDocument.CreateAttribute("units");
                    attrib.Value = "seconds";
                    newNode.Attributes.Append(attrib);

                    // Auto termination time
                    newNode = configDocument.CreateElement(XmlStrings.AutoTerminateTime);
                    settingsNode.AppendChild(newNode);

                    newNode.InnerText = DefaultAutoDieTime.ToString();

                    // Units
                    attrib = configDocument.CreateAttribute("units");
                    attrib.Value = "seconds";
                    newNode.Attributes.Append(attrib);

                    // <MaxLogFileBytes units="MB">100</MaxLogFileBytes>
                    XmlComment commentNode = configDocument.CreateComment("<MaxLogFileBytes units=\"MB\">100</MaxLogFileBytes>");
                    settingsNode.AppendChild(commentNode);

                    // <MaxLogFileAge units="days">30</MaxLogFileAge>
                    commentNode = configDocument.CreateComment("<MaxLogFileAge units=\"days\">30</MaxLogFileAge>");
                    settingsNode.AppendChild(commentNode);

                    // Save configuration file.
                    string binPath = Application.ExecutablePath.Replace("exe", "cfg");

                    // If this save fails, the outer catch swallows the error and the in-memory
                    // defaults stay in effect.
                    configDocument.Save(binPath);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A path with "..\" or "../" goes up one level per occurrence from baseDirectory. A path
        /// with ".\" or "./" is appended to baseDirectory. Any other path is returned unchanged.
        /// </summary>
        private static string GeneratePath(string baseDirectory, string path)
        {
            string logFilePath = string.Empty;

            string tempPath = path.Replace(@"..\", string.Empty);
            tempPath = tempPath.Replace(@"../", string.Empty);

            // Each removed "..\" or "../" is 3 characters long, so the length difference divided
            // by 3 gives the number of levels up. For example, "..\..\Logs" becomes "Logs", a drop
            // of 6 characters and so 2 jumps.
            int numJumps = (path.Length - tempPath.Length) / 3;

            if (numJumps > 0)
            {
                // The loop runs numJumps + 1 times because baseDirectory ends with a separator, so
                // the first cut only removes that trailing separator. For example, "C:\A\B\C\"
                // with 2 jumps becomes "C:\A".
                for (int numOfBack = 0; numOfBack < numJumps + 1; numOfBack++)
                {
                    // If there are more jumps than directory levels, LastIndexOf returns -1 and
                    // Substring throws.
                    baseDirectory = baseDirectory.Substring(0, baseDirectory.LastIndexOf(Path.DirectorySeparatorChar));
                }

                logFilePath = Path.Combine(baseDirectory, tempPath);
            }
            else if (path.Contains(@".\") || path.Contains(@"./"))
            {
                tempPath = path.Replace(@".\", string.Empty);
                tempPath = tempPath.Replace(@"./", string.Empty);

                // No separator is added here because baseDirectory already ends with one.
                logFilePath = baseDirectory + tempPath;
            }
            else
            {
                logFilePath = path;
            }

            return logFilePath;
        }

        /// <summary>
        /// XML tags and sttributes used in the configuration file.
        /// </summary>
        private class XmlStrings
        {
            /// <summary>
            /// Tag
            /// </summary>
            internal const string Settings = "Settings";

            /// <summary>
            /// Tag
            /// </summary>
            internal const string Path = "Path";

            /// <summary>
            /// Tag
            /// </summary>
            internal const string MaxFileSize = "MaxFileSize";

            /// <summary>
            /// Tag
            /// </summary>
            internal const string UpdateRate = "UpdateRate";

            /// <summary>
            /// Tag
            /// </summary>
            internal const string AutoTerminateTime = "AutoTerminateTime";

            /// <summary>
            /// Tag
            /// </summary>
            internal const string MaxLogFileBytes = "MaxLogFileBytes";

            internal const string MaxLogFileAge = "MaxLogFileAge";

            /// <summary>
            /// Private constructor.
            /// </summary>
            private XmlStrings()
            {
            }
        }
    }
}
