/*
 * Exception carrying a HoiResult, whose Message adds that result to the base exception text.
 */
using System;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    class RegistrationProtocolException : Exception
    {
        internal HoiResult mResult;

        public RegistrationProtocolException(HoiResult result)
        {
            mResult = result;
        }

        public override string Message
        {
            get
            {
                // The result follows the base message on a new line, after a CR-LF pair.
                return base.Message + "\r\n" + mResult.ToString();
            }
        }
    }
}
