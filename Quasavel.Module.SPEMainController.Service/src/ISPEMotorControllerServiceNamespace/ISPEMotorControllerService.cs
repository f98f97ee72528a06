namespace Quasavel.SPEMainController.Service.ISPEMotorControllerServiceNamespace
{
    using System;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using System.Runtime.InteropServices;

    #region Error Enumeration

    /// <summary>
    /// IDL enumeration that describes an error
    /// </summary>
    [ComVisible(true)]
    [Guid("25B9A425-0658-409B-9B92-222F84AC4D4C")]
    public enum Error : ushort
    {
        /// <summary>
        /// The 3.3 V supply is out of range
        /// </summary>
        VoltageOutOfRange3p3 = 3841,

        /// <summary>
        /// The 5 V supply is out of range
        /// </summary>
        VoltageOutOfRange5 = 3842,

        /// <summary>
        /// The 36 V supply is out of range
        /// </summary>
        VoltageOutOfRange36 = 3843,

        /// <summary>
        /// The 48 V supply is out of range
        /// </summary>
        VoltageOutOfRange48 = 3844
    }
    #endregion

    #region ISPEMotorControllerService Interface Description

    /// <summary>
    /// IDL interface that describes the ISPEMotorControllerService Interface
    /// </summary>
    [ComVisible(true)]
    [Guid("D6DF7593-7408-4D9D-9EE7-09BBF18E5137")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMotorControllerService
    {
        #region GetVoltage

        /// <summary>
        /// Reads a supply voltage together with its raw value and allowed range
        /// </summary>
        /// <param name="voltage">the voltage to read</param>
        /// <param name="rawData">the raw A/D value</param>
        /// <param name="actualVoltage">the measured voltage</param>
        /// <param name="minimum">the lower limit</param>
        /// <param name="maximum">the upper limit</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetVoltage(VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum);

        /// <summary>
        /// Reads a supply voltage together with its raw value and allowed range
        /// </summary>
        /// <param name="voltage">the voltage to read</param>
        /// <param name="rawData">the raw A/D value</param>
        /// <param name="actualVoltage">the measured voltage</param>
        /// <param name="minimum">the lower limit</param>
        /// <param name="maximum">the upper limit</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetVoltage(VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, System.TimeSpan timeout);

        /// <summary>
        /// Reads a supply voltage together with its raw value and allowed range
        /// </summary>
        /// <param name="voltage">the voltage to read</param>
        /// <param name="rawData">the raw A/D value</param>
        /// <param name="actualVoltage">the measured voltage</param>
        /// <param name="minimum">the lower limit</param>
        /// <param name="maximum">the upper limit</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetVoltage(VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Reads a supply voltage together with its raw value and allowed range
        /// </summary>
        /// <param name="voltage">the voltage to read</param>
        /// <param name="rawData">the raw A/D value</param>
        /// <param name="actualVoltage">the measured voltage</param>
        /// <param name="minimum">the lower limit</param>
        /// <param name="maximum">the upper limit</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
        bool GetVoltage(VoltageID voltage, out ushort rawData, out float actualVoltage, out float minimum, out float maximum, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        #endregion
	
        #region CheckVoltages

        /// <summary>
        /// Checks all supply voltages
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages();

        /// <summary>
        /// Checks all supply voltages
        /// </summary>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout);

        /// <summary>
        /// Checks all supply voltages
        /// </summary>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        /// <summary>
        /// Checks all supply voltages
        /// </summary>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        void CheckVoltages(TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

        #endregion

        #region HardwareVersion

        /// <summary>
        /// Gets the <c>HardwareVersion</c> property
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        byte HardwareVersion
        {
            // This read returns a byte, while SetHardwareVersion in the debug interface writes an
            // sbyte. Values above 127 cannot be written through that setter.
            get;
        }

        #endregion

        #region PlateShuttlePresentationPositionSensor

        /// <summary>
        /// Gets the <c>PlateShuttlePresentationPositionSensor</c> property
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool PlateShuttlePresentationPositionSensor
        {
            // Each sensor property is a single read with its own HOI method number, 4 through 15.
            // The numbers are part of the wire contract and must not be reordered.
            get;
        }

        #endregion

        #region PlateShuttleCollectionPositionSensor

        /// <summary>
        /// Gets the <c>PlateShuttleCollectionPositionSensor</c> property
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool PlateShuttleCollectionPositionSensor
        {
            // This shuttle sensor has its own HOI method, 5, separate from the presentation
            // position sensor.
            get;
        }

        #endregion

        #region CollectionPlateLifterHomeSensor

        /// <summary>
        /// Gets the <c>CollectionPlateLifterHomeSensor</c> property
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool CollectionPlateLifterHomeSensor
        {
            // The lifter home sensors are read-only. Homing is not commanded through this
            // interface.
            get;
        }

        #endregion

        #region FilterPlateLifterHomeSensor

        /// <summary>
        /// Gets the <c>FilterPlateLifterHomeSensor</c> property
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool FilterPlateLifterHomeSensor
        {
            // Filter plate lifter home state is read through HOI method 7.
            get;
        }

        #endregion

        #region FilterAdapterSensor

        /// <summary>
        /// Gets the <c>FilterAdapterSensor</c> property
        /// </summary>
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool FilterAdapterSensor
        {
            // Filter adapter state is read through HOI method 8.
            get;
        }

        #endregion

        #region WasteTraySensor

        /// <summary>
        /// Gets the <c>WasteTraySensor</c> property
        /// </summary>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool WasteTraySensor
        {
            // Waste tray state is read through HOI method 9.
            get;
        }

        #endregion

        #region PressureManifoldPresentSensor

        /// <summary>
        /// Gets the <c>PressureManifoldPresentSensor</c> property
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool PressureManifoldPresentSensor
        {
            // Pressure manifold presence is read through HOI method 10.
            get;
        }

        #endregion

        #region SensorBackplanePresentSensor

        /// <summary>
        /// Gets the <c>SensorBackplanePresentSensor</c> property
        /// </summary>
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool SensorBackplanePresentSensor
        {
            // Sensor backplane presence is read through HOI method 11.
            get;
        }

        #endregion

        #region IntrusionSensor1

        /// <summary>
        /// Gets the <c>IntrusionSensor1</c> property
        /// </summary>
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool IntrusionSensor1
        {
            // Intrusion sensor 1 is read through HOI method 12. IntrusionSensorQuantity gives how
            // many intrusion sensors are fitted, so read that first before relying on this value.
            get;
        }

        #endregion

        #region IntrusionSensor2

        /// <summary>
        /// Gets the <c>IntrusionSensor2</c> property
        /// </summary>
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool IntrusionSensor2
        {
            // Intrusion sensor 2 is read through HOI method 13. Check IntrusionSensorQuantity
            // first, because this sensor may not be fitted.
            get;
        }

        #endregion

        #region IntrusionSensorQuantity

        /// <summary>
        /// Gets the <c>IntrusionSensorQuantity</c> property
        /// </summary>
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        byte IntrusionSensorQuantity
        {
            // The count of fitted intrusion sensors. Only two sensor properties are exposed, so a
            // count above 2 has no matching property here.
            get;
        }

        #endregion

        #region DispenserArmHomeSensor

        /// <summary>
        /// Gets the <c>DispenserArmHomeSensor</c> property
        /// </summary>
        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        bool DispenserArmHomeSensor
        {
            // Dispenser arm home is read through HOI method 15. It relates to the DispenseArm
            // motor, which may be configured as absent.
            get;
        }

        #endregion
    }
    #endregion

    /// <summary>
    /// The supply voltages that can be read
    /// </summary>
    [ComVisible(true)]
    [Guid("621DB997-EE42-44AA-8A53-17C01B28E895")]
    public enum VoltageID
    {
        /// <summary>
        /// These values select the supply in GetVoltage. Each has a matching out-of-range error,
        /// 3841 to 3844, in the same order: for example Internal5V (1) pairs with
        /// VoltageOutOfRange5 (3842).
        /// </summary>
        Internal3p3V = 0,

        Internal5V = 1,

        External36V = 2,

        /// <summary>
        /// 48 V is the highest value and pairs with VoltageOutOfRange48 (3844). Add new supplies
        /// after it so the existing error mapping is kept.
        /// </summary>
        External48V = 3
    }
}
