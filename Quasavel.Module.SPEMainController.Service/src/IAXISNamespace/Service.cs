using System;
using System.Xml.Serialization;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IAXISNamespace
{
    /// <summary>
    /// Members take implicit values from 0, so GPIO0..GPIO9 are 0..9 and HOME is 10. COM clients
    /// see these numbers, so inserting or reordering members changes what existing callers send.
    /// </summary>
    [System.Runtime.InteropServices.Guid("04BD1A89-F3A4-4021-8B2C-EBED40D0998D")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum EPOSFLAG
    {
        /// <summary>
        /// The numeric value of each member matches its GPIO index.
        /// </summary>
        ePOSFLAG_GPIO0,
        ePOSFLAG_GPIO1,
        ePOSFLAG_GPIO2,
        ePOSFLAG_GPIO3,
        ePOSFLAG_GPIO4,
        ePOSFLAG_GPIO5,
        ePOSFLAG_GPIO6,
        ePOSFLAG_GPIO7,
        ePOSFLAG_GPIO8,
        ePOSFLAG_GPIO9,
        ePOSFLAG_HOME,
    }
    /// <summary>
    /// Values are single bits, so several sensors can be combined in one mask. For example, HOME
    /// together with PHPL is 0x1 | 0x10 = 0x11.
    /// </summary>
    [System.Runtime.InteropServices.Guid("1BADB788-E5D3-4078-9FDD-5C1B56019051")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ESENSOR
    {
        eSENSOR_HOME=0x1,
        eSENSOR_NHPL=0x2,
        eSENSOR_NSPL=0x4,
        eSENSOR_PSPL=0x8,
        eSENSOR_PHPL=0x10,
    }
    [System.Runtime.InteropServices.Guid("1EE82994-E5BC-4248-B3FF-EC9311ACB796")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum ETRIPSENSE
    {
        /// <summary>
        /// The implicit values 0, 1 and 2 are what COM clients pass, so keep this member order.
        /// </summary>
        eTRIPSENSE_0,
        eTRIPSENSE_1,
        eTRIPSENSE_TOGGLE,
    }
    /// <summary>
    /// The underlying type is ushort so the values match the controller's 16-bit codes. Every value
    /// sits in the 0x0F00 range, and the groups below are split by how the controller reacts to
    /// each code.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("97FDD5CF-CC6B-45BA-AD36-65230E596DBE")]
    public enum Error : ushort
    {
        // Errors that stop motion controller from starting a move
        HCRESULT_SEQUENCER_EXCEPTION = 0x0F01,
        /// <summary>
        /// A static shaping error has occured, check tuning 0x0F02
        ///
        /// </summary>
        HCRESULT_STATIC_POSITION_ERROR_LIMIT = 0x0F02,
        /// <summary>
        /// A dynamic shaping error has occured check tuning parameters 0x0F03
        ///
        /// </summary>
        HCRESULT_DYNAMIC_POSITION_ERROR_LIMIT = 0x0F03,
        /// <summary>
        /// A settling error has occured, check settling tuning parameters 0x0F04
        ///
        /// </summary>
        HCRESULT_SETTLING_POSITION_ERROR_LIMIT = 0x0F04,
        /// <summary>
        /// A positive hard limit has been hit 0x0F05
        ///
        /// </summary>
        HCRESULT_POSITIVE_HARD_POSITION_LIMIT = 0x0F05,
        /// <summary>
        /// A negative hard limit has been hit 0x0F06
        ///
        /// </summary>
        HCRESULT_NEGATIVE_HARD_POSITION_LIMIT = 0x0F06,
        /// <summary>
        /// A positive soft limit has been hit 0x0F07
        ///
        /// </summary>
        HCRESULT_POSITIVE_SOFT_POSITION_LIMIT = 0x0F07,
        /// <summary>
        /// A negative soft limit has been hit 0x0F08
        ///
        /// </summary>
        HCRESULT_NEGATIVE_SOFT_POSITION_LIMIT = 0x0F08,
        /// <summary>
        /// The requested position flag can not be found 0x0F09
        ///
        /// </summary>
        HCRESULT_POSITION_FLAG_NOT_FOUND = 0x0F09,
        /// <summary>
        /// The calculated move exceeds the range of motion 0x0F0A
        ///
        /// </summary>
        HCRESULT_MOTION_WOULD_EXCEED_TRAVEL_LIMIT = 0x0F0A,
        /// <summary>
        /// 0x0F0B sits in the group that stops a move from starting. It is separate from 0x0F10,
        /// which is in the non-fatal group.
        /// </summary>
        HCRESULT_SERVO_NOT_ENABLED = 0x0F0B,
        /// <summary>
        /// Some lower level error caused this 0x0F0C
        ///
        /// </summary>
        HCRESULT_COULD_NOT_START_TRAJECTORY = 0x0F0C,
        /// <summary>
        /// Incomplete stage parameters detected 0x0F0D
        /// </summary>
        HCRESULT_INCOMPLETE_CONFIGURATION = 0x0F0D,
        /// <summary>
        /// Flash memory failure 0x0F0E
        ///
        /// </summary>
        HCRESULT_FLASH_MEMORY_FAILURE = 0x0F0E,

        // Not a 'fatal' error so doesn't cause motion controller to go to 'Exception' state
        // but still stops the sequencer. Servo is enabled and motion controller still
        // in 'Ready' state. Errors seen below will not stop motion controller from restarting
        /// <summary>
        /// 0x0F0F
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SERVO_LOOP_OVERRUN = 0x0F0F,

        /// <summary>
        /// 0x0F10
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SERVO_NOT_ENABLED = 0x0F10,

        /// <summary>
        /// 0x0F11
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SEQUENCER_NOT_IDLE = 0x0F11,

        // Erros that do not stop sequencer from starting a move but will mean a motion complete
        // is not acheived. Will see a motion timeout error in this scenario
        /// <summary>
        /// 0x0F12
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SETTLING_WINDOW_TRIP = 0x0F12,

        /// <summary>
        /// 0x0F13
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_DYNAMIC_POSITION_ERROR = 0x0F13,

        /// <summary>
        /// 0x0F14
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_STATIC_POSITION_ERROR = 0x0F14,

        /// <summary>
        /// 0x0F15
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SEQUENCER_EXCEPTION = 0x0F15,
        /// <summary>
        /// 0x0F16 is in the group that does not stop the sequencer from starting. A move rejected
        /// this way can show up later as a motion timeout rather than this code.
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_ZERO_VEL_OR_ACC = 0x0F16,
        /// <summary>
        /// 0x0F17
        /// </summary>
        HCRESULT_SERVO_LOOP_OVERRUN = 0x0F17,
    }
}
