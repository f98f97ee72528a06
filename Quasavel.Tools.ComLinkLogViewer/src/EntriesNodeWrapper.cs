/*
 * Pairs an XML entries node with a cursor that starts at its first child, which is null when the
 * node has no children.
 */
using System.Xml;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class EntriesNodeWrapper
    {
        internal XmlNode mEntriesNode;
        internal XmlNode mEntryNode;

        internal EntriesNodeWrapper(XmlNode entriesNode)
        {
            mEntriesNode = entriesNode;
            mEntryNode = mEntriesNode.FirstChild;
        }
    }
}
