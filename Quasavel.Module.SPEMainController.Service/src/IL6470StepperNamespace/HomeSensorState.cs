using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IL6470StepperNamespace
{
    /// <summary>
    /// Move to home sensor state
    /// </summary>
    [Guid( "9726BFB7-2099-40C8-A0D3-B9CC7011500E" )]
    [ComVisible( true )]
    public enum HomeSensorState
    {
        /// <summary>
        /// Move to entry of home sensor
        /// </summary>
        Entry,

        /// <summary>
        /// Move to exit of home sensor
        /// </summary>
        Exit,

        /// <summary>
        /// Move to state opposite of current home sensor state
        /// </summary>
        Toggle
    }
}
