/*
 * Declares the COM-visible, IUnknown-based root contract of an ML600 system. Two Create overloads
 * take a link and an address, one as interfaces and one as concrete ComLink and HarpAddress.
 * Destroy pairs with Create, and read-only properties expose connection, version, naming and the
 * CML600Root object.
 */
using System;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600
{
    [Guid("8998732E-AFE6-41BB-B4A7-C98513503233")]  [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IML600System
    {
        #region Public Methods
        void Create(
            Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.IComLink comLink,
            Quasavel.Components.TransportLayer.Protocols.IHarpAddress address);
        void Create(
            Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.ComLink comLink,
            Quasavel.Components.TransportLayer.Protocols.HarpAddress address);
        void Destroy();
        #endregion Public Methods

        #region Public Properties
        bool IsConnected { get; }
        string Version { get; }
        string ModuleRootObjectName { get; }
        /// <summary>
        /// SystemTimeout is an Int32 whose type carries no unit, while IAxis timeouts are TimeSpan,
        /// so moving a value between them needs an explicit conversion.
        /// </summary>
        Int32 SystemTimeout { get; set; }
        CML600Root ML600 { get; }
        #endregion Public Properties
    }
}
