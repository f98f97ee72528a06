using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This interface provides the interface specific information for an HARP/HOI2 object.
    /// </summary>
    [ComVisible(false), DebuggerDisplay("Name = {mName.ToString()}")]
    public class InterfaceInformation : IInterfaceInformation
    {
        #region Fields...
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte mInterfaceId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mFirmwareSpecified;
        /// <summary>
        /// These lists are filled by the owning assembly; the public properties hand out array
        /// snapshots, so callers cannot change them.
        /// </summary>
        internal List<Quasavel.Components.TransportLayer.Protocols.EnumerationWrapper> mEnumerations;
        internal List<Quasavel.Components.TransportLayer.Protocols.StructureWrapper> mStructures;
        #endregion
        /// <summary>
        /// The values are fixed at construction; the class has no setters, so a different id or
        /// name means a new instance.
        /// </summary>
        internal InterfaceInformation(byte interfaceId, string name, bool firmwareSpecified)
        {
            mInterfaceId = interfaceId;
            mName = name;
            mFirmwareSpecified = firmwareSpecified;
            // Both lists start empty rather than null, so Enumerations and Structures always
            // return an array, never null.
            mEnumerations = new List<Protocols.EnumerationWrapper>();
            mStructures = new List<Protocols.StructureWrapper>();
        }

        #region IInterfaceInformation Members

        /// <summary>
        /// Returns the interface identifier.  This value is the upper 4-bits of the ID
        /// of #SendParameter#.  This is not set by the supported interfaces (since the IDs will
        /// be dynamic) but is set if the dynamic interfaces are supported.
        /// </summary>
        public byte InterfaceId
        {
            get
            {
                return mInterfaceId;
            }
        }

        /// <summary>
        /// Returns the name of the interface.
        /// </summary>
        public string Name
        {
            get
            {
                return mName;
            }
        }

        /// <summary>
        /// Indicates that the interface is part of the firmware and is not a user-defined interface.
        /// </summary>
        public bool FirmwareSpecified
        {
            get
            {
                return mFirmwareSpecified;
            }
        }

        /// <summary>
        /// The list of enumerations for the object.
        /// </summary>
        public EnumerationWrapper[] Enumerations
        {
            get
            {
                // ToArray gives a fresh copy on each call, so changes to the array do not reach
                // mEnumerations, while the wrapper objects inside are shared.
                return mEnumerations.ToArray();
            }
        }

        /// <summary>
        /// The list of structures for the object.
        /// </summary>
        public StructureWrapper[] Structures
        {
            get
            {
                // This is a snapshot copy, like Enumerations; items added later do not show up in
                // an array the caller already holds.
                return mStructures.ToArray();
            }
        }
        #endregion
    }
}
