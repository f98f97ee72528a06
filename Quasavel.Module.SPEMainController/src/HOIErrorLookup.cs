using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;

namespace Quasavel.SPEMainController
{
    /// <summary>
    /// One error-message entry. An empty address with interface 0 marks an entry meant for common
    /// errors, which are matched on the result code alone.
    /// </summary>
    [ComVisible(false)]
    [System.Diagnostics.DebuggerDisplay("{mAddress}, {mError}, {mMessage}")]
    internal class ErrorData
    {
        internal string     mAddress = null;
        internal byte       mInterfaceId = 0;
        internal HcResult   mError;
        internal string     mMessage = null;

        internal ErrorData(string address, byte interfaceId, HcResult error, string msg)
        {
            mAddress = address;
            mInterfaceId = interfaceId;
            mError = error;
            mMessage = msg;
        }

        /// <summary>
        /// Entry for common errors: address "" and interface 0, so it is only reached by the
        /// result-code-only search in ResolveError.
        /// </summary>
        internal ErrorData(HcResult error, string msg)
        {
            mAddress = "";
            mInterfaceId = 0;
            mError = error;
            mMessage = msg;
        }
    }
    
    /// <summary>
    /// Maps device result codes to readable messages. Entries are searched in insertion order, so
    /// the first added match wins when duplicates exist.
    /// </summary>
    [ComVisible(false)]
    internal class HOIErrorLookup
    {
        // Data members
        internal List<ErrorData>  mObjectErrorList = null;
        private HOIAddressTable mAddressTable = null;
        internal HOIErrorLookup(HOIAddressTable addressTable)
        {
            mAddressTable = addressTable;
            mObjectErrorList = new List<ErrorData>();
        }

        // Add the error data into the list.
        internal void AddErrorData(string address, byte interfaceId, HcResult error, string msg)
        {
            mObjectErrorList.Add(new ErrorData(address, interfaceId, error, msg));
        }

        // Resolve the Error and update the Runtime exception.
        internal bool ResolveError(ComLinkException ex)
        {
            // GetCallingAssembly    returns  generated proxy assembly code containing attribute
            // GetExecutingAssembly  returns  "HOIErrResol.dll", this HOIErrResol assembly does not
            //  contain any attributes.
            int hoiResultCount   = ex.HoiResult.Count;

            // Each ex.HoiResult contains hoiResult, each inner exception stores HoiResult.
            // SPEMain.Initialize will return a single HoiResult which is a combination of 
            // hoiResults from all the subsystems, this inner exception needs to be ignored.
            int innerExceptions = 0;
            
            // GetCallingAssembly depends on the direct caller, so an extra wrapper method or
            // inlining between the caller and here would change which assembly is searched for
            // interface types.
            System.Reflection.Assembly callingAssembly = System.Reflection.Assembly.GetCallingAssembly();
            System.Reflection.Module[] modules = callingAssembly.GetModules();
            if (modules.Length > 0)
            {
                #region CREATE_TYPE_OBJECT
                // Get the modules associated with the calling assembly. It should contain the
                // VenusProxy with all the classes definitions.
                // Get all the class names from the first module
                Type[] types = modules[0].GetTypes();
                #endregion CREATE_TYPE_OBJECT
                #region MATCH_HOI_RESULT_WITH_ADDRESS_TABLE
                string objName = string.Empty;
                string ifName  = string.Empty;
                string errMsg  = string.Empty;
                string methodName = string.Empty;
                foreach (HcResultEx currHOIResult in ex.HoiResult)
                {
                    // For each of the HOI result (wich stores the address),
                    // find the object name/interface name from the address table.
                    bool  found = false;
                    foreach (HOIAddressTable.AddressTableItem currClassAddress in mAddressTable.mItems)
                    {
                       if (currClassAddress.mAddress.IsEqual(currHOIResult.Address))
                       {
                           found = true;
                           // Store the first part of the method name.
                           // Example - "ZXYZ", "GetStatus returned  0x03"
                           objName = currClassAddress.mObjectName;
                           // Get the interface name that the object implements
                           if (currClassAddress.mImplementedInterfaces.Count == 1)
                           {
                               ifName = currClassAddress.mImplementedInterfaces[0].mName;
                           }
                           else
                           {
                               for (int i = 0; i < currClassAddress.mImplementedInterfaces.Count; ++i)
                               {
                                   if (currClassAddress.mImplementedInterfaces[i].mId == currHOIResult.InterfaceId )
                                   {
                                       ifName = currClassAddress.mImplementedInterfaces[i].mName;
                                       break;
                                   }
                               }
                           }
                           // The address Present in hoi result got from address table.
                           // we need to find the error code associated with this address.
                           break;
                       }
                    }
                    if (found)
                    {
                        // Find the hoi error code associated with address block
                        if ((currHOIResult.Result & ((HcResult)0x0F00)) == ((HcResult)0x0F00) )
                        {
                            foreach(ErrorData currError in mObjectErrorList)
                            {
                                // The address is compared through its ToString() form, so entries
                                // must be registered with exactly that text.
                                if (currError.mAddress == currHOIResult.Address.ToString() &&
                                    currError.mInterfaceId == currHOIResult.InterfaceId     &&
                                    currError.mError  == currHOIResult.Result)
                                {
                                    errMsg = currError.mMessage;
                                    break;
                                }
                            }
                        }
                        // Find the hoi error code associated with common code
                        else if ((currHOIResult.Result & ((HcResult)0x0E00)) == ((HcResult)0x0E00))
                        {
                            foreach(ErrorData currError in mObjectErrorList)
                            {
                                if (currError.mError  == currHOIResult.Result)
                                {
                                    errMsg = currError.mMessage;
                                    break;
                                }
                            }
                        }
                        else
                            errMsg = currHOIResult.Result.ToString();
                        // Get the method name by looking at attribute.
                        foreach(HOIAddressTable.AddressTableItem currClassAddress in mAddressTable.mItems)
                        {
                            if (currClassAddress.mObjectName == objName)
                            {
                                // The interface type is matched by its simple Name only, so two
                                // types with the same name in the module resolve to the first one
                                // listed.
                                foreach (Type type in types)
                                {
                                    if (type.Name == ifName)
                                    {
                                        System.Reflection.MemberInfo[] members = type.GetMembers();
                                        foreach (System.Reflection.MemberInfo member in members)
                                        {
                                            object[] customAttributes = member.GetCustomAttributes(
                                                typeof(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute)
                                                ,true);
                                            foreach (object attribute in customAttributes)
                                            {
                                                Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute hoiAtt = attribute as Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;
                                                // The as-cast cannot yield null here, because
                                                // GetCustomAttributes was filtered to this attribute
                                                // type. The inner break only leaves the attribute
                                                // loop, so a later member with the same MethodID
                                                // overwrites methodName.
                                                if (hoiAtt.MethodID == currHOIResult.ActionId)
                                                {
                                                    methodName = member.Name;
                                                    break;
                                                }
                                            }
                                        }
                                        // the below loop will be executed only if the methodName is not resolved.
                                        if (methodName.Length == 0)
                                        {
                                            System.Reflection.PropertyInfo[] properties = type.GetProperties();
                                            foreach (System.Reflection.PropertyInfo member in properties)
                                            {
                                                object[] customAttributes = member.GetCustomAttributes(
                                                    typeof(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute)
                                                    ,true);
                                                foreach (object attribute in customAttributes)
                                                {
                                                    Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute hoiAtt = attribute as Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute;
                                                    if (hoiAtt.MethodID == currHOIResult.ActionId)
                                                    {
                                                        methodName = member.Name;
                                                        break;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    }
                                }
                                break;
                            }
                        }
                        currHOIResult.SetDecodedParameters(objName, ifName, methodName, errMsg);
                        // Resets the names after each result, so values from one result never
                        // carry over to the next.
                        objName    = string.Empty;
                        ifName     = string.Empty;
                        errMsg     = string.Empty;
                        methodName = string.Empty;
                    }
                }
                #endregion MATCH_HOI_RESULT_WITH_ADDRESS_TABLE
            }
            // Counts the results that carry an object name after decoding. Any result without one
            // makes the final comparison fail.
            foreach (HcResultEx currHOIResult in ex.HoiResult)
            {
                if (currHOIResult.ObjectName.Length > 0)
                    ++innerExceptions;
            }
            return hoiResultCount == innerExceptions;
        }
    }
}
