/*
 * Declares the COM-visible calibration contract for the pressure sensor, with two Command
 * operations on interface id 0: CalibratePressureSensor under method id 1 and
 * SetPressureSensorCalibration under id 2. Both take a GlobalObjects.SDateTime, and
 * SetPressureSensorCalibration also takes a float offset before it. Each operation comes in four
 * overloads that add an optional TimeSpan timeout and an optional out HoiResult warnings.
 */
namespace Quasavel.SPEMainController.IPressureSensorCalibrationEx05Namespace {
	using System; 
	using System.Runtime.InteropServices; 
	using System.Runtime.Remoting; 
	using System.Runtime.Remoting.Messaging; 
	using System.Runtime.Remoting.Lifetime; 
	using Quasavel.Components.TransportLayer; 
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass; 
	using Quasavel.Components.TransportLayer.Protocols; 

	/// <summary>
	/// The Guid is this interface's COM id, and InterfaceIsIUnknown makes member order part of the
	/// vtable, so reordering members breaks existing COM clients.
	/// </summary>
	[Guid("2E03177D-783A-4F50-B494-B9BC538111A2"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPressureSensorCalibrationEx05 {

		/// <summary>
		/// All four CalibratePressureSensor overloads share method id 1 as one Command request
		/// that the device answers; dateTime is sent with the call.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void CalibratePressureSensor(GlobalObjects.SDateTime dateTime);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void CalibratePressureSensor(GlobalObjects.SDateTime dateTime , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void CalibratePressureSensor(GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Under id 2, every overload keeps offset first and dateTime second, with timeout and
		/// warnings after them.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void SetPressureSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, TimeSpan timeout, out HoiResult warnings);
	}
}
