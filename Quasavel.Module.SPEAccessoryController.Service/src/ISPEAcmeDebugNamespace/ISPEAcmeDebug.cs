using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service.ISPEAcmeDebugNamespace
{
    /// <summary>
    /// 
    ///  Error Codes specific to this object interface. 
    /// 
    /// </summary>
    [Guid("6003D227-254D-4FF9-81E8-2E4186ED3DDB")]
    [ComVisible(true)]
    public enum Error: ushort
    {
        
        /// <summary>
        /// 
        /// Changing the A2D reference voltage requires a confirmation code. 
        /// 
        /// </summary>
        InvalidConfirmationCode = 0x00000F01, // Field is optional, has default: True, binary type: marshalNumber
        
    }
    
    /// <summary>
    /// 
    /// Interface used to test the hardware on the Evaporator. 
    /// 
    /// </summary>
    [Guid("34C7C43C-A665-4942-B84F-C7B2A1BFEC13")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEAcmeDebug
    {
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. </param>
        /// <param name="resolution">Number of steps from which the voltage is measured. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out Single referenceVoltage, out UInt32 resolution);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. </param>
        /// <param name="resolution">Number of steps from which the voltage is measured. </param>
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
        void GetA2DSpecs(out Single referenceVoltage, out UInt32 resolution, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. </param>
        /// <param name="resolution">Number of steps from which the voltage is measured. </param>
        /// <param name="warnings">Warning for GetA2DSpecs command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out Single referenceVoltage, out UInt32 resolution, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Gets the voltage and precision of the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">Reference voltage of the A2D. </param>
        /// <param name="resolution">Number of steps from which the voltage is measured. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for GetA2DSpecs command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0001, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out Single referenceVoltage, out UInt32 resolution, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">The new reference voltage. Provide 3.3V for internal systems that are defective,
        ///             3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals. </param>
        /// <param name="confirmationCode">Just a safety measure to ensure the caller realizes what they are doing. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single referenceVoltage, UInt32 confirmationCode);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">The new reference voltage. Provide 3.3V for internal systems that are defective,
        ///             3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals. </param>
        /// <param name="confirmationCode">Just a safety measure to ensure the caller realizes what they are doing. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single referenceVoltage, UInt32 confirmationCode, TimeSpan timeout);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">The new reference voltage. Provide 3.3V for internal systems that are defective,
        ///             3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals. </param>
        /// <param name="confirmationCode">Just a safety measure to ensure the caller realizes what they are doing. </param>
        /// <param name="warnings">Warning for SetReferenceVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single referenceVoltage, UInt32 confirmationCode, out HoiResult warnings);
        
        /// <summary>
        /// 
        /// Changes the reference voltage being used by the A2D. 
        /// 
        /// </summary>
        /// 
        /// <param name="referenceVoltage">The new reference voltage. Provide 3.3V for internal systems that are defective,
        ///             3.2V for relatively OK systems, 3.1V for dodgy internals, and 3.0V for totally broken internals. </param>
        /// <param name="confirmationCode">Just a safety measure to ensure the caller realizes what they are doing. </param>
        /// <param name="timeout">Certain actions can take a long time, even several minutes. This timeout value indicates
        ///             how long to wait for the function to return the warnings from the command. Warnings returned
        ///             from the command are related to the command itself, not a return value from the command.
        ///             Some commands do not have warnings or support this timeout value. If a command does not have
        ///             warnings, the timeout parameter will not be included. </param>
        /// <param name="warnings">Warning for SetReferenceVoltage command</param>
        /// <exception cref="Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiException">
        /// Reports a HoiResult Status.Severity.Error. This is based on a general exception thrown during
        ///                         Command execution.
        /// </exception>
        [HoiTypeAttribute(0x00000000, 0x0002, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(Single referenceVoltage, UInt32 confirmationCode, TimeSpan timeout, out HoiResult warnings);
    }
}
