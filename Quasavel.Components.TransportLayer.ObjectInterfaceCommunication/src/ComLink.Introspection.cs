/*
 * Builds descriptions of remote objects by calling numbered default methods on each object
 * address. Method 1 returns name, version and counts, 4 returns interface descriptors, 5 and 6
 * return per-interface enumerations and structures, 2 returns one method's signature, and 3
 * returns one subobject address. Enumerations are fetched before structures because structure
 * members and method parameters resolve their enum and struct references by index. They resolve
 * against the object's own interfaces, against the global object of the same module and node found
 * in mRemoteInstrument.mModules, or as network-defined types. Registration wraps the connection
 * and registration protocols and records the root object addresses as a new module.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ComLib;
using Hoi2Action = Quasavel.Components.TransportLayer.Protocols.HoiPacket2Constants.Hoi2Action;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    public partial class ComLink : IDisposable, IComLink
    {
        #region Interface Retrieval Methods
        // GetGlobalObject is used for the global object which will have a set address (0.0.F000)
        internal ObjectInformation GetGlobalObject(HarpAddress address)
        {
            // The type is fixed to GlobalObject here. GetObjectInformationNew derives the type
            // from the parent's address instead.
            ObjectInformation gObject = new ObjectInformation(address);
            gObject.Type = ObjectType.GlobalObject;
            // The request carries no arguments, so the parameter array stays null.
            // SendAndReceiveEx fills ret through its out argument.
            object[] parameter = null;
            object[] ret;
            try
            {
                // Execute the GetObjectInformation command           
                SendAndReceiveEx(address, 0, default(Hoi2Action), 1, ref parameter, out ret, mInternalMethodCallTime);
            }
            catch (ComLinkException)
            {
                // return what we have for this object, unless there was an error during execution.
                gObject.IsValid = false;
                // A transport failure returns the partly built object marked invalid. An invalid
                // response returns null instead, so callers must handle both outcomes.
                return gObject;
            }

            // Only once the response passes this check are ret[0] to ret[3] read as name, version,
            // method count and subobject count.
            if (!FirmwareConstants2.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(ret))
            {
                gObject.IsValid = false;
                return null;
            }

            // Assign the returned values
            gObject.Name = ret[0].ToString();
            // Convert.ToUInt16 throws OverflowException for a subobject count above 65535, and
            // Convert.ToInt32 does the same for a method count outside the int range.
            gObject.Version = ret[1].ToString();
            gObject.NumberOfMethods = Convert.ToInt32(ret[2]);
            gObject.NumberOfSubobjects = Convert.ToUInt16(ret[3]);
            // This is the only place IsValid becomes true. Every later step can only clear it.
            gObject.IsValid = true;

            // Dot Matrix lacks the information we need to identify necessary calls to complete the object's description.
            if (gObject.Name.Length == 0)
            {
                // An empty name marks the object invalid, but discovery still goes on to fetch
                // interfaces, enumerations and structures.
                gObject.IsValid = false;
            }

            // Get the interface descriptors for the object
            bool intDscSuccess = false;
            // The flags start false, so a step that is skipped counts as a failure in
            // ValidateInterface.
            bool enumSuccess = false;
            bool structSuccess = false;

            // Enumerations and structures are requested once per entry in mInterfaceDescriptors,
            // so both are skipped when this call reports failure.
            intDscSuccess = GetInterfaceDescriptors(gObject);

            // Get the enums for the object
            if (intDscSuccess)
                enumSuccess = GetEnumerations(gObject);
            // The global object's shared enumerations are taken from interface 1, when the object
            // has a second interface.
            if (gObject.Interfaces.Length > 1)
            {
                // Other code resolves global enumerations through mInterfaceDescriptors[1] of a
                // module's global object. The IsGlobal flag marks exactly those wrappers.
                foreach (EnumerationWrapper enumerationPair in gObject.Interfaces[1].mEnumerations)
                {
                    enumerationPair.IsGlobal = true;
                }
            }

            // Get the structures for the object
            if (intDscSuccess)
                structSuccess = GetStructures(gObject);
            // This runs after GetStructures, so the flag also covers the structure wrappers that
            // call just added.
            if (gObject.Interfaces.Length > 1)
            {
                foreach (StructureWrapper structurePair in gObject.Interfaces[1].mStructures)
                {
                    structurePair.IsGlobal = true;
                }
            }

            // Failed steps clear validity only when the object does not report exactly one
            // interface.
            ValidateInterface(gObject, intDscSuccess, enumSuccess, structSuccess);

            return gObject;
        }

        private ObjectInformation GetObjectInformationNew(ObjectInformation parentObject, ObjectInformation objectInformation, bool getMethods, bool getParameters, bool getSubobjectAddresses, bool getModules)
        {
            // returnObject is the caller's own instance. The method fills it in place and returns
            // it, or returns null on an invalid response.
            ObjectInformation returnObject = objectInformation;
            if (parentObject != null)
            {
                // Module is checked before node. Example: parent at module 2 node 1 and child at
                // module 3 gives ModuleController whatever the node. Same module with a different
                // node gives NodeController. With a null parent the caller's Type is left
                // unchanged.
                if (parentObject.Address.ModuleID != objectInformation.Address.ModuleID)
                {
                    objectInformation.Type = ObjectType.ModuleController;
                }
                else if (parentObject.Address.NodeID != objectInformation.Address.NodeID)
                {
                    objectInformation.Type = ObjectType.NodeController;
                }
                else
                {
                    objectInformation.Type = ObjectType.Object;
                }
            }
            object[] parameter = null;
            object[] ret;
            try
            {
                // Execute the GetObjectInformation command           
                SendAndReceiveEx(returnObject.Address, 0, default(Hoi2Action), 1, ref parameter, out ret, mInternalMethodCallTime);
            }
            catch (ComLinkException)
            {
                // return what we have for this object, unless there was an error during execution.
                returnObject.IsValid = false;
                // A transport failure here returns the object marked invalid rather than null, the
                // same as in GetGlobalObject.
                return returnObject;
            }

            if (!FirmwareConstants2.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(ret))
            {
                returnObject.IsValid = false;
                return null;
            }

            // Assign the returned values
            returnObject.Name = ret[0].ToString();
            returnObject.Version = ret[1].ToString();
            returnObject.NumberOfMethods = Convert.ToInt32(ret[2]);
            returnObject.NumberOfSubobjects = Convert.ToUInt16(ret[3]);
            // From here on, validity can only be cleared, by the name check, the retrieval steps
            // or ValidateInterface.
            returnObject.IsValid = true;

            // Dot Matrix lacks the information we need to identify necessary calls to complete the object's description.
            if (returnObject.Name.Length == 0)
            {
                returnObject.IsValid = false;
            }

            // Get the interface descriptors for the object
            bool intDscSuccess = false;
            bool enumSuccess = false;
            bool structSuccess = false;
            // The order matters: structures may reference enumerations by index, so
            // ii.mEnumerations must already be filled when GetStructures runs.
            intDscSuccess = GetInterfaceDescriptors(returnObject);

            // Get the enums for the object
            if (intDscSuccess)
                enumSuccess = GetEnumerations(returnObject);


            // Get the structures of the object
            if (intDscSuccess)
                structSuccess = GetStructures(returnObject);


            // Get the methods
            if (getMethods && !mEnumeratingForDownload)
            {
                // Indices 0 to NumberOfMethods-1 are queried one at a time. A null result from an
                // invalid response is dropped, so mMethods can hold fewer entries than
                // NumberOfMethods. Any exception from GetMethodInformationNew is rethrown and ends
                // this whole discovery.
                for (uint i = 0; i < returnObject.NumberOfMethods; i++)
                {
                    // returnObject is passed twice: once as the address to query and once as the
                    // context for resolving enum and struct parameter types.
                    MethodInformation method = GetMethodInformationNew(returnObject, i, getParameters, returnObject);
                    if (null != method)
                    {
                        returnObject.mMethods.Add(method);
                    }
                }
            }



            // Get subobjects
            if (getSubobjectAddresses)
            {
                // Addresses are collected first and described afterwards in a second loop.
                List<HarpAddress> addresses = new List<HarpAddress>();
                for (ushort i = 0; i < returnObject.NumberOfSubobjects; i++)
                {
                    HarpAddress subobject = GetSubobjectInformationNew(returnObject, i);
                    if (null != subobject)
                    {
                        // With getModules true every subobject is kept. Otherwise only those in
                        // this object's module are kept. The recursive call below always passes
                        // false, so only the top-level call can cross modules.
                        if (getModules)
                        {
                            addresses.Add(subobject);
                        }
                        else if (null != subobject && subobject.ModuleID == returnObject.Address.ModuleID)
                        {
                            addresses.Add(subobject);
                        }
                    }
                }


                //Don't change the order to two loops or replace it with a list of commands.
                foreach (HarpAddress address in addresses)
                {
                    // Children are appended in the order their addresses were collected. Each
                    // child is fetched with the same method, parameter and subobject flags.
                    returnObject.mSubobjects.Add(GetObjectInformationNew(returnObject, new ObjectInformation(address), getMethods, getParameters, getSubobjectAddresses, false));
                }
            }

            // Validation runs after the subobjects are built, and a child's validity does not
            // affect the parent's.
            ValidateInterface(returnObject, intDscSuccess, enumSuccess, structSuccess);
            return returnObject;
        }

        /// <summary>
        /// IsValid is never set to true here. An object reporting exactly one interface keeps its
        /// validity despite failed steps. With zero interfaces or two or more, any false flag
        /// clears it.
        /// </summary>
        private void ValidateInterface(ObjectInformation oi, bool interfaceDescriptionsSucceeded, bool enumerationRetrievalSucceeded, bool structureRetrievalSucceeded)
        {
            if (!interfaceDescriptionsSucceeded && oi.Interfaces.Length != 1)
            {
                oi.IsValid = false;
            }
            if (!enumerationRetrievalSucceeded && oi.Interfaces.Length != 1)
            {
                oi.IsValid = false;
            }
            if (!structureRetrievalSucceeded && oi.Interfaces.Length != 1)
            {
                oi.IsValid = false;
            }
        }

        /// <summary>
        /// The result is false only when the call throws ComLinkException. An invalid response or
        /// mismatched arrays clear IsValid but still return true.
        /// </summary>
        private bool GetInterfaceDescriptors(ObjectInformation oi)
        {
            bool success = true;
            object[] parameter = null;
            object[] ret = null;
            try
            {
                // Execute the GetInterfaceDescriptors method
                SendAndReceiveEx(oi.Address, 0, default(Hoi2Action), 4, ref parameter, out ret, mInternalMethodCallTime);
            }
            catch (ComLinkException)
            {
                // Fabricate an interface descriptor
                oi.mInterfaceDescriptors.Insert(0, new InterfaceInformation(0, "I" + oi.Name, false));
                success = false;

            }

            if (success)
            {
                // Check to make sure the response is okay
                if (!FirmwareConstants2.DefaultMethodsInterface.GetInterfaceDescriptors.IsValidResponse(ret))
                {
                    oi.IsValid = false;
                }
                else
                {
                    // Add the returned values to the interface descriptors
                    byte[] ids = (byte[])ret[0];
                    string[] names = (string[])ret[1];
                    if (ids.Length != names.Length)
                    {
                        oi.IsValid = false; // the returned arrays were different sizes
                    }
                    else
                    {
                        for (int i = 0; i < ids.Length; i++)
                        {
                            // Insert or add, depending on if the expected id index exists
                            try
                            {
                                // List.Insert throws ArgumentOutOfRangeException when the index
                                // exceeds Count, and the catch then appends instead. Example on an
                                // empty list: ids {0,1,2} land at positions 0,1,2, but ids {0,3}
                                // put 3 at position 1. Existing entries at the index shift right.
                                oi.mInterfaceDescriptors.Insert(ids[i], new InterfaceInformation(ids[i], names[i], true));
                            }
                            catch (Exception)
                            {
                                oi.mInterfaceDescriptors.Add(new InterfaceInformation(ids[i], names[i], true));
                            }
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Method 5 is called once per interface descriptor, with the interface id as the only
        /// argument. When enumerating for download nothing is requested and true is returned.
        /// </summary>
        private bool GetEnumerations(ObjectInformation oi)
        {
            // Note: GetEnumerations and GetStructures are slightly more tolerant
            // by design in validation because they may very well be empty
            // This fact requires checking member variables for empty mNames.

            bool success = true;

            // if we're enumerating for download, we can't call GetEnums
            if (mEnumeratingForDownload)
                return success;

            // One parameter array is reused for every interface. Only element 0 changes between
            // calls.
            object[] parameter = new object[1];
            object[] ret = null;
            // A failure on one interface does not stop the loop. success is only written in the
            // catch, so its final value comes from the last interface whose call threw.
            foreach (InterfaceInformation ii in oi.mInterfaceDescriptors)
            {
                try
                {
                    // Execute the GetEnumerations, passing the interface ID as a parameter
                    parameter[0] = ii.InterfaceId;
                    SendAndReceiveEx(oi.Address, 0, default(Hoi2Action), 5, ref parameter, out ret, mInternalMethodCallTime);

                    // Check to make sure the response is okay
                    if (!FirmwareConstants2.DefaultMethodsInterface.GetEnums.IsValidResponse(ret))
                    {
                        oi.IsValid = false;
                    }
                    else
                    {
                        //Housekeeping
                        string[] returnNames = (string[])ret[0];
                        uint[] numMembers = (uint[])ret[1];
                        if (returnNames.Length != numMembers.Length)
                        {
                            oi.IsValid = false;   //the returned arrays were different sizes
                        }
                        else
                        {
                            //Calculate the number of values
                            int totalNumberOfValues = 0;
                            // Example: counts {2,3} sum to 5, so ret[2] and ret[3] must each hold
                            // exactly 5 entries.
                            foreach (uint i in numMembers)
                            {
                                int numMember = (int)i;
                                totalNumberOfValues += numMember;
                            }

                            int[] values = (int[])ret[2];
                            string[] strings = (string[])ret[3];

                            if (values.Length != totalNumberOfValues)
                            {
                                oi.IsValid = false;
                            }
                            if (strings.Length != totalNumberOfValues)
                            {
                                oi.IsValid = false;
                            }

                            // This test also blocks recording when the object was already invalid
                            // for an earlier reason, such as an empty name.
                            if (oi.IsValid) // Actually record the data
                            {
                                // The running total is reused as a cursor into the flattened
                                // arrays. Example: with counts {2,3} the first enumeration takes
                                // entries 0 to 1 and the second takes entries 2 to 4.
                                totalNumberOfValues = 0;
                                for (int i = 0; i < returnNames.Length; i++)
                                {
                                    EnumerationWrapper ew = new EnumerationWrapper(returnNames[i]);
                                    for (int j = 0; j < numMembers[i]; j++)
                                    {
                                        ew.Add(new EnumerationWrapper.EnumerationValue(returnNames[i], strings[totalNumberOfValues], values[totalNumberOfValues]));
                                        totalNumberOfValues++;
                                    }
                                    // Insert the return at the index we expected
                                    ii.mEnumerations.Add(ew);
                                }
                            }
                        }
                    }
                }
                catch (ComLinkException ce)
                {
                    // Any ComLinkException counts as failure unless one of its results is
                    // GenericInvalidParameter.
                    success = false;
                    foreach (HcResultEx hre in ce.HoiResult)
                    {
                        // We do not want to throw on being unable to find objects with no enums
                        if (hre.Result == HcResult.GenericInvalidParameter)
                        {
                            success = true;
                            break;
                        }
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Resolves the enumeration named by a structure member. The id arrives already zero-based.
        /// If nothing matches, an Exception whose message names the interface, structure and member
        /// is thrown.
        /// </summary>
        private EnumerationWrapper ProcessStructureEnumMember(HarpAddress address, byte scope, byte id, InterfaceInformation interfaceInformation, string structName, string memberName)
        {
            EnumerationWrapper ew = null;

            // An out-of-range id is swallowed here and leaves ew null, which leads to the
            // exception below.
            if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_SUBOBJECT && null != interfaceInformation)
            {
                // Object scoped enumeration (the interface is already populated)
                try
                {
                    ew = interfaceInformation.mEnumerations[id];
                }
                catch (Exception)
                {

                }
            }
            else if (address.ObjectID == 0xbf01) { 
                // For object id 0xbf01 the interface's own list is indexed directly, with no
                // catch, so a bad id throws the list's own exception.
                ew = interfaceInformation.mEnumerations[id]; 
            }
            else
            {
                // Global Scoped Enumeration
                foreach (RemoteInstrument.Module modIter in mRemoteInstrument.mModules)
                {
                    // The first global object at the same module and node wins. Its descriptor at
                    // index 1 is the interface whose enumerations GetGlobalObject flags as global.
                    if (modIter.mGlobalObject != null && modIter.mGlobalObject.Address.ModuleID == address.ModuleID && modIter.mGlobalObject.Address.NodeID == address.NodeID)
                    {
                        // The below assumes that IDs are the iByIndex values of enumerations in global objects.  SINCE THE STDIF INTERFACE HAS NO GAPS IN IT,
                        // I WILL ASSUME FOR NOW THAT DESERIALIZING IDS DOES NOT NEED TO BE ISN'T MAPPED WITH A COLLECTION TO THE MANAGABLE LIST.
                        // IF THIS ASSUMPTION EVER FAILS, COLLECTIONS FOR ALL OBJECTS WILL HAVE TO BE CREATED AND USED HERE.
                        ew = modIter.mGlobalObject.mInterfaceDescriptors[1].mEnumerations[id];
                        break;
                    }
                }
            }

            // The message differs only in naming the scope. Both messages use
            // interfaceInformation.Name.
            if (ew == null)
            {
                if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_SUBOBJECT)
                {
                    throw new Exception(String.Format("Definition not found. Structure \"{0}::{1}\" contains a member named \"{2}\" scoped to the \"{0}\" interface.", interfaceInformation.Name, structName, memberName));
                }
                else
                {
                    throw new Exception(String.Format("Definition not found. Structure \"{0}::{1}\" contains a member named \"{2}\" scoped globally.", interfaceInformation.Name, structName, memberName));
                }
            }

            return ew;
        }

        /// <summary>
        /// Resolves a structure member's type the same way as the enumeration case, but never
        /// throws for a missing definition. It returns null, and the caller passes that to
        /// AddMember unchanged.
        /// </summary>
        private StructureWrapper ProcessStructureStructMember(HarpAddress address, byte scope, byte id, InterfaceInformation interfaceInformation)
        {
            StructureWrapper sw = null;
            if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_SUBOBJECT && null != interfaceInformation)
            {
                // Object-Scoped Structure
                sw = interfaceInformation.mStructures[id];
            }
            else if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_NETWORK)
            {
                // Network-Scoped Structure
                switch (id)
                {
                    // TYPE_HcResult is the only network-defined structure recognised. Any other
                    // network id leaves sw null.
                    case (byte)Protocols.FirmwareConstants2.QuasavelTypes.NetworkDefinedType.TYPE_HcResult:
                        sw = new Protocols.NetworkDefinedType.HoiResult();
                        break;
                    default:
                        break;
                }
            }
            else if (address.ObjectID == 0xbf01) { 
                // This branch reads through the Structures property, while the object-scoped
                // branch above reads the mStructures field.
                sw = interfaceInformation.Structures[id]; 
            }
            else
            {
                // Global Scoped Structure
                foreach (RemoteInstrument.Module modIter in mRemoteInstrument.mModules)
                {
                    // The first global object matching this module and node is used, and its
                    // descriptor at index 1 is indexed by id.
                    if (modIter.mGlobalObject != null && modIter.mGlobalObject.Address.ModuleID == address.ModuleID && modIter.mGlobalObject.Address.NodeID == address.NodeID)
                    {
                        // The below assumes that IDs are the iByIndex values of structures in global objects.  SINCE THE STDIF INTERFACE HAS NO GAPS IN IT,
                        // I WILL ASSUME FOR NOW THAT DESERIALIZING IDS DOES NOT NEED TO BE ISN'T MAPPED WITH A COLLECTION TO THE MANAGABLE LIST.
                        // IF THIS ASSUMPTION EVER FAILS, COLLECTIONS FOR ALL OBJECTS WILL HAVE TO BE CREATED AND USED HERE.
                        sw = modIter.mGlobalObject.mInterfaceDescriptors[1].Structures[id];
                        break;
                    }
                }
            }

            return sw;
        }

        /// <summary>
        /// Method 6 is called per interface descriptor and follows the same loop and success rules
        /// as GetEnumerations. The difference is that member types arrive as a byte stream in
        /// ret[2].
        /// </summary>
        private bool GetStructures(ObjectInformation oi)
        {
            // Note: GetEnumerations and GetStructures are slightly more tolerant
            // by design in validation because they may very well be empty
            // This fact requires checking member variables for empty mNames.

            bool success = true;

            // if we're enumerating for download, we can't call GetEnums
            if (mEnumeratingForDownload)
                return success;

            object[] parameter = new object[1];
            object[] ret = null;
            foreach (InterfaceInformation ii in oi.mInterfaceDescriptors)
            {
                try
                {
                    // Execute the GetStructures, passing the interface ID as a parameter
                    parameter[0] = ii.InterfaceId;
                    SendAndReceiveEx(oi.Address, 0, default(Hoi2Action), 6, ref parameter, out ret, mInternalMethodCallTime);

                    // Check to make sure the response is okay
                    if (!FirmwareConstants2.DefaultMethodsInterface.GetStructs.IsValidResponse(ret))
                    {
                        oi.IsValid = false;
                    }
                    else
                    {
                        //Housekeeping
                        string[] returnNames = (string[])ret[0];
                        uint[] numMembers = (uint[])ret[1];
                        if (returnNames.Length != numMembers.Length)
                        {
                            oi.IsValid = false;   //the returned arrays were different sizes
                        }
                        else
                        {
                            //Calculate the number of values
                            int totalNumberOfValues = 0;
                            foreach (uint i in numMembers)
                            {
                                int numMember = (int)i;
                                totalNumberOfValues += numMember;
                            }

                            // Only the name array is checked against the total. The type stream
                            // can be longer, because enum and struct members take three bytes
                            // instead of one.
                            string[] strings = (string[])ret[3];

                            if (strings.Length != totalNumberOfValues)
                            {
                                oi.IsValid = false;
                            }

                            if (oi.IsValid) // Actually record the data
                            {
                                // subObjectStringIterator counts members and indexes the name
                                // array. generalMemberStringInterator counts the extra scope and
                                // id bytes already consumed. Their sum is the stream position.
                                // Example: members int, enum, int use bytes 0, 1 to 3, and then
                                // 2+2=4.
                                int subObjectStringIterator = 0;
                                int generalMemberStringInterator = 0;

                                for (int i = 0; i < returnNames.Length; i++)
                                {
                                    StructureWrapper sw = new StructureWrapper(returnNames[i]);
                                    for (int j = 0; j < numMembers[i]; j++)
                                    {
                                        // The type code picks an object whose runtime type chooses
                                        // the branch below. For types other than the four handled,
                                        // that object goes to AddMember as it is.
                                        object potentialReturns = Parameter.GetObject((Parameter.ParameterTypes)((byte[])ret[2])[subObjectStringIterator + generalMemberStringInterator]);

                                        if (potentialReturns.GetType() == typeof(EnumerationWrapper))
                                        {
                                            // Get the scope
                                            byte scopeOfType = ((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)];
                                            byte idOfType = (byte)(((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)] - 1);

                                            // The member name is passed only for use in the error
                                            // message if the enumeration is not found.
                                            potentialReturns = ProcessStructureEnumMember(oi.Address, scopeOfType, idOfType, ii, returnNames[i], strings[subObjectStringIterator]);
                                        }
                                        else if (potentialReturns.GetType() == typeof(EnumerationWrapper[]))
                                        {
                                            // Get the scope
                                            byte scopeOfType = ((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)];
                                            byte idOfType = (byte)(((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)] - 1);


                                            // For an enumeration array, the resolved element type
                                            // is wrapped in a one-element array.
                                            potentialReturns = new EnumerationWrapper[] { ProcessStructureEnumMember(oi.Address, scopeOfType, idOfType, ii, returnNames[i], strings[subObjectStringIterator]) };
                                        }
                                        else if (potentialReturns.GetType() == typeof(StructureWrapper))
                                        {
                                            // Get the scope
                                            byte scopeOfType = ((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)];
                                            byte idOfType = (byte)(((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)] - 1);

                                            // We have to increase the ID if dealing with a network-object
                                            if (scopeOfType == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_NETWORK)
                                            {
                                                // Network ids are compared against
                                                // NetworkDefinedType constants unshifted. The
                                                // increment undoes the earlier minus one, so raw
                                                // byte n stays n.
                                                idOfType++;
                                            }


                                            potentialReturns = ProcessStructureStructMember(oi.Address, scopeOfType, idOfType, ii);
                                        }
                                        else if (potentialReturns.GetType() == typeof(StructureWrapper[]))
                                        {
                                            // Get the scope
                                            byte scopeOfType = ((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)];
                                            byte idOfType = (byte)(((byte[])ret[2])[subObjectStringIterator + (++generalMemberStringInterator)] - 1);

                                            // We have to increase the ID if dealing with a network-object
                                            if (scopeOfType == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_NETWORK)
                                            {
                                                idOfType++;
                                            }


                                            // For a structure array, the resolved element type is
                                            // wrapped in a one-element array, with the same id
                                            // adjustment as above.
                                            potentialReturns = new StructureWrapper[] { ProcessStructureStructMember(oi.Address, scopeOfType, idOfType, ii) };
                                        }

                                        // Add the member of their proper type
                                        sw.AddMember(potentialReturns, ((string[])ret[3])[subObjectStringIterator]);

                                        // Only the member cursor advances per member. Both cursors
                                        // live outside the structure loop, so offsets carry on
                                        // across every structure in this response.
                                        subObjectStringIterator++;
                                    }
                                    // Insert the return at the index we expected
                                    ii.mStructures.Add(sw);
                                }
                            }
                        }
                    }
                }
                catch (ComLinkException ce)
                {
                    // As in GetEnumerations, a GenericInvalidParameter result anywhere in the
                    // exception turns the failure back into success.
                    success = false;

                    foreach (HcResultEx hre in ce.HoiResult)
                    {
                        // We do not want to throw on being unable to find objects with no enums
                        if (hre.Result == HcResult.GenericInvalidParameter)
                        {
                            success = true;
                            break;
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Calls method 2 with the method index. ret holds the interface id, action, method id,
        /// name, a type-code string and comma-separated parameter names. An invalid response
        /// returns null without touching validity.
        /// </summary>
        private MethodInformation GetMethodInformationNew(ObjectInformation parentObject, uint methodIndex, bool getParameters, ObjectInformation obj)
        {
            MethodInformation methodInformation = new MethodInformation();
            object[] parameter = { methodIndex };
            object[] ret;
            try
            {
                // Execute the GetMethodInformation command
                SendAndReceiveEx(parentObject.Address, 0, default(Hoi2Action), 2, ref parameter, out ret, mInternalMethodCallTime);
                if (!FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.IsValidResponse(ret))
                {
                    return null;
                }
                methodInformation.InterfaceID = (byte)ret[0];
                // Unboxing with (byte) requires ret[1] to be a boxed byte, otherwise
                // InvalidCastException is thrown and caught below.
                methodInformation.Action = (Hoi2Action)(byte)ret[1];
                methodInformation.MethodID = Convert.ToUInt16(ret[2]);
                methodInformation.Name = (string)ret[3];
                // Each character is a type code looked up in mParameterDefinition. Enum and struct
                // codes are followed by two extra characters carrying scope and type id.
                char[] parameterTypes = ((string)ret[4]).ToCharArray();
                // An empty name string splits into one empty element.
                string[] parameterNames = ((string)ret[5]).Split(new char[] { ',' });
                ProcessMethodParameters(obj, methodInformation, parameterTypes, parameterNames);

            }
            catch (Exception ex)
            {
                // Any exception, including an unresolved struct parameter, marks the parent
                // invalid before it is rethrown to the caller.
                parentObject.IsValid = false;
                throw ex;
            }
            return methodInformation;
        }

        private void ProcessMethodParameters(ObjectInformation obj, MethodInformation method, char[] parameterTypes, string[] parameterNames)
        {
            // Type codes and names are walked in step, and the loop stops when either runs out.
            // Example: codes T1, E, s, i, T2 with E an enum code give parameter 0 at offset 0,
            // parameter 1 at offset 1, and parameter 2 at offset 4.
            for (int parameterCount = 0, parameterTypeOffset = 0; parameterTypeOffset < parameterTypes.Length && parameterCount < parameterNames.Length; parameterCount++, parameterTypeOffset++)
            {
                ParameterInformation pi = new ParameterInformation();

                // Get the type
                pi.Type = Quasavel.Components.TransportLayer.Protocols.FirmwareConstants2.FirmwareTypes.mParameterDefinition[parameterTypes[parameterTypeOffset]].mType;

                // Deal with the possibility of the parameter being a special type (enum/struct)
                if (pi.Type == Protocols.Parameter.ParameterTypes.ENUMERATION || pi.Type == Protocols.Parameter.ParameterTypes.ENUMERATION_ARRAY)
                {
                    // Scope and type id are read at fixed offsets from the current code character.
                    // Resolution uses the method's interface id, not the id of any particular
                    // interface descriptor.
                    ProcessEnumParameter(obj, parameterTypes, pi, method.InterfaceID, (byte)parameterTypes[parameterTypeOffset + FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.InterfaceScopeOffset], (byte)parameterTypes[parameterTypeOffset + FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.TypeIdOffset]);
                }
                else if (pi.Type == Protocols.Parameter.ParameterTypes.STRUCTURE || pi.Type == Protocols.Parameter.ParameterTypes.STRUCTURE_ARRAY)
                {
                    ProcessStructParameter(obj, parameterTypes, pi, method.InterfaceID, (byte)parameterTypes[parameterTypeOffset + FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.InterfaceScopeOffset], (byte)parameterTypes[parameterTypeOffset + FirmwareConstants2.DefaultMethodsInterface.GetMethodInformation.TypeIdOffset]);
                }

                // Set the direction
                switch (FirmwareConstants2.FirmwareTypes.mParameterDefinition[parameterTypes[parameterTypeOffset]].mDirection)
                {
                    case Protocols.FirmwareConstants2.FirmwareTypes.Direction.DIR_IN:
                        pi.Direction = Direction.In;
                        break;
                    case Protocols.FirmwareConstants2.FirmwareTypes.Direction.DIR_OUT:
                        pi.Direction = Direction.Out;
                        break;
                    case Protocols.FirmwareConstants2.FirmwareTypes.Direction.DIR_INOUT:
                        pi.Direction = Direction.InOut;
                        break;
                    case Protocols.FirmwareConstants2.FirmwareTypes.Direction.DIR_RETVAL:
                        pi.Direction = Direction.RetVal;
                        break;
                }

                // Record the name of the parameter            
                pi.Name = parameterNames[parameterCount];

                // If we had an enum or struct, skip  the two extra definition bytes
                if ((pi.Type == Protocols.Parameter.ParameterTypes.ENUMERATION || pi.Type == Protocols.Parameter.ParameterTypes.ENUMERATION_ARRAY || pi.Type == Protocols.Parameter.ParameterTypes.STRUCTURE || pi.Type == Protocols.Parameter.ParameterTypes.STRUCTURE_ARRAY))
                {
                    // Together with the loop's own increment, this moves past the code and its two
                    // definition characters.
                    parameterTypeOffset += 2;
                }

                // Add the parameter information to the method information
                method.AddParameter(pi);
            }
        }

        /// <summary>
        /// Makes the enumeration id zero-based, then resolves it. Subobject scope looks up the
        /// method's interface via FromIdToInterface. Module scope counts enumerations across all
        /// interfaces of the matching global object. Other scopes set nothing, which leaves the
        /// object invalid at the end.
        /// </summary>
        private void ProcessEnumParameter(ObjectInformation obj, char[] parameterTypes, ParameterInformation parameterInformation, byte interfaceId, byte scope, byte enumerationId)
        {
            // obj may be null, so everything below is guarded
            if (obj != null)
            {
                enumerationId--;
                // Enums can be object scoped, network scoped, or globally defined
                bool defFound = false;
                int currentMember = 0;


                if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_SUBOBJECT)
                {
                    parameterInformation.EnumerationType = obj.FromIdToInterface(interfaceId).Enumerations[enumerationId].Name;
                }
                else if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_MODULE)
                {
                    // Iterate through the modules
                    foreach (RemoteInstrument.Module modIter in mRemoteInstrument.mModules)
                    {
                        // Example for module scope: with 2 enumerations in interface 0 and 3 in
                        // interface 1, id byte 4 becomes 3 and selects the second enumeration of
                        // interface 1.
                        if (modIter.mGlobalObject != null && modIter.mGlobalObject.Address.ModuleID == obj.Address.ModuleID && modIter.mGlobalObject.Address.NodeID == obj.Address.NodeID)
                        {
                            // Iterate through the interfaces
                            for (int i = 0; i < modIter.mGlobalObject.mInterfaceDescriptors.Count; i++)
                            {
                                // Iterate through the enumerations
                                foreach (EnumerationWrapper gep in modIter.mGlobalObject.mInterfaceDescriptors[i].Enumerations)
                                {
                                    if (enumerationId == currentMember)
                                    {
                                        // Break out of all of the loops at once
                                        parameterInformation.EnumerationType = gep.Name;
                                        parameterInformation.IsGlobal = true;
                                        defFound = true;
                                        break;
                                    }
                                    currentMember++;
                                }
                                if (defFound)
                                {
                                    break;
                                }
                            }
                            // The search ends after the first module whose global object matches,
                            // whether or not the id was found.
                            break;
                        }
                    }
                }
                // An empty EnumerationType after resolution marks the object invalid instead of
                // throwing.
                if (parameterInformation.EnumerationType.Length == 0)
                {
                    obj.IsValid = false;
                }
            }
        }

        /// <summary>
        /// Makes the structure id zero-based, then resolves it by scope. Unlike the enum case,
        /// failed interface or module lookups throw an Exception with a descriptive message. The
        /// network scope sets the HoiResult type name.
        /// </summary>
        private void ProcessStructParameter(ObjectInformation obj, char[] parameterTypes, ParameterInformation parameterInformation, byte interfaceId, byte scope, byte structureId)
        {
            // obj may be null, so everything below is guarded
            if (obj != null)
            {
                structureId--;
                if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_SUBOBJECT)
                {
                    try
                    {
                        // Interface-scoped structure
                        parameterInformation.StructureType = obj.FromIdToInterface(interfaceId).Structures[structureId].Name;
                    }
                    catch (Exception)
                    {
                        // The message indexes mInterfaceDescriptors by interface id as a position,
                        // so it can itself throw if that position does not exist.
                        throw new Exception(String.Format("Definition not found. Structure referenced in object \"{0}\" defined in interface \"{1}\" but could not be found.", obj.Name, obj.mInterfaceDescriptors[interfaceId].Name));
                    }
                }
                else if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_MODULE)
                {
                    // Iterate through the modules
                    foreach (RemoteInstrument.Module modIter in mRemoteInstrument.mModules)
                    {
                        if (modIter.mGlobalObject != null && modIter.mGlobalObject.Address.ModuleID == obj.Address.ModuleID && modIter.mGlobalObject.Address.NodeID == obj.Address.NodeID)
                        {
                            try
                            {
                                // Module-scoped structure
                                parameterInformation.StructureType = modIter.mGlobalObject.mInterfaceDescriptors[interfaceId].Structures[structureId].Name;
                                parameterInformation.IsGlobal = true;
                                // break inside the try leaves the module loop after the first
                                // successful match.
                                break;
                            }
                            catch (Exception)
                            {
                                throw new Exception(String.Format("Definition not found. Structure referenced in object \"{0}\" defined globally but could not be found.", obj.Name));
                            }
                        }
                    }
                }
                else if (scope == (byte)Protocols.FirmwareConstants2.QuasavelTypes.ObjectScope.OBJECT_SCOPE_NETWORK)
                {
                    // Network-scoped structure
                    parameterInformation.StructureType = FirmwareConstants2.FirmwareTypes.HoiResult;
                    parameterInformation.IsNetworkDefined = true;
                    // The index stored here is already zero-based, unlike structure members, where
                    // the caller adds the one back before lookup.
                    parameterInformation.NetworkDefinedIndex = structureId;
                }
            }
            // The validity check applies only when obj exists. An unknown scope leaves
            // StructureType empty and so marks the object invalid.
            if (parameterInformation.StructureType.Length == 0 && obj != null)
            {
                obj.IsValid = false;
            }
        }

        /// <summary>
        /// Calls method 3 with the subobject index. A ComLinkException or an invalid response
        /// yields null, which the caller skips. Otherwise ret[0] to ret[2] become the address parts
        /// in constructor order.
        /// </summary>
        private HarpAddress GetSubobjectInformationNew(ObjectInformation parentObject, ushort objectIndex)
        {
            object[] parameter = { objectIndex };
            object[] ret;
            try
            {
                // Execute the GetSubobjectInformation command
                SendAndReceiveEx(parentObject.Address, 0, default(Hoi2Action), 3, ref parameter, out ret, mInternalMethodCallTime);
            }
            catch (ComLinkException)
            {
                return null;
            }
            if (!FirmwareConstants2.DefaultMethodsInterface.GetSubobjectInformation.IsValidResponse(ret))
            {
                return null;
            }
            return new HarpAddress(Convert.ToUInt16(ret[0]), Convert.ToUInt16(ret[1]), Convert.ToUInt16(ret[2]));

        }

        /// <summary>
        /// Runs the same method-1 query as GetObjectInformationNew but without a try, so a
        /// ComLinkException reaches the caller. It fetches no interfaces, methods or subobjects.
        /// </summary>
        private ObjectInformation GetObjectName(HarpAddress address)
        {
            ObjectInformation returnObject = new ObjectInformation(address);
            object[] parameter = null;
            object[] ret;

            // Execute the GetObjectInformation command           
            SendAndReceiveEx(returnObject.Address, 0, default(Hoi2Action), 1, ref parameter, out ret, mInternalMethodCallTime);
            if (!FirmwareConstants2.DefaultMethodsInterface.GetObjectInformation.IsValidResponse(ret))
            {
                returnObject.IsValid = false;
                return null;
            }

            // Assign the returned values
            returnObject.Name = ret[0].ToString();
            returnObject.Version = ret[1].ToString();
            returnObject.NumberOfMethods = Convert.ToInt32(ret[2]);
            returnObject.NumberOfSubobjects = Convert.ToUInt16(ret[3]);
            returnObject.IsValid = true;

            // Dot Matrix lacks the information we need to identify necessary calls to complete the object's description.
            if (returnObject.Name.Length == 0)
            {
                returnObject.IsValid = false;
            }


            return returnObject;
        }
        #endregion

        #region Remote Instrument Registration and Retrieval
        private void RegisterPC(ConnectionIntent intent, ushort keepAliveRate)
        {
            try
            {
                // The success log entry is written only when RegisterPC2 returns normally.
                RegisterPC2(intent, keepAliveRate);
                mLogger.SendLogFileEntry(LoggingEntryType.Information, (String.Format(CultureInfo.InvariantCulture, "Connected to {0}.", mCommunication.RemoteEP)), mGuid);
            }
            catch (ComLinkException ce)
            {
                // Catching ComLinkException first stops the general catch below from wrapping it a
                // second time.
                throw ce;   // Pass ComLinkExceptions on for the sake of neater exception traces.
            }
            catch (ConnectionProtocolException cpe)
            {
                // Protocol exceptions are rewrapped with their own result, so callers only ever
                // see ComLinkException.
                throw new ComLinkException(cpe.mResult, cpe);
            }
            catch (RegistrationProtocolException rpe)
            {
                throw new ComLinkException(rpe.mResult, rpe);
            }
            catch (Exception e)
            {
                // Any other exception becomes a ComLinkException with
                // ComLinkReferToInnerException, keeping the original as the inner exception.
                throw new ComLinkException(new HoiResult(HcResult.ComLinkReferToInnerException), e);
            }
        }

        /// <summary>
        /// TCP keeps class id 0, while Serial and CAN use fixed client node ids. A successful
        /// connection protocol replaces the transport default with the value it returns.
        /// </summary>
        private void RegisterPC2(ConnectionIntent intent, ushort keepAliveRate)
        {
            // Figure out what our classid should be.
            ushort classId = 0;
            switch (Transport)
            {
                case Transport.TCP:
                    break;
                case Transport.Serial:
                    classId = FirmwareConstants2.SerialClientNodeId;
                    break;
                case Transport.CAN:
                    classId = FirmwareConstants2.CanClientNodeId;
                    break;
            }


            // Execute the connection and registration protocols
            if (mCommunication.ShouldTryConnectionProtocol)
            {
                try
                {
                    // The value returned by the connection protocol replaces the transport default
                    // as the class id.
                    classId = ExecuteConnectionProtocol2(intent, keepAliveRate);
                }
                catch (Exception)
                {
                    // On Serial, a failed connection protocol falls back to a fresh
                    // RemoteInstrument and resets the remaining connection time. The serial class
                    // id is kept. Other transports rethrow with the original stack.
                    if (Transport == Transport.Serial)
                    {
                        // COM files are allowed to not support the connection protocol
                        mRemoteInstrument = new RemoteInstrument(this);
                        mRemoteInstrument.SetVersion(mCommunication.Version);
                        mRemainingConnectionTime = mMaximumConnectionTime;
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            else
            {
                // Without the connection protocol, the instrument is created directly from the
                // communication version and the connection time is left as it is.
                mRemoteInstrument = new RemoteInstrument(this);
                mRemoteInstrument.SetVersion(mCommunication.Version);
            }

            // Get our address and the instruments master address (behind our firewall)        
            HarpAddress ourAddress;
            HarpAddress remoteMasterAddress;
            // The class id chosen above, from transport default, connection protocol or serial
            // fallback, decides the addresses returned here.
            GetAddresses(out ourAddress, out remoteMasterAddress, classId);

            // Execute the registration protocol           
            SendEvent(new ComLinkEventArgs(ComLinkEventType.RegisteringAddress, String.Format(CultureInfo.InvariantCulture, "Registering with {0}.", mCommunication.RemoteEP)));
            try
            {
                // The access address from registration is used only to create the local root
                // object below.
                HarpAddress accessAddress = RegisterPCNew(classId, ourAddress, remoteMasterAddress);
                List<HarpAddress> halAddresses = GetHarpProtocolObjectAddresses(ourAddress, remoteMasterAddress);

                // A single new module is appended holding every root object address. Its global
                // object is not set here.
                RemoteInstrument.Module tempModule = new RemoteInstrument.Module();
                mRemoteInstrument.mModules.Add(tempModule);
                foreach (HarpAddress ha in halAddresses)
                {
                    tempModule.mRootObjectAddresses.Add(ha);
                }

                // The local root is created only after the module and its addresses are recorded,
                // so a failure above leaves no root.
                mLocalRoot = RegistrationServer.GetRegistrationServer().NewRootObject(mGuid, accessAddress);
            }
            catch (ComLinkException ce)
            {
                // Only these two exception types are logged before rethrowing. Any other type
                // passes up to RegisterPC unlogged, where it is wrapped.
                mLogger.SendLogFileEntry(LoggingEntryType.Information, ce.Message, mGuid);
                throw ce;
            }
            catch (RegistrationProtocolException re)
            {
                mLogger.SendLogFileEntry(LoggingEntryType.Information, re.Message, mGuid);
                throw re;
            }
        }


        #endregion
    }
}
