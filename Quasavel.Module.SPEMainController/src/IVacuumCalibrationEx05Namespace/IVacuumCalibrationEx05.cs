/*
 * Declares a COM-visible interface with two commands, SetCalibration (a float offset) and
 * CalibrateSensor, both taking an SDateTime. Each has four overloads that add a TimeSpan timeout,
 * an out HoiResult, or both. They match the obsolete dateless commands of IVacuumCalibration with
 * an SDateTime added. CalibrateSensor keeps operation number 1, but SetCalibration is 2 here
 * against 3 there.
 */
using static Quasavel.SPEMainController.GlobalObjects;
using System;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEMainController.IVacuumCalibrationEx05Namespace
{
    /// <summary>
    /// This interface has its own Guid and an IUnknown base, so members bind by vtable slot in
    /// declaration order. Inserting or reordering overloads breaks compiled COM clients.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0299BF46-7F9E-48E2-9B60-2D2530898F65")]
    public interface IVacuumCalibrationEx05
    {
        /// <summary>
        /// SetCalibration's number 2 is the same one GetCalibration uses in IVacuumCalibration, but
        /// there it is paired with Status rather than Command.
        /// </summary>
        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset, SDateTime dateTime);

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset,
            SDateTime dateTime,
            TimeSpan timeout);

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset,
            SDateTime dateTime,
            out HoiResult warnings);

        [HoiType((byte)0, (ushort)2, HoiTypeAttribute.HoiMethodType.Command)]
        void SetCalibration(
            float offset,
            SDateTime dateTime,
            TimeSpan timeout,
            out HoiResult warnings);

        /// <summary>
        /// All four CalibrateSensor overloads repeat HoiType (0, 1, Command) unchanged, so editing
        /// the attribute on one means editing all four to keep them tagged alike.
        /// </summary>
        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrateSensor(
            SDateTime dateTime);

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrateSensor(
            SDateTime dateTime,
            TimeSpan timeout);

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrateSensor(
            SDateTime dateTime,
            out HoiResult warnings);

        [HoiType((byte)0, (ushort)1, HoiTypeAttribute.HoiMethodType.Command)]
        void CalibrateSensor(
            SDateTime dateTime,
            TimeSpan timeout,
            out HoiResult warnings);
    }
}
