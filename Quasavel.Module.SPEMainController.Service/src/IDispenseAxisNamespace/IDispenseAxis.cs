/*
 * Defines the COM-visible contract for a dispense axis and its own error codes, stored as ushort.
 * Each member carries a HoiType tag giving its ordinal and whether it is a status query or a
 * command. Every overload of one operation shares the same ordinal and differs only by an optional
 * timeout and an optional out HoiResult that returns warnings.
 */
namespace Quasavel.SPEMainController.Service.IDispenseAxisNamespace {
    using System;
    using System.Runtime.InteropServices;
    using System.Diagnostics;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    
    
    /// <summary>
    /// These codes run from 3841 to 3843, the same numbers the memory block Error enum uses for
    /// other meanings, so only the namespace tells them apart.
    /// </summary>
    [ComVisible(true)]
    [Guid("2473C811-731E-4241-867B-4FDE2EB11434")]
    public enum Error : ushort {
        
        NotSupportedThisHardwareRevision = 3841,
        
        OptionalMotorNotPresent = 3842,
        
        DispenserMotorStalled = 3843,
    }
    
    /// <summary>
    ///HOI Interface
    ///</summary>
    [ComVisible(true)]
    [Guid("48D5A02C-5E50-417F-939C-FE55A040A2D0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDispenseAxis {
        
        /// <summary>
        /// Ordinal 1 is hidden from debugger views, so inspecting an instance in the debugger does
        /// not call this getter.
        /// </summary>
        [HoiType(((byte)(0)), 1, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        bool Present {
            get;
        }
        
        /// <summary>
        /// All four MoveToPosition overloads map to ordinal 2; the float position has no unit or
        /// range stated here.
        /// </summary>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToPosition(float position);
        
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToPosition(float position, TimeSpan timeout);
        
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToPosition(float position, out HoiResult warnings);
        
        [HoiType(((byte)(0)), 2, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveToPosition(float position, TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        /// Every ReturnToHome overload maps to ordinal 3 and takes nothing beyond the optional
        /// timeout and warnings.
        /// </summary>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Command)]
        void ReturnToHome();
        
        /// <param name="timeout">constraint: 
        ///ArgumentMinimum="00:00:00:00,001"
        ///ArgumentMaximum="24.20:31:23.6470000"
        ///</param>
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Command)]
        void ReturnToHome(TimeSpan timeout);
        
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Command)]
        void ReturnToHome(out HoiResult warnings);
        
        [HoiType(((byte)(0)), 3, HoiTypeAttribute.HoiMethodType.Command)]
        void ReturnToHome(TimeSpan timeout, out HoiResult warnings);
        
        /// <summary>
        ///Nominal encoder count for the full travel of the dispense axis.  The unit is Steps.
        ///</summary>
        [HoiType(((byte)(0)), 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int EncoderCount {
            get;
        }
    }
}
