namespace Quasavel.SPEMainController.Service.IPldNamespace
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    ///
    /// <summary>
    /// Errors from IPld.
    /// </summary>
    ///
    [ComVisible(true)]
    [Guid("D3CD8773-4A0C-4465-BB17-483558C77D91")]
    public enum Error : ushort
    {
        ///
        /// <summary>
        /// The present PLD software version does not match that supported
        /// by this module.
        /// </summary>
        ///
        IncompatiblePldVersion = 0x0f01,

        ///
        /// <summary>
        /// The PLD has not yet been programmed.
        /// </summary>
        ///
        UnprogrammedPld = 0x0f02,
    }

    ///
    ///<summary>
    ///Provides control of the Smart Pressure Engine’s PLD.
    ///</summary>
    ///
    [ComVisible(true)]
    [Guid("E8B83971-315A-47E4-AE50-19C510825338")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPld
    {
        ///
        /// <summary>
        /// Reads the PLD's register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to read data from.
        ///</param>
        ///<returns>
        ///16-bit word value of the register.
        ///</returns>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        ushort ReadRegister(ushort address);

        ///
        /// <summary>
        /// Reads the PLD's register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to read data from.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<returns>
        ///16-bit word value of the register.
        ///</returns>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        ushort ReadRegister(ushort address, TimeSpan timeout);

        ///
        /// <summary>
        /// Reads the PLD's register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to read data from.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        ///<returns>
        ///16-bit word value of the register.
        ///</returns>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        ushort ReadRegister(ushort address, out HoiResult warnings);

        ///
        /// <summary>
        /// Reads the PLD's register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to read data from.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        ///<returns>
        ///16-bit word value of the register.
        ///</returns>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        ushort ReadRegister(ushort address, TimeSpan timeout, out HoiResult warnings);

        ///
        /// <summary>
        /// Writes the register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to write to.
        ///</param>
        ///<param name="value">
        ///16-bit Value to set in register.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void WriteRegister(ushort address, ushort value);

        ///
        /// <summary>
        /// Writes the register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to write to.
        ///</param>
        ///<param name="value">
        ///16-bit Value to set in register.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void WriteRegister(ushort address, ushort value, TimeSpan timeout);

        ///
        /// <summary>
        /// Writes the register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to write to.
        ///</param>
        ///<param name="value">
        ///16-bit Value to set in register.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void WriteRegister(ushort address, ushort value, out HoiResult warnings);

        ///
        /// <summary>
        /// Writes the register.
        /// </summary>
        ///
        ///<param name="address">
        ///Address to write to.
        ///</param>
        ///<param name="value">
        ///16-bit Value to set in register.
        ///</param>
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void WriteRegister(ushort address, ushort value, TimeSpan timeout, out HoiResult warnings);

        ///
        /// <summary>
        ///Number of 8 bit words successfully programmed and verified.
        ///</summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt16 ProgrammedVerificationCounter { get; set; }

        ///
        /// <summary>
        ///Control register
        ///</summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UInt16 ControlRegister { get; set; }

        ///
        /// <summary>
        ///Lower lifter encoder value
        ///</summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Int32 LowerLifterEncoderValue { get; set; }

        ///
        /// <summary>
        ///Plate shuttle encoder value, non-zero only when TC8 or eLIBER is connected
        ///</summary>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Int32 PlateShuttleEncoderValue { get; set; }

        ///
        /// <summary>
        ///Dispense encoder current value
        ///</summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Int32 DispenseEncoderValue { get; set; }
    }
}
