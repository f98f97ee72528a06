/*
 * Pairs an XML element with a log file entry and, when constructed, builds a DecodePacketContainer
 * from the entry's bytes, timestamp, type and transport.
 */
using System;
using System.Xml;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;

namespace Quasavel.Tools.ComLinkLogger
{
    class PacketDetailsContainer
    {
        internal XmlElement mEntry;
        internal Quasavel.Components.TransportLayer.ComLib.LogFileEntry mLogFileEntry;
        internal DecodePacketContainer mDPC;


        internal PacketDetailsContainer(XmlElement xmlData,
            Quasavel.Components.TransportLayer.ComLib.LogFileEntry logFileEntry)
        {
            mEntry = xmlData;
            mLogFileEntry = logFileEntry;
            // logFileEntry must not be null, since its members are read here; the null and two
            // zero arguments are passed exactly as given.
            mDPC = new DecodePacketContainer(logFileEntry.ByteData, logFileEntry.TimeStamp, null, logFileEntry.Type,0,0, logFileEntry.Transport);
        }
    }

}
