/*
 * Declares a COM-visible interface with two operations, CalibrateFlowSensor and
 * SetFlowSensorCalibration. Each operation comes in four overloads: a base form, one that adds a
 * TimeSpan timeout, one that adds an out HoiResult for warnings, and one that adds both. Every
 * overload takes a GlobalObjects.SDateTime. All overloads of one operation carry identical HoiType
 * arguments, so anyone adding or changing an overload must keep those arguments in step.
 */
namespace Quasavel.SPEMainController.Service.IFlowSensorCalibrationEx05Namespace
{
	/// <summary>
	/// The fixed Guid gives the interface its COM identity. InterfaceIsIUnknown exposes it to COM
	/// as an IUnknown-based vtable interface rather than through IDispatch, so COM clients bind by
	/// slot order, and inserting or reordering members shifts those slots.
	/// </summary>
	[System.Runtime.InteropServices.Guid("1EBEF0C3-B59B-4B78-BFEC-2C28518E6775")]
	[System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
	[System.Runtime.InteropServices.ComVisible(true)]
	public interface IFlowSensorCalibrationEx05
	{
		/// <summary>
		/// All four CalibrateFlowSensor overloads carry these same Command arguments; only the
		/// optional timeout and warnings parameters differ between them.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, System.TimeSpan timeout);

		/// <summary>
		/// In any overload with an out HoiResult, C# requires the implementation to assign warnings
		/// on every path that returns normally.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,1,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CalibrateFlowSensor(GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		/// <summary>
		/// SetFlowSensorCalibration uses second argument 2, distinct from CalibrateFlowSensor's 1
		/// within this interface. No range is declared for the float offset, so any float,
		/// including NaN or infinity, type-checks.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, System.TimeSpan timeout);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);

		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute(0,2,Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void SetFlowSensorCalibration(float offset, GlobalObjects.SDateTime dateTime, System.TimeSpan timeout, out Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
	}
}
