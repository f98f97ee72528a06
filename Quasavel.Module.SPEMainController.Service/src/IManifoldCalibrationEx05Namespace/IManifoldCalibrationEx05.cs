/*
 * Declares the COM-visible contract for reading and writing manifold calibration information: a
 * serial number, an SDateTime and the manifold's size. Two generations of Get and Set exist side
 * by side. The older pair, marked Obsolete, gives the size as one UInt32 port count, while the
 * newer pair uses separate Byte column and row counts. Each operation appears in four overloads
 * that add an optional TimeSpan timeout, an optional out HoiResult warnings, or both, and all four
 * share one HoiType pair. The Gets return everything through out parameters and are marked Status;
 * the Sets are marked Command.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;

namespace Quasavel.SPEMainController.Service.IManifoldCalibrationEx05Namespace
{
    [Guid("277A383F-A2C5-41B5-8476-12A487BCA13A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IManifoldCalibrationEx05
    {
        /// <summary>
        /// Obsolete only makes the compiler warn callers, so these overloads still compile and stay
        /// in the COM interface. Removing them from this IUnknown-based interface would shift the
        /// vtable positions of every later member.
        /// </summary>
        [Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(0,1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out UInt32 numberOfPorts );

        [Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(0,1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out UInt32 numberOfPorts, TimeSpan timeout );

        [Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(0,1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out UInt32 numberOfPorts, out HoiResult warnings );

        /// <summary>
        /// Attribute order varies among these overloads but has no effect in C#; what matters is
        /// that all four carry HoiType 0,1.
        /// </summary>
        [HoiType(0,1, HoiTypeAttribute.HoiMethodType.Status)]
        [Obsolete("Use the overloaded version that takes rows and columns.")]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out UInt32 numberOfPorts, TimeSpan timeout, out HoiResult warnings );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes rows and columns.")]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, UInt32 numberOfPorts );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes rows and columns.")]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, UInt32 numberOfPorts, TimeSpan timeout );

        [Obsolete("Use the overloaded version that takes rows and columns.")]
        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, UInt32 numberOfPorts, out HoiResult warnings );

        [HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes rows and columns.")]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, UInt32 numberOfPorts, TimeSpan timeout, out HoiResult warnings );

        /// <summary>
        /// The replacement reading returns columns before rows, both as Byte, so each dimension is
        /// limited to 0 through 255. Because the two have the same type, swapping them at a call
        /// site compiles without any error.
        /// </summary>
        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out Byte manifoldColumns, out Byte manifoldRows );

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out Byte manifoldColumns, out Byte manifoldRows, TimeSpan timeout );

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out Byte manifoldColumns, out Byte manifoldRows, out HoiResult warnings );

        [HoiType(0,3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetManifoldCalibrationInfo( out String serialNumber, out SDateTime dateTime, out Byte manifoldColumns, out Byte manifoldRows, TimeSpan timeout, out HoiResult warnings );

        /// <summary>
        /// The setter keeps the same column-then-row order as the getter, so values read with the
        /// 0,3 operation can be passed back in the same argument order.
        /// </summary>
        [HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, Byte manifoldColumns, Byte manifoldRows );

        [HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, Byte manifoldColumns, Byte manifoldRows, TimeSpan timeout );

        [HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, Byte manifoldColumns, Byte manifoldRows, out HoiResult warnings );

        [HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetManifoldCalibrationInfo( String serialNumber, SDateTime dateTime, Byte manifoldColumns, Byte manifoldRows, TimeSpan timeout, out HoiResult warnings );
    }
}
