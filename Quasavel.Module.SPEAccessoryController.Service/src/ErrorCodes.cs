/*
 * Connects this module's error handling to the shared ErrorResolution base. Create builds a system
 * object for a link and address, and Resolve passes a link exception to that object.
 */
using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEAccessoryController.Service
{
    [Serializable, ComVisible(false)]
    public class ErrorCodes : Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ErrorResolution
    {
        #region public interface
        public override void Create(ComLink comLink, HarpAddress address)
        {
            mSystem = new SPEAccessoryControllerSystem(comLink, address);    
        }
    
        /// <summary>
        /// Create must have run first, or mSystem is still null when it is used here.
        /// </summary>
        public override bool Resolve(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
        {
            return mSystem.ResolveExceptionNoThrowNoLog( ex );        
        }
        #endregion
        #region private
        private SPEAccessoryControllerSystem mSystem;   
        #endregion
    }
}
