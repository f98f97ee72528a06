using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.Service.ISPEMainControllerServiceNamespace
{
    #region interface definition

    /// <summary>COM Interface to SPEMainController Service</summary>
    [Guid("9962EEE2-EFC0-4592-BCD0-426CB33DDC26")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMainControllerService
    {
        /// <summary>Get PC's A/D converter specifications.</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs ([Out] out float referenceVoltage, [Out] out uint resolution);

        /// <summary>Get PC's A/D converter specifications.</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs ([Out] out float referenceVoltage, [Out] out uint resolution, TimeSpan timeout);

        /// <summary>Get PC's A/D converter specifications.</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs ([Out] out float referenceVoltage, [Out] out uint resolution, [Out] out HoiResult warnings);
        
        /// <summary>Get PC's A/D converter specifications.</summary>
        [HoiType((byte) 0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs ([Out] out float referenceVoltage, [Out] out uint resolution, TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        ///  Get the raw A/D data for the given voltage and converts it from bits to volts on
        /// the PC.
        /// </summary>
        [HoiType((byte) 0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage ([In] Voltages voltage, [Out] out ushort rawData, [Out] out float actualVoltage, [Out] out float minimum, [Out] out float maximum, [Out] out bool inTolerance);

        /// <summary>
        ///  Get the raw A/D data for the given voltage and converts it from bits to volts on
        /// the PC.
        /// </summary>
        [HoiType((byte) 0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage ([In] Voltages voltage, [Out] out ushort rawData, [Out] out float actualVoltage, [Out] out float minimum, [Out] out float maximum, [Out] out bool inTolerance, TimeSpan timeout);

        /// <summary>
        ///  Get the raw A/D data for the given voltage and converts it from bits to volts on
        /// the PC.
        /// </summary>
        [HoiType((byte) 0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage ([In] Voltages voltage, [Out] out ushort rawData, [Out] out float actualVoltage, [Out] out float minimum, [Out] out float maximum, [Out] out bool inTolerance, [Out] out HoiResult warnings);

        /// <summary>
        ///  Get the raw A/D data for the given voltage and converts it from bits to volts on
        /// the PC.
        /// </summary>
        [HoiType((byte) 0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage ([In] Voltages voltage, [Out] out ushort rawData, [Out] out float actualVoltage, [Out] out float minimum, [Out] out float maximum, [Out] out bool inTolerance, TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>Check voltages and send event upon completion</summary>
        [HoiType((byte) 0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages ();

        /// <summary>Check voltages and send event upon completion</summary>
        [HoiType((byte) 0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages (TimeSpan timeout);

        /// <summary>Check voltages and send event upon completion</summary>
        [HoiType((byte) 0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages ([Out] out HoiResult warnings);

        /// <summary>Check voltages and send event upon completion</summary>
        [HoiType((byte) 0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages (TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>Gets the SeparatorController hardware version</summary>
        [HoiType((byte) 0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ushort HardwareVersion {
            // Every member of this interface carries its own HoiType id from 1 to 13, and the
            // overloads that only add a timeout or a warnings result share their base method's id.
            // A new member needs an unused id, and an existing id must not be renumbered, or the
            // caller and the controller will disagree about which call is meant. This property has
            // no setter, so it has only the single id 4.
            get;
        }

        /// <summary>returns true if gas heater is present, and false if electrical heater.</summary>
        [HoiType((byte) 0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool GasHeaterPresent {
            // This is read-only under id 5. There is no separate property for the electrical
            // heater, so a false value is the only way to tell that one is fitted.
            get;
        }

        /// <summary>Get and Set Power LED state</summary>
        [HoiType((byte) 0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte) 0, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool PowerLED {
            // Reading and writing this property are declared under two ids. Id 7 is marked
            // UnqualifiedMethod and id 6 is marked WriteOnlyProperty. Both attributes have to stay
            // on the property, because removing one leaves one accessor without an id.
            get;
            // The interface does not say when the LED changes. A set may be acknowledged before
            // the hardware state is visible, so a get straight after a set is not shown to be
            // ordered against it.
            set;
        }

        /// <summary>
        ///  Gets the version for the requested archive. The version is only updated at
        /// instrument power on.
        /// </summary>
        [HoiType((byte) 0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions (NonVolatileArchive archive, [Out] out byte majorVersion, [Out] out byte minorVersion);

        /// <summary>
        ///  Gets the version for the requested archive. The version is only updated at
        /// instrument power on.
        /// </summary>
        [HoiType((byte) 0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions (NonVolatileArchive archive, [Out] out byte majorVersion, [Out] out byte minorVersion, TimeSpan timeout);

        /// <summary>
        ///  Gets the version for the requested archive. The version is only updated at
        /// instrument power on.
        /// </summary>
        [HoiType((byte) 0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions (NonVolatileArchive archive, [Out] out byte majorVersion, [Out] out byte minorVersion, [Out] out HoiResult warnings);

        /// <summary>
        ///  Gets the version for the requested archive. The version is only updated at
        /// instrument power on.
        /// </summary>
        [HoiType((byte) 0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions (NonVolatileArchive archive, [Out] out byte majorVersion, [Out] out byte minorVersion, TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// Get and Set the reference voltage used on PC's A/D converter. default value is
        /// 2.5V
        /// </summary>
        [HoiType((byte) 0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte) 0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float ReferenceVoltage {
            // Reads use id 10 and writes use id 9. GetA2DSpecs also reports a reference voltage,
            // and GetVoltage turns raw bits into volts on the PC. Keep this value consistent with
            // GetA2DSpecs, or the voltages that are reported and checked will not agree.
            get;
            // Nothing in this interface limits the range of this value. Setting it changes how
            // later raw readings are turned into volts, so the minimum, maximum and tolerance
            // results from GetVoltage and CheckVoltages can change as well.
            set;
        }

        /// <summary>Gets and sets the PWM ratio to the LED board</summary>
        [HoiType((byte) 0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType((byte) 0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float LEDBoardPWM {
            // Reads use id 12 and writes use id 11. The value is a float ratio, and this interface
            // does not enforce any bounds on it.
            get;
            // Out-of-range ratios are passed through without a check here. Whether the controller
            // clamps them or rejects them is decided on the controller side.
            set;
        }

        /// <summary>
        /// Returns true if hardware is present on hardware verion 6100 or newer which supports
        /// individual well monitoring.
        /// </summary>
        [HoiType((byte) 0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool IndividualWellMonitorPresent {
            // This is read-only under id 13. It reports only whether the hardware is present, and
            // it does not report whether monitoring is turned on.
            get;
        }
    }

    #endregion interface definition

    #region type : Voltages

    /// <summary>A list of available PC voltages.</summary>
    [ComVisible(true)]
    [Guid("2AE4606F-C06B-460A-9F1C-3F585AD6E204")]
    public enum Voltages
    {
        /// <summary>The 3.3 Volt line.</summary>
        Voltage3p3,

        /// <summary>The 5 Volt supply line.</summary>
        Voltage5V,

        /// <summary>The 36 Volt supply line.</summary>
        Voltage36V,

        /// <summary>The 48 Volt supply line.</summary>
        Voltage48V,

        /// <summary>Oddball: used to determine number of signals.</summary>
        VoltageSignalMaxValue
    }

    #endregion type : Voltages

    #region type : NonVolatileArchive

    /// <summary>Specifies the different non-volatile memory areas</summary>
    [ComVisible(true)]
    [Guid("AD086990-F1E6-4455-8321-EBD815D81C0C")]
    public enum NonVolatileArchive
    {
        /// <summary>
        /// Available on Eddy v4.5 and later, Dog2 and Gen2, calibration on inlet
        /// and outlet sensors being used before sending PC data upate
        /// </summary>
        SensorCalibration,

        /// <summary>
        /// Available on Eddy v4.5 and later, high-pressure valve parameters
        /// </summary>
        HighPressureValveParameters,

        /// <summary>
        /// Available on Eddy v4.5 and later, low-pressure valve parameters
        /// </summary>
        LowPressureValveParameters,

        /// <summary>
        /// Available on Eddy v4.5 and later, manifold pressure parameters
        /// </summary>
        ManifoldPressureParameters,

        /// <summary>
        /// Available on Eddy v6.0 and later, coefficients for manifold pressure sensor calibration
        /// </summary>
        ManifoldCalibration,

        /// <summary>
        /// Available on Eddy v6.0 and later, configuration parameters for Mainifold
        /// </summary>
        ManifoldConfiguration,

        /// <summary>
        /// Available on Dog2 v6.1 and Gen2 v2.8 and later, configuration parameters for Vacuum
        /// </summary>
        VacuumConfiguration,

        /// <summary>
        /// Available on Eddy v5.0 and later and Dog2 and Gen2, includes controller module information
        /// </summary>
        ModuleInformation
    }

    #endregion type : NonVolatileArchive

    #region Enum Type Error

    /// <summary>
    /// An enumeration of possible error codes that can occur in this component
    /// </summary>
    [ComVisible(true)]
    [Guid("F24A6F32-88E1-4797-8F2A-9152A3B4D00B")]
    public enum Error : ushort
    {
        /// <summary>3.3 volts is out of allowable voltage range</summary>
        VoltageOutOfRange3p3 = 0xf01,

        /// <summary>5 volts is out of allowable voltage range</summary>
        VoltageOutOfRange5 = 0xf02,

        /// <summary>36 volts is out of allowable voltage range</summary>
        VoltageOutOfRange36 = 0xf03,

        /// <summary>48 volts is out of allowable voltage range</summary>
        VoltageOutOfRange48 = 0xf04
    }

    #endregion Enum Type Error
}
