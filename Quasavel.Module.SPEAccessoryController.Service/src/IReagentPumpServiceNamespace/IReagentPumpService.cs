using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service.IReagentPumpServiceNamespace
{
    /// <summary>
    /// 
    /// Enumerates the non-volatile archives on the SPE Reagent Pump Accessory Controller board. 
    /// 
    /// </summary>
    [Guid("B520D6E5-2636-475F-A0F0-F9E5EEE1D323")]
    [ComVisible(true)]
    public enum NonVolatileArchive 
    {
        
        /// <summary>
        /// Value 0 is the wire code for this archive. The archive parameter is sent as an
        /// enumerated 8-bit value, so members must stay within 0 to 255, and existing numbers must
        /// not be renumbered.
        /// </summary>
        BottleSensors = 0x00000000, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 1 selects this archive in GetArchiveVersions. The major and minor versions
        /// returned belong to whichever archive code was sent, so reordering these members would
        /// silently report the other archive's version.
        /// </summary>
        NodeInformation = 0x00000001, // Field is optional, has default: True, binary type: marshalNumber
        
    }
    
    /// <summary>
    /// 
    /// Enumerates the possible voltage rails on the SPE Reagent Pump Accessory Controller board. 
    /// 
    /// </summary>
    [Guid("15DCD2F6-050A-4F9D-A556-BE45494738EB")]
    [ComVisible(true)]
    public enum VoltageSupply 
    {
        
        /// <summary>
        /// The supply parameter is marshalled as an enumerated 8-bit value, so each member's number
        /// is what the board receives. Keep these values fixed and within 0 to 255.
        /// </summary>
        Internal3p3V = 0x00000000, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 1 here means the same rail as VoltageID.Internal5V in ISPEAcmeService, which also
        /// uses 1. Matching numbers on this rail do not mean the two enums line up elsewhere.
        /// </summary>
        Internal5V = 0x00000001, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Only this enum has a 24V rail; VoltageID has no member for it. Casting a VoltageSupply
        /// to VoltageID therefore cannot map this value to a 24V rail: 2 becomes
        /// VoltageID.External48V.
        /// </summary>
        Internal24V = 0x00000002, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Here External48V is 3, but in VoltageID it is 2. Convert between the two enums by name,
        /// never by a numeric cast, or a 48V request becomes a 24V request on this interface.
        /// </summary>
        External48V = 0x00000003, // Field is optional, has default: True, binary type: marshalNumber
        
    }
    
    /// <summary>
    /// 
    /// Interface used to test the hardware on the SPE Reagent Pump Accessory Controller board. 
    /// 
    /// </summary>
    [Guid("3BA851D2-4438-4CAB-B1A1-FA1870CFAA4E")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReagentPumpService
    {
        
        /// <summary>
        /// 
        /// Returns voltage information for the specified supply. 
        /// 
        /// </summary>
        /// 
        /// <param name="supply">The supply for which to retrieve the voltage information. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="rawData">A2D data associated with this voltage rail. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="actualVoltage">Actual voltage that should be on this rail. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="minimum">Minimum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="maximum">Maximum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="inTolerance">Is the measured voltage within the supply's tolerance? (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(VoltageSupply supply, out UInt16 rawData, out Single actualVoltage, out Single minimum, out Single maximum, out Boolean inTolerance);
        
        /// <summary>
        /// 
        /// Returns voltage information for the specified supply. 
        /// 
        /// </summary>
        /// 
        /// <param name="supply">The supply for which to retrieve the voltage information. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="rawData">A2D data associated with this voltage rail. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="actualVoltage">Actual voltage that should be on this rail. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="minimum">Minimum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="maximum">Maximum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="inTolerance">Is the measured voltage within the supply's tolerance? (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(VoltageSupply supply, out UInt16 rawData, out Single actualVoltage, out Single minimum, out Single maximum, out Boolean inTolerance, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Returns voltage information for the specified supply. 
        /// 
        /// </summary>
        /// 
        /// <param name="supply">The supply for which to retrieve the voltage information. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="rawData">A2D data associated with this voltage rail. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="actualVoltage">Actual voltage that should be on this rail. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="minimum">Minimum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="maximum">Maximum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="inTolerance">Is the measured voltage within the supply's tolerance? (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="warnings">Warning for GetVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(VoltageSupply supply, out UInt16 rawData, out Single actualVoltage, out Single minimum, out Single maximum, out Boolean inTolerance, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Returns voltage information for the specified supply. 
        /// 
        /// </summary>
        /// 
        /// <param name="supply">The supply for which to retrieve the voltage information. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="rawData">A2D data associated with this voltage rail. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="actualVoltage">Actual voltage that should be on this rail. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="minimum">Minimum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="maximum">Maximum value of the supply's tolerance. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="inTolerance">Is the measured voltage within the supply's tolerance? (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for GetVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVoltage(VoltageSupply supply, out UInt16 rawData, out Single actualVoltage, out Single minimum, out Single maximum, out Boolean inTolerance, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="warnings">Warning for CheckVoltages command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Verifies that the applicable voltages are within acceptable tolerances. The next transaction will take several seconds to execute. 
        /// 
        /// </summary>
        /// 
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for CheckVoltages command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// The version of the hardware the firmware was designed for. 
        /// 
        /// </summary>
        [HoiTypeAttribute(0x00000000, 0x0003, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        
        Byte HardwareRevision { get; }
        
        
        /// <summary>
        /// 
        /// Gets the archive versions for the specified non-volatile archive from the firmware as a Major and Minor version number. 
        /// 
        /// </summary>
        /// 
        /// <param name="archive">The archive to get the version numbers for. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="majorVersion">The major version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="minorVersion">The minor version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out Byte majorVersion, out Byte minorVersion);
        
        /// <summary>
        /// 
        /// Gets the archive versions for the specified non-volatile archive from the firmware as a Major and Minor version number. 
        /// 
        /// </summary>
        /// 
        /// <param name="archive">The archive to get the version numbers for. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="majorVersion">The major version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="minorVersion">The minor version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out Byte majorVersion, out Byte minorVersion, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Gets the archive versions for the specified non-volatile archive from the firmware as a Major and Minor version number. 
        /// 
        /// </summary>
        /// 
        /// <param name="archive">The archive to get the version numbers for. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="majorVersion">The major version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="minorVersion">The minor version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="warnings">Warning for GetArchiveVersions command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out Byte majorVersion, out Byte minorVersion, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the archive versions for the specified non-volatile archive from the firmware as a Major and Minor version number. 
        /// 
        /// </summary>
        /// 
        /// <param name="archive">The archive to get the version numbers for. (type: HxCom05VEX_Fw_UINT08_Enumerated)</param>
        /// <param name="majorVersion">The major version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="minorVersion">The minor version number for the specified archive. (type: HxCom05VEX_Fw_UINT08)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for GetArchiveVersions command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0004, HoiTypeAttribute.HoiMethodType.Status)]
        void GetArchiveVersions(NonVolatileArchive archive, out Byte majorVersion, out Byte minorVersion, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="resolution">Number of steps from which the voltage is measured. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void GetADCSpecs(out Single referenceVoltage, out UInt16 resolution);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="resolution">Number of steps from which the voltage is measured. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void GetADCSpecs(out Single referenceVoltage, out UInt16 resolution, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="resolution">Number of steps from which the voltage is measured. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="warnings">Warning for GetADCSpecs command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void GetADCSpecs(out Single referenceVoltage, out UInt16 resolution, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. (type: HxCom05VEX_Fw_FLOAT_LESS_PRECISE)</param>
        /// <param name="resolution">Number of steps from which the voltage is measured. (type: HxCom05VEX_Fw_UINT16)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for GetADCSpecs command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0005, HoiTypeAttribute.HoiMethodType.Status)]
        void GetADCSpecs(out Single referenceVoltage, out UInt16 resolution, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the SPE Reagent Pump Accessory Controller board. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The new reference voltage. Provide 3.3V for internal systems that are defective, 3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single voltage);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the SPE Reagent Pump Accessory Controller board. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The new reference voltage. Provide 3.3V for internal systems that are defective, 3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals.</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single voltage, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the SPE Reagent Pump Accessory Controller board. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The new reference voltage. Provide 3.3V for internal systems that are defective, 3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals.</param>
        /// <param name="warnings">Warning for SetReferenceVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single voltage, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the SPE Reagent Pump Accessory Controller board. 
        /// 
        /// </summary>
        /// 
        /// <param name="voltage">The new reference voltage. Provide 3.3V for internal systems that are defective, 3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals.</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for SetReferenceVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0006, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single voltage, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets if the reagent pump is at its 'home' position. 
        /// 
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiTypeAttribute(0x00000000, 0x0007, HoiTypeAttribute.HoiMethodType.Status)]
        
        Boolean HomeFlag { get; }
        
        
        /// <summary>
        /// 
        /// Sets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to set. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="open">The open/close state of the valve. (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        void SetValveState(Byte valve, Boolean open);
        
        /// <summary>
        /// 
        /// Sets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to set. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="open">The open/close state of the valve. (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        void SetValveState(Byte valve, Boolean open, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Sets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to set. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="open">The open/close state of the valve. (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="warnings">Warning for SetValveState command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        void SetValveState(Byte valve, Boolean open, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Sets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to set. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="open">The open/close state of the valve. (type: HxCom05VEX_Fw2_BOOL)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for SetValveState command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0008, HoiTypeAttribute.HoiMethodType.Command)]
        void SetValveState(Byte valve, Boolean open, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to get. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0009, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetValveState(Byte valve);
        
        /// <summary>
        /// 
        /// Gets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to get. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0009, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetValveState(Byte valve, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Gets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to get. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="warnings">Warning for GetValveState command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0009, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetValveState(Byte valve, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the open/close state of a valve. 
        /// 
        /// </summary>
        /// 
        /// <param name="valve">The valve to get. (type: HxCom05VEX_Fw_UINT8)</param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates how long to wait for the function to return the warnings from the command. 
        ///  Warnings returned from the command are related to the command itself, not a return value from the command. Some commands do not have warnings or support this timeout value. If a 
        ///  command does not have warnings, the timeout parameter will not be included.</param>
        /// <param name="warnings">Warning for GetValveState command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0009, HoiTypeAttribute.HoiMethodType.Status)]
        Boolean GetValveState(Byte valve, TimeSpan timeout, out HoiResult warnings);
    }
}
