#pragma warning disable 1591

namespace Quasavel.SPEMainController.Service.IL6470AxisNamespace
{
	using System.Runtime.InteropServices;
	
	using Quasavel.Components.TransportLayer;
	using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
	using Quasavel.Components.TransportLayer.Protocols;
	
	/// <summary>
	/// The Error enum is backed by ushort, and its 0x0F01 value travels as a 16-bit code, so new
	/// codes must fit in that range. Direction uses the default int backing instead. In Direction,
	/// 0 means increasing motor position and 1 means decreasing; swapping these values would
	/// reverse the motion reported by or sent to the axis.
	/// </summary>
	[System.Runtime.InteropServices.GuidAttribute("E5622485-04EA-4A3F-91B7-53AB43569EC7")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum Error : ushort
	{
		/// <summary>The axis is already travelling in the opposite direction so the motion would exceed the position limit and has not been started.</summary>
		MotionWouldExceedTravelLimit = 0x0F01,
	}
	
	/// <summary>The global direction for the motion.</summary>
	[System.Runtime.InteropServices.GuidAttribute("E9E801C8-9102-4829-AFF6-BB587E9FCE0D")]
	[System.Runtime.InteropServices.ComVisible(true)]
	public enum Direction
	{
		/// <summary>The axis will travel towards a increasing motor position.</summary>
		Clockwise = 0,
		/// <summary>The axis will travel towards a decreasing motor position.</summary>
		CounterClockwise = 1,
	}
}

#pragma warning restore 1591
