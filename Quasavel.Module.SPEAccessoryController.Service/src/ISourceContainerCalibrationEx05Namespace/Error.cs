using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationEx05Namespace
{
    /// <summary>
    /// 
    /// Identifies the Optic object interface error codes. 
    /// 
    /// </summary>
    [Guid("1DA837E3-0254-41F3-8C46-35141C90650F")]
    [ComVisible(true)]
    public enum Error: ushort
    {
        
        /// <summary>
        /// Value 0x0F01. This is the same number as codes in the other interfaces' Error enums but
        /// with its own meaning here. It is raised when the empty-container reference weight has
        /// not been calibrated.
        /// </summary>
        EmptyWeightNotCalibrated = 0x00000F01, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F02. This is the full-weight counterpart of EmptyWeightNotCalibrated; both
        /// reference points are separate calibrations.
        /// </summary>
        FullWeightNotCalibrated = 0x00000F02, // Field is optional, has default: True, binary type: marshalNumber
        
        /// <summary>
        /// Value 0x0F03. This is reported for a weight value that is rejected, as distinct from a
        /// missing calibration.
        /// </summary>
        InvalidWeight = 0x00000F03, // Field is optional, has default: True, binary type: marshalNumber

        // The names DaldaLin (HSLMPE) maps to its codes. No error above is the same condition as any of
        // them, so each takes a value from 0xFF01 up, which the device does not send: their case in the
        // mapping is never taken.
        NOT_INITIALIZED = 0xFF01,
        INCORRECT_STATE = 0xFF02,
        CONTAINER_NOT_INSTALLED = 0xFF03,
        
    }
}
