namespace Quasavel.SPEMainController.Service.IPldI2CInterfaceNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    ///
    ///<summary>
    ///Provides the control interface for the Smart Pressure Engine I2C controller.
    ///</summary>
    ///
    [ComVisible(true)]
    [Guid("12FF66A2-E82A-47A0-BA37-61C7A74DE749")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPldI2CInterface
    {
        ///
        /// <summary>
        /// Resets the I2C communication channel.
        /// </summary>
        ///
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void ResetI2C();

        ///
        /// <summary>
        /// Resets the I2C communication channel.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void ResetI2C(TimeSpan timeout);

        ///
        /// <summary>
        /// Resets the I2C communication channel.
        /// </summary>
        ///
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void ResetI2C(out HoiResult warnings);

        ///
        /// <summary>
        /// Resets the I2C communication channel.
        /// </summary>
        ///
        ///<param name="timeout">
        ///Time span to wait for a response.
        ///</param>
        ///<param name="warnings">
        ///Operation and/or coordination warnings if no error occurred.
        ///</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void ResetI2C(TimeSpan timeout, out HoiResult warnings);
    }
}
