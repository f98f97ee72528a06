using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Thus arugment is used by the <see cref="ComLink.InstrumentEvent"/> event as a convenience to
    /// allow the ComLink object easy access to the such things as the source
    /// object who sent the event, a descriptor of the event and any data
    /// sent in the event.
    /// </summary>
    public class InstrumentEventArgs : EventArgs
    {
        private HarpAddress mSrc;
        private StructureWrapper mData;
        private byte mId;
        private bool mHandled;

        /// <summary>
        /// Private so the arguments can only be built inside the assembly with an address, data and
        /// id.
        /// </summary>
        private InstrumentEventArgs() { }

        /// <summary>
        /// Handled always starts false; a subscriber sets it to mark the event as consumed.
        /// </summary>
        internal InstrumentEventArgs(HarpAddress sourceAddress, StructureWrapper data, byte id)
        {
            mSrc = sourceAddress;
            mData = data;
            mId = id;
            mHandled = false;
        }

        /// <summary>
        /// The address of the object that sent the event.
        /// </summary>
        
        public HarpAddress Address
        {
            get
            {
                return mSrc;
            }
        }

        /// <summary>
        /// The data associated with the event.
        /// </summary>
        public StructureWrapper Data
        {
            get
            {
                return mData;
            }
        }

        /// <summary>
        /// The event's identifier.
        /// </summary>
        public byte Id
        {
            get
            {
                return mId;
            }
        }

        /// <summary>
        /// Whether the event is handled by the user of the arguments.
        /// </summary>
        public bool Handled
        {
            get
            {
                return mHandled;
            }
            // Handlers share one instance, so a later handler sees Handled as set by an earlier
            // one.
            set
            {
                mHandled = value;
            }
        }
    }
}
