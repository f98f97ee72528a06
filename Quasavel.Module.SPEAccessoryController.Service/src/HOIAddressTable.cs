/*
 * Maps object names to device addresses and to the interfaces each object implements, kept as a
 * list searched in order. The error lookup walks the same list to turn an address back into object
 * and interface names.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
    [ComVisible(false)]
    internal class HOIAddressTable
    {
        #region internal
        [DebuggerDisplay("{mObjectName}, {mAddress}")]
        [ComVisible(false)]
        internal class AddressTableItem
        {
            internal AddressTableItem(string objectName, List<Interface> implementedInterfaces, HarpAddress address)
            {
                mObjectName = objectName;
                mImplementedInterfaces = implementedInterfaces;
                mAddress = address;            
            }

            /// <summary>
            /// The interface id is what error reports carry. The name is compared with type names
            /// when the lookup searches for a failing method.
            /// </summary>
            internal class Interface
            {
                internal Interface(string name, byte id)
                {
                    mName = name;
                    mId = id;
                }
                internal string mName;
                internal byte mId;
            }

            internal string mObjectName;
            internal List<Interface>  mImplementedInterfaces;
            internal HarpAddress mAddress;
        }

        internal List<AddressTableItem> mItems;

        internal HOIAddressTable()
        {
            mItems = new List<AddressTableItem>();
        }
        #endregion
        #region private
        /// <summary>
        /// Scans the list in order with case-sensitive string equality. It returns null when no
        /// entry has that name, and with duplicate names the earliest one added wins.
        /// </summary>
        internal HarpAddress LookupAddress(string className)
        {  
                HarpAddress Addr = null;
                foreach(AddressTableItem a in mItems)
                {
                    if(a.mObjectName == className)
                    {
                        Addr = a.mAddress;
                        break;
                    }
                }
                return Addr;
        }

        /// <summary>
        /// Appends without checking for duplicates, so the order of adding decides which entry a
        /// lookup finds.
        /// </summary>
        internal void AddClassAddress(AddressTableItem item)
        {
            mItems.Add(item);
        }
        #endregion
    }
}
