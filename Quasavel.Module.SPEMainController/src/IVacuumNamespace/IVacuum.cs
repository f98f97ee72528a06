/*
 * Defines the COM contract for a vacuum unit: commands to start and stop it, status queries for
 * its state and its last samples, read-only thresholds and an over-current flag, and two
 * read-write switches. Each operation carries a HoiTypeAttribute with a first argument of 0, an id
 * and a Command or Status kind. All overloads of one operation share that id. They differ only by
 * an optional TimeSpan timeout and an optional out HoiResult that returns warnings. The interface
 * holds no state, so implementers and COM callers depend only on its member order, ids and
 * signatures.
 */
namespace Quasavel.SPEMainController.IVacuumNamespace
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// InterfaceIsIUnknown exposes only vtable binding, with no IDispatch, so COM clients reach
    /// members by slot, and slots follow declaration order. Reordering, inserting or removing
    /// members shifts every later slot and breaks clients built against the fixed GUID.
    /// </summary>
    [ComVisible(true)]
    [Guid("56DE370A-2DC5-4920-8885-A7E93E7F5D74")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVacuum
    {
        /// <summary>
        /// Id 1 is shared by all four Start overloads, so the id names the operation rather than a
        /// signature.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time);

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, TimeSpan timeout);

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, out HoiResult warnings);

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, TimeSpan timeout, out HoiResult warnings);

        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop();

        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(TimeSpan timeout);

        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(out HoiResult warnings);

        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(TimeSpan timeout, out HoiResult warnings);

        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive();

        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(TimeSpan timeout);

        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(out HoiResult warnings);

        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumActive(TimeSpan timeout, out HoiResult warnings);

        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained();

        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(TimeSpan timeout);

        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(out HoiResult warnings);

        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        void IsVacuumMaintained(TimeSpan timeout, out HoiResult warnings);
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased();
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(TimeSpan timeout);
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(out HoiResult warnings);
        
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsVacuumReleased(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Both the sample array and the lowest value come back as out parameters, so a caller gets
        /// them from one call; timeout and warnings follow the outs in the same order as in the
        /// other overloads.
        /// </summary>
        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out Single[] samples, out Single lowest);

        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out Single[] samples, out Single lowest, TimeSpan timeout);

        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out Single[] samples, out Single lowest, out HoiResult warnings);

        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        void GetLastSamples(out Single[] samples, out Single lowest, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Hiding the property from debugger windows stops the debugger from running this getter on
        /// its own when an instance is inspected.
        /// </summary>
        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single VacuumMaintainedMaximumVacuum
        {
            get;
        }

        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single VacuumMaintainedMinimumVacuum
        {
            get;
        }

        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single ReleasedVacuum
        {
            get;
        }

        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool VacuumOverCurrent
        {
            get;
        }

        /// <summary>
        /// The property carries two ids: Command id 11 and the next number, 12, as Status, so one
        /// property is tied to two operations.
        /// </summary>
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool MinimumVacuumCheckEnabled
        {
            get;
            set;
        }

        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool UseNewWasteSystem
        {
            get;
            set;
        }

        /// <summary>
        /// Id 15 is a different operation from the id 1 Start, so the extra flag is not an overload
        /// of it. It is declared last, which keeps every earlier vtable slot unchanged.
        /// </summary>
        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, bool disableUpperLimitCheck);

        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, bool disableUpperLimitCheck, TimeSpan timeout);

        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, bool disableUpperLimitCheck, out HoiResult warnings);

        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        void Start(UInt32 time, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);
    }
}
