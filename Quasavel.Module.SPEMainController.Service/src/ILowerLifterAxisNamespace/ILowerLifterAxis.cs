/*
 * Declares the COM-visible contract for the lower lifter axis, together with the Error codes for
 * this axis. Its one operation is a relative move taking a Double offset and a Double velocity, in
 * four overloads that add an optional timeout, a warnings output, or both.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Quasavel.Components.TransportLayer;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.SPEMainController.GlobalObjects;

using Quasavel.SPEMainController.Service.ILifterAxisNamespace;

namespace Quasavel.SPEMainController.Service.ILowerLifterAxisNamespace
{
	[Guid("C91E7CC3-6F7C-4E1C-864F-92F53E110747")]
	[ComVisible(true)]
	public enum Error : ushort
	{
		CollectionPlateTooTall = 3841,
		LowerLifterStalled = 3842,
	}
	[Guid("CD81A086-F80B-476B-A00C-0F81B7F08EBC")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[ComVisible(true)]
	public interface ILowerLifterAxis
	{
		/// <summary>
		/// Its HoiType number 4 follows the 1 to 3 used by ILifterAxis, but this interface does not
		/// inherit ILifterAxis, so those moves are not part of it.
		/// </summary>
		[HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative( Double offset, Double velocity );

		[HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative( Double offset, Double velocity, TimeSpan timeout );

		[HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative( Double offset, Double velocity, out HoiResult warnings );

		[HoiType(0,4, HoiTypeAttribute.HoiMethodType.Command)]
		void MoveRelative( Double offset, Double velocity, TimeSpan timeout, out HoiResult warnings );
	}
}
