/*
 * Declares the COM-visible contract for a lifter axis: one encoder count reading and two move
 * operations. Each move comes in four overloads that add an optional TimeSpan timeout, an optional
 * out HoiResult warnings, or both, and all four share one HoiType pair.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;

namespace Quasavel.SPEMainController.Service.ILifterAxisNamespace
{
    /// <summary>
    /// The interface is IUnknown-based rather than IDispatch, so COM clients bind to its members by
    /// vtable position. Members must not be reordered or inserted mid-list while this Guid is kept.
    /// </summary>
    [Guid("F51F8465-D107-486C-84D2-DA1A737C0D6D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ILifterAxis
    {
        [HoiType(0,1, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Int32 EncoderCount { get; }

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveUp( Single height );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveUp( Single height, TimeSpan timeout );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveUp( Single height, out HoiResult warnings );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveUp( Single height, TimeSpan timeout, out HoiResult warnings );

        /// <summary>
        /// Unlike MoveUp, MoveDown takes no height argument; its overloads differ only by timeout
        /// and warnings.
        /// </summary>
        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveDown();

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveDown( TimeSpan timeout );

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveDown( out HoiResult warnings );

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveDown( TimeSpan timeout, out HoiResult warnings );
    }
}
