namespace Quasavel.Components.TransportLayer.Discovery
{
    using System;
    using System.Xml;

    public class DiscoveryEventArgs : EventArgs
    {
        private Instrument mInstrument;
        private bool mStarted;
        private bool mEnded;

        /// <summary>
        /// Each event carries an Instrument, even for start and end events where the document is
        /// null.
        /// </summary>
        internal DiscoveryEventArgs(XmlDocument document, bool started, bool ended)
        {
            this.mInstrument = new Instrument(document);
            this.mStarted = started;
            this.mEnded = ended;
        }

        /// <summary>
        /// For start and end events this Instrument is built from a null document.
        /// </summary>
        public Instrument Instrument
        {
            get
            {
                return this.mInstrument;
            }
        }

        /// <summary>
        /// Started and Ended are raised once per adapter listener. Dispose raises one more Ended
        /// event.
        /// </summary>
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
