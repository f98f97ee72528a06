/*
 * Builds a root object that, on construction, creates three sub-servers and exposes each one
 * through a read-only property. The sub-servers share this root's system, ComLink, address table,
 * error lookup and address. Their names are derived from the root's object name.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.SPEAccessoryController.Service.IValveControlServiceNamespace;
using Quasavel.SPEAccessoryController.Service.IRootNamespace;


namespace Quasavel.SPEAccessoryController.Service
{
    /// <summary>
    /// Each property returns the instance made in the constructor; none of them has a setter.
    /// </summary>
    [ComVisible(true), ClassInterface(ClassInterfaceType.AutoDual), Guid("D686F53C-9866-41C4-9405-F680C9B303DB")]
    public class CValveControllerRoot : HoiServer, IRoot
    { 
        public CValveControllerCpu ValveControllerCpu
        {
            get
            {
                return mValveControllerCpu;
            }
        }
        public CValveControl ValveControl 
        { 
           get 
           { 
              return mValveControl; 
           } 
        }
        public CValveControlService ValveControlService 
        { 
           get 
           { 
              return mValveControlService; 
           } 
        }

         // variables
         [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
         CValveControllerCpu mValveControllerCpu;
         [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
         CValveControl       mValveControl;
         [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
         CValveControlService mValveControlService;

         // functions

         internal CValveControllerRoot(SPEAccessoryControllerSystem sPEAccessoryControllerSystem, ComLink comLink, HOIAddressTable addressTable, HOIErrorLookup errorLookup, string objectName, HarpAddress address) : base(sPEAccessoryControllerSystem, comLink, addressTable, errorLookup, objectName, address)
         {
            // setup sub servers
            string subObjectName = null;
            // Each name is the root name, a dot and a fixed suffix, formatted with an explicit
            // English culture. For example, a root named Root gives Root.ValveControllerCpu.
            subObjectName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "ValveControllerCpu");
            // mObjectName and mComLink are base-class fields read after the base constructor has
            // run. Every sub-server gets the same destination address as the root.
            mValveControllerCpu = new CValveControllerCpu(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, subObjectName, address);
            subObjectName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "ValveControl");
            mValveControl = new CValveControl(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, subObjectName, address);
            subObjectName = String.Format(new CultureInfo("en"), "{0}.{1}", mObjectName, "ValveControlService");
            mValveControlService = new CValveControlService(sPEAccessoryControllerSystem, mComLink, addressTable, errorLookup, subObjectName, address);
         }
   }
}
