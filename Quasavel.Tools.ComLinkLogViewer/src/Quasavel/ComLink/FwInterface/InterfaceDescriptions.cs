/*
 * Loads an XML interface description file into an XPath document when the object is built. The
 * constructor throws if the file cannot be read or parsed. The lookup method selects every
 * ObjectType element whose Module attribute equals the given number as decimal text, then visits
 * each match's first child and selects its Entry children.
 */
using System;
using System.Xml.XPath;

namespace Quasavel.ComLink.FwInterface
{
    class InterfaceDescriptions
    {
        private XPathNavigator nav;
        private XPathDocument docNav;
        private XPathNodeIterator nodeIter;

        public InterfaceDescriptions(string IfFileName)
        {
            docNav = new XPathDocument(IfFileName);
            nav = docNav.CreateNavigator();
        }

        public string LookupModuleName(short nameType)
        {
            string nodeText = String.Format("//ObjectType[@Module='{0}']",nameType.ToString());

            // The iterator is kept in a field, so each lookup replaces the previous one.
            nodeIter = nav.Select(nodeText);
            int objectTypesCount = nodeIter.Count;
            while (nodeIter.MoveNext())
            {
                XPathNavigator nav2 = nodeIter.Current.Clone();
                if (nav2.HasChildren)
                {
                    nav2.MoveToFirstChild();
                    nodeText = "Entry";
                    XPathNodeIterator nodes3 = nav2.Select(nodeText);
                    int count3 = nodes3.Count;
                }
            }
            return "";
        }
    }
}
