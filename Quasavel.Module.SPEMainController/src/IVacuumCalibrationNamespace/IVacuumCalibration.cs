/*
 * Declares the vacuum calibration contract and its error codes for COM. The status reads
 * GetCalibration (the offset) and GetPressure return a float, while the commands SetCalibration
 * and CalibrateSensor change state. Every operation has four overloads adding a TimeSpan timeout,
 * an out HoiResult, or both. The command overloads here take no date and are all marked Obsolete.
 * IVacuumCalibrationEx05 carries SDateTime versions of the same two commands.
 */
using static Quasavel.SPEMainController.GlobalObjects;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IVacuumCalibrationNamespace
{
    /// <summary>
    /// Error is a ushort enum, so each code lies between 0 and 65535. The type name and the values
    /// 3841 and 3842 also appear in IVacuumNamespace.Error with other meanings, so code that
    /// imports both namespaces must qualify which Error it means.
    /// </summary>
    [ComVisible(true), Guid("F35B5290-D029-4AA1-9813-3B1561ED542A")]
    public enum Error : ushort
    {
        /// <summary>
        /// 3841 is 0x0F01 and 3842 is 0x0F02, the first two codes of the same 0x0F00 range that
        /// IVacuumNamespace.Error starts from.
        /// </summary>
        PressureOffsetTooLow = 3841,
        PressureOffsetTooHigh = 3842,
    };

    /// <summary>
    /// With InterfaceIsIUnknown the methods bind by vtable slot in declaration order, so inserting
    /// or moving an overload breaks compiled COM clients. COM has no overloading, so exported type
    /// libraries give the later overloads suffixed names.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("F37F357D-D10C-4901-AEBF-D0D20EBABD19")]

    public interface IVacuumCalibration
    {
        /** get the Vacuum offset */
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetCalibration();

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetCalibration(TimeSpan timeout);

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetCalibration(out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Status)]
        float GetCalibration(TimeSpan timeout, out HoiResult warnings);

        /** set the Vacuum offset */
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetCalibration(
            float offset);

        /// <summary>
        /// Obsolete without its error flag only raises a compiler warning, so existing callers
        /// still build. This SetCalibration keeps number 3, while the SDateTime version in
        /// IVacuumCalibrationEx05 uses 2.
        /// </summary>
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset,
            TimeSpan timeout);

        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetCalibration(
            float offset,
            out HoiResult warnings);

        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        [HoiType((byte)0, (ushort)3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset,
            TimeSpan timeout,
            out HoiResult warnings);

        /** Calibrate the Vacuum sensor */
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibrateSensor();

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibrateSensor(
            TimeSpan timeout);

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibrateSensor(
            out HoiResult warnings);

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        [Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibrateSensor(
            TimeSpan timeout,
            out HoiResult warnings);

        /** Get pressure **/
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure();

        /// <summary>
        /// GetPressure is a Status read numbered 4, so no operation in this interface shares its
        /// number.
        /// </summary>
        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(TimeSpan timeout);

        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(out HoiResult warnings);

        [HoiType((byte)0, (ushort)4, HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(TimeSpan timeout, out HoiResult warnings);
    }
}
