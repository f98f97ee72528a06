/*
 * Declares the remote contract for the valve and pressure-sensor block, plus its error codes.
 * Sensor readings and over-current flags are read-only Status properties. Valve positions and the
 * timestamp are read-write properties that each carry a Command id and a Status id.
 * GetPressureMonitoringPathData follows the four-overload pattern, all on id 1, with an optional
 * timeout and out warnings. Both types are COM-visible under fixed GUIDs.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;

namespace Quasavel.SPEMainController.Service.IValvesAndSensorsNamespace {
    #region Enumerations
    /// <summary>
    /// Codes are stored as ushort. The same four numbers, 0x0F01 to 0x0F04, also appear in the
    /// waste-system Error enum, so a raw code alone does not say which enum it came from.
    /// </summary>
    [ComVisible(true)]
    [Guid("0CB112F6-47B9-4B88-8378-0CA025952367")]
    public enum Error : ushort {
        /// <summary>
        /// The names parallel the over-current flags exposed at ids 18 to 21, for example
        /// DirectionalValveOverCurrent here and as the bool property with id 18.
        /// </summary>
        DirectionalValveOverCurrent     = unchecked((ushort)0x0F01),
        ManifoldBleedValveOverCurrent   = unchecked((ushort)0x0F02),
        HighPressureValveOverCurrent    = unchecked((ushort)0x0F03),
        LowPressureValveOverCurrent     = unchecked((ushort)0x0F04)
    }
    #endregion

    #region Interfaces
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("E3A76C93-3B58-44BD-894B-03E09EA22013")]
    public interface IValvesAndSensors {
        /// <summary>
        /// All four overloads share id 1 and return one PressureMonitoringPathData value. They
        /// differ only in the optional timeout and out warnings.
        /// </summary>
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData();
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(TimeSpan timeout);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(out HoiResult warnings);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// Read-write uint: id 2 is the Command entry and id 3 the Status entry. This matches the
        /// Command-then-Status order used by every read-write property in this interface.
        /// </summary>
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        uint TimeStamp { get; set; }
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LowPressurePathPressureSensor { get; }
        /// <summary>
        /// The property still holds id 5, between ids 4 and 6. Obsolete only makes the compiler
        /// warn at each use, so callers still compile and the getter stays callable.
        /// </summary>
        [Obsolete("Use of the flow sensor has been deprecated. This method shall return values fluctuating between [-0.002, 0.002] for backward compatibilty with released software.")]
        [HoiType((byte)0, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LowPressurePathFlowSensor { get; }
        [HoiType((byte)0, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float HighPressurePathPressureSensor { get; }
        [HoiType((byte)0, (ushort)7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float DifferentialPressureSensor { get; }
        [HoiType((byte)0, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float InputPressureSensor { get; }
        [HoiType((byte)0, (ushort)9, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool ManifoldBleedValveOpened { get; set; }
        [HoiType((byte)0, (ushort)11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        GlobalObjects.DirectionalValveSettings DirectionalValveOpened { get; set; }
        [HoiType((byte)0, (ushort)13, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LowPressureProportionalValve { get; set; }
        [HoiType((byte)0, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)16, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float HighPressureProportionalValve { get; set; }
        [HoiType((byte)0, (ushort)17, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float ManifoldPressure { get; }
        /// <summary>
        /// Over-current states are exposed as four read-only bools, ids 18 to 21, one per valve.
        /// </summary>
        [HoiType((byte)0, (ushort)18, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool DirectionalValveOverCurrent { get; }
        [HoiType((byte)0, (ushort)19, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool ManifoldBleedValveOverCurrent { get; }
        [HoiType((byte)0, (ushort)20, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool HighPressureProportionalValveOverCurrent { get; }
        [HoiType((byte)0, (ushort)21, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool LowPressureProportionalValveOverCurrent { get; }
    }
    #endregion
}
