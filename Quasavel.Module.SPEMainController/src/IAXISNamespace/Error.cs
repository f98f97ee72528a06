/*
 * Defines COM-visible result codes for motion, position-limit and servo faults as 16-bit values
 * running without gaps from 0xF01 to 0xF17, so every code shares the high byte 0x0F.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.SPEMainController.IAXISNamespace;
namespace Quasavel.SPEMainController.IAXISNamespace
{
    [Guid("009F50E9-BF69-482C-AA30-D27DE0ACF52C")]
    [ComVisible(true)]
    public enum Error : ushort {
        HCRESULT_SEQUENCER_EXCEPTION = 0xF01, // 3841
        HCRESULT_STATIC_POSITION_ERROR_LIMIT = 0xF02, // 3842
        HCRESULT_DYNAMIC_POSITION_ERROR_LIMIT = 0xF03, // 3843
        HCRESULT_SETTLING_POSITION_ERROR_LIMIT = 0xF04, // 3844
        HCRESULT_POSITIVE_HARD_POSITION_LIMIT = 0xF05, // 3845
        HCRESULT_NEGATIVE_HARD_POSITION_LIMIT = 0xF06, // 3846
        HCRESULT_POSITIVE_SOFT_POSITION_LIMIT = 0xF07, // 3847
        HCRESULT_NEGATIVE_SOFT_POSITION_LIMIT = 0xF08, // 3848
        HCRESULT_POSITION_FLAG_NOT_FOUND = 0xF09, // 3849
        HCRESULT_MOTION_WOULD_EXCEED_TRAVEL_LIMIT = 0xF0A, // 3850
        HCRESULT_SERVO_NOT_ENABLED = 0xF0B, // 3851
        HCRESULT_COULD_NOT_START_TRAJECTORY = 0xF0C, // 3852
        HCRESULT_INCOMPLETE_CONFIGURATION = 0XF0D, // 3853
        HCRESULT_FLASH_MEMORY_FAILURE = 0xF0E, // 3854
        /// <summary>
        /// The eight codes from 0xF0F to 0xF16 give reasons a start was refused; several pair with
        /// a standalone fault, such as 0xF0B and 0xF10 for a servo not enabled.
        /// </summary>
        HCRESULT_COULD_NOT_START_DUE_TO_SERVO_LOOP_OVERRUN = 0xF0F, // 3855
        HCRESULT_COULD_NOT_START_DUE_TO_SERVO_NOT_ENABLED = 0xF10, // 3856
        HCRESULT_COULD_NOT_START_DUE_TO_SEQUENCER_NOT_IDLE = 0xF11, // 3857
        HCRESULT_COULD_NOT_START_DUE_TO_SETTLING_WINDOW_TRIP = 0xF12, // 3858
        HCRESULT_COULD_NOT_START_DUE_TO_DYNAMIC_POSITION_ERROR = 0xF13, // 3859
        HCRESULT_COULD_NOT_START_DUE_TO_STATIC_POSITION_ERROR = 0xF14, // 3860
        HCRESULT_COULD_NOT_START_DUE_TO_SEQUENCER_EXCEPTION = 0xF15, // 3861
        HCRESULT_COULD_NOT_START_DUE_TO_ZERO_VEL_OR_ACC = 0xF16, // 3862
        HCRESULT_SERVO_LOOP_OVERRUN = 0xF17 // 3863
    }  
}
