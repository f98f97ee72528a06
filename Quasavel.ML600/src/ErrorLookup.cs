namespace Quasavel.ML600
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Error data reported by an HOI object.
    /// </summary>
    [ComVisible(false)]
    internal class ErrorData
    {
        /// <summary>
        /// Source Harp Address.
        /// </summary>
        internal string Source;

        /// <summary>
        /// Error Number.
        /// </summary>
        internal HcResult ErrorCode;

        /// <summary>
        /// Detailed Message.
        /// </summary>
        internal string Message;

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorData"/> class.
        /// </summary>
        /// <param name="source">Source object name.</param>
        /// <param name="error">error code.</param>
        /// <param name="msg">error message.</param>
        internal ErrorData(string source, HcResult error, string msg)
        {
            Source = source;
            ErrorCode = error;
            Message = msg;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorData"/> class.
        /// </summary>
        /// <param name="error">error code.</param>
        /// <param name="msg">message string.</param>
        internal ErrorData(HcResult error, string msg)
        {
            // Errors built this way are matched by ResolveError only when a result's address text
            // is empty.
            Source = string.Empty;
            ErrorCode = error;
            Message = msg;
        }
    }

    /// <summary>
    ///  HOI error lookup class.
    /// </summary>
    [ComVisible(false)]
    internal class HOIErrorLookup
    {
        /// <summary>
        /// Mod call error list.
        /// </summary>
        internal List<ErrorData> mObjectErrorList;

        /// <summary>
        /// HOI address table.
        /// </summary>
        private HOIAddressTable mAddressTable;

        /// <summary>
        /// Initializes a new instance of the <see cref="HOIErrorLookup"/> class.
        /// </summary>
        /// <param name="addressTable">HOI address table.</param>
        internal HOIErrorLookup(HOIAddressTable addressTable)
        {
            this.mAddressTable = addressTable;

            this.mObjectErrorList = new List<ErrorData>();
        }

        /// <summary>
        /// Adds ErrorData to the mObjectErrorList.
        /// </summary>
        /// <param name="source">Source of the Error.</param>
        /// <param name="error">Object Error Number.</param>
        /// <param name="msg">Object message.</param>
        internal void AddErrorData2(string source, HcResult error, string msg)
        {
            this.mObjectErrorList.Add(new ErrorData(source, error, msg));
        }

        /// <summary>
        /// Process HOI method exceptions, to populate decoded exception info.
        /// </summary>
        /// <param name="ex">Base exception.</param>
        /// <returns>New, decorated exception.</returns>
        internal ComLinkException ResolveError(ComLinkException ex)
        {
            // Types are taken from the assembly that called ResolveError, and only from its first
            // module, so interface types defined anywhere else are never found for the method
            // lookup.
            Assembly instrumentAssembly = System.Reflection.Assembly.GetCallingAssembly();
            Module[] modules = instrumentAssembly.GetModules();
            Type[] types = modules[0].GetTypes();

            // Get each ComLinkException error.
            foreach (HcResultEx hcResult in ex.HoiResult)
            {
                string objectName = String.Empty;
                string objectType = String.Empty;
                string method = String.Empty;
                string message = String.Empty;
                // looks up the address.
                foreach (HOIAddressTable.AddressTableItem item in this.mAddressTable.mItems)
                {
                    // The first table item whose address matches wins, so if an address is
                    // registered twice the later entry is never used here.
                    if (item.mAddress.IsEqual(hcResult.Address))
                    {
                        objectName = item.mObjectName;

                        // look up the HclInterface.
                        if (item.mImplementedInterfaces.Count > hcResult.InterfaceId)
                        {
                            // InterfaceId is a position in the item's interface name list, so that
                            // list must be kept in the interface id order the instrument uses.
                            objectType = item.mImplementedInterfaces[(int)hcResult.InterfaceId];
                        }
                        else
                        {
                            // An interface id past the end of the list gives this placeholder, and
                            // the method search below then finds no type of that name.
                            objectType = "<UNKNOWN>";
                        }

                        break;
                    }
                }

                // if mod call, use error code to look up text contained in the mObjectErrorList.
                if (((int)hcResult.Result & 0x0F00) == 0x0F00)
                {
                    // HOI Errors have the SERVICE_ERROR_MASK.
                    foreach (ErrorData err in this.mObjectErrorList)
                    {
                        // Source must have been registered in exactly the text form that
                        // HarpAddress.ToString produces, and the code must match too. Otherwise
                        // the message stays empty for this result.
                        if (err.Source == hcResult.Address.ToString() && err.ErrorCode == hcResult.Result)
                        {
                            message = err.Message;
                            break;
                        }
                    }
                }
                else
                {
                    // For results outside the mask, the message is the HcResult's own text form
                    // rather than a registered message.
                    message = hcResult.Result.ToString();
                }

                // Get HOI method name.
                foreach (HOIAddressTable.AddressTableItem item in this.mAddressTable.mItems)
                {
                    // This finds the item again by name, not by address, so it depends on object
                    // names being unique in the table.
                    if (item.mObjectName == objectName)
                    {
                        foreach (Type t in types)
                        {
                            // Types are compared by simple name only, so two types with the same
                            // name in different namespaces are indistinguishable here.
                            if (t.Name == objectType)
                            {
                                // get all methods in this interface ...
                                MemberInfo[] m = t.GetMembers();

                                foreach (MemberInfo info in m)
                                {
                                    // check each method signature for our HOiType Attribute ...
                                    object[] attList = info.GetCustomAttributes(true);
                                    // Only the first custom attribute of each member is checked,
                                    // so a HoiType attribute placed after another attribute is not
                                    // seen.
                                    if (attList.Length > 0 && attList[0].GetType() == typeof(HoiType))
                                    {
                                        // Found our attribute... now get our data ...
                                        HoiType hAtt = attList[0] as HoiType;

                                        // test HOI ID and make sure it's the right one ...
                                        if (hAtt.mMethodID == hcResult.ActionId)
                                        {
                                            method = info.Name;
                                            break;
                                        }
                                    }
                                }

                                break;
                            }
                        }

                        break;
                    }
                }

                // The decoded fields are written into the result inside the original exception,
                // and that same exception object is returned below.
                hcResult.SetDecodedParameters(objectName, objectType, method, message);
            }

            return ex;
        }
    }
}
