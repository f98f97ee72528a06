using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.ISPEControlNamespace
{
    /// <summary>
    /// SPE Control Communcation error codes.
    /// </summary>
    [ComVisible(true), Guid("4EA49F53-922A-47D6-969E-8B5ADFB4CFA8")]
    public enum Error : UInt16
    {
        /// <summary>
        /// The command is not valid while the sub module is in its 
        /// current state.
        /// </summary>
        InvalidCommandForState = 3841,

        /// <summary>
        /// The sub module is not allowed to move to the
        /// requested height.
        /// </summary>
        InvalidHeight = 3842,

        /// <summary>
        /// The motor control unit is not available while 
        /// the motor control state is in remote control.
        /// </summary>
        InvalidMotorControlState = 3843,

        /// <summary>
        /// Motor control unit is broken. No connection
        /// could be established.
        /// </summary>
        MotorControlUnitNotAvailable = 3844,

        /// <summary>
        /// An SPE VE process was aborted.
        /// </summary>
        SPEProcessAborted = 3845,

        /// <summary>
        /// The vacuum failed to engage, likely caused by
        /// a waste system error. The SPE Dispose process
        /// was aborted.
        /// </summary>
        WasteSystemErrorCausedAbort = 3846,

        /// <summary>
        /// Either the requested flow is not within 
        /// the valid flow calibration range or the current 
        /// operator entered pressure is not within the valid 
        /// pressure calibration range.
        /// </summary>
        RequestedFlowOutsideCalibrationRange = 3847,

        /// <summary>
        /// Calibration has not been fully executed.
        /// </summary>
        InsufficientCalibrationData = 3848,

        /// <summary>
        /// The provided operator pressure is not within 
        /// the valid pressure calibration range.
        /// </summary>
        RequestedPressureOutsideCalibrationRange = 3849,

        /// <summary>
        /// The diluent vacuum delay, sample vacuum delay,
        /// or the diluent valve delay is not valid
        /// (allowed range is 0.0-99.9 sec).
        /// </summary>
        InvalidDelay = 3850,

        /// <summary>
        /// The Door Sensor detected an intrustion and
        /// was unable to entirely recover so user intervention
        /// is required.  This error usually occurs during
        /// a Dilute or Dispose process when the vacuum
        /// system has been engaged and there is a blockage
        /// during flushing. 
        /// </summary>
        IntrusionDetectedCausedAbort = 3851,

        /// <summary>
        /// An error occurred while trying to execute a 
        /// process because pressure did not dissipate 
        /// fast enough after a flow rate was set to zero.
        /// </summary>
        PressureDidNotDissipate = 3852,

        /// <summary>
        /// An error occurred while trying to execute a 
        /// process because the number of ports is not 
        /// a valid value.
        /// </summary>
        InvalidNumberOfPorts = 3853,

        /// <summary>
        /// An error occurred while executing a process 
        /// because the pressure exceeded the maximum limit.
        /// </summary>
        MaximumInputPressureExceeded = 3854,

        /// <summary>
        /// Vacuum Pump controls are not available because
        /// the Vacuum System is under manual Control.
        /// </summary>
        VacuumUnderManualControl = 3855,

        /// <summary>
        /// The requested process to call requires Sub Mode and at least 
        /// 2-5 psi of input air pressure.
        /// </summary>
        MinimumInputPressureNotProvided = 3856,

        /// <summary>
        /// The requested process to call requires an Acme-Pump, 
        /// but the Acme-Pump is not configured.
        /// </summary>
        AcmeRequiresWasteContainer = 3857,

        /// <summary>
        /// The Acme-Pump is either not configured or
        /// is under local control.
        /// </summary>
        AcmeUnitNotAvailable = 3858,

        // The names DaldaLin (HSLMPE) maps to its codes. A name takes the value of the error above only
        // where that error is the same condition; every other name takes a value from 0xFF01 up, which
        // the device does not send, so its case in the mapping is never taken.
        NOT_INITIALIZED = 0xFF01,
        INCORRECT_STATE = InvalidCommandForState,
        BAD_QUASAVEL_INTERFACE = 0xFF0C,
        TIP_DITCH_REMOVAL_FAILED_DOOR_OPEN = 0xFF0D,
        TIP_DITCH_REMOVAL_FAILED_STACKER_DOOR_OPEN = 0xFF02,
        BAD_USER_INPUT = 0xFF0E,
        BAD_INTEGRATION_TEMPERATURE = 0xFF03,
        INVALID_HEAD_ARRANGEMENT = 0xFF0F,
        INVALID_X_OFFSET = 0xFF04,
        INVALID_Y_OFFSET = 0xFF05,
        CONTAINER_NOT_PRESENT = 0xFF10,
        OCCUPIED_TIP_REMOVED = 0xFF06,
        PLATE_NOT_VISIBLE = 0xFF07,
        Z_AXIS_MOVED_INCORRECTLY = 0xFF11,
        Z_AXIS_MOVED_UNEXPECTEDLY = 0xFF08,
        LUMINANCE_SOURCE_LAMP_TOO_LOW = 0xFF09,
        LUMINANCE_SOURCE_LAMP_TOO_HIGH = 0xFF0A,
        INSTRUMENT_BUSY = 0xFF12,
        NOT_ENOUGH_SPACE_FOR_Y_AXIS_RETURN = 0xFF0B,
    }
}
