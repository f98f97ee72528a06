/*
 * Declares the service interface for the main controller's electrical and hardware diagnostics:
 * A/D converter specifications, per-rail voltage readings and checks, hardware version and
 * presence flags, LED and reference settings, and the version of each non-volatile archive. Each
 * operation comes as four overloads that add an optional timeout and an optional out HoiResult for
 * warnings, all sharing one Status or Command id. Read-only properties carry a single Status id,
 * while read-write properties carry both a Command and a Status id. The enums below name the
 * voltage rails, their out-of-range error codes and the archives.
 */
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using System.Diagnostics;
using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.ISPEMainControllerServiceNamespace
{
    /// <summary>
    /// ISPEMainControllerService
    /// SPE Dispenser main controller service interface.
    /// </summary>
    [Guid("0E96CCB6-0CEB-44B1-BBBF-D0A42769035B"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerService
    {
        /// <summary>
        /// Returns the converter's reference voltage and its resolution as out values; all four
        /// overloads share Status id 0x0001.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        [HoiTypeAttribute((byte)0, (ushort)0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        /// <summary>
        /// For the chosen rail, returns the raw converter reading alongside the converted voltage,
        /// its allowed minimum and maximum, and whether the reading falls within tolerance, all in
        /// one status request.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance);
        [HoiTypeAttribute((byte)0, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout);
        [HoiTypeAttribute((byte)0, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        [HoiTypeAttribute((byte)0, (ushort)0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(Voltages voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out bool inTolerance, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        /// <summary>
        /// Takes no rail argument and returns nothing, so any outcome reaches the caller only
        /// through the warnings overloads or through how the call completes.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();
        [HoiTypeAttribute((byte)0, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout);
        [HoiTypeAttribute((byte)0, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        [HoiTypeAttribute((byte)0, (ushort)0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        /// <summary>
        /// Hiding these properties from the debugger keeps variable windows from evaluating them
        /// while stepping through code.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ushort HardwareVersion { get; }
        [HoiTypeAttribute((byte)0, (ushort)0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool GasHeaterPresent { get; }
        /// <summary>
        /// Being readable and writable, this property carries two ids, a Command id and a Status
        /// id, unlike the read-only properties above it.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute((byte)0, (ushort)0x0007, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool PowerLED { get; set; }
        /// <summary>
        /// Reports a major and minor version byte for the single archive named by the
        /// NonVolatileArchive argument.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0008, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion);
        [HoiTypeAttribute((byte)0, (ushort)0x0008, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, System.TimeSpan timeout);
        [HoiTypeAttribute((byte)0, (ushort)0x0008, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        [HoiTypeAttribute((byte)0, (ushort)0x0008, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out byte majorVersion, out byte minorVersion, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
        /// <summary>
        /// Like PowerLED, this property and LEDBoardPWM each pair a Command id with the next Status
        /// id.
        /// </summary>
        [HoiTypeAttribute((byte)0, (ushort)0x0009, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute((byte)0, (ushort)0x000a, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float ReferenceVoltage { get; set; }
        [HoiTypeAttribute((byte)0, (ushort)0x000b, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiTypeAttribute((byte)0, (ushort)0x000c, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LEDBoardPWM { get; set; }
        [HoiTypeAttribute((byte)0, (ushort)0x000d, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool IndividualWellMonitorPresent { get; }
    }

    [Guid("BA8AF3AC-C4F3-4ECC-9CBF-879781B6525B"), ComVisible(true)]
    public enum Voltages : int
    {
        /// <summary>
        /// Values are implicit from 0, so VoltageSignalMaxValue is 4, the count of rails listed
        /// before it, and not a rail itself.
        /// </summary>
        Voltage3p3,
        Voltage5V,
        Voltage36V,
        Voltage48V,
        VoltageSignalMaxValue
    }

    [Guid("48E6939C-0C48-480E-85E3-C67766FE703D"), ComVisible(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// Each code is 0x0f01 plus the rail's Voltages value, for example Voltage48V (3) gives
        /// 0x0f04; the motor control Error enum reuses 0x0f01 to 0x0f04 for other conditions, so a
        /// code is only meaningful together with its interface.
        /// </summary>
        VoltageOutOfRange3p3 = 0x0f01, // 3841 (Voltages::Voltage3p3)
        VoltageOutOfRange5 = 0x0f02, // 3842 (Voltages::Voltage5V)
        VoltageOutOfRange36 = 0x0f03, // 3843 (Voltages::Voltage36V)
        VoltageOutOfRange48 = 0x0f04 // 3844 (Voltages::Voltage48V)
    }

    [Guid("45758DF0-FF80-4542-B35D-F9E2FA7E1D96"), ComVisible(true)]
    public enum NonVolatileArchive : int
    {
        /// <summary>
        /// Values are implicit, numbering the eight archives 0 through 7 in the order listed.
        /// </summary>
        SensorCalibration,
        HighPressureValveParameters,
        LowPressureValveParameters,
        ManifoldPressureParameters,
        ManifoldCalibration,
        ManifoldConfiguration,
        VacuumConfiguration,
        ModuleInformation
    }
}
