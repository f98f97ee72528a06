/*
 * Carries one SPE control state transition as a COM-visible EventArgs, holding the previous and
 * current SPEControlStatesId in two private fields. An instance is built either from the two
 * states directly or by copying them from an SPEControlStateChangedEventData. The implicit
 * operator turns it back into a new SPEControlStateChangedEventData with the same pair, and
 * ToSPEControlStateChangedEventData reaches the same result through that operator. Both paths
 * throw ArgumentException on null.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    #region SPEControlStateChangedEventDataEventArgs
    /// <summary>
    /// EventArgs SPEControlStateChangedEventDataEventArgs class
    /// </summary>
    [GuidAttribute("F18BDAD9-95AB-44FF-BFE6-92C627AFB7E4")]
    [ComVisibleAttribute(true), ClassInterface(ClassInterfaceType.AutoDual)]
	public class SPEControlStateChangedEventDataEventArgs : EventArgs
    {
        private SPEControlStatesId _PreviousState;
        private SPEControlStatesId _CurrentState;

        /// <summary>
        /// Constructor
        /// </summary>
        public SPEControlStateChangedEventDataEventArgs(
		    SPEControlStatesId previousState, 
		    SPEControlStatesId currentState
        )
        {
		    PreviousState = previousState;
		    CurrentState = currentState;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SPEControlStateChangedEventDataEventArgs(SPEControlStateChangedEventData param)
        {
		    PreviousState = param.PreviousState;
		    CurrentState = param.CurrentState;
        }

	    public SPEControlStatesId PreviousState
        {
            get
            { 
			    return _PreviousState;
            }
            // Internal setters make both states read-only outside this assembly once a constructor
            // has assigned them.
            internal set
            {
			    _PreviousState = value;
            }
        }

	    public SPEControlStatesId CurrentState
        {
            get
            { 
			    return _CurrentState;
            }
            internal set
            {
			    _CurrentState = value;
            }
        }


        public static implicit operator SPEControlStateChangedEventData(SPEControlStateChangedEventDataEventArgs e)
        {
		    if (e == null)
		    {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
		    }
		    // The previous state goes first and the current state second, so swapping them would
		    // report the transition reversed.
		    return new SPEControlStateChangedEventData(e.PreviousState, e.CurrentState);
	    }

        public static SPEControlStateChangedEventData ToSPEControlStateChangedEventData(SPEControlStateChangedEventDataEventArgs e)
        {
		    if (e == null)
		    {
                throw new System.ArgumentException("Parameter cannot be null.", "e");
		    }
		    // The explicit cast runs the implicit operator above, and the null check before it has
		    // already rejected a null argument.
		    return (SPEControlStateChangedEventData)e;
	    }
    }
    #endregion
}
