/*
 * Carries one discovery notification. Started marks a listener that has started, and Ended marks a
 * listener or the whole run that has ended. When both flags are false, a reply has arrived and
 * Document holds it parsed.
 */
namespace Quasavel.Components.TransportLayer.Discovery
{
    using System;
    using System.Xml;

    public class DiscoveryEventArgs : EventArgs
    {
        private Instrument mInstrument;
        private bool mStarted;
        private bool mEnded;
        private XmlDocument mDocument;

        internal DiscoveryEventArgs(XmlDocument document, bool started, bool ended)
        {
            // An Instrument is built even for start and end events, when the document is null.
            this.mInstrument = new Instrument(document);
            this.mDocument = document;
            this.mStarted = started;
            this.mEnded = ended;
        }

        public Instrument Instrument
        {
            get
            {
                return this.mInstrument;
            }
        }

        /// <summary>
        /// The discovery reply as received; null for start and end events.
        /// </summary>
        public XmlDocument Document
        {
            get
            {
                return this.mDocument;
            }
        }

        public bool Started
        {
            get
            {
                return this.mStarted;
            }
        }

        public bool Ended
        {
            get
            {
                return this.mEnded;
            }
        }
    }
}
