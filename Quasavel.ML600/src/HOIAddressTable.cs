namespace Quasavel.ML600
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Object Interface address manager.
    /// </summary>
    [ComVisible(false)]
    internal class HOIAddressTable
    {
        /// <summary>
        /// List tracking each created HOI address of Harp-Linux classes (IE, NOT VOLATILE).
        /// </summary>
        internal Dictionary<string, HarpAddress> mAddressList;

        /// <summary>
        /// List of volatile items tracking .net type and HarpAddress (not Serializable).
        /// </summary>
        internal List<AddressTableItem> mItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="HOIAddressTable"/> class.
        /// </summary>
        internal HOIAddressTable()
        {
            this.mAddressList = new Dictionary<string, HarpAddress>();
            this.mItems = new List<AddressTableItem>();
        }

        /// <summary>
        /// Look up a HarpAddress of a previously created HOI Object.
        /// </summary>
        /// <param name="className">Managed CLR Class name.</param>
        /// <returns>HOI Address.</returns>
        internal HarpAddress LookupAddress(string className)
        {
            // Returns null when no item has this name. With duplicate names, the earliest added
            // item is returned.
            HarpAddress address = null;
            foreach (AddressTableItem s in this.mItems)
            {
                // match the object name ...
                if (s.mObjectName == className)
                {
                    address = s.mAddress;
                    break;
                }
            }

            return address;
        }

        /// <summary>
        /// Adds the given AddressTableItem to mItems.
        /// </summary>
        /// <param name="item">AddressTableItem with all relevant data and available info on the HOI Object.</param>
        internal void AddClassAddress(AddressTableItem item)
        {
            // No duplicate check is done. Items are searched in the order they were added, so
            // earlier entries take precedence in every lookup by name or address.
            this.mItems.Add(item);
        }

        /// <summary>
        /// Non serializable HOI address data tracker.
        /// </summary>
        [ComVisible(false)]
        internal class AddressTableItem
        {
            /// <summary>
            /// Object have been mapped to the c# class name (IOs are sort of unique named).
            /// </summary>
            internal string mObjectName;

            /// <summary>
            /// HOI (class) name that the pattern binds to.
            /// </summary>
            internal string mObjectType;

            /// <summary>
            /// List of HOI (interface) names that the class object implements (used for error lookup only).
            /// </summary>
            internal List<string> mImplementedInterfaces;

            /// <summary>
            /// Target HOI Address.
            /// </summary>
            internal HarpAddress mAddress;

            /// <summary>
            /// Initializes a new instance of the <see cref="AddressTableItem"/> class.
            /// </summary>
            /// <param name="objectName">HOI object name.</param>
            /// <param name="objectType">HOI class name.</param>
            /// <param name="implementedInterfaces">HOI interface names implemented by the object.</param>
            /// <param name="address">Target HOI Address.</param>
            internal AddressTableItem(string objectName, string objectType, List<string> implementedInterfaces, HarpAddress address)
            {
                // ResolveError compares this name with the object name when it resolves method
                // names, so names should be unique across the table.
                this.mObjectName = objectName;
                this.mObjectType = objectType;
                // The list is stored by reference, so later changes made by the caller show up
                // here. Its order defines which name each InterfaceId selects during error lookup.
                this.mImplementedInterfaces = implementedInterfaces;
                // ResolveError matches reported results against this address, and the error
                // messages are matched against its ToString text.
                this.mAddress = address;
            }
        }
    }
}
