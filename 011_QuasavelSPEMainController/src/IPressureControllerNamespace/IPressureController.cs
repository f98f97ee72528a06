namespace Quasavel.SPEMainController.IPressureControllerNamespace {
	using System; 
	using System.Diagnostics; 
	using System.Runtime.InteropServices; 
	using System.Runtime.Remoting; 
	using System.Runtime.Remoting.Messaging; 
	using System.Runtime.Remoting.Lifetime; 
	using Quasavel.Components.TransportLayer; 
	using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass; 
	using Quasavel.Components.TransportLayer.Protocols; 

	/// <summary>
	/// COM identity of the controller contract; the GUID and IUnknown layout must stay unchanged
	/// for existing clients.
	/// </summary>
	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("3AA1EC1D-E17F-4C60-AACF-48F704D6B611")]
	public interface IPressureController {

		/// <summary>
		/// The one-argument form uses interfaceId 1, while the form that also takes logLength is a
		/// separate operation with id 2; the ids tell the two apart on the wire.
		/// </summary>
		[HoiType(objectId : 0, interfaceId : 1, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS);

		[HoiType(objectId : 0, interfaceId : 1, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, TimeSpan timeout);

		[HoiType(objectId : 0, interfaceId : 1, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS , out HoiResult warnings);

		[HoiType(objectId : 0, interfaceId : 1, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// timeBetweenMessagesMS and logLength are ushort, so each is limited to 0 to 65535; larger
		/// values do not fit the parameter type.
		/// </summary>
		[HoiType(objectId : 0, interfaceId : 2, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength);

		[HoiType(objectId : 0, interfaceId : 2, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, TimeSpan timeout);

		[HoiType(objectId : 0, interfaceId : 2, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength , out HoiResult warnings);

		[HoiType(objectId : 0, interfaceId : 2, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void EnablePressureMessages(ushort timeBetweenMessagesMS, ushort logLength, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// Stopping reports is its own oneWay operation, id 3, shared by all four overloads.
		/// </summary>
		[HoiType(objectId : 0, interfaceId : 3, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void DisablePressureMessages();

		[HoiType(objectId : 0, interfaceId : 3, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void DisablePressureMessages(TimeSpan timeout);

		[HoiType(objectId : 0, interfaceId : 3, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void DisablePressureMessages(out HoiResult warnings);

		[HoiType(objectId : 0, interfaceId : 3, interfaceType : HoiTypeAttribute.HoiMethodType.oneWay)]
		void DisablePressureMessages(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// resetProcessLimit is sent with the status query, so a single request can both read the
		/// status and ask for the process limit reset.
		/// </summary>
		[HoiType(objectId : 0, interfaceId : 4, interfaceType : HoiTypeAttribute.HoiMethodType.request)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit);

		[HoiType(objectId : 0, interfaceId : 4, interfaceType : HoiTypeAttribute.HoiMethodType.request)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, TimeSpan timeout);

		[HoiType(objectId : 0, interfaceId : 4, interfaceType : HoiTypeAttribute.HoiMethodType.request)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit , out HoiResult warnings);

		[HoiType(objectId : 0, interfaceId : 4, interfaceType : HoiTypeAttribute.HoiMethodType.request)]
		PressureControlStatusIndications GetPressureControlStatus(bool resetProcessLimit, TimeSpan timeout, out HoiResult warnings);

		[HoiType(objectId : 0, interfaceId : 5, interfaceType : HoiTypeAttribute.HoiMethodType.request), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float MaximumReadablePressure { get; }

		[HoiType(objectId : 0, interfaceId : 6, interfaceType : HoiTypeAttribute.HoiMethodType.request), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float MinimumReadablePressure { get; }

		/// <summary>
		/// Read back as float even though the enable calls send the interval as ushort.
		/// </summary>
		[HoiType(objectId : 0, interfaceId : 7, interfaceType : HoiTypeAttribute.HoiMethodType.request), DebuggerBrowsable(DebuggerBrowsableState.Never)]
		float TimeBetweenMessagesMS { get; }

		/// <summary>
		/// Not attributed with HoiType, so listener management is not a numbered remote operation.
		/// </summary>
		void AddListener(IPressureControllerCom listener);

		void RemoveListener(IPressureControllerCom listener);

	}

	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E51C6910-2FF6-4AA6-B5A9-2F3247A5FA7D")]
	public interface IPressureControllerCom {

		/// <summary>
		/// Raised on the IPressureControllerCom listeners.
		/// </summary>
		void OnPressureOperationError(object sender, EventArgs e);
	}

	/// <summary>
	/// The explicit values 0 and 1 are what COM clients see, so they must not be renumbered.
	/// </summary>
	[Guid("3B7A7E84-9467-4498-A0BC-5EC6A1BD71D5"), ComVisible(true)]
	public enum PressureMessageStatus {
		ActivePressureMessages = 0,
		Inactive = 1
	}
}
