namespace Quasavel.SPEAccessoryController.Evaporator.IEvaporatorNamespace
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This enumeration contains all the possible errors that the IEvaporator
	/// interface may return in the form of a ComLinkException.
	/// </summary>
	[ComVisible(true), Guid("4A6B6E15-1916-47ED-8FD5-A379821E7F3F")]
	public enum Error : ushort
	{
		/// <summary>
		/// The evaporation functionality cannot be used because some hardware is missing
		/// or not supported.
		/// </summary>
		ObjectCannotBeUsedDueToMissingHardware = 0xF01,

		/// <summary>
		/// The command issued may not be executed in the current state of the evaporator.
		/// </summary>
		InvalidCommand = 0xF02,

		/// <summary>
		/// An over current condition has been detected while using the gas heater.
		/// </summary>
		GasHeaterOverCurrent = 0xF03,

		/// <summary>
		/// An over current condition has been detected while using the evaporator heater.
		/// </summary>
		EvaporatorHeaterOverCurrent = 0xF04,

		/// <summary>
		/// The target temperature is below the limits of the evaporator.
		/// </summary>
		TargetTemperatureTooLow = 0xF05,

		/// <summary>
		/// The target temperature is above the limits of the evaporator.
		/// </summary>
		TargetTemperatureTooHigh = 0xF06,

		/// <summary>
		/// The target temperature could not be reached.
		/// </summary>
		TargetTemperatureCouldNotBeReached = 0xF07,

		/// <summary>
		/// An error occurred while reading an evaporator temperature sensor causing a
		/// heating cycle to abort.
		/// </summary>
		HeatingAbortedEvaporatorSensorFailure = 0xF08,

		/// <summary>
		/// An error occurred while reading a gas temperature sensor causing a heating
		/// cycle to abort.
		/// </summary>
		HeatingAbortedGasSensorFailure = 0xF09,

		/// <summary>
		/// One or both of the temperature sensors on the evaporator could not be
		/// configured.
		/// </summary>
		TemperatureSensorNotWorking = 0xF0A,

		/// <summary>
		/// An over temperature condition was detected causing the evaporation process to
		/// end.
		/// </summary>
		OverTemperatureDetected = 0xF0B,

		/// <summary>
		/// A 96 well manifold has been detected and a 48 well evaporator has been
		/// installed.
		/// </summary>
		Manifold96Evaporator48 = 0xF0C,

		/// <summary>
		/// A 96 well manifold has been detected and a 24 well evaporator has been
		/// installed.
		/// </summary>
		Manifold96Evaporator24 = 0xF0D,

		/// <summary>
		/// A 48 well manifold has been detected and a 96 well evaporator has been
		/// installed.
		/// </summary>
		Manifold48Evaporator96 = 0xF0E,

		/// <summary>
		/// A 48 well manifold has been detected and a 24 well evaporator has been
		/// installed.
		/// </summary>
		Manifold48Evaporator24 = 0xF0F,

		/// <summary>
		/// A 24 well manifold has been detected and a 96 well evaporator has been
		/// installed.
		/// </summary>
		Manifold24Evaporator96 = 0xF10,

		/// <summary>
		/// A 24 well manifold has been detected and a 48 well evaporator has been
		/// installed.
		/// </summary>
		Manifold24Evaporator48 = 0xF11,

		/// <summary>
		/// The placed plate is too tall for the evaporation process.
		/// </summary>
		PlateTooTall = 0xF12,

		/// <summary>
		/// The placed plate is too short for the evaporation process.
		/// </summary>
		PlateTooShort = 0xF13,

		/// <summary>
		/// The flow rate is invalid.
		/// </summary>
		InvalidFlowRate = 0xF14,

		/// <summary>
		/// The evaporator has not cooled in the allotted time.
		/// </summary>
		EvaporatorNotCoolingFastEnough = 0xF15,

		/// <summary>
		/// The evaporation follow rate and time to evaporate will exceed the depth of the
		/// well and initial needle offset.
		/// </summary>
		InvalidFollowRate = 0xF16,

		/// <summary>
		/// An error occurred during a heating process due to a failure in air flow.
		/// </summary>
		HeatingAbortedDueToAirFlowFailure = 0xF17,

		/// <summary>
		/// The evaporation parameters specified will cause the filter adapter on the lower
		/// lifter to collide with the underside of the upper lifter. Check initial needle
		/// offset, well depth, follow rate, and evaporation time parameters.
		/// </summary>
		EvaporationParametersWillCauseLifterCollision = 0xF18,

		/// <summary>
		/// The evaporator gas is not heating fast enough and could be the result of a
		/// damaged thermocouple.
		/// </summary>
		GasTemperatureNotHeatingFastEnough = 0xF19,

		// The names DaldaLin (HSLMPE) maps to its codes. A name takes the value of the error above only
		// where that error is the same condition; every other name takes a value from 0xFF01 up, which
		// the device does not send, so its case in the mapping is never taken.
		BAD_PARAM = 0xFF0E,
		NOT_INITIALIZED = 0xFF01,
		EVAPORATOR_STATE = InvalidCommand,
		BAD_QUASAVEL_DEVICE = 0xFF0F,
		EVAPORATOR_NOT_FOUND = 0xFF02,
		FILTER_PLATE_NOT_VISIBLE = 0xFF03,
		CLAMPED_PLATE_NOT_VISIBLE = 0xFF04,
		PRESSURE_VALUE_TO_LOW = 0xFF10,
		PRESSURE_VALUE_TO_HIGH = 0xFF05,
		TEMPERATURE_VALUE_TO_LOW = TargetTemperatureTooLow,
		TEMPERATURE_VALUE_TO_HIGH = TargetTemperatureTooHigh,
		PLATE_NOT_DETECTED = 0xFF06,
		CLAMPED_PLATE_FOUND = 0xFF07,
		ST1_BATHROOM = 0xFF08,
		DROPPED_FILTER_PLATE = 0xFF09,
		CLAMP_CYLINDER_NOT_FOUND = 0xFF0A,
		WELL_DEPTH_TOO_SHALLOW = 0xFF11,
		FILTER_PLATE_TOO_HIGH = 0xFF12,
		FILTER_PLATE_TOO_LOW = 0xFF13,
		BYBASS_MODE = 0xFF0B,
		FOLLOW_RATE_OUT_INPUT_RANGE = 0xFF14,
		FOLLOW_RATE_NO_EVAPORATE = 0xFF0C,
		INSTRUMENT_STATE = 0xFF0D,
	}
}
