using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IPressureControllerNamespace
{
    /// <summary>
    /// Description of IPressureControllerCom.
    /// </summary>
    [ComVisible(true)]
    [Guid("9CB2583D-56CC-4A30-A900-5A27FBAC33BC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureControllerCom
    {
        /// <summary>
        /// This event occurs after an error has been logged by the pressure controller
        /// </summary>
        void OnPressureOperationError(object sender, EventArgs e);
    }

    /// <summary>
    /// The explicit GUID fixes this enum's COM identity. With no explicit values,
    /// ActivePressureMessages is 0 and Inactive is 1, so COM clients see those integers.
    /// </summary>
    [ComVisible(true)]
    [Guid("D1D1FBBF-1AAD-4011-A77F-51F11A6A3C38")]
    public enum PressureMessageStatus
    {
        /// <summary>
        /// This member must stay first so it keeps the value 0.
        /// </summary>
        ActivePressureMessages,
        /// <summary>
        /// This member keeps the value 1, and inserting a member above it would change the value.
        /// </summary>
        Inactive
    }
}
#pragma warning restore 1591
