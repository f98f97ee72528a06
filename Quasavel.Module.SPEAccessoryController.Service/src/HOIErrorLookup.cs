/*
 * Turns the raw error reports in a link exception into readable names and messages. For each
 * report it finds the address-table entry with the same address to get the object and interface
 * names. It then picks a message from the registered errors according to the code's range. Next it
 * searches the calling assembly's types for the member whose HoiTypeAttribute id matches the
 * report's action id. The decoded strings are written back into each report, and success means
 * every report now carries an object name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service
{
    [ComVisible(false)]
    internal class HOIErrorLookup
    {
        #region internal
        /// <summary>
        /// AddErrorData fills this list and it is searched in insertion order, so the first
        /// registered entry that matches a report supplies its message.
        /// </summary>
        internal List<ErrorData> mObjectErrorList;
        private HOIAddressTable mAddressTable;
        internal HOIErrorLookup(HOIAddressTable addressTable)
        {
            mAddressTable = addressTable;
            mObjectErrorList = new List<ErrorData>();
        }

        internal void AddErrorData(string address, byte interfaceId, HcResult error, string msg)
        {
            mObjectErrorList.Add(new ErrorData(address, interfaceId, error, msg));
        }
        #endregion

        #region private
        /// <summary>
        /// Returns true only if every report in the exception ends with an object name. A report
        /// whose address is not in the table is not decoded here. An exception with no reports
        /// gives 0 == 0, so the result is true.
        /// </summary>
        internal bool ResolveError(ComLinkException ex)
        {
            //Figure out number of error reports coming from the server. Needed to resolve all server error reports
            Int32 ReceivedCountErrors = ex.HoiResult.Count;
            Int32 ExpectedCountErrors = 0;

            //lookup data for the errors
            foreach (HcResultEx r in ex.HoiResult)
            {
                Boolean Address2ObjectResolved = false;
                String ObjectName = String.Empty;
                String InterfaceName = String.Empty;
                String MethodName = String.Empty;
                String ErrorMsg = String.Empty; 
                Assembly thisExe;
                // Types are read only from the first module of the assembly whose method called
                // ResolveError. If that assembly has no modules, no report is decoded.
                thisExe = System.Reflection.Assembly.GetCallingAssembly();
                System.Reflection.Module[] Mod = thisExe.GetModules();
                if(Mod.Length>0)
                {
                    Type[] AssemblyTypes = Mod[0].GetTypes();
                    foreach(HOIAddressTable.AddressTableItem item in mAddressTable.mItems)
                    {
                        Address2ObjectResolved = false;
                        // The flag is reset for each entry, but the loop breaks on a match. After
                        // the loop it is therefore true exactly when some entry's address equals
                        // the report's address.
                        if(item.mAddress.IsEqual(r.Address))
                        {  
                             Address2ObjectResolved = true;

                             ObjectName = item.mObjectName;                     //resolve object name
                            
                             // When the entry has a single interface, its name is used whatever
                             // InterfaceId the report carries. With several interfaces the id must
                             // match one of them, or InterfaceName stays empty and no member name
                             // can be found later.
                             if(item.mImplementedInterfaces.Count == 1)         //resolve interface to id in one step 
                                 InterfaceName = item.mImplementedInterfaces[0].mName;
                             else                                               //resolve interface to id in more steps
                             {
                                 for(Int32 i = 0; i<item.mImplementedInterfaces.Count ; i++)
                                 {
                                     if(item.mImplementedInterfaces[i].mId == r.InterfaceId)
                                     {
                                         InterfaceName = item.mImplementedInterfaces[i].mName; 
                                         break;
                                     }
                                 }
                             }
                             break;
                        }
                    }
                    if(Address2ObjectResolved) //check if method or property failed (global or interface specific error)
                    {

                        // Codes are split by bits 0x0F00. When all of them are set, the
                        // interface-specific message is matched on address text, interface id and
                        // code. When 0x0E00 is set but 0x0100 is not, a server-wide message is
                        // matched on the code alone. Any other code uses its enum name. For
                        // example, 0x0F05 is interface-specific, 0x0E05 is server-wide and 0x0105
                        // is neither. The 0x0F00 test must come first because those codes also
                        // pass the 0x0E00 test. If no entry matches, ErrorMsg stays empty.
                        if(((Int32)r.Result & 0x0F00) == 0x0F00)   //resolve interface specific error msg
                        {
                            foreach(ErrorData e in mObjectErrorList)   
                            {
                                // The stored address is compared with r.Address.ToString(), so
                                // entries must be registered with the address in that same text
                                // form.
                                if(e.mAddress == r.Address.ToString() && e.mInterfaceId == r.InterfaceId && e.mError == r.Result)
                                {
                                    ErrorMsg = e.mMessage;
                                    break;
                                }
                            }
                        }
                        else if(((Int32)r.Result & 0x0E00) == 0x0E00)//resolve server specific error msg
                        {
                             foreach(ErrorData e in mObjectErrorList)
                             {
                                if(e.mError == r.Result)
                                {
                                    ErrorMsg = e.mMessage;
                                    break;
                                }
                             }
                        }
                        else
                            ErrorMsg = r.Result.ToString();

                        //resolve interface to assembly
                        foreach(HOIAddressTable.AddressTableItem  item in mAddressTable.mItems)
                        {
                            // Finds the table entry again by the object name resolved above, then
                            // looks for an assembly type whose simple name equals the interface
                            // name. Only the first such type is searched.
                            if(item.mObjectName == ObjectName)
                            {
                                foreach(Type t in AssemblyTypes)
                                {
                                   if(t.Name == InterfaceName)
                                    {
                                            // Members that carry HoiTypeAttribute are checked for
                                            // a MethodID equal to the report's action id. The
                                            // properties are searched only when no member matched.
                                            MemberInfo[] Method = t.GetMembers();
                                            foreach(MemberInfo m in Method)
                                            {
                                                object[] attributes = m.GetCustomAttributes(typeof(HoiTypeAttribute), true);
                                                foreach (Object obj in attributes)
                                                {
                                                    // GetCustomAttributes was asked for HoiTypeAttribute
                                                    // only, so each element casts to that type.
                                                    HoiTypeAttribute myHoiType = obj as HoiTypeAttribute;
                                                    if (myHoiType.MethodID == r.ActionId)
                                                    {
                                                        MethodName = m.Name; 
                                                        break;
                                                    }
                                                }
                                            }
                                            if(MethodName.Length > 0)
                                                break;

                                            //if the error action is not a method, it has to be a property get or set.
                                            PropertyInfo[] Properties = t.GetProperties();
                                            foreach (PropertyInfo p in Properties)
                                            {
                                                object[] attributes = p.GetCustomAttributes(typeof(HoiTypeAttribute), true);
                                                foreach (Object obj in attributes)
                                                {
                                                    HoiTypeAttribute myHoiType = obj as HoiTypeAttribute;
                                                    if (myHoiType.MethodID == r.ActionId)
                                                    {
                                                        MethodName = p.Name; 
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
    
                        // Writes the decoded names and message into the report itself. An empty
                        // string marks any part that could not be resolved.
                        r.SetDecodedParameters(ObjectName, InterfaceName, MethodName, ErrorMsg);

                        ObjectName = string.Empty; 
                        InterfaceName = string.Empty;
                        MethodName = string.Empty;
                        ErrorMsg = string.Empty;      
                    }
                }
            }
            // Counts the reports that now carry an object name. Comparing this count with the
            // received count shows whether every report was decoded.
            foreach(HcResultEx r in ex.HoiResult)
            {
                if(r.ObjectName.Length>0)
                    ExpectedCountErrors++;
            }
            return ReceivedCountErrors == ExpectedCountErrors;
        }
        #endregion
    }
}
