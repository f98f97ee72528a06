using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Generated proxies pass the returned parameters (and warnings) with ref where
    /// ComLink.SendAndReceive declares out; these overloads take them that way.
    /// </summary>
    [ComVisible(false)]
    public static class ComLinkExtensions
    {
        public static void SendAndReceive(this ComLink comLink, HarpAddress dstAddress, byte interfaceID, HoiPacket2Constants.Hoi2Action action, ushort actionID, ref object[] inParameters, ref object[] outParameters, int timeout)
        {
            comLink.SendAndReceive(dstAddress, interfaceID, action, actionID, ref inParameters, out outParameters, timeout);
        }

        public static void SendAndReceive(this ComLink comLink, HarpAddress dstAddress, byte interfaceID, HoiPacket2Constants.Hoi2Action action, ushort actionID, ref object[] inParameters, ref object[] outParameters, ref HoiResult warnings, int timeout)
        {
            comLink.SendAndReceive(dstAddress, interfaceID, action, actionID, ref inParameters, out outParameters, out warnings, timeout);
        }
    }
}
