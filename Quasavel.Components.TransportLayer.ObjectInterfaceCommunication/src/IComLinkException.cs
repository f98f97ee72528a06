/*
 * Declares an internal COM-visible contract for a link failure, exposing its HoiResult together
 * with the message and stack trace.
 */
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    [Guid("E14345DA-A899-4f0f-BA67-FC9DD6C63DF4"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IComLinkException
    {
        HoiResult HoiResult { get; }
        string Message { get; }
        string StackTrace { get; }
    }
}
