using System;
using Quasavel.Components.TransportLayer.Canalyzer.Net;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.ObjectInterfaceCommunication
{
    /// <summary>
    /// Specifies an abstract COM port.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("8F57FAEA-8DA2-418c-A153-DA9CFC9DEB35")]
    public interface ISerialPortSettings
    {
        /// <summary>
        /// Port name.
        /// </summary>
        String Name { get; set; }

        /// <summary>
        /// Bit rate.
        /// </summary>
        int BitRate { get; set; }
    }

    /// <summary>
    /// Hidden from COM, because SDevice comes from the CAN library and not from the COM contract.
    /// </summary>
    [ComVisible(false)]
    public interface ICanPortSettings
    {
        SDevice Device { get; set; }
        int BitRate { get; set; }
        byte NodeID { get; set; }
    }
}
