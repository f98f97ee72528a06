using System;
using System.Xml;   //For reading the Help.Index.Xml file.
using System.IO;    //For reading the Help.Index.Xml file.
using System.Windows.Forms; //For Application for getting the Temp file.


namespace Help_System
{
	/// <summary>
	/// Looks up the full name of the requested topic.
	/// </summary>
	class DoxygenIndexFile
	{
		#region Implementation        

		/// <summary>
		/// With no root name the path is "Index.Xml"; for "Tool.chm" it is "Tool.Index.Xml". Both
		/// are next to the executable.
		/// </summary>
		private static string IndexFileName(string rootName)
		{
			if (String.IsNullOrEmpty(rootName))
			{
				return System.IO.Path.Combine(Application.StartupPath, "Index.Xml");
			}
			else
			{
				return System.IO.Path.Combine(Application.StartupPath, rootName + ".Index.Xml");
			}
		}

		/// <summary>
		/// Returns null when the index file cannot be loaded for any reason. Setting XmlResolver to
		/// null keeps the loader from fetching external DTDs or entities.
		/// </summary>
		private static XmlDocument IndexFile(string helpFileName)
		{
			string rootName = Path.GetFileNameWithoutExtension(helpFileName);
			XmlDocument xmlDoc = null;
			try
			{
				xmlDoc = new XmlDocument();
				xmlDoc.XmlResolver = null;
				xmlDoc.Load(IndexFileName(rootName));
			}
			catch
			{
				xmlDoc = null;
			}
			return xmlDoc;
		}

		/// <summary>
		/// Finds the Index file for the class and method requested.
		/// </summary>
		/// <param name="helpFileName">The Directory and filename of the auto-generated help file.</param>
		/// <param name="fullClassName">The full class name to be found.</param>
		/// <param name="MethodName">The method name to be found under the class.</param>
		public static string HelpIndex(string helpFileName, string fullClassName, string MethodName)
		{
			return FindIndex(helpFileName, "class", fullClassName, MethodName);
		}
		/// <summary>
		/// Finds the Index file for the namespace and its members 
		/// (class name) requested.
		/// </summary>
		/// <param name="helpFileName">The Directory and filename of the auto-generated help file.</param>
		/// <param name="fullName">The full class name to be found.</param>
		public static string HelpNamespaceIndex(string helpFileName, string fullName)
		{
			// "A.B.C" gives namespace "A.B" and member "C". A name with no '.' makes Substring(0,
			// -1) throw.
			int i = fullName.LastIndexOf('.');
			string MethodName = fullName.Substring(i + 1);
			string NameSpaceName = fullName.Substring(0, i);
			return FindIndex(helpFileName, "namespace", NameSpaceName, MethodName);
		}

		private static string FindIndex(string helpFileName, string type, string area, string memberName)
		{
			string HashLocation = String.Empty;

			XmlDocument xmlDoc = IndexFile(helpFileName);

			if (xmlDoc == null) return HashLocation; // Null means we don't find a help file.

			// The index writes scopes with "::" instead of '.', so the class name is converted
			// before the lookup.
			string ClassLocation = area.Replace(".", "::");

			XmlElement root = xmlDoc.DocumentElement;
			string ClassXPath = String.Format("compound[@kind='{0}' and name = '{1}']",
												type,
												ClassLocation);

			XmlNode ClassXNode = root.SelectSingleNode(ClassXPath);
			if (ClassXNode == null) return HashLocation; // This could happen if a class will not compile, to avoid crashing return nothing.
			// The member name is placed in the XPath unescaped, so a name containing a quote makes
			// the query throw.
			string MemberXPath = "member[name = '" + memberName + "']";
			XmlNodeList XNodeList = ClassXNode.SelectNodes(MemberXPath);
			if (XNodeList.Count == 0) return HashLocation; //Member not found return nothing.
			HashLocation = XNodeList[0].Attributes["refid"].Value;
			// Only the last "_1" becomes the page/anchor split. For example "classX_1a1b" gives
			// "classX.html#a1b", which ConvertGuidToUpper then turns into "classX.html#A1B".
			HashLocation = ReplaceLast(HashLocation, "_1", ".html#");
			HashLocation = ConvertGuidToUpper(HashLocation);
			return HashLocation;
		}

		private static string ReplaceLast(string source, string oldText, string newText)
		{
			string Answer = source;
			// Find the last occurrence of the old text.
			int pos = source.LastIndexOf(oldText);

			// If the text was found, replace it.
			if (pos == -1)
				return source;
			string First = source.Substring(0, pos);
			Answer = First + newText + source.Substring(pos + oldText.Length);
			return Answer;
		}

		private static string ConvertGuidToUpper(string source)
		{
			//The anchor after the last '#' is converted to upper case so that
			//it matches the anchor in the help file.
			int i = source.LastIndexOf(('#'));

			if (i < 0)
			{
				return (source); //Without a '#' there is no anchor to convert.
			}

			int j = i + 1;
			return source.Substring(0, j) + source.Substring(j).ToUpper();
		}

		#endregion
	}
}
