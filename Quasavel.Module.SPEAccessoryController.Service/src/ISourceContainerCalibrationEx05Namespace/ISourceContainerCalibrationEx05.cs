/*
 * Declares a COM-visible interface whose three calibration operations each come in four overloads:
 * the plain call, one with a TimeSpan timeout for collecting command warnings, one returning those
 * warnings as a HoiResult, and one with both. Every overload of an operation carries the same
 * HoiType pair, so that pair selects the operation, not the C# signature. GetCalibration's four
 * out values mirror SetCalibration's four inputs in type and order.
 */
namespace Quasavel.SPEAccessoryController.Service.ISourceContainerCalibrationEx05Namespace
{
    using System;
    using System.Runtime.InteropServices;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    /// Saving, reading and writing a source container's calibration.
    /// </summary>
    [Guid("9D1F3B57-0E2A-4C4D-E6A8-2B4C6E8A0D13")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface ISourceContainerCalibrationEx05
    {
        /// <summary>
        /// The first HoiType argument is 2 here, while the other service interfaces shown use 0.
        /// Keep it identical across every overload below.
        /// </summary>
        [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibration(Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime);

        /// <summary>
        /// Same operation as above, with a wait limit for warnings. Changing its HoiType values
        /// alone would route this call to a different command.
        /// </summary>
        [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibration(Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout);

        [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibration(Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, out HoiResult warnings);

        [HoiType(2, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void SaveCalibration(Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// This is marked Status rather than Command, since it only reads back values. Volume comes
        /// back as a float, and empty and full as unsigned 32-bit values.
        /// </summary>
        [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCalibration(out float volume, out uint empty, out uint full, out Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime);

        [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCalibration(out float volume, out uint empty, out uint full, out Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout);

        [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCalibration(out float volume, out uint empty, out uint full, out Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, out HoiResult warnings);

        [HoiType(2, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void GetCalibration(out float volume, out uint empty, out uint full, out Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The inputs match GetCalibration's outputs in type and order, so values read there can be
        /// passed straight back here.
        /// </summary>
        [HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(float volume, uint empty, uint full, Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime);

        [HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(float volume, uint empty, uint full, Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout);

        [HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(float volume, uint empty, uint full, Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, out HoiResult warnings);

        /// <summary>
        /// In the combined overload, timeout comes before the warnings out parameter, the same
        /// order used by the other interfaces' combined variants.
        /// </summary>
        [HoiType(2, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(float volume, uint empty, uint full, Quasavel.SPEAccessoryController.Service.GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

    }
}
