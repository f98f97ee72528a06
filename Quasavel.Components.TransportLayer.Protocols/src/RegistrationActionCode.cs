/*
 * Numbers registration actions from 0 in declared order; HarpDecoder's summary shows this value as
 * its command.
 */
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
    [ComVisible(false)]
    public enum RegistrationActionCode : ushort
    {
        RegistrationRequest,
        RegistrationResponse,
        DeregistrationRequest,
        DeregistrationResponse,
        NodeResetIndication,
        HARPResetIndication
    }
}
