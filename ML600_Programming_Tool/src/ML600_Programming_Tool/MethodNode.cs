using System;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Windows;
using System.Windows.Controls;
using Quasavel.Components.TransportLayer.Discovery;
using Quasavel.Components.TransportLayer.Protocols;
using ML600HelperToolExtensions;

namespace ML600_Programming_Tool
{
    /// <summary>
    /// Data definition for a method based and how its parameters are to be displayed to the user.
    /// </summary>
    public class MethodNode
    {
        public enum SourceReferenceVariableType { Instrument, Device, DaisyChain }
        
        /// <summary>
        /// The name of the type the method is defined inside of.
        /// </summary>
        public string ObjectType { get; set; }
        /// <summary>
        /// Information on the method of this type to call.
        /// </summary>
        public MethodInfo MethodInformation { get; set; }
        /// <summary>
        /// The name of the type that the method is taken from.
        /// </summary>
        public Type InterfaceObject { get; set; }
        /// <summary>
        /// The object instance local variable to call this method on.
        /// </summary>
        public object ObjectInstance { get; set; }
        /// <summary>
        /// If this method is a method of a field in a class, this contains the name of the field in the class.
        /// </summary>
        public string FieldName { get; set; }
        /// <summary>
        /// The last parameter values that were entered for this method.
        /// </summary>
        public ParameterInputMemory.ParameterMemory LastParameterValues {get; set;}

        /// <summary>
        /// Builds the member ID used as the name attribute in the XML documentation file, for
        /// example "M:Namespace.Type.Method(System.Int32,System.String@)". With no parameters the
        /// parentheses are left off entirely, as the documentation format does.
        /// </summary>
        public string XmlLookupName 
        { 
            get 
            {
                string lookUpName;

                // methods and properties have a different lookup syntax
                if (IsProperty)
                {
                    // Property. Returns Information about the member: "P:Namespace.Type.Member(params)".
                    // eg. "P:Quasavel.MicroLab.MicroLab.Device.Instrument"
                    lookUpName = "P:" + ObjectType + "." + MethodInformation.Name.Substring(4);                            
                }
                else
                {
                    // Method. Returns Information about the method: "M:Namespace.Type.MethodName(Params)."
                    // eg. "M:Quasavel.MicroLab.MicroLab.Device.Disconnect"
                    lookUpName = "M:" + ObjectType + "." + MethodInformation.Name;
                }
                // Nested types report their FullName with '+', while XML documentation IDs join
                // nested types with '.', so the separator is swapped before the parameter list is
                // added.
                lookUpName = lookUpName.Replace('+', '.');

                // put the list of parameters on the end
                ParameterInfo[] parameterInfo = MethodInformation.GetParameters();
                // An empty list gets no "()" at all; adding one would stop parameterless members
                // from matching.
                if (parameterInfo.Count() != 0)
                {
                    bool first = true;
                    lookUpName += "(";
                    foreach (ParameterInfo param in parameterInfo)
                    {
                        if (first)
                        {
                            first = false;
                        }
                        else
                        {
                            lookUpName += ",";
                        }
                        // Parameter types use the type's FullName, and '&' (by-ref) becomes '@' to
                        // match the XML documentation ID form. Generic parameter types are not
                        // rewritten here, so their FullName will not match a member name.
                        lookUpName += param.ParameterType.FullName.Replace('&','@');
                    }
                    lookUpName += ")";
                }
                return lookUpName;
            }
        }

        /// <summary>
        /// Holds the path to the XML documentation file.
        /// </summary>
        private static string currentDescriptionFile = string.Empty;

        /// <summary>
        /// Holds a pointer to the contents of the XML documentation file (read in memory)
        /// </summary>
        private static XmlDocument descriptionDocument = null;

        /// <summary>
        /// Holds a pointer to the contents of the Extended XML documentation file (read in memory)
        /// </summary>
        private static XmlDocument extendedDescriptionDocument = null;

        /// <summary>
        /// The common base path and filename of the xml description file and the assembly DLL.
        /// </summary>
        public string BaseFileName { get; set; }

        /// <summary>
        /// Path to the help file that has the description of the method.
        /// </summary>
        public string HelpFileName { get; set; }

        /// <summary>
        /// Determines if this is something called from Instrument or a Device or DaisyChain.
        /// </summary>
        public SourceReferenceVariableType SourceVariableType { get; set; }

        public MethodNode() : base() {
            // Every node starts with its own empty parameter memory, so LastParameterValues is
            // never null after construction.
            LastParameterValues = new ParameterInputMemory.ParameterMemory();
        }

        /// <summary>
        /// Does the method have a return value.
        /// </summary>
        public bool HasReturnValue
        {
            get
            {
                // Void-returning methods report no return value; everything else, including
                // properties read through getters, does.
                return MethodInformation.ReturnType != Type.GetType("System.Void");
            }
        }

        /// <summary>
        /// Determines if this Method is actually a representation of a property
        /// </summary>
        /// <returns>true if this method is really representing a property; false otherwise</returns>
        public bool IsProperty
        {
            get 
            {
                // Only parameterless accessors count, so setters (which take a value) and indexer
                // getters are treated as methods and looked up with "M:".
                return MethodInformation.IsSpecialName &&
                    MethodInformation.GetParameters().Count() == 0 &&
                    (MethodInformation.Name.StartsWith("get_") || MethodInformation.Name.StartsWith("set_"));
            }
        }

        /// <summary>
        /// Set up pointers to the XML documentation and the extended XML documentation.
        /// </summary>
        private static void OpenDescriptionXMLFiles(string filename)
        {
            // The two documents are static and shared by every node, so a reload happens only when
            // the requested base file differs from the one already loaded.
            if (currentDescriptionFile == filename)
            {
                return;
            }

            currentDescriptionFile = filename;

            // An empty base name clears both documents, so every lookup then falls back to the
            // no-description text.
            if (currentDescriptionFile == string.Empty)
            {
                // clear method data
                extendedDescriptionDocument = null;
                descriptionDocument = null;
                return;
            }
                        
            // extended description file is to add help for our extended methods and properties
            try
            {
                // The extended file is optional; any failure to load it leaves it null without
                // telling the user.
                extendedDescriptionDocument = new XmlDocument();
                extendedDescriptionDocument.Load(filename + ".Extended.XML");
            }
            catch
            {
                // ok to not have an extended xml file
                extendedDescriptionDocument = null;
            }

            // the generated XML documentation file
            try
            {
                descriptionDocument = new XmlDocument();
                descriptionDocument.Load(filename + ".xml");
            }
            catch (Exception error)
            {
                // The main documentation file is expected, so a load failure is shown in a message
                // box. Lookups then use only the extended document, if it loaded.
                descriptionDocument = null;
                MessageBox.Show(error.Message, error.Source);
            }           
        }

        /// <summary>
        /// Lookup the member node of this method in the XML documentation.
        /// </summary>
        /// <param name="document">The XML document to search.</param>
        /// <returns>The node found or null if there is no document or no matching member.</returns>
        private XmlNode SearchInDocument(XmlDocument document)
        {
            if (document == null)
            {
                return null;
            }    

            // Get the XML doc for this node and then lookup up the method
            XmlElement root = document.DocumentElement;
            XmlNode memberNode;

            // method name
            string query = "members/member[@name='" + XmlLookupName + "']";
            memberNode = root.SelectSingleNode(query);

            return memberNode;
        }

        /// <summary>
        /// get the node representing this method in Xml
        /// </summary>
        private XmlNode MethodXmlNode
        {
            get
            {
                // Files are reopened whenever either document is null, but OpenDescriptionXMLFiles
                // returns early while the file name is unchanged. So a missing extended file does
                // not cause a reload, or another message box, on every access.
                if ((currentDescriptionFile != BaseFileName) || (extendedDescriptionDocument == null ) || (descriptionDocument == null))
                {
                    OpenDescriptionXMLFiles(BaseFileName);
                }

                // Search Extended document first
                XmlNode node = SearchInDocument(extendedDescriptionDocument);
                if (node != null)
                {
                    return node;
                }
                
                // Search Description. This is our last chance.
                return SearchInDocument(descriptionDocument);
            }
        }

        /// <summary>
        /// Get the description of the method of this node
        /// </summary>
        public string Description
        {
            get
            {
                XmlNode node = MethodXmlNode;
                if (node == null)
                {
                    return NoDescriptionText;
                }

                // Get the value
                XmlNode summaryNode = node.SelectSingleNode("summary");
                if (summaryNode == null)
                {
                    return NoDescriptionText;
                }

                return summaryNode.InnerText.Trim();
            }
        }

        public string ReturnValueDescription
        {
            get
            {
                // Unlike Description, a missing member or returns element yields an empty string,
                // so callers can treat empty as "nothing to show".
                XmlNode node = MethodXmlNode;
                if (node == null)
                {
                    return string.Empty;
                }

                // Get the value
                XmlNode summaryNode = node.SelectSingleNode("returns");
                if (summaryNode == null)
                {
                    return string.Empty;
                }

                return summaryNode.InnerText.Trim();
            }
        }

        /// <summary>
        /// Text to use when no description for a parameter or method has been found.
        /// </summary>
        public static string NoDescriptionText
        {
            get 
            {
                // The localized resource is fetched once and cached in a static field shared by
                // all nodes.
                if (noDescriptionTextCache == null)
                {
                    noDescriptionTextCache = Extensions.GetResource(new object(), "No Description Available");
                }

                return noDescriptionTextCache;
            }
        }
        static string noDescriptionTextCache = null;

        /// <summary>
        /// Get the description of the parameter at the given position, 1 based indexing.
        /// </summary>
        private string ParameterDescription(int parameterNumber)
        {
            XmlNode node = MethodXmlNode;
            if (node == null)
            {
                return string.Empty;
            }

            XmlNodeList parameterNodes = node.SelectNodes("param");
            // parameterNumber is 1-based; a number past the documented param count gives an empty
            // string. A number of zero or less is not guarded and would index out of range.
            if (parameterNodes.Count < parameterNumber)
            {
                return string.Empty;
            }

            // Get the value
            return parameterNodes[parameterNumber - 1].InnerText.Trim();
        }

        /// <summary>
        /// Get the parameter name of the parameter number by accessing the name attribute of the XML.
        /// </summary>
        public string ParameterName(int parameterNumber)
        {
            XmlNode node = MethodXmlNode;
            if (node == null)
            {
                return string.Empty;
            }
            
            XmlNodeList parameterNodes = node.SelectNodes("param");
            if (parameterNodes.Count < parameterNumber)
            {
                return string.Empty;
            }

            // Get the value
            XmlNode parameterNode = parameterNodes[parameterNumber - 1];
            // Assumes every param element has a name attribute; one without it throws here.
            return parameterNode.Attributes["name"].Value;
        }

        /// <summary>
        /// Get the full description of the parameter at position <code>parameterNumber</code>, which is the name and description.
        /// </summary>
        /// <param name="parameterNumber">the index of the parameter, 1 based indexing.</param>
        /// <returns>Formated string which puts the name first before the description.</returns>
        public string ParameterFullDescription(int parameterNumber)
        {
            string name = ParameterName(parameterNumber);
            // An empty name, whether from no documentation or too high an index, suppresses the
            // whole entry, even if a description exists.
            if (name == string.Empty)
            {
                return string.Empty;
            }
            return name + ": " + ParameterDescription(parameterNumber);
        }

        /// <summary>
        /// Display the method as a string, which is its name.
        /// </summary>
        /// <returns>The name of the method.</returns>
        public override string ToString()
        {
            // Shows the reflected signature, for example "Void Disconnect()", rather than just the
            // bare name.
            return MethodInformation.ToString();
        }
    }
}
