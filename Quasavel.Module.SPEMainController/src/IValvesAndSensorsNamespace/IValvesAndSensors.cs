/*
 * Defines the COM contract for the pressure paths of the controller: a call that returns a
 * PressureMonitoringPathData snapshot, read-only sensor readings and over-current flags, and
 * settable valve states. It also defines the error codes for the valve over-current faults.
 * Members use the same HoiTypeAttribute scheme as IVacuum: overloads with an optional timeout and
 * warnings share one id. Each read-write property takes two consecutive ids, first a Command and
 * then a Status. Ids run in declaration order from 1 to 21 with no gaps.
 */
namespace Quasavel.SPEMainController.IValvesAndSensorsNamespace
{
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// This is a separate GUID from IVacuum but the same IUnknown vtable binding, so members must
    /// stay in their declared order for existing COM clients.
    /// </summary>
    [ComVisible(true)]
    [Guid("F8C8A083-5109-42A1-839A-BD421FCD1743")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IValvesAndSensors
    {
        /// <summary>
        /// Id 1 is shared by the four overloads, which differ only by an optional timeout and an
        /// optional out warnings result.
        /// </summary>
        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData();

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(TimeSpan timeout);

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(out HoiResult warnings);

        [HoiTypeAttribute(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        PressureMonitoringPathData GetPressureMonitoringPathData(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// TimeStamp is settable as well as readable, so it takes Command id 2 and Status id 3.
        /// </summary>
        [HoiTypeAttribute(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt32 TimeStamp
        {
            get;
            set;
        }

        [HoiTypeAttribute(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single LowPressurePathPressureSensor
        {
            get;
        }

        /// <summary>
        /// Passing false makes use of this property a compiler warning, not an error, so existing
        /// callers keep building. The member also keeps its slot and id 5, so ids 6 and later stay
        /// where they are.
        /// </summary>
        [Obsolete("Use of the flow sensor has been deprecated. This method shall return values fluctuating between [-0.002, 0.002] for backward compatibilty with released software.", false)]
        [HoiTypeAttribute(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single LowPressurePathFlowSensor
        {
            get;
        }

        [HoiTypeAttribute(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single HighPressurePathPressureSensor
        {
            get;
        }

        [HoiTypeAttribute(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single DifferentialPressureSensor
        {
            get;
        }

        [HoiTypeAttribute(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single InputPressureSensor
        {
            get;
        }

        [HoiTypeAttribute(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool ManifoldBleedValveOpened
        {
            get;
            set;
        }

        /// <summary>
        /// Unlike the bleed valve, this valve is set and read as a
        /// GlobalObjects.DirectionalValveSettings value rather than a bool, so it can hold more
        /// than open or closed.
        /// </summary>
        [HoiTypeAttribute(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        GlobalObjects.DirectionalValveSettings DirectionalValveOpened
        {
            get;
            set;
        }

        [HoiTypeAttribute(0, 13, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single LowPressureProportionalValve
        {
            get;
            set;
        }

        [HoiTypeAttribute(0, 15, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute(0, 16, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single HighPressureProportionalValve
        {
            get;
            set;
        }

        [HoiTypeAttribute(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Single ManifoldPressure
        {
            get;
        }

        [HoiTypeAttribute(0, 18, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool DirectionalValveOverCurrent
        {
            get;
        }

        [HoiTypeAttribute(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool ManifoldBleedValveOverCurrent
        {
            get;
        }

        [HoiTypeAttribute(0, 20, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool HighPressureProportionalValveOverCurrent
        {
            get;
        }

        [HoiTypeAttribute(0, 21, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool LowPressureProportionalValveOverCurrent
        {
            get;
        }
    }

    /// <summary>
    /// Each value is 3840 plus the error type from the summary below. For example, 3841 is type 1
    /// and 3844 is type 4, which leaves 3845 to 3855 for the reserved types 5 to 15. The enum
    /// IWasteSystemNamespace.Error uses the same numbers for other conditions, so a code means
    /// something only together with the enum it comes from.
    /// </summary>
    [ComVisible(true)]
    [Guid("B915468A-3786-495C-B516-C8AFA41B2AFF")]
    public enum Error : ushort
    {
        /// <summary>
        /// Lists the Errors that not come from command processing or construct items of ParameterFault.
        /// The format of the fields is:
        /// 1. Error type:
        ///	   1 - Directional Valve Over Current fault
        ///	   2 - Manifold Bleed Valve Over Current fault
        ///	   3 - High Pressure Path Valve Over Current fault
        ///	   4 - Low Pressure Path Valve Over Current fault
        ///    5-15 - Reserved
        /// </summary>
        DirectionalValveOverCurrent = 3841,
        /// <summary>
        /// The member names follow the over-current properties of the interface, except that the
        /// two path valves here drop the word Proportional.
        /// </summary>
        ManifoldBleedValveOverCurrent = 3842,
        HighPressureValveOverCurrent = 3843,
        LowPressureValveOverCurrent = 3844,
    }
}
