/*
 * Declares the COM-visible contract for the pressure controller: starting and stopping periodic
 * pressure messages, querying control status, and reading the readable pressure limits and the
 * message interval, plus listener registration. Every member apart from AddListener and
 * RemoveListener carries a HoiType attribute with interface id 0, a method id and a Command or
 * Status kind. Overloads of one call share that id and add an optional TimeSpan timeout and an
 * optional out HoiResult warnings. EnablePressureMessages appears under two ids. One takes only
 * the interval, and the other also takes a log length. Listeners implement IPressureControllerCom,
 * and PressureMessageStatus names two message states.
 */
namespace Quasavel.SPEMainController.IPressureControllerNamespace {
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
	/// The attribute order differs from IPressureControl but has no effect; the Guid alone sets the
	/// COM interface id.
	/// </summary>
	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3AA1EC1D-E17F-4C60-AACF-48F704D6B611")]
	public interface IPressureController {

		/// <summary>
		/// Id 1 takes only timeBetweenMessagesMS, a ushort limited to 0 through 65535.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 1, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Id 2 is a separate operation from id 1 even though it shares the EnablePressureMessages
		/// name. C# keeps the eight signatures apart by parameter list, and each signature's
		/// attribute gives its id.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 2, type : HoiTypeAttribute.HoiMethodType.Command)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// DisablePressureMessages has no value argument, so its four overloads take nothing, a
		/// timeout, warnings, or both.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Command)]
		void DisablePressureMessages();

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Command)]
		void DisablePressureMessages(TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Command)]
		void DisablePressureMessages(out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 3, type : HoiTypeAttribute.HoiMethodType.Command)]
		void DisablePressureMessages(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// GetPressureControlStatus is a Status request that still takes a bool resetProcessLimit,
		/// and its result comes back as PressureControlStatusIndications rather than through out
		/// parameters.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 4, type : HoiTypeAttribute.HoiMethodType.Status)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit);

		[HoiType(interfaceID : 0, methodID : 4, type : HoiTypeAttribute.HoiMethodType.Status)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, TimeSpan timeout);

		[HoiType(interfaceID : 0, methodID : 4, type : HoiTypeAttribute.HoiMethodType.Status)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit , out HoiResult warnings);

		[HoiType(interfaceID : 0, methodID : 4, type : HoiTypeAttribute.HoiMethodType.Status)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// MaximumReadablePressure and MinimumReadablePressure are read-only, with Status ids 5 and
		/// 6.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 5, type : HoiTypeAttribute.HoiMethodType.Status), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float MaximumReadablePressure { get; }

		[HoiType(interfaceID : 0, methodID : 6, type : HoiTypeAttribute.HoiMethodType.Status), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float MinimumReadablePressure { get; }

		/// <summary>
		/// TimeBetweenMessagesMS reads back as a float even though EnablePressureMessages takes the
		/// interval as a ushort.
		/// </summary>
		[HoiType(interfaceID : 0, methodID : 7, type : HoiTypeAttribute.HoiMethodType.Status), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float TimeBetweenMessagesMS { get; }

		/// <summary>
		/// Listener registration has no HoiType attribute and so no method id.
		/// </summary>
		void AddListener(IPressureControllerCom listener);

		void RemoveListener(IPressureControllerCom listener);

	}

	/// <summary>
	/// This callback interface has its own Guid and is implemented by listeners passed to
	/// AddListener.
	/// </summary>
	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E51C6910-2FF6-4AA6-B5A9-2F3247A5FA7D")]
	public interface IPressureControllerCom {

		/// <summary>
		/// The callback uses the standard (sender, EventArgs) shape and carries no data beyond the
		/// sender.
		/// </summary>
		void OnPressureOperationError(object sender, EventArgs e);
	}

	/// <summary>
	/// The enum is exposed to COM with its own Guid, and its explicit values keep 0 and 1 stable if
	/// the members are reordered.
	/// </summary>
	[Guid("3B7A7E84-9467-4498-A0BC-5EC6A1BD71D5"), ComVisible(true)]
	public enum PressureMessageStatus {
		/// <summary>
		/// ActivePressureMessages is 0, so a default-initialized PressureMessageStatus reads as
		/// active, not Inactive.
		/// </summary>
		ActivePressureMessages = 0,
		Inactive = 1
	}
}
