/*
 * Declares an error-code enum and an obsolete COM-visible interface for calibrating a flow sensor
 * and for reading the calibration offset, the flow and the raw flow. Each operation again comes in
 * four overloads that differ only in an optional TimeSpan timeout and an out HoiResult for
 * warnings. Each group shares one HoiType attribute whose second argument runs from 1 to 5 in
 * declaration order. The calibrate and set overloads here take no date and are each marked
 * obsolete, pointing to a DateTime version; IFlowSensorCalibrationEx05 declares overloads of those
 * two names that take an SDateTime.
 */
namespace Quasavel.SPEMainController.Service.IFlowSensorCalibrationNamespace
{
	/// <summary>
	/// With ushort as the underlying type, values are confined to 0 through 65535. The members have
	/// explicit values, so inserting or reordering members does not renumber them.
	/// </summary>
	[System.Runtime.InteropServices.Guid("3C9E20BC-A8B2-45C3-A675-C970FBBBF1C4")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum Error : ushort
	{
		/// <summary>
		/// Casting either member to ushort yields exactly the number written here, so changing a
		/// value changes the meaning of any code already stored or compared as a number.
		/// </summary>
		FlowOffsetTooLow = 3841,
		FlowOffsetTooHigh = 3842
	}

	/// <summary>
	/// ObsoleteAttribute with only a message makes the compiler warn, not fail, wherever the
	/// interface type is named. The GetFlowSensorCalibration, GetFlow and GetRawFlow overloads
	/// carry no Obsolete attribute of their own.
	/// </summary>
	[System.Obsolete("Calibration of the flow sensor is no longer needed.")]
	[System.Runtime.InteropServices.Guid("2E6F6D0F-30A5-4BCF-8534-4658926D57B4")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IFlowSensorCalibration
	{
		/// <summary>
		/// Each date-free CalibrateFlowSensor overload is marked Obsolete individually with the
		/// same message, so calling one warns even where the interface type itself is never spelled
		/// out.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void CalibrateFlowSensor();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void CalibrateFlowSensor(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void CalibrateFlowSensor(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void CalibrateFlowSensor(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// This Status group, with second argument 2, returns the offset as a float. Unlike the
		/// calibrate and set groups, its overloads are not marked obsolete at member level.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlowSensorCalibration();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlowSensorCalibration(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlowSensorCalibration(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlowSensorCalibration(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// Here Obsolete is listed before HoiType, while other overloads list them the other way
		/// round; attribute order affects neither. SetFlowSensorCalibration uses second argument 3
		/// in this interface but 2 in IFlowSensorCalibrationEx05, so these numbers are distinct
		/// only within one interface.
		/// </summary>
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,3,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset);

		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,3,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,3,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void SetFlowSensorCalibration(float offset, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,3,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[System.Obsolete("This version of method is obsolete, please use the version that takes a DateTime.")]
		void SetFlowSensorCalibration(float offset, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// GetFlow and GetRawFlow, with second arguments 4 and 5, are Status reads with identical
		/// signatures. Nothing in these declarations states how their two floats relate to each
		/// other or what units they use.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,4,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlow();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,4,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlow(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,4,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlow(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,4,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetFlow(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetRawFlow();

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetRawFlow(System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetRawFlow(out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,5,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		float GetRawFlow(System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	}
}
