/*
 * Declares the COM-visible pressure-control contract for the low pressure valve, along with the
 * Error codes tied to it. Both operations take a Single pressure and come in four overloads each,
 * with an optional TimeSpan timeout and an optional out HoiResult warnings. All overloads of one
 * operation share one HoiType pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;


namespace Quasavel.SPEMainController.Service.ILowPressureValvePressureControlNamespace
{
	/// <summary>
	/// Error has ushort as its underlying type. Its single value, 3841, is also the first value of
	/// the Error enums in the lower lifter and manifold calibration namespaces, so the bare number
	/// does not tell which source raised it without the enum type.
	/// </summary>
	[Guid("A6A160B4-90BA-4492-8448-9797E553D832")]
	[ComVisible(true)]
	public enum Error : ushort
	{
		PIDControlNotEnabled = 3841,
	}
	[Guid("FFA65E3D-7806-4278-B494-9BFC3B814BFA")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ILowPressureValvePressureControl
	{
		[HoiType(0,1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure( Single pressure );

		[HoiType(0,1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure( Single pressure, TimeSpan timeout );

		[HoiType(0,1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure( Single pressure, out HoiResult warnings );

		[HoiType(0,1, HoiTypeAttribute.HoiMethodType.Command)]
		void SetDesiredManifoldPressure( Single pressure, TimeSpan timeout, out HoiResult warnings );

		[HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure( Single pressure );

		[HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure( Single pressure, TimeSpan timeout );

		[HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure( Single pressure, out HoiResult warnings );

		[HoiType(0,2, HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredManifoldPressure( Single pressure, TimeSpan timeout, out HoiResult warnings );
	}
}
