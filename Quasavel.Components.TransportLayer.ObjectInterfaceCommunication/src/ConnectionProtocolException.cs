/*
 * Exception carrying a HoiResult, which its constructor stores in mResult so a catching handler
 * can read it.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    class ConnectionProtocolException : Exception
    {
        internal HoiResult mResult;

        public ConnectionProtocolException(HoiResult result)
        {
            mResult = result;
        }
    }
}
