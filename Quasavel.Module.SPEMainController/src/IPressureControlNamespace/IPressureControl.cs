/*
 * Declares the COM-visible contract for pressure control: commands that step or adjust the desired
 * pressure, a status query for the allowed desired range, properties for desired and actual
 * pressure, PID enable, accumulated errors and recent readings, plus listener registration. Every
 * member except AddListener and RemoveListener carries a HoiType attribute giving interface id 0,
 * a method id and a Command or Status kind. Overloads of one operation share that id and differ
 * only by an optional TimeSpan timeout and an optional out HoiResult warnings. Listeners implement
 * IPressureControlCom, whose single callback is OnLostPIDControl.
 */
namespace Quasavel.SPEMainController.IPressureControlNamespace {
	using System; 
	using System.Diagnostics; 
	using System.Runtime.InteropServices; 
	using System.Runtime.Remoting; 
	using System.Runtime.Remoting.Messaging; 
	using System.Runtime.Remoting.Lifetime; 
	using Quasavel.Components.TransportLayer; 
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass; 
	using Quasavel.Components.TransportLayer.Protocols; 

	/// <summary>
	/// The Guid fixes the COM interface id, and InterfaceIsIUnknown exposes an IUnknown-based
	/// vtable, so changing the Guid or reordering members breaks COM clients built against it.
	/// </summary>
	[ComVisible(true), Guid("39381F57-2E49-4313-8228-9DE004088D25"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPressureControl {

		/// <summary>
		/// Method id 1 is shared by all four StepDesiredPressure overloads, which take pressure as
		/// their only value argument.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void StepDesiredPressure(float pressure);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void StepDesiredPressure(float pressure, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void StepDesiredPressure(float pressure , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void StepDesiredPressure(float pressure, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// AdjustDesiredPressure uses id 2, distinct from StepDesiredPressure's id 1, so the two
		/// stay separate operations even though both take one float.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredPressure(float pressureAdjustment);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredPressure(float pressureAdjustment, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredPressure(float pressureAdjustment , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void AdjustDesiredPressure(float pressureAdjustment, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// DesiredPressureRange is a Status request with id 3 that returns two floats through out
		/// parameters; each overload keeps minPressure and maxPressure first and appends timeout
		/// and warnings after them.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Status)]
		void DesiredPressureRange(out float minPressure, out float maxPressure);

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Status)]
		void DesiredPressureRange(out float minPressure, out float maxPressure, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Status)]
		void DesiredPressureRange(out float minPressure, out float maxPressure , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Status)]
		void DesiredPressureRange(out float minPressure, out float maxPressure, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// The property carries two HoiType attributes, Command id 4 alongside Status id 5,
		/// matching a property that is both set and read. DebuggerBrowsable Never keeps it out of
		/// the debugger's variable windows.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 4, type : HoiTypeAttribute.HoiMethodType.Command), DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(interfaceID : 0, methodID : 5, type : HoiTypeAttribute.HoiMethodType.Status)]
		float DesiredPressure { get; set; }

		/// <summary>
		/// ActualPressure is read-only, so it carries only a Status id, 6.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(interfaceID : 0, methodID : 6, type : HoiTypeAttribute.HoiMethodType.Status)]
		float ActualPressure { get; }

		/// <summary>
		/// PIDControlEnabled follows the same two-id pattern as DesiredPressure, with Command id 7
		/// and Status id 8. The ids 1 through 10 across this interface are all distinct.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(interfaceID : 0, methodID : 7, type : HoiTypeAttribute.HoiMethodType.Command), HoiType(interfaceID : 0, methodID : 8, type : HoiTypeAttribute.HoiMethodType.Status)]
		bool PIDControlEnabled { get; set; }

		/// <summary>
		/// AccumulatedErrors exposes a HoiResult, the same type the out warnings parameters return.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(interfaceID : 0, methodID : 9, type : HoiTypeAttribute.HoiMethodType.Status)]
		HoiResult AccumulatedErrors { get; }

		/// <summary>
		/// The contract does not fix the length of this array.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never), HoiType(interfaceID : 0, methodID : 10, type : HoiTypeAttribute.HoiMethodType.Status)]
		float [ ] PreviousPressureReadings { get; }

		/// <summary>
		/// AddListener and RemoveListener have no HoiType attribute, so they get no method id on
		/// interface 0.
		/// </summary>
		void AddListener(IPressureControlCom listener);

		void RemoveListener(IPressureControlCom listener);

	}

	/// <summary>
	/// This callback interface has its own Guid and is implemented by listeners passed to
	/// AddListener.
	/// </summary>
	[ComVisible(true), Guid("A5DE6472-A9E7-411E-AC4F-C792AF53F30D"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IPressureControlCom {

		/// <summary>
		/// The callback uses the standard (sender, EventArgs) shape, so it carries no data beyond
		/// the sender.
		/// </summary>
		void OnLostPIDControl(object sender, EventArgs e);
	}
}
