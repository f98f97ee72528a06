using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// This interface provides the information that results from querying the firmware via HARP for an object's information.
    /// </summary>    
    [ComVisible(true), DebuggerDisplay("Name = {mName.ToString()} @ {mAddress.ToString()}")]
    [ClassInterface(ClassInterfaceType.AutoDual), Guid("791E3AA5-C778-4109-9C9E-D7D22E26CAB6")]
    public class ObjectInformation : IObjectInformation, ObjectInterfaceCommunication.IObjectType    
    {
        #region Fields...
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mVersion;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private HarpAddress mAddress;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mNumberOfMethods;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mNumberOfSubobjects;
        /// <summary>
        /// Internal so the owning assembly can fill them in place; the public properties only hand
        /// out copies.
        /// </summary>
        internal List<MethodInformation> mMethods;
        internal List<ObjectInformation> mSubobjects;
        internal List<InterfaceInformation> mInterfaceDescriptors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mValid;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObjectType mObjectType;
        #endregion

        #region Construction
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ObjectInformation()
        {
            // Fields start as empty strings and empty lists rather than null, so the properties
            // never return null for a new instance.
            mName = string.Empty;
            mVersion = string.Empty;
            mAddress = new HarpAddress();
            mMethods = new List<MethodInformation>();
            mSubobjects = new List<ObjectInformation>();
            mInterfaceDescriptors = new List<InterfaceInformation>();
            mObjectType = ObjectType.Unknown;
        }

        /// <summary>
        /// The address is stored as given and not copied; a null address leaves Address null.
        /// </summary>
        public ObjectInformation(HarpAddress address)
        {
            mName = string.Empty;
            mVersion = string.Empty;
            mAddress = address;
            mMethods = new List<MethodInformation>();
            mSubobjects = new List<ObjectInformation>();
            mInterfaceDescriptors = new List<InterfaceInformation>();
            mObjectType = ObjectType.Unknown;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public ObjectInformation(ObjectInformation objectInformation)
        {
            // The lists are created first so that even the null branch below leaves them non-null.
            mMethods = new List<MethodInformation>();
            mSubobjects = new List<ObjectInformation>();
            mInterfaceDescriptors = new List<InterfaceInformation>();

            // Validate the parameters.
            if (objectInformation == null)
            {
                // A null source yields an empty object, the same as the default constructor: type
                // Unknown and IsValid false.
                mName = string.Empty;
                mVersion = string.Empty;
                mAddress = new HarpAddress();
                return;
            }

            // Setup the local properties.
            mName = objectInformation.mName;
            mVersion = objectInformation.mVersion;
            // HarpAddress is stored as given, so the copy and the source share the same address
            // value or reference.
            mAddress = objectInformation.mAddress;
            mNumberOfMethods = objectInformation.mNumberOfMethods;
            // The counts are copied as stored and are not recomputed from the lists, so they can
            // differ from the number of items in the lists.
            mNumberOfSubobjects = objectInformation.mNumberOfSubobjects;

            // Browse the methods...
            if (objectInformation.mMethods != null)
                foreach (MethodInformation method in objectInformation.mMethods)
                    mMethods.Add(method);

            // Browse the subobjects...
            if (objectInformation.mSubobjects != null)
                foreach (ObjectInformation subObject in objectInformation.mSubobjects)
                    mSubobjects.Add(subObject);

            // Browse the descriptors...
            if (objectInformation.mInterfaceDescriptors != null)
                foreach (InterfaceInformation descriptor in objectInformation.mInterfaceDescriptors)
                    mInterfaceDescriptors.Add(descriptor);

            // Copy the type of object.
            mObjectType = objectInformation.Type;
        }
        #endregion

        #region Properties...

        /// <summary>
        /// The decoded name of the object.  This is a friendly and string (ANSI) representation
        /// of the object's tag.
        /// </summary>
        public string Name
        {
            [ComVisible(false)]
            set
            {
                mName = value;
            }
            get
            {
                return mName;
            }
        }

        /// <summary>
        /// The decoded version string of the object.  This is a string rather than
        /// a real version information since the Quasavel version format is very
        /// unusual ("v1.2 beta 14", etc.)    The array passed will be at
        /// most 31 characters (32 including the NULL terminator.)
        /// This will return string.Empty if the firmware did not respond to the query.
        /// </summary>
        public string Version
        {
            internal set
            {
                mVersion = value;
            }

            get
            {
                return mVersion;
            }
        }

        /// <summary>
        /// The address of the object.  All HARP object target the protocol object - so this will be
        /// a generic address from the protocol object.  All HOI2 objects target the global object -
        /// so this will be a generic address of the global object.
        /// </summary>
        public HarpAddress Address
        {
            internal set
            {
                mAddress = value;
            }

            get
            {
                return mAddress;
            }
        }

        /// <summary>
        /// The total number methods the object supports.
        /// </summary>
        [ComVisible(false)]
        public int NumberOfMethods
        {
            internal set
            {
                mNumberOfMethods = value;
            }

            get
            {
                return mNumberOfMethods;
            }
        }

        /// <summary>
        /// The total number subobjects the object contains.
        /// </summary>
        public int NumberOfSubobjects
        {
            internal set
            {
                mNumberOfSubobjects = value;
            }
            
            get
            {
                return mNumberOfSubobjects;
            }
        }

        /// <summary>
        /// The list of methods the object supports.
        /// </summary>
        [ComVisible(false)]
        public MethodInformation[] Methods
        {
            get
            {
                // Each call allocates a new array; callers in a loop should read it once into a
                // local.
                return mMethods.ToArray();
            }
        }

        /// <summary>
        /// The list of subobjects the object contains.
        /// </summary>
        public IObjectInformation[] Subobjects
        {
            get
            {
                // The array holds ObjectInformation instances typed as IObjectInformation, the
                // same instances the internal list holds.
                return mSubobjects.ToArray();
            }
        }

        /// <summary>
        /// Returns the list of interfaces in the object.
        /// </summary>
        [ComVisible(false)]
        public InterfaceInformation[] Interfaces
        {
            get
            {
                return mInterfaceDescriptors.ToArray();
            }
        }

        /// <summary>
        /// A convenience property that can be set to allow the end user to invalidate responses according to whatever logic the
        /// end user maintains.  
        /// </summary>
        public bool IsValid
        {
            internal set
            {
                mValid = value;
            }

            get
            {
                // This is never set in this class; it defaults to false, including after the copy
                // constructor.
                return mValid;
            }
        }

        [ComVisible(false)]
        public ObjectType Type
        {
            internal set
            {
                mObjectType = value;
            }

            get
            {
                return mObjectType;
            }
        }
        #endregion

        /// <summary>
        /// Returns the first descriptor whose InterfaceId matches, or null when none does; with
        /// duplicate ids, later ones are never found.
        /// </summary>
        internal InterfaceInformation FromIdToInterface(byte id)
        {
            foreach (InterfaceInformation interfaceInformation in mInterfaceDescriptors)
            {
                if (interfaceInformation.InterfaceId == id)
                    return interfaceInformation;
            }
            return null;
        }
    }
}
