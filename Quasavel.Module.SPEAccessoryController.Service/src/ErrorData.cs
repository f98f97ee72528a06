/*
 * Holds one known error: the address and interface that raise it, its result code and the text
 * shown for it. The error lookup stores these records and matches reports against them.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service
{
    [DebuggerDisplay("{mAddress}, {mError}, {mMessage}")]
    [ComVisible(false)]
    internal class ErrorData
    {
        internal ErrorData(string address, byte interfaceId, HcResult error, string msg)
        {
            mAddress = address;
            mInterfaceId = interfaceId;
            mError = error;
            mMessage = msg;
        }
        /// <summary>
        /// For errors that are not tied to an object, the address is empty and the interface is 0.
        /// Only the server-wide branch of the lookup, which matches on the code alone, can find
        /// such an entry.
        /// </summary>
        internal ErrorData(HcResult error, string msg)
        {
            mAddress = "";
            mInterfaceId = 0;
            mError = error;
            mMessage = msg;
        }

        internal string mAddress;                //address of object that generated the error            
        internal byte mInterfaceId;         //interface id        
        internal HcResult mError;                //error number        
        internal string mMessage;                //user friendly error message
    }
}
