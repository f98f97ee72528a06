using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;


using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;



namespace Quasavel.SPEMainController.Service
{
    #region Co-Class root implementation

    /// <summary>
    /// Root component for SPEMainController.
    /// </summary>
    [Guid("680DC48D-0F84-49F4-B5AB-78292BB0A297")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class CSPEMainControllerRoot : HoiServer, ISPEMainControllerRootNamespace.ISPEMainControllerRoot
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CMotorController					mMotorControllerRoot;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CSPEMainControllerService			mSPEMainControllerService;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CSPEControl							mSPEControl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CCpu								mCpu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CValvesAndSensors					mValvesAndSensors;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CWasteSystem						mWasteSystem;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CHighPressureValveControl			mHighPressureValveControl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CManifoldPressureControl			mManifoldPressureControl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CLowPressureValveControl			mLowPressureValveControl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CSPEMainControllerCalibration		mSPEMainControllerCalibration;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private CEthernetConfiguration				mEthernetConfiguration;

        internal CSPEMainControllerRoot(SPEMainControllerSystem sPEMainControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base( sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address )
        {
			string objname = null;
			// Child names are built with a fixed "en" culture as "<root>.<child>". For a root
			// named "Root" this gives "Root.MotorControllerRoot".
			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "MotorControllerRoot");
			// Every child shares this root's address, link, address table and error lookup, so
			// errors from any child resolve through the same lookup.
			mMotorControllerRoot = new CMotorController(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "SPEMainControllerService");
			mSPEMainControllerService = new CSPEMainControllerService(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "SPEControl");
			mSPEControl = new CSPEControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "Cpu");
			mCpu = new CCpu(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "ValvesAndSensors");
			mValvesAndSensors = new CValvesAndSensors(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "WasteSystem");
			mWasteSystem = new CWasteSystem(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "HighPressureValveControl");
			mHighPressureValveControl = new CHighPressureValveControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "ManifoldPressureControl");
			mManifoldPressureControl = new CManifoldPressureControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "LowPressureValveControl");
			mLowPressureValveControl = new CLowPressureValveControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "SPEMainControllerCalibration");
			mSPEMainControllerCalibration = new CSPEMainControllerCalibration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);

			objname = string.Format(new System.Globalization.CultureInfo("en"), "{0}.{1}", mObjectName, "EthernetConfiguration");
			mEthernetConfiguration = new CEthernetConfiguration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, objname, address);
        }

        public CMotorController MotorControllerRoot
        {
            get
            {
                return mMotorControllerRoot;
            }
        }

        public CSPEMainControllerService SPEMainControllerService
        {
            get
            {
                return mSPEMainControllerService;
            }
        }

        public CSPEControl SPEControl
        {
            get
            {
                return mSPEControl;
            }
        }

        public CCpu Cpu
        {
            get
            {
                return mCpu;
            }
        }

        public CValvesAndSensors ValvesAndSensors
        {
            get
            {
                return mValvesAndSensors;
            }
        }

        public CWasteSystem WasteSystem
        {
            get
            {
                return mWasteSystem;
            }
        }

        public CHighPressureValveControl HighPressureValveControl
        {
            get
            {
                return mHighPressureValveControl;
            }
        }

        public CManifoldPressureControl ManifoldPressureControl
        {
            get
            {
                return mManifoldPressureControl;
            }
        }

        public CLowPressureValveControl LowPressureValveControl
        {
            get
            {
                return mLowPressureValveControl;
            }
        }

        public CSPEMainControllerCalibration SPEMainControllerCalibration
        {
            get
            {
                return mSPEMainControllerCalibration;
            }
        }

        public CEthernetConfiguration EthernetConfiguration
        {
            get
            {
                return mEthernetConfiguration;
            }
        }
    }
    #endregion
            
    #region Decoding of HOI errors

    /// <summary>
    /// Internal class to store error data from the server. This is used for TCP based protocols, where error data is written into an array of
    /// bytes that is sent to the client. This data has the format:
    /// - 2 bytes length of the address,
    /// - 1 byte interface id,
    /// - 2 bytes error code,
    /// - 2 bytes length of the message,
    /// - 1 byte addrssLength + length of the address in bytes
    /// - messageLength bytes of message data
    /// 
    /// Error data is always returned per method call, so the index is always 0 for this particular implementation
    /// </summary>
    [DebuggerDisplay("{mAddress}, {mError}, {mMessage}")]
    [ComVisible(false)]
    internal class ErrorData
    {
        /// <summary>
        /// The address is stored as text and matched against the address's ToString() during
        /// resolution, so both must use the same format.
        /// </summary>
        internal string mAddress;
        internal byte mInterfaceId;
        internal HcResult mError;
        internal string mMessage;

        internal ErrorData(string address, byte interfaceId, HcResult error, string msg)
        {
            mAddress = address;
            mInterfaceId = interfaceId;
            mError = error;
            mMessage = msg;
        }

        /// <summary>
        /// For errors with no address or interface, the address is empty and the interface id is 0.
        /// These entries can still match the branch that compares on the error code alone.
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
	/// Error lookup class that stores error data from the Vector server and 
	/// that is used in the co-class to resolve them
	/// </summary>
    [ComVisible(false)]
    internal class HOIErrorLookup
    {
		/// <summary>
		/// Entries are only ever appended and never removed, so messages from earlier calls stay
		/// matchable in later resolutions.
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

        /// <summary>
        /// Full description of how HOI error are resolved:
        /// - In the co-class, the service object 'OnClientRequest' method is repeatedly called with a data package from the client.
        /// - For each type of call, the data is parsed using methods on the object. This data is used to find out
        ///   whether or not there are any errors on the server and the error lookup class is used for that.
        /// - After parsing a data request and when an error has been detected, the error lookup class is used to populate its own internal 
        ///   list with errors.
        /// - Once the object has been called on the server and if there are any errors, this method is called in the
        ///   co-class with details about the errors.
        /// - Since valid addresses and interface id's are known in the Co-class, these are looked up in the internal error list. As an
        ///   extra safetry measure, we also make sure that the error is a script error (0x0F00) since this can only
        ///   give us a method id and not a method name. It is technically not possible to call a method on an interface for another object
        /// </summary>
		/// <returns>true if error resolution was successful, false if not, e.g. foreign component errors</returns>
		internal bool ResolveError(ComLinkException ex)
		{
			// Resolution counts as successful only when every reported error carries an object
			// name once the decoding below has run.
			bool success_resolving = false;
			
			// With an empty HoiResult both counts are zero, so the method returns true.
			int numerrors = ex.HoiResult.Count;
			int numresolved = 0;
			
		    // GetCallingAssembly returns the assembly of the method that called ResolveError, and
		    // only its first module is searched for interface types, so interfaces defined in any
		    // other module are never matched.
		    Assembly calling_assembly = Assembly.GetCallingAssembly();

            // hack!!! this is here for doing unit tests on the dll using FxCop. If running the dll inised another executable with unit tests
            // we would want to get the first module in the loaded assemblies list
            Module[] modules = calling_assembly.GetModules();
            if (modules.Length > 0)
            {
                Type[] types = modules[0].GetTypes();

                string objname = string.Empty;		// lookup object name using the object address in the address table
                string inftypename = string.Empty;		// lookup interface type name using the address and interface id in the address table
                string errmsg = string.Empty;	    // lookup error message using the data parse method in the error data object above
                string methodname = string.Empty;	// lookup method name using the assembly methodattributes

                // The four lookup strings are cleared only after a match on a known address. For
                // an unknown address they are left untouched, so the next error can pick up names
                // left from an earlier one.
                foreach (HcResultEx hresult in ex.HoiResult)
                {
                    bool valid_address = false;

                    /// first take the address and look that up in the address table. Also look up the object name here while we are in the loop anyway
                    foreach (HOIAddressTable.AddressTableItem itm in mAddressTable.mItems)
                    {
                        // The first table item with an equal address wins, so a duplicate address
                        // later in the table is never used.
                        if (itm.mAddress.IsEqual(hresult.Address))
                        {
                            valid_address = true;
                            objname = itm.mObjectName;

                            // With exactly one interface, its name is taken whatever interface id
                            // the error carries.
                            if (itm.mImplementedInterfaces.Count == 1)
                            {
                                inftypename = itm.mImplementedInterfaces[0].mName;
                                break;
                            }

                            // If no interface id matches, inftypename keeps its previous value,
                            // which is empty after the reset at the end of each resolved error.
                            for (int i = 0; i < itm.mImplementedInterfaces.Count; i++)
                            {
                                if (itm.mImplementedInterfaces[i].mId == hresult.InterfaceId)
                                {
                                    inftypename = itm.mImplementedInterfaces[i].mName;
                                    break;	// stop looping on interfaces
                                }
                            }

                            break;
                        }
                    }

                    if (valid_address)
                    {
                        // get decoded main error message
                        if ((((UInt32)(hresult.Result)) & 0x0f00) == 0x0f00)
                        {
                            // The first recorded entry that matches wins, so duplicate entries
                            // after it are ignored.
                            foreach (ErrorData objerror in mObjectErrorList)
                            {
                                if (objerror.mAddress == hresult.Address.ToString() && objerror.mInterfaceId == hresult.InterfaceId && objerror.mError == hresult.Result)
                                {
                                    errmsg = objerror.mMessage;
                                    break;
                                }
                            }
                        }
                        else if ((((UInt32)(hresult.Result)) & 0x0e00) == 0xe00)
                        {
                            foreach (ErrorData objerror in mObjectErrorList)
                            {
                                if (objerror.mError == hresult.Result)
                                {
                                    errmsg = objerror.mMessage;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Codes outside both ranges have no recorded message, so the text form
                            // of the result value is used instead.
                            errmsg = hresult.Result.ToString();
                        }

                        /// try to find the interface in list of types in the assembly
                        foreach (HOIAddressTable.AddressTableItem itm in mAddressTable.mItems)
                        {
                            // Searching by name finds the first item with that name. If two items
                            // share a name, the item found here can differ from the one matched by
                            // address above.
                            if (itm.mObjectName == objname)
                            {
                                foreach (Type assmblytype in types)
                                {
                                    // Types are compared by simple name only, so two interface
                                    // types with the same name in different namespaces are
                                    // indistinguishable and the first one listed wins.
                                    if (assmblytype.Name == inftypename)
                                    {
                                        /// Try to find the method name in the types implemented by this object
                                        /// We search through the methods of the interface, and then through the properties and
                                        /// match using the HoiType attribute from the assembly.
                                        MemberInfo[] mbrs = assmblytype.GetMembers();
                                        {
                                            // Every public member is searched, and the first whose
                                            // HoiType MethodID equals the action id gives the
                                            // method name.
                                            foreach (MemberInfo member in mbrs)
                                            {
                                                object[] memberattrs = member.GetCustomAttributes(typeof(GeneratedAssemblyBaseClass.HoiTypeAttribute), true);
                                                foreach (object memberattr in memberattrs)
                                                {
                                                    // The attributes were filtered by type above, so
                                                    // this cast always succeeds.
                                                    GeneratedAssemblyBaseClass.HoiTypeAttribute hoimemberattr = memberattr as GeneratedAssemblyBaseClass.HoiTypeAttribute;

                                                    if (hoimemberattr.MethodID == hresult.ActionId)
                                                    {
                                                        methodname = member.Name;
                                                        // This break leaves only the attribute loop; the
                                                        // member loop goes on, so a later member with the
                                                        // same MethodID overwrites the name.
                                                        break;
                                                    }
                                                }
                                            }

                                            // Properties are searched only when no member matched.
                                            if (methodname.Length > 0)
                                                break;


                                            // GetMembers already includes public properties, so
                                            // this pass finds nothing new. It can only set a name
                                            // if the member pass found none.
                                            PropertyInfo[] props = assmblytype.GetProperties();
                                            {
                                                foreach (PropertyInfo prop in props)
                                                {
                                                    object[] memberattrs = prop.GetCustomAttributes(typeof(GeneratedAssemblyBaseClass.HoiTypeAttribute), true);
                                                    foreach (object memberattr in memberattrs)
                                                    {
                                                        GeneratedAssemblyBaseClass.HoiTypeAttribute hoimemberattr = memberattr as GeneratedAssemblyBaseClass.HoiTypeAttribute;

                                                        if (hoimemberattr.MethodID == hresult.ActionId)
                                                        {
                                                            methodname = prop.Name;
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // The type loop stops after the first type whose name
                                        // matches, whether or not a method name was found.
                                        break;
                                    }
                                }
                                break;
                            }
                        }

                        // The decoded names go back on the same result object, so callers see them
                        // on the exception even when this method returns false.
                        hresult.SetDecodedParameters(objname, inftypename, methodname, errmsg);

                        // Each resolved error starts with empty strings so a value from the
                        // previous error cannot leak into it.
                        objname = string.Empty;
                        inftypename = string.Empty;
                        errmsg = string.Empty;
                        methodname = string.Empty;
                    }
                }
            }
			foreach (HcResultEx hresult in ex.HoiResult)
			{
				if (hresult.ObjectName.Length > 0)
					++numresolved;
			}
			if (numerrors == numresolved)
				success_resolving = true;
			
		    if (success_resolving)
		    {		
                return true;
		    }
		    
		    return false;
		}
    }


	/// <summary>
	/// Address table that maps object names to their addresses and implemented interfaces,
	/// used in the co-class to resolve errors
	/// </summary>
    [ComVisible(false)]
    internal class HOIAddressTable
    {
        [DebuggerDisplay("{mObjectName}, {mAddress}")]
        [ComVisible(false)]
        internal class AddressTableItem
        {
            internal class Interface
            {
                internal string mName;
                internal byte mId;

                internal Interface(string name, byte id)
                {
                    mName = name;
                    mId = id;
                }
            } 

            internal string mObjectName;
            internal List<Interface> mImplementedInterfaces;
            internal HarpAddress mAddress;

            internal AddressTableItem(string objectName, List<Interface> implementedInterfaces, HarpAddress address)
            {
                mObjectName = objectName;
                mImplementedInterfaces = implementedInterfaces;
                mAddress = address;
            }
        }


        internal List<AddressTableItem> mItems;

        internal HOIAddressTable()
        {
            mItems = new List<AddressTableItem>();
        }

        /// <summary>
        /// Returns null when no item has this name. If several items share the name, the first one
        /// added wins.
        /// </summary>
        internal HarpAddress LookupAddress(string className)
        {
            HarpAddress addr = null;

            foreach (AddressTableItem item in mItems)
            {
                if (item.mObjectName == className)
                {
                    addr = item.mAddress;
                    break;
                }
            }

            return addr;
        }

        /// <summary>
        /// Duplicates are not checked for; lookups by name or address return the earliest item
        /// added.
        /// </summary>
        internal void AddClassAddress(AddressTableItem item)
        {
            mItems.Add(item);
        }
    }

    
    #endregion

	#region Quasavel HSL errorcode resolution. These are optional and are used to resolve error codes to messages in C# and HSL
    /// <summary>
    /// Error codes
    /// </summary>
    [Serializable]
    [ComVisible(false)]
	public class ErrorCodes : ErrorResolution      
    {
        SPEMainControllerSystem mSystem;

        /// <summary>
        /// Create must run before Resolve; otherwise mSystem is null when Resolve uses it.
        /// </summary>
        public override void Create(ComLink comLink, HarpAddress address)
        {
		    mSystem = new SPEMainControllerSystem(comLink, address);
        }

		public override bool Resolve( ComLinkException ex )
		{
			return mSystem.ResolveExceptionNoThrowNoLog(ex);
		}
    }
	#endregion
}
