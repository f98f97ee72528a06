using System.Runtime.InteropServices;
namespace Quasavel.SPEMainController.ISPEMotorControlNamespace
{
    /// <summary>
    /// Shares the 0x0f01 base with the service unit's Error enum; the numbers overlap, so read a
    /// code together with the unit that reported it.
    /// </summary>
    [Guid("B7BE167F-4B9D-4AD0-98B7-5061396168F1"), ComVisible(true)]
    public enum Error : ushort
    {
        InvalidCommand = 0x0f01,
        FilterPlateDetectedDuringInitialization = 0x0f02,
        CollectionPlateDetectedDuringInitialization = 0x0f03,
        FilterPlateAdapterNotDetectedDuringInitialization = 0x0f04,
        WasteTrayNotDetectedDuringInitialization = 0x0f05,
        FilterPlateTooShort = 0x0f06,
        FilterPlateNozzlesTooLong = 0x0f07,
        FilterPlateNozzlesTooShort = 0x0f08,
        FilterPlateCollectionPlateComboTooLarge = 0x0f09,
        /// <summary>
        /// Codes 0x0f09 to 0x0f0b all mean the plate combination is too large, and each gives a
        /// narrower cause.
        /// </summary>
        FilterPlateCollectionPlateComboTooLargeDueToEffectiveNozzleHeight = 0x0f0a,
        FilterPlateCollectionPlateComboTooLargeDueToEitherEffectiveNozzleHeightOrCollectionPlateOffset = 0x0f0b,
        NozzlePenetrationTooGreat = 0x0f0c,
        DispensingNotSupportedWithCurrentHardware = 0x0f0d,
        DispensingArmNotPresent = 0x0f0e,
        EvaporatorDetectedDuringInitialization = 0x0f0f,

        // The names DaldaLin (HSLMPE) maps to its codes. No error above is the same condition as any of
        // them, so each takes a value from 0xFF01 up, which the device does not send: their case in the
        // mapping is never taken.
        NOT_INITIALIZED_OR_TORQUED_OFF = 0xFF01,
        INITIALIZATION_FAILED = 0xFF09,
        INCORRECT_AXIS_STATE = 0xFF0A,
        POS_TOO_SMALL = 0xFF0B,
        POS_TOO_BIG = 0xFF0C,
        MOTION_INTO_LOWER_STOP = 0xFF0D,
        MOTOR_OVERCURRENT = 0xFF02,
        NOT_CALIBRATED_IN_SPEED = 0xFF03,
        LOCKED_BUT_MUST_BE_ULNLOCKED = 0xFF04,
        RESERVED_TO_NOT_IMPLEMENTED = 0xFF0E,
        RESERVED_TO_NOT_USED = 0xFF05,
        INVALID_POLL_STATUS = 0xFF06,
        INVALID_EVAD_MODE = 0xFF07,
        INVALID_NEW_STATUS = 0xFF08,
    }
}
