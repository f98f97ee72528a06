/*
 * Defines the service-level view of the SPE motor controller: a COM-visible interface for reading
 * supply voltages, running a voltage check and polling the board's sensors, plus the enums its
 * calls use. GetVoltage takes a VoltageID to pick the supply, and CheckVoltages points to the
 * Error values listed here. Each operation comes in four overloads that differ only in an optional
 * TimeSpan timeout and an optional out HoiResult for warnings, and all four carry the same HoiType
 * number. Every member here is tagged as Status, none as Command.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.ISPEMotorControllerServiceNamespace
{
	#region enum Error

	/// <summary>
	///    Specifies the errors/warnings the device will use to inform others of its current state or when an internal operation fails.
	/// </summary>
	[ComVisible(true)] 
	[Guid("D41873EE-F05C-468D-B170-AF4294DF7DAC")]
	public enum Error : ushort
	{
		/// <summary>
		/// Values start at 3841 (0x0F01), the same numbers the debug and upper lifter Error enums
		/// use, so a code means nothing without its enum type. Each entry is 3841 plus the
		/// VoltageID of the supply its name matches: External36V is 2, giving VoltageOutOfRange36 =
		/// 3843.
		/// </summary>
		VoltageOutOfRange3p3 = 3841,
		VoltageOutOfRange5 = 3842,
		VoltageOutOfRange36 = 3843,
		VoltageOutOfRange48 = 3844
	}

	#endregion


		#region enum VoltageID

    /// <summary>
    ///    Identifies the voltages that the instrument will monitor internally.
    /// </summary>
	[ComVisible(true)] 
	[Guid("5DC86415-8F46-4EA1-AB6D-9DC1C70F2FC8")]
	public enum VoltageID: int
	{/// <summary>
     ///     Voltage level of the internal 3.3 V supply.
     /// </summary>
		Internal3p3V = 0, 
/// <summary>
     ///     Voltage level of the internal 5 V supply.
     /// </summary>
		Internal5V = 1, 
/// <summary>
     ///     Voltage level of the 36 V power input.
     /// </summary>
		External36V = 2, 
/// <summary>
     ///     Voltage level of the 48 V power input.
     /// </summary>
		External48V = 3
	}
	
	#endregion


	#region interface ISPEMotorControllerService



	/// <summary>
	/// IUnknown-based COM interface, so clients bind through the vtable rather than IDispatch.
	/// Every overload keeps one parameter order: the in arguments and outs first, then the timeout,
	/// then warnings last.
	/// </summary>
	[ComVisible(true)] 
	[Guid("614205A1-E968-4AF6-A324-0391F69846F3")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISPEMotorControllerService 
	{
		#region Methoden
		#region GetVoltage


		/// <seealso cref="VoltageID"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		bool GetVoltage
		(
			VoltageID voltage,
			out ushort rawData,
			out float actualVoltage,
			out float minimum,
			out float maximum
		);

		/// <seealso cref="VoltageID"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		bool GetVoltage
		(
			VoltageID voltage,
			out ushort rawData,
			out float actualVoltage,
			out float minimum,
			out float maximum,
			System.TimeSpan timeout
		);

		/// <seealso cref="VoltageID"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		bool GetVoltage
		(
			VoltageID voltage,
			out ushort rawData,
			out float actualVoltage,
			out float minimum,
			out float maximum,
			out HoiResult warnings
		);

		/// <seealso cref="VoltageID"/>
		[HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Status)]
		bool GetVoltage
		(
			VoltageID voltage,
			out ushort rawData,
			out float actualVoltage,
			out float minimum,
			out float maximum,
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion GetVoltage


		#region CheckVoltages


		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void CheckVoltages();

		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void CheckVoltages
		(
			System.TimeSpan timeout
		);

		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void CheckVoltages
		(
			out HoiResult warnings
		);

		/// <seealso cref="Error"/>
		[HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
		void CheckVoltages
		(
			System.TimeSpan timeout,
			out HoiResult warnings
		);

		#endregion CheckVoltages
		#endregion Methoden
		#region Properties
		#region HardwareVersion


		/// <summary>
		/// Properties from here on are get-only and hidden from debugger variable windows by
		/// DebuggerBrowsable(Never). Their HoiType numbers continue the sequence after the two
		/// methods, running from 3 to 15.
		/// </summary>
		[HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte HardwareVersion
		{ get; }

		#endregion HardwareVersion


		#region PlateShuttlePresentationPositionSensor


		/// <summary>
		/// The two plate shuttle position sensors are separate Status reads, numbers 4 and 5, so
		/// reading both takes two calls.
		/// </summary>
		[HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool PlateShuttlePresentationPositionSensor
		{ get; }

		#endregion PlateShuttlePresentationPositionSensor


		#region PlateShuttleCollectionPositionSensor


		[HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool PlateShuttleCollectionPositionSensor
		{ get; }

		#endregion PlateShuttleCollectionPositionSensor


		#region CollectionPlateLifterHomeSensor


		[HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool CollectionPlateLifterHomeSensor
		{ get; }

		#endregion CollectionPlateLifterHomeSensor


		#region FilterPlateLifterHomeSensor


		[HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool FilterPlateLifterHomeSensor
		{ get; }

		#endregion FilterPlateLifterHomeSensor


		#region FilterAdapterSensor


		/// <summary>
		/// Four presence readings in a row, numbers 8 to 11, each a bool with no argument and no
		/// timeout or warnings overload, unlike the methods above.
		/// </summary>
		[HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool FilterAdapterSensor
		{ get; }

		#endregion FilterAdapterSensor


		#region WasteTraySensor


		[HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool WasteTraySensor
		{ get; }

		#endregion WasteTraySensor


		#region PressureManifoldPresentSensor


		[HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool PressureManifoldPresentSensor
		{ get; }

		#endregion PressureManifoldPresentSensor


		#region SensorBackplanePresentSensor


		[HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool SensorBackplanePresentSensor
		{ get; }

		#endregion SensorBackplanePresentSensor


		#region IntrusionSensor1


		/// <summary>
		/// IntrusionSensor1 and IntrusionSensor2 give each sensor's state separately. The
		/// OnIntrusionDetected callback in ISPEMotorControlCom carries only plain EventArgs, so a
		/// handler that needs to know which sensor tripped has to read these properties.
		/// </summary>
		[HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool IntrusionSensor1
		{ get; }

		#endregion IntrusionSensor1


		#region IntrusionSensor2


		[HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool IntrusionSensor2
		{ get; }

		#endregion IntrusionSensor2


		#region IntrusionSensorQuantity


		/// <summary>
		/// A byte rather than a bool, read through its own Status call, number 14.
		/// </summary>
		[HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		byte IntrusionSensorQuantity
		{ get; }

		#endregion IntrusionSensorQuantity


		#region DispenserArmHomeSensor


		/// <summary>
		/// Last Status read, number 15; the Motor enum names this axis DispenseArm.
		/// </summary>
		[HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool DispenserArmHomeSensor
		{ get; }

		#endregion DispenserArmHomeSensor
		#endregion Properties
	}
	#endregion interface ISPEMotorControllerService

}
