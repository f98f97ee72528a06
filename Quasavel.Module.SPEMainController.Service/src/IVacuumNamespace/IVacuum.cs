/*
 * Declares the remote contract for the vacuum unit. Each operation is a method or property tagged
 * with a HoiType id pair and a Command or Status kind. Every method comes in four overloads that
 * share one id and differ only in whether the caller passes a TimeSpan timeout and whether it
 * receives an out HoiResult of warnings. Properties with both a getter and a setter carry two ids,
 * one Command and one Status. The interface is also exposed to COM under a fixed GUID.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using HoiResult = Quasavel.Components.TransportLayer.Protocols.HoiResult;

namespace Quasavel.SPEMainController.Service.IVacuumNamespace {
    #region Interfaces
    /// <summary>
    /// COM clients bind to this interface through the GUID below and its IUnknown-based layout, so
    /// changing the GUID or reordering members changes what those clients see.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2D0B38CD-FCE3-4C27-8B84-52C88AF32791")]
    public interface IVacuum {
        /// <summary>
        /// Every overload in this group keeps the same byte and ushort pair, id 1. The HoiType
        /// pair, not the C# overload, identifies the operation, so a new overload here repeats the
        /// same pair as its siblings.
        /// </summary>
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, TimeSpan timeout);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, out HoiResult warnings);
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, TimeSpan timeout, out HoiResult warnings);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop();
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(TimeSpan timeout);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(out HoiResult warnings);
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(TimeSpan timeout, out HoiResult warnings);
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive();
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(TimeSpan timeout);
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(out HoiResult warnings);
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// Every overload returns void, so the only data a caller gets back is the optional
        /// warnings.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained();
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(TimeSpan timeout);
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(out HoiResult warnings);
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(TimeSpan timeout, out HoiResult warnings);
        [HoiType((byte)0, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased();
        [HoiType((byte)0, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(TimeSpan timeout);
        [HoiType((byte)0, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(out HoiResult warnings);
        [HoiType((byte)0, (ushort)5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(TimeSpan timeout, out HoiResult warnings);
        [HoiType((byte)0, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out float[] samples, out float lowest);
        /// <summary>
        /// Here the timeout follows the two out parameters, while in the four-argument overload it
        /// comes before warnings, so positional callers have to follow each overload's own order.
        /// </summary>
        [HoiType((byte)0, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out float[] samples, out float lowest,TimeSpan timeout);
        [HoiType((byte)0, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out float[] samples, out float lowest, out HoiResult warnings);
        [HoiType((byte)0, (ushort)6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out float[] samples, out float lowest, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// Read-only properties carry a single Status id. DebuggerBrowsable Never hides them from
        /// the debugger's variable windows, so inspecting an IVacuum instance does not evaluate
        /// these getters.
        /// </summary>
        [HoiType((byte)0, (ushort)7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float VacuumMaintainedMaximumVacuum{get;}
        [HoiType((byte)0, (ushort)8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float VacuumMaintainedMinimumVacuum{get;}
        [HoiType((byte)0, (ushort)9, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float ReleasedVacuum{get;}
        [HoiType((byte)0, (ushort)10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool VacuumOverCurrent{get;}
        /// <summary>
        /// A read-write property carries two HoiType attributes, id 11 as Command and id 12 as
        /// Status, giving it its own pair of ids instead of one shared id.
        /// </summary>
        [HoiType((byte)0, (ushort)11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool MinimumVacuumCheckEnabled{get;set;}
        [HoiType((byte)0, (ushort)13, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte)0, (ushort)14, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool UseNewWasteSystem{get;set;}
        /// <summary>
        /// These overloads use id 15, not Start's id 1, so adding disableUpperLimitCheck selects a
        /// different remote operation even though the C# name is the same.
        /// </summary>
        [HoiType((byte)0, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, bool disableUpperLimitCheck);
        [HoiType((byte)0, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, bool disableUpperLimitCheck, TimeSpan timeout);
        [HoiType((byte)0, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, bool disableUpperLimitCheck, out HoiResult warnings);
        [HoiType((byte)0, (ushort)15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(uint time, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);
    }
    #endregion
}
