using System.Collections.Generic;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController
{
    /// <summary>
    /// Registry of objects by name and address, kept in creation order. Lookups return the first
    /// match.
    /// </summary>
    [ComVisible(false)]
    internal class HOIAddressTable
    {
        // This list has the addresses of all the Objects in their order of creation
        // Address looked up from here and the variable names are matched to the arrays defined
        // in VenusAddress.dat
        internal List<AddressTableItem> mItems = null;
        internal HOIAddressTable()
        {
            mItems = new List<AddressTableItem>();
        }

        // Lookup for the address from class name
        internal HarpAddress LookupAddress(string className)
        {
            HarpAddress address = null;
            
            foreach (AddressTableItem item in mItems)
            {
                if (item.mObjectName == className)
                {
                    address =item.mAddress;
                    break;
                }
            }
    
            return address;
        }
    
        // Add the object class address to the list
        internal void AddClassAddress(AddressTableItem item)
        {
            mItems.Add(item);
        }

        [ComVisible(false)]
        [System.Diagnostics.DebuggerDisplay("{mObjectName}, {mAddress}")]
        internal class AddressTableItem
        {
            /// <summary>
            /// Interface name and the byte id that device results carry. ResolveError uses the id
            /// to pick the interface when an object implements several.
            /// </summary>
            internal class Interface
            {
                internal string mName;
                internal byte mId;
                internal Interface(string name, byte id)
                {
                    mName = name;
                    mId  = id;
                }
            }
            
            // Define the object details that needs to be stored.
            internal string              mObjectName           = null;
            /// <summary>
            /// Stored by reference, not copied, so changes the caller later makes to the list are
            /// seen here. A null list would make ResolveError throw when the address matches.
            /// </summary>
            internal List<Interface>     mImplementedInterfaces = null;
            internal HarpAddress         mAddress              = null;
            internal AddressTableItem(string objectName, List<Interface> implementedInterfaces, HarpAddress address)
            {
                mObjectName           = objectName;
                mImplementedInterfaces = implementedInterfaces;
                mAddress              = address;
            }
        }
    }
}
