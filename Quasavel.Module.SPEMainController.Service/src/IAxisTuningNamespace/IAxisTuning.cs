/*
 * Declares a COM-visible interface whose members are tagged with HoiTypeAttribute, which gives
 * each one a numeric identifier and marks it as a Command or a Status. It offers two boolean
 * commands, Enable and CaptureData. It also offers status reads for a data-point count, a starting
 * position, per-index GetData arrays and an axis-units-per-count factor. Each method comes in four
 * overloads: plain, with a TimeSpan timeout, with an out HoiResult for warnings, and with both.
 * Every overload of one operation carries the same attribute values, so the identifier belongs to
 * the operation rather than to any single overload.
 */
using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.IAxisTuningNamespace
{
	/// <summary>
	/// The fixed Guid is the COM interface identifier, and COM clients bound to it rely on it
	/// staying the same. InterfaceIsIUnknown exposes only an IUnknown-based vtable with no
	/// IDispatch, so clients bind to the declared member order and reordering members would shift
	/// their slots.
	/// </summary>
	[Guid("689DAF3A-2077-4B8F-93C4-35B7F4680E37"), ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IAxisTuning
	{
		/// <summary>
		/// Enable is a Command with identifier 1. All four overloads share it and differ only in
		/// whether a timeout is passed and whether warnings come back as an HoiResult.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Enable(bool enable);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Enable(bool enable, TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Enable(bool enable, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)1, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void Enable(bool enable, TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// GetNumberOfDataPoints is a Status with identifier 2 and returns a ushort. The
		/// NumberOfDataPoints property below is a UInt32, so a count above 65535 fits the property
		/// but not this method's result type.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		ushort GetNumberOfDataPoints();
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		ushort GetNumberOfDataPoints(TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		ushort GetNumberOfDataPoints(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)2, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		ushort GetNumberOfDataPoints(TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Status with identifier 3, returning a signed int, so negative starting positions are
		/// representable.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		int GetStartingPosition();
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		int GetStartingPosition(TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		int GetStartingPosition(out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)3, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		int GetStartingPosition(TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// GetData is a Status with identifier 4 and returns three short arrays through out
		/// parameters for the given ushort index. In its timeout overloads the TimeSpan comes after
		/// the three arrays, and the warnings parameter, where present, is always last.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)4, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		void GetData(ushort index, out short[] displacementDelta, out short[] positionsDelta, out short[] dutyCycle, TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// CaptureData is a Command with identifier 5. It takes a single flag and uses the same
		/// four overload shapes as Enable.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CaptureData(bool capture);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CaptureData(bool capture, TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CaptureData(bool capture, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)5, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void CaptureData(bool capture, TimeSpan timeout, out global::Quasavel.Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This is the only member with two HoiTypeAttributes, a Command with identifier 6 and a
		/// Status with identifier 7. It is also the only member with a setter. DebuggerBrowsable
		/// Never keeps the property out of debugger variable windows, so the debugger neither shows
		/// it nor evaluates its getter there.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)6, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)7, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		global::System.UInt32 NumberOfDataPoints { get; set; }

		/// <summary>
		/// Read-only Status with identifier 8 and a double value. Like NumberOfDataPoints, it is
		/// hidden from debugger variable windows.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)0, (ushort)8, Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		double AxisUnitsPerCount { get; }
	}
}
