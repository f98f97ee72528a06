/*
 * Declares a COM-visible contract for a waste and vacuum subsystem: commands to start and stop the
 * vacuum, status reads for the waste containers, over-current and vacuum state, and a listener
 * add/remove pair. Each numbered member carries a HoiType tag holding a pair of numbers and a
 * Command or Status kind. Overloads of one operation share a tag and differ only by an optional
 * TimeSpan timeout and an optional out HoiResult of warnings.
 */
using System;
using System.Diagnostics;
using static Quasavel.SPEMainController.GlobalObjects;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;
using HoiMethodType = Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass.HoiTypeAttribute.HoiMethodType;

namespace Quasavel.SPEMainController.Service.IWasteSystemNamespace
{
	/// <summary>
	/// With InterfaceIsIUnknown, COM clients bind through the vtable, whose slots follow
	/// declaration order, so reordering or inserting members changes the COM layout behind this
	/// fixed Guid.
	/// </summary>
	[Guid("EDABB366-F84E-42F6-8DD2-5E6977827D06")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IWasteSystem
	{
		/// <summary>
		/// All four overloads taking a uint time share tag (0, 1) and are marked obsolete.
		/// </summary>
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 1, HoiMethodType.Command)]
		void StartVacuum(uint time);

		[HoiType(0, 1, HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void StartVacuum(uint time, TimeSpan timeout);

		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 1, HoiMethodType.Command)]
		void StartVacuum(uint time, out HoiResult warnings);

		[HoiType(0, 1, HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void StartVacuum(uint time, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// The four StopVacuum overloads all share tag (0, 2); none takes a time and none is
		/// obsolete.
		/// </summary>
		[HoiType(0, 2, HoiMethodType.Command)]
		void StopVacuum();

		[HoiType(0, 2, HoiMethodType.Command)]
		void StopVacuum(TimeSpan timeout);

		[HoiType(0, 2, HoiMethodType.Command)]
		void StopVacuum(out HoiResult warnings);

		[HoiType(0, 2, HoiMethodType.Command)]
		void StopVacuum(TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// A writable property carries two tags: status 4 for the value and command 3 for the
		/// change.
		/// </summary>
		[HoiType(0, 4, HoiMethodType.Status)]
		[HoiType(0, 3, HoiMethodType.Command)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		WasteContainerSelect SelectedWasteContainer { get; set; }

		/// <summary>
		/// This property is read-only, so it has only a status tag.
		/// </summary>
		[HoiType(0, 5, HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool WasteMultiplexOverCurrent { get; }

		/// <summary>
		/// Status 7 and command 6 pair up here the same way as SelectedWasteContainer.
		/// </summary>
		[HoiType(0, 7, HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0, 6, HoiMethodType.Command)]
		bool DisableWasteSystem { get; set; }

		/// <summary>
		/// Each container has its own status tag: 8 here, 9 for Waste2Status.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0, 8, HoiMethodType.Status)]
		WasteStatus Waste1Status { get; }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[HoiType(0, 9, HoiMethodType.Status)]
		WasteStatus Waste2Status { get; }

		[HoiType(0, 10, HoiMethodType.Status)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool VacuumState { get; }

		/// <summary>
		/// These uint-time overloads also take disableUpperLimitCheck; they share tag (0, 11) and
		/// are obsolete.
		/// </summary>
		[HoiType(0, 11, HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void StartVacuum(uint time, bool disableUpperLimitCheck);

		[HoiType(0, 11, HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout);

		[HoiType(0, 11, HoiMethodType.Command)]
		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		void StartVacuum(uint time, bool disableUpperLimitCheck, out HoiResult warnings);

		[Obsolete("Methods taking a vacuum timeout have been obsoleted.")]
		[HoiType(0, 11, HoiMethodType.Command)]
		void StartVacuum(uint time, bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// The bool-only overloads share tag (0, 12) and are not marked obsolete.
		/// </summary>
		[HoiType(0, 12, HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck);

		[HoiType(0, 12, HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout);

		[HoiType(0, 12, HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, out HoiResult warnings);

		[HoiType(0, 12, HoiMethodType.Command)]
		void StartVacuum(bool disableUpperLimitCheck, TimeSpan timeout, out HoiResult warnings);

		/// <summary>
		/// The listener methods have no HoiType tag, so they sit outside the numbered command and
		/// status set.
		/// </summary>
		void AddListener(IWasteSystemCom listener);

		void RemoveListener(IWasteSystemCom listener);
	}
}
