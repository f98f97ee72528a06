using System;
using System.Diagnostics.CodeAnalysis;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;
using System.Runtime.InteropServices;


namespace Quasavel.SPEMainController.IUpperLifterAxisNamespace
{
	#region enum Error

	/// <summary>
	///    Specifies the errors/warnings the device will use to inform others of its current state or when an internal operation fails.
	/// </summary>
	[ComVisible(true)] 
	[Guid("6AF06D6F-78BE-40BA-A597-843AEF27785A")]
	public enum Error : ushort
	{
		/// <summary>
		/// Values start at 3841 like the other Error enums, so interpret them only in the context
		/// of this interface.
		/// </summary>
		UpperLifterNotCalibrated = 3841,
		AlreadyClamped = 3842,
		FilterPlateTooTall = 3843,
		FilterPlateTooShort = 3844,
		/// <summary>
		/// Raised when an intrusion blocks a move before it starts.
		/// </summary>
		UnableToMoveDueToIntrusion = 3845,
		/// <summary>
		/// Raised when an intrusion stops a move that is already running.
		/// </summary>
		MotionStoppedDueToIntrusion = 3846,
		/// <summary>
		/// Raised when the intrusion sensors themselves cannot be relied on.
		/// </summary>
		IntrusionSensorsNotOperational = 3847,
		ObstructionDetected = 3848,
		EvaporatorTooTall = 3849,
		EvaporatorTooShort = 3850
	}

	#endregion

}
