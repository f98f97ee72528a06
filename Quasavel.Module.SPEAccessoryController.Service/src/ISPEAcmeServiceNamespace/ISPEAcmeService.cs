using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service.ISPEAcmeServiceNamespace
{
    /// <summary>
    /// 
    /// Identifies the Optic object interface error codes. 
    /// 
    /// </summary>
    [Guid("882434C4-1979-48E6-83BD-2DA55E839A31")]
    [ComVisible(true)]
    public enum Error: ushort
    {
        
        /// <summary>
        /// Error codes here start at 0x0F01 and count up by one. ISPEAcmeDebug.Error and
        /// ISourceContainerCalibrationEx05.Error reuse the same numbers for different meanings. A
        /// raw code is therefore only meaningful alongside the interface that reported it. The enum
        /// is ushort, so codes must fit in 16 bits.
        /// </summary>
        DispenseArmMotorNotPresent = 0x00000F01, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F02. This value and its neighbours are the codes
        /// GetDispenserAssemblyInstantiationErrors can relate to. The wire value is fixed, so
        /// insert new codes at the end rather than between existing ones.
        /// </summary>
        ReagentDispenserNotPresent = 0x00000F02, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F03. This is a different code from ReagentDispenserNotPresent: here the
        /// dispenser exists but its configuration is rejected.
        /// </summary>
        ReagentDispenserConfigurationNotValid = 0x00000F03, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F04.
        /// </summary>
        VacuumIsNotOperational = 0x00000F04, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F05. This is the first of three manifold codes, running 0x0F05 to 0x0F07, that
        /// separate a missing manifold from an unusable one.
        /// </summary>
        ManifoldNotPresent = 0x00000F05, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F06. The manifold is present but not configured for use.
        /// </summary>
        ManifoldNotConfiguredForUse = 0x00000F06, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F07. The manifold is present but holds no valid calibration.
        /// </summary>
        ManifoldDoesNotContainAValidCalibration = 0x00000F07, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F08. A source that the configuration lists is not physically present.
        /// ConfiguredSources and ClearConfiguredSources act on this configuration.
        /// </summary>
        SourceBottleConfiguredNotPresent = 0x00000F08, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F09. This code encodes an ordering rule on the configured sources: deionized
        /// water must be the last position.
        /// </summary>
        DeionizedWaterSpecifiedNotInLastPosition = 0x00000F09, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0A.
        /// </summary>
        UpperLifterNotPresent = 0x00000F0A, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0B.
        /// </summary>
        PlateShuttleNotPresent = 0x00000F0B, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0C. This is the start of the heater-related codes, whose RTD sensor entries
        /// follow.
        /// </summary>
        GasHeaterNotPresent = 0x00000F0C, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0D. Each RTD sensor has two codes, open then shorted: sensor 1 uses 0x0F0D and
        /// 0x0F0E, and sensor 2 uses 0x0F0F and 0x0F10. Code that decodes by offset relies on this
        /// pairing.
        /// </summary>
        RtdSensor1Opened = 0x00000F0D, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0E. This is the shorted counterpart of RtdSensor1Opened.
        /// </summary>
        RtdSensor1Shorted = 0x00000F0E, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F0F. This is the open code for the second sensor, exactly two above the first
        /// sensor's open code.
        /// </summary>
        RtdSensor2Opened = 0x00000F0F, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F10.
        /// </summary>
        RtdSensor2Shorted = 0x00000F10, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F11. This is reported when the manifold's row or column count is out of the
        /// accepted range.
        /// </summary>
        InvalidNumberOfManifoldRowsOrColumns = 0x00000F11, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F12. The three out-of-range codes, 0x0F12 to 0x0F14, correspond to the three
        /// VoltageID rails in order: 3.3V, 5V and 48V.
        /// </summary>
        VoltageOutOfRange3p3 = 0x00000F12, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F13. This code is for the 5V rail, matching VoltageID.Internal5V.
        /// </summary>
        VoltageOutOfRange5 = 0x00000F13, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F14. This code is for the 48V rail. It follows directly after the 5V code,
        /// because VoltageID has no 24V rail.
        /// </summary>
        VoltageOutOfRange48 = 0x00000F14, // Field is optional, has default: True, binary type: marshalNumber
        
    }
    
    /// <summary>
    /// 
    /// Identifies the Object Interface 
    /// 
    /// </summary>
    [Guid("572A159A-0A3C-4369-84DC-811B6DEA4AFA")]
    [ComVisible(true)]
    public enum VoltageID: int
    {
        
        /// <summary>
        /// 
        /// The 3.3V voltage rail. 
        /// 
        /// </summary>
        Internal3p3V = 0x00000000, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// 
        /// The 5V voltage rail. 
        /// 
        /// </summary>
        Internal5V = 0x00000001, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// 
        /// The 48V voltage rail. 
        /// 
        /// </summary>
        External48V = 0x00000002, // Field is optional, has default: True, binary type: marshalNumber
        
    }
    
    /// <summary>
    /// 
    /// Interface used to test the hardware on the Evaporator Accessory Controller board. 
    /// 
    /// </summary>
    [Guid("580564B4-5B59-4D48-B3C8-778EA5A6321B")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEAcmeService
    {
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Dispenser subassembly. 
        /// 
        /// </summary>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetDispenserAssemblyInstantiationErrors();
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Dispenser subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetDispenserAssemblyInstantiationErrors(TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Dispenser subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="warnings">Warning for GetDispenserAssemblyInstantiationErrors command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetDispenserAssemblyInstantiationErrors(out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Dispenser subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for GetDispenserAssemblyInstantiationErrors command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetDispenserAssemblyInstantiationErrors(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Evaporator subassembly. 
        /// 
        /// </summary>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetEvaporatorAssemblyInstantiationErrors();
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Evaporator subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetEvaporatorAssemblyInstantiationErrors(TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Evaporator subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="warnings">Warning for GetEvaporatorAssemblyInstantiationErrors command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetEvaporatorAssemblyInstantiationErrors(out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Provides the errors associated with the Evaporator subassembly. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for GetEvaporatorAssemblyInstantiationErrors command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void GetEvaporatorAssemblyInstantiationErrors(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Returns the configured reagent sources in an enumeration. The source assignment for the reagent sources is manipulated in the configuration manager. 
        /// 
        /// </summary>
        [HoiTypeAttribute(0x00000000, 0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
        GlobalObjects.SourceConfiguration[] ConfiguredSources { get; }
        
        
        /// <summary>
        /// 
        /// Clears the two current sources based on their enumeration value. 
        /// 
        /// </summary>
        /// 
        /// <param name="reset">Determines whether the Dispenser subassembly needs to be reset. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearConfiguredSources(Boolean reset);
        
        /// <summary>
        /// 
        /// Clears the two current sources based on their enumeration value. 
        /// 
        /// </summary>
        /// 
        /// <param name="reset">Determines whether the Dispenser subassembly needs to be reset. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearConfiguredSources(Boolean reset, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Clears the two current sources based on their enumeration value. 
        /// 
        /// </summary>
        /// 
        /// <param name="reset">Determines whether the Dispenser subassembly needs to be reset. </param>
        /// <param name="warnings">Warning for ClearConfiguredSources command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearConfiguredSources(Boolean reset, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Clears the two current sources based on their enumeration value. 
        /// 
        /// </summary>
        /// 
        /// <param name="reset">Determines whether the Dispenser subassembly needs to be reset. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for ClearConfiguredSources command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Command)]
        void ClearConfiguredSources(Boolean reset, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="warnings">Warning for CheckVoltages command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for CheckVoltages command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Determines the voltage and its design range for this accessory controller. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The voltage specified by id is the only one returned. Note that each voltage specified is 
        ///             a different representation of the same voltage rail but sensed at different places. </param>
        /// <param name="rawData">The raw voltage data. Use this to determine if the voltage is within the tolerance above. </param>
        /// <param name="measuredVoltage">The measured voltage. </param>
        /// <param name="minimumVoltage">The minimum voltage that this controller accepts in its verification. </param>
        /// <param name="maximumVoltage">The maximum voltage that this controller accepts in its verification. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetVoltage(VoltageID voltage, out UInt32 rawData, out Single measuredVoltage, out Single minimumVoltage, out Single maximumVoltage);
        
        /// <summary>
        /// 
        /// Determines the voltage and its design range for this accessory controller. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The voltage specified by id is the only one returned. Note that each voltage specified is 
        ///             a different representation of the same voltage rail but sensed at different places. </param>
        /// <param name="rawData">The raw voltage data. Use this to determine if the voltage is within the tolerance above. </param>
        /// <param name="measuredVoltage">The measured voltage. </param>
        /// <param name="minimumVoltage">The minimum voltage that this controller accepts in its verification. </param>
        /// <param name="maximumVoltage">The maximum voltage that this controller accepts in its verification. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetVoltage(VoltageID voltage, out UInt32 rawData, out Single measuredVoltage, out Single minimumVoltage, out Single maximumVoltage, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Determines the voltage and its design range for this accessory controller. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The voltage specified by id is the only one returned. Note that each voltage specified is 
        ///             a different representation of the same voltage rail but sensed at different places. </param>
        /// <param name="rawData">The raw voltage data. Use this to determine if the voltage is within the tolerance above. </param>
        /// <param name="measuredVoltage">The measured voltage. </param>
        /// <param name="minimumVoltage">The minimum voltage that this controller accepts in its verification. </param>
        /// <param name="maximumVoltage">The maximum voltage that this controller accepts in its verification. </param>
        /// <param name="warnings">Warning for GetVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetVoltage(VoltageID voltage, out UInt32 rawData, out Single measuredVoltage, out Single minimumVoltage, out Single maximumVoltage, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Determines the voltage and its design range for this accessory controller. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The voltage specified by id is the only one returned. Note that each voltage specified is 
        ///             a different representation of the same voltage rail but sensed at different places. </param>
        /// <param name="rawData">The raw voltage data. Use this to determine if the voltage is within the tolerance above. </param>
        /// <param name="measuredVoltage">The measured voltage. </param>
        /// <param name="minimumVoltage">The minimum voltage that this controller accepts in its verification. </param>
        /// <param name="maximumVoltage">The maximum voltage that this controller accepts in its verification. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for GetVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetVoltage(VoltageID voltage, out UInt32 rawData, out Single measuredVoltage, out Single minimumVoltage, out Single maximumVoltage, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// The version of the hardware the firmware was designed for. 
        /// 
        /// </summary>
        [HoiTypeAttribute(0x00000000, 0x0007, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
        Byte HardwareVersion { get; }
        
        
    }
}
