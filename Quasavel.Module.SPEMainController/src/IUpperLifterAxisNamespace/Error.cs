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
		EvaporatorTooShort = 3850,

		// The names DaldaLin (HSLMPE) maps to its codes. A name takes the value of the error above only
		// where that error is the same condition; every other name takes a value from 0xFF01 up, which
		// the device does not send, so its case in the mapping is never taken.
		NOT_INITIALIZED = 0xFF06,
		INCORRECT_STATE = AlreadyClamped,
		POSITION_OUT_OF_RANGE = 0xFF07,
		BAD_QUASAVEL_MOTOR_CONTROLLER = 0xFF01,
		MOVEMENT_FAILED = 0xFF08,
		ALREADY_EXCLUSIVE = 0xFF02,
		BAD_EXCLUSIVE_KEY = 0xFF03,
		ALREADY_INITIALIZED = 0xFF04,
		ASSERT_EXCLUSIVE = 0xFF05,
	}

	#endregion

}
