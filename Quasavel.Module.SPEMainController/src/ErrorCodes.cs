#region Using directives

using System;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;


#endregion

namespace Quasavel.SPEMainController
{
	/// <summary>
	/// Serializable, but mSystem is only set by Create. On a deserialized or fresh instance,
	/// Resolve must not run before Create, or mSystem is null.
	/// </summary>
	[Serializable]
    [ComVisible(false)]
	public class ErrorCodes : ErrorResolution
	{
	    private SPEMainControllerSystem mSystem = null;

	    #region ErrorResolution Member
	    /// <summary>
	    /// Sets up any required internal conditions.
	    /// </summary>
	    /// <param name="comLink">The communication object for accessing the module.</param>
	    /// <param name="address">The address of the object located with the comLink.</param>
        public override void Create(ComLink comLink, Quasavel.Components.TransportLayer.Protocols.HarpAddress address)
        {
            mSystem = new SPEMainControllerSystem(comLink, address);
        }

	    /// <summary>
	    /// It changes the given ComLink exception into a descriptive ComLink exception.
	    /// </summary>
	    /// <param name="ex">The ComLink exception.</param>
	    /// <returns>True if successful otherwise over rides Venus.ErrorResolution.Resolve(technical error message).</returns>
	    public override bool Resolve(Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLinkException ex)
	    {
	        // Returns the system's own result. Per its name, the call reports failure through the
	        // return value and neither throws nor logs.
	        return mSystem.ResolveExceptionNoThrowNoLog(ex);
	    }


	    #endregion
	}
}
