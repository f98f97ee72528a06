/*
 * Holds one loaded log's identifying fields and its list of decoded packet entries.
 */
using System.Collections.Generic;

namespace Quasavel.Tools.ComLinkLogViewer
{
    class LogData
    {
        internal string mGuid;
        internal int mNumberThreads;
        internal string mDate;
        internal string mTime;
        internal List<DecodePacketWrapper> EntryList;
    }
}
