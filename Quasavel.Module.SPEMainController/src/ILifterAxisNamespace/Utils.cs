using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
namespace Quasavel.SPEMainController.ILifterAxisNamespace
{
    /// <summary>
    /// This class contains several utilities to assist in the conversion of IObjectAccess Protocol data types to and from native .Net data types.
    /// </summary>
    public sealed class Utils
    {
        ///<exclude/>
        private Utils()
        {		
        }

        /// <summary>
        /// Gets the name that is used to register the interface ILifterAxis
        /// </summary>
        public static String InterfaceName
        {
            get
            {
      		    // This string is the key under which ILifterAxis is registered, so it must match
      		    // the name the remote side uses exactly.
      		    return "ILifterAxis";
            }
        }
    }
}
