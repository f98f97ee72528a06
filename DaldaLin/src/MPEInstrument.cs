/*
 * Declares a COM-visible IDispatch event interface with one string status callback, and a
 * COM-visible delegate of the same shape.
 */
using System.Runtime.InteropServices;

using DaldaLin;
using Quasavel.Components.TransportLayer;
using DaldaLin.Utility;

// ReSharper disable InconsistentNaming
namespace DaldaLin
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComVisible(true)]

    public interface IHxHSLMPEEvents
    {
        [DispId(1)]
        void LogStatus(string s);
    }

    [ComVisible(true)]
    public delegate void LogStatus(string s);
}
