#pragma warning disable 0108

using static Quasavel.SPEMainController.GlobalObjects;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IWasteSystemNamespace
{
	/// <summary>
	/// COM sees this as an IUnknown-based interface with the fixed GUID below, so COM clients bind
	/// to that GUID and to the member order; changing either breaks clients built against them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(true)]
	[System.Runtime.InteropServices.Guid("B4140C23-B3D8-4FA2-B995-A43D126AFA93")]
	[System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWasteSystem
	{
		/// <summary>
		/// The four overloads here share number 1 and differ only in their optional timeout and
		/// warnings parameters; Obsolete with false makes using them a warning rather than an
		/// error.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(uint time);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, TimeSpan timeout);
		/// <summary>
		/// The out HoiResult form hands warnings back to the caller alongside the command, and time
		/// is a uint, so a negative duration cannot be expressed.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, out HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(1), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// The StopVacuum overloads share number 2 and follow the same parameter pattern as
		/// StartVacuum: no extras, a timeout, warnings, or both.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StopVacuum();
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StopVacuum(TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StopVacuum(out HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(2), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StopVacuum(TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// This is the only member with a setter and the only one with two attributes: number 3
		/// typed Command and number 4 typed Status. DebuggerBrowsable Never hides it from debugger
		/// variable windows, so its value has to be read explicitly while debugging.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(3), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(4), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		GlobalObjects.WasteContainerSelect SelectedWasteContainer
		{
			// The getter and setter share the two attributes above; nothing in the interface
			// itself pairs one accessor with one number.
			get;
			set;
		}
		/// <summary>
		/// Read-only status values use the Status method type, unlike the command methods,
		/// which use Command.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(5), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool WasteMultiplexOverCurrent
		{
			// Getter only, so callers cannot set this status value through the interface.
			get;
		}
		/// <summary>
		/// Waste1Status and Waste2Status both return WasteStatus under separate numbers 8 and 9, so
		/// a change to one should be checked against the other.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(8), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		WasteStatus Waste1Status
		{
			get;
		}
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(9), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		WasteStatus Waste2Status
		{
			get;
		}
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(10), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool VacuumState
		{
			get;
		}
		/// <summary>
		/// Number 11 adds disableUpperLimitCheck to the timed start; like the number 1 group, these
		/// four overloads take a uint time and are marked Obsolete.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(11), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(uint time, bool disableUpperLimitCheck);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(11), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(11), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, bool disableUpperLimitCheck, out HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(11), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.", false)]
		void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Number 12 starts the vacuum with disableUpperLimitCheck but no time argument, and these
		/// four overloads carry no Obsolete mark, so callers can use them without warnings.
		/// </summary>
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(12), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(12), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(12), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, out HoiResult warnings);
		[Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute((byte)(0), (ushort)(12), Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);
		/// <summary>
		/// Unlike every other member, the listener methods have no HoiTypeAttribute; both take an
		/// IWasteSystemCom, whose two methods are the callbacks a listener must implement.
		/// </summary>
		void AddListener(Quasavel.SPEMainController.IWasteSystemNamespace.IWasteSystemCom listener);
		void RemoveListener(Quasavel.SPEMainController.IWasteSystemNamespace.IWasteSystemCom listener);
	}
}
