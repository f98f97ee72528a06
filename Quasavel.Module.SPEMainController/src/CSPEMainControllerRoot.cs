using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEMainController.ISPEMainControllerRootNamespace;

namespace Quasavel.SPEMainController
{
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    [Guid("C3514104-7AD1-4498-BB4B-9D025DBF3FA7")]
    public class CSPEMainControllerRoot : HoiServer, ISPEMainControllerRoot
    {
        // The next declaration is of a nested class member.
        // We want that although it gets initialized in the constructor, it MUST
        // show up in the object browser. Without this setting, the object browser will
        // not fully expand and alll members of the furtherly nested classes will not show up.
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CSPEControl mSPEControl;
        /// <summary>
        /// Same debugger setting as above, so the variable windows show the children through their
        /// properties rather than these fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CWasteSystem mWasteSystem;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private CEthernetConfiguration mEthernetConfiguration;
    #region constructor/decatructor
          internal CSPEMainControllerRoot(SPEMainControllerSystem sPEMainControllerSystem
                                            , ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address)
            :base(sPEMainControllerSystem, comLink, addressTable, errorLookup, objectName, address)
        {
            string internalObjectName = null;
            // A fixed "en" culture keeps the name the same on any machine; a root named "Root"
            // yields "Root.SPEControl".
            internalObjectName = string.Format(new CultureInfo("en") 
                                                   , "{0}.{1}"
                                                   , mObjectName,"SPEControl");
            // mComLink is the base field, not the parameter, and the address is the root's own, so
            // every child shares them.
            mSPEControl = new CSPEControl(sPEMainControllerSystem, mComLink, addressTable, errorLookup, internalObjectName, address);
            internalObjectName = string.Format(new CultureInfo("en") 
                                                   , "{0}.{1}"
                                                   , mObjectName,"WasteSystem");
            mWasteSystem = new CWasteSystem(sPEMainControllerSystem, mComLink, addressTable, errorLookup, internalObjectName, address);
            internalObjectName = string.Format(new CultureInfo("en") 
                                                   , "{0}.{1}"
                                                   , mObjectName,"EthernetConfiguration");
            mEthernetConfiguration = new CEthernetConfiguration(sPEMainControllerSystem, mComLink, addressTable, errorLookup, internalObjectName, address);
        }
    #endregion constructor/destructor
        /// <summary>
        /// Only the constructor assigns these fields, so each property returns the same instance
        /// for the object's whole life.
        /// </summary>
        public CSPEControl SPEControl
        {
            get {return mSPEControl;}
        }
        public CWasteSystem WasteSystem
        {
            get {return mWasteSystem;}
        }
        public CEthernetConfiguration EthernetConfiguration
        {
            get {return mEthernetConfiguration;}
        }
    }
}
