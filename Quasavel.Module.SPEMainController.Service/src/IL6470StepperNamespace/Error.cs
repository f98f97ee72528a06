using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IL6470StepperNamespace
{
    /// <summary>
    /// Error Codes for L6470Stepper
    /// </summary>
    [Guid( "8A8E2CB5-E631-4018-838C-01F5F3466B34" )]
    [ComVisible( true )]
    public enum Error : ushort
    {
        /// <summary>
        /// Travel limits exceeded before move completion
        /// </summary>
        SeekPositionLimitReached = 0xF01,

        /// <summary>
        /// Stepper did not respond to SeekHome command
        /// </summary>
        SeekOperationDidNotStart = 0xF02,
    }

}
