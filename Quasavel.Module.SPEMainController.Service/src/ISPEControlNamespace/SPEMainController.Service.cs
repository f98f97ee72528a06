/*
 * Declares the ISPEControl error codes as a COM-visible enum stored in 16 bits, with a fixed Guid
 * that gives COM clients a stable type identifier.
 */
namespace Quasavel.SPEMainController.Service.ISPEControlNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;

    #region Errors

    /// <summary>
    /// Error codes relating to the ISPEControl interface.
    /// </summary>
    [Guid("ECA34F80-02C6-4734-9E19-D3D497C179F9")]
    [ComVisible(true)]
    public enum Error : ushort
    {
        /// <summary>
        /// Every code shares the high byte 0x0F, and the low byte numbers the codes from 0x01 here
        /// up to 0x12 with no gaps.
        /// </summary>
        InvalidCommandForState = (ushort)0x0F01,
        InvalidHeight = (ushort)0x0F02,
        InvalidMotorControlState = (ushort)0x0F03,
        MotorControlUnitNotAvailable = (ushort)0x0F04,
        SPEProcessAborted = (ushort)0x0F05,
        WasteSystemErrorCausedAbort = (ushort)0x0F06,
        RequestedFlowOutsideCalibrationRange = (ushort)0x0F07,
        InsufficientCalibrationData = (ushort)0x0F08,
        RequestedPressureOutsideCalibrationRange = (ushort)0x0F09,
        InvalidDelay = (ushort)0x0F0A,
        IntrusionDetectedCausedAbort = (ushort)0x0F0B,
        PressureDidNotDissipate = (ushort)0x0F0C,
        InvalidNumberOfPorts = (ushort)0x0F0D,
        MaximumInputPressureExceeded = (ushort)0x0F0E,
        VacuumUnderManualControl = (ushort)0x0F0F,
        MinimumInputPressureNotProvided = (ushort)0x0F10,
        AcmeRequiresWasteContainer = (ushort)0x0F11,
        /// <summary>
        /// This is the last code in the 0x0F01 to 0x0F12 run, so an added code would take 0x0F13 to
        /// keep the values unique and contiguous.
        /// </summary>
        AcmeUnitNotAvailable = (ushort)0x0F12
    }
    #endregion
}
