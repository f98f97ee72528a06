/*
 * Declares the COM-visible contract for calibrating a pressure sensor and reading its pressure
 * over the Hoi transport layer. It defines five operations: run a calibration, read the
 * calibration, set it from an offset, read the pressure and read the raw pressure. Each operation
 * has four overloads: plain, with an out HoiResult for warnings, with a TimeSpan timeout, and with
 * both. All four overloads of an operation carry an identical HoiTypeAttribute, so they share one
 * id and one method type. Calibrate (id 1) and Set (id 3) are tagged Command, and the three Get
 * operations (ids 2, 4 and 5) are tagged Status.
 */
namespace Quasavel.SPEMainController.Service.IPressureSensorCalibrationNamespace 
{
    /// <summary>
    /// The fixed GUID gives the interface a stable COM identity. InterfaceIsIUnknown exposes it as
    /// an early-bound IUnknown vtable interface with no IDispatch, so the declaration order of
    /// these overloads sets the slot layout that COM clients bind to. Inserting, removing or
    /// reordering members changes that layout for existing clients.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("67BF5670-A098-4B58-A95C-95F4CA7E82CC")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(true)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPressureSensorCalibration
    {
        /// <summary>Runs the calibration function.</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibratePressureSensor();
        /// <summary>Runs the calibration function.</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibratePressureSensor(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Timeout form of the calibrate command. It keeps id 1 and the Command type, so it maps to
        /// the same operation as the two overloads above and adds only the TimeSpan argument.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibratePressureSensor(global::System.TimeSpan timeout);
        /// <summary>
        /// Combines the timeout with the warnings result. Under C# out rules, any implementation
        /// must assign the HoiResult before returning normally, even when there is nothing to
        /// report.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void CalibratePressureSensor(global::System.TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary> Returns the previous pressure sensor calibration.</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration();
        /// <summary> Returns the previous pressure sensor calibration.</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Timeout form of the id 2 read. Unlike the Command overloads, the Status overloads carry
        /// no Obsolete attribute, so calling them raises no deprecation warning where they are
        /// used.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(global::System.TimeSpan timeout);
        /// <summary>
        /// Same id 2 Status read, with both the timeout and the out HoiResult. The float result and
        /// the warnings come back from a single call.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressureSensorCalibration(global::System.TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary> manually set the pressure sensor calibration </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetPressureSensorCalibration(float offset);
        /// <summary>
        /// The float offset is the only value sent with command id 3, and every Set overload
        /// returns void. A caller who wants to see the stored calibration afterward reads it
        /// through id 2.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetPressureSensorCalibration(float offset, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// The offset stays the first parameter in every Set overload. The timeout and the warnings
        /// then follow in the same order as in the other operations, keeping the four-overload
        /// pattern uniform across the interface.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetPressureSensorCalibration(float offset, global::System.TimeSpan timeout);
        /// <summary>
        /// Set with offset, timeout and warnings, still id 3 and Command. As with every out
        /// overload here, the HoiResult must be assigned on every normal return path of an
        /// implementation.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
        [global::System.Obsolete("Use the overloaded version that takes a DateTime parameter.")]
        void SetPressureSensorCalibration(float offset, global::System.TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary> Return the current pressure in Pascals </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure();
        /// <summary> Return the current pressure in Pascals </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Timeout form of the id 4 pressure read. Ids 4 and 5 are separate Status operations, so
        /// the pressure and the raw pressure are read by two distinct calls, never by one.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(global::System.TimeSpan timeout);
        /// <summary>
        /// Id 4 pressure read with both the timeout and the out HoiResult for warnings, returning
        /// the value as a float.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetPressure(global::System.TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary> return the current raw pressure in Pascals</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure();
        /// <summary> return the current raw pressure in Pascals</summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Timeout form of the id 5 raw pressure read, which is tagged Status like the other Get
        /// operations.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(global::System.TimeSpan timeout);
        /// <summary>
        /// Raw pressure read with both the timeout and the warnings. It is the last member, so it
        /// occupies the final vtable slot of this IUnknown interface.
        /// </summary>
        [global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), global::Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
        float GetRawPressure(global::System.TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
    }
}
