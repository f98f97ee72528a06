using System;
using System.Runtime.InteropServices;
namespace Quasavel.ML600.IValveNamespace
{
	/// <summary>
	/// The Guid and the IUnknown layout fix this interface's identity for COM clients. With
	/// InterfaceIsIUnknown the slot order follows declaration order, so inserting, removing or
	/// reordering members, overloads included, shifts every later slot for callers built against
	/// the current layout.
	/// </summary>
	[Guid("DECBF971-67D9-4335-B96A-4B2006A9EEDD"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), ComVisible(true)]
	public interface IValve
	{
		/// <summary>
		/// Initializes the Valve to its default position.  
		/// Default position is the FlowPath position determined during device initialization.
		/// </summary>
		[HoiType(0, 1, HoiType.HoiMethodType.Command)]
		void InitializeDefault();
		/// <summary>
		/// The overload with a timeout bounds how long the call waits for the module to finish the
		/// command. The shortest form carries no timeout, so its wait limit comes from the
		/// implementation.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(TimeSpan timeout);
		/// <summary>
		/// Because warnings is an out parameter, every implementation must assign it before
		/// returning normally, even when the module reports nothing. Callers can therefore read it
		/// without setting it first.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form combines the explicit wait limit with the returned warnings. Every command and
		/// status in this interface offers the same four shapes: none, timeout, warnings, and both.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Initializes the valve turning it in a specified direction until a stall is detected.
		/// </summary>
		/// <param name="Degrees">Position of Valve after the initialization e.g. 45 to position the valve to a 45 degrees position.</param>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeToDeg(ushort Degrees);
		/// <summary>
		/// The shape of the Degrees parameter follows the MoveAbs overloads: it is unsigned, so a
		/// negative target cannot be expressed through this call.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void InitializeToDeg(ushort Degrees, TimeSpan timeout);
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void InitializeToDeg(ushort Degrees, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The timeout and warnings variants must stay in the same relative order as the other
		/// groups, since COM slot positions depend on declaration order.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void InitializeToDeg(ushort Degrees, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Initializes the valve turning it in a specified direction until a stall is detected.
		/// </summary>
		/// <param name="eNamedPosition">Position of Valve after the initialization.</param>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void InitializeToNamed(byte eNamedPosition);
		/// <summary>
		/// eNamedPosition is passed as a raw byte, not an enum type, so the valid set of named
		/// positions is not checked by the compiler at the call site.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Command)]
		void InitializeToNamed(byte eNamedPosition, TimeSpan timeout);
		[HoiType(0, 4, HoiType.HoiMethodType.Command)]
		void InitializeToNamed(byte eNamedPosition, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Any byte value 0 to 255 can be passed here, and whether a given value names a real
		/// position depends on the valve type.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Command)]
		void InitializeToNamed(byte eNamedPosition, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns true if valve has been initialized, false otherwise
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		bool IsInitialized();
		/// <summary>
		/// IsInitialized is a status query, so a caller should check it before MoveAbs or MoveNamed
		/// when the module may have been power cycled.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		bool IsInitialized(TimeSpan timeout);
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		bool IsInitialized(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// With the warnings form, a false result together with a warning lets the caller tell an
		/// uninitialized valve apart from a failed query only through the HoiResult contents.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Status)]
		bool IsInitialized(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Moves valve to position specified in degrees
		/// </summary>
		/// <param name="Degrees">Degrees</param>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)]
		void MoveAbs(ushort Degrees);
		/// <summary>
		/// Degrees is unsigned, so the absolute target ranges from 0 to 65535 at the type level.
		/// The range the device actually accepts is the one reported by GetValidAbsoluteMoveRange.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void MoveAbs(ushort Degrees, TimeSpan timeout);
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void MoveAbs(ushort Degrees, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Query GetValidAbsoluteMoveRange before calling this overload when the target comes from
		/// user input, because the ushort type alone does not bound it to the device range.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void MoveAbs(ushort Degrees, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Move valve to named valve position
		/// </summary>
		/// <param name="eNamedPosition">Named Valve position (e.g. named 0 - Named_0, etc.)</param>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void MoveNamed(byte eNamedPosition);
		/// <summary>
		/// Named positions are byte indexes, so MoveNamed(0) selects the first named position, the
		/// one the documentation calls Named_0.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void MoveNamed(byte eNamedPosition, TimeSpan timeout);
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void MoveNamed(byte eNamedPosition, out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void MoveNamed(byte eNamedPosition, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Stops any current movement
		/// </summary>
		/// <param name="IsHardStop">If true, the motor brake will be applied</param>
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop);
		/// <summary>
		/// The timeout applies to the Stop command itself. A hard stop additionally applies the
		/// motor brake instead of only halting motion.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, TimeSpan timeout);
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Stop can be issued while another movement command is in progress, so the form that
		/// returns warnings is the one that reports whether the stop was accepted.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Prepares the valve module for calibration, typically using the external master valve.
		/// This is a three-step process where the other steps are ValveObject.PrepareForCalibrationExternal() and ValveObject.CalibrateExternal()
		/// Lower cost valves may not support this option.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void PrepareForCalibration();
		/// <summary>
		/// PrepareForCalibration must succeed before Calibrate, because Calibrate works relative to
		/// the last successful preparation.
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void PrepareForCalibration(TimeSpan timeout);
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void PrepareForCalibration(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// On valves that do not support calibration, this call is expected to report through the
		/// warnings result or the failure path, not to act silently.
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void PrepareForCalibration(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Calibrates the valve to the current position with respect to the last successful call to 
		/// ValveObject.PrepareForCalibration().
		/// Lower cost valves may not support this option.
		/// </summary>
		/// <param name="Password">0 to 255</param>
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void Calibrate(uint Password);
		/// <summary>
		/// Password is declared uint although it is documented as 0 to 255, so values above 255 are
		/// representable at the type level.
		/// </summary>
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void Calibrate(uint Password, TimeSpan timeout);
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void Calibrate(uint Password, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Calibrate stores the current position relative to the last successful
		/// PrepareForCalibration. Calling it without a prior successful preparation has no
		/// reference point.
		/// </summary>
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void Calibrate(uint Password, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Prepares the valve module for calibration, using the external master valve.
		/// This is a three-step process where the other steps are ValveObject.PrepareForCalibration() and ValveObject.CalibrateExternal()
		/// Lower cost valves may not support this option.
		/// </summary>
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void PrepareForCalibrationExternal();
		/// <summary>
		/// PrepareForCalibrationExternal is paired with CalibrateExternal, just as
		/// PrepareForCalibration is paired with Calibrate. The two sequences should not be mixed.
		/// </summary>
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void PrepareForCalibrationExternal(TimeSpan timeout);
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void PrepareForCalibrationExternal(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The documented three-step process names this call, PrepareForCalibration and
		/// CalibrateExternal as its steps.
		/// </summary>
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void PrepareForCalibrationExternal(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Calibrates the valve to the current position with respect to the last successful call 
		/// to ValveObject.PrepareForCalibrationExternal().
		/// Lower cost valves may not support this option.
		/// </summary>
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void CalibrateExternal(uint Password, short Offset);
		/// <summary>
		/// Offset is signed, so a correction can be applied in either direction relative to the
		/// external reference. For example, -5 and 5 shift the calibration opposite ways.
		/// </summary>
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void CalibrateExternal(uint Password, short Offset, TimeSpan timeout);
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void CalibrateExternal(uint Password, short Offset, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// As with Calibrate, Password is a uint here, and this call depends on a prior successful
		/// PrepareForCalibrationExternal.
		/// </summary>
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void CalibrateExternal(uint Password, short Offset, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the current position in degrees
		/// </summary>
		/// <returns>Degrees</returns>
		[HoiType(0, 12, HoiType.HoiMethodType.Status)]
		ushort GetDegreePos();
		/// <summary>
		/// The position is returned as an unsigned value in degrees, so it is never negative, even
		/// though SetInitDegreePosition accepts values down to -30.
		/// </summary>
		[HoiType(0, 13, HoiType.HoiMethodType.Status)]
		ushort GetDegreePos(TimeSpan timeout);
		[HoiType(0, 13, HoiType.HoiMethodType.Status)]
		ushort GetDegreePos(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Reading the position during a move returns a momentary value, not the target position.
		/// </summary>
		[HoiType(0, 13, HoiType.HoiMethodType.Status)]
		ushort GetDegreePos(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the current numbered position (e.g. numbered 0 - Numbered_0, etc.)
		/// </summary>
		/// <returns>Named Valve position (e.g. named 0 - Named_0, etc.)</returns>
		[HoiType(0, 13, HoiType.HoiMethodType.Status)]
		byte GetNumberedPos();
		/// <summary>
		/// GetNumberedPos returns a numbered index, whereas MoveNamed takes a named index. Both are
		/// plain bytes, so nothing in the types stops one from being passed as the other.
		/// </summary>
		[HoiType(0, 14, HoiType.HoiMethodType.Status)]
		byte GetNumberedPos(TimeSpan timeout);
		[HoiType(0, 14, HoiType.HoiMethodType.Status)]
		byte GetNumberedPos(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// GetNumberedPos and GetMappedPos return different numbering schemes for the same physical
		/// position, and GetNumberedForMappedPosition converts from mapped to numbered.
		/// </summary>
		[HoiType(0, 14, HoiType.HoiMethodType.Status)]
		byte GetNumberedPos(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the current mapped position (e.g. mapped 0 - Mapped_0, etc.)
		/// </summary>
		/// <returns>Mapped Valve position (e.g. mapped 0 - Mapped_0, etc.)</returns>
		[HoiType(0, 14, HoiType.HoiMethodType.Status)]
		byte GetMappedPos();
		/// <summary>
		/// The mapped index returned here can be passed to GetNumberedForMappedPosition to obtain
		/// the numbered index of the same position.
		/// </summary>
		[HoiType(0, 15, HoiType.HoiMethodType.Status)]
		byte GetMappedPos(TimeSpan timeout);
		[HoiType(0, 15, HoiType.HoiMethodType.Status)]
		byte GetMappedPos(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This warnings overload follows the same pattern as every other status query in the
		/// interface.
		/// </summary>
		[HoiType(0, 15, HoiType.HoiMethodType.Status)]
		byte GetMappedPos(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the numbered position mapped to the supplied mapped position
		/// </summary>
		/// <param name="eMappedPosition">Mapped Valve position (e.g. Mapped 0 - Mapped_0, etc.)</param>
		/// <returns>Named Valve position (e.g. Numbered 0 - Numbered_0, etc.)</returns>
		[HoiType(0, 15, HoiType.HoiMethodType.Status)]
		byte GetNumberedForMappedPosition(byte eMappedPosition);
		/// <summary>
		/// The conversion goes only from mapped to numbered; this interface has no reverse query.
		/// </summary>
		[HoiType(0, 16, HoiType.HoiMethodType.Status)]
		byte GetNumberedForMappedPosition(byte eMappedPosition, TimeSpan timeout);
		[HoiType(0, 16, HoiType.HoiMethodType.Status)]
		byte GetNumberedForMappedPosition(byte eMappedPosition, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The result depends on the current valve type, so a cached mapping can become stale after
		/// SetType.
		/// </summary>
		[HoiType(0, 16, HoiType.HoiMethodType.Status)]
		byte GetNumberedForMappedPosition(byte eMappedPosition, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the number of steps per second in which the stepper motor accelerates and decelerates.
		/// </summary>
		/// <param name="Acceleration">Cycle Time</param>
		[HoiType(0, 16, HoiType.HoiMethodType.Command)]
		void SetAcceleration(uint Acceleration);
		/// <summary>
		/// Acceleration is a uint, while speed is a ushort. The valid bounds for this value come
		/// from GetValidAccelerationRange.
		/// </summary>
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void SetAcceleration(uint Acceleration, TimeSpan timeout);
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void SetAcceleration(uint Acceleration, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Setting acceleration changes only the desired setting. GetAccelerationActual may report
		/// a different value from the one written here.
		/// </summary>
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void SetAcceleration(uint Acceleration, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Gets the number of steps per second in which the stepper motor accelerates and decelerates.
		/// Note - this method returns the desired setting not the actual valve acceleration. 
		/// </summary>
		/// <returns>Cycle Time</returns>
		[HoiType(0, 17, HoiType.HoiMethodType.Status)]
		uint GetAcceleration();
		/// <summary>
		/// GetAcceleration reads back the desired setting as written, not the value the motor is
		/// currently using.
		/// </summary>
		[HoiType(0, 18, HoiType.HoiMethodType.Status)]
		uint GetAcceleration(TimeSpan timeout);
		[HoiType(0, 18, HoiType.HoiMethodType.Status)]
		uint GetAcceleration(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Comparing this result with GetAccelerationActual shows whether the module applied the
		/// requested acceleration.
		/// </summary>
		[HoiType(0, 18, HoiType.HoiMethodType.Status)]
		uint GetAcceleration(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Gets the current acceleration value in which the stepper motor uses to accelerate and decelerate.
		/// Note - this method returns the valve actual acceleration not the desired setting. 
		/// </summary>
		[HoiType(0, 18, HoiType.HoiMethodType.Status)]
		uint GetAccelerationActual();
		/// <summary>
		/// GetAccelerationActual reports what the motor uses, which may differ from the setting
		/// returned by GetAcceleration.
		/// </summary>
		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		uint GetAccelerationActual(TimeSpan timeout);
		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		uint GetAccelerationActual(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the actual acceleration together with any warnings.
		/// </summary>
		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		uint GetAccelerationActual(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the number of steps to overturn, then reverse backward, then return to the original position
		/// </summary>
		/// <param name="Steps">Steps</param>
		[HoiType(0, 19, HoiType.HoiMethodType.Command)]
		void SetBacklash(ushort Steps);
		/// <summary>
		/// The backlash step count drives the overturn, reverse and return sequence. Its valid
		/// bounds come from GetValidBacklashStepsRange.
		/// </summary>
		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void SetBacklash(ushort Steps, TimeSpan timeout);
		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void SetBacklash(ushort Steps, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Setting backlash to 0 steps is representable; whether 0 is accepted depends on the
		/// minimum reported by GetValidBacklashStepsRange.
		/// </summary>
		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void SetBacklash(ushort Steps, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set Steps
		/// </summary>
		/// <returns>Steps</returns>
		[HoiType(0, 20, HoiType.HoiMethodType.Status)]
		ushort GetBacklash();
		/// <summary>
		/// GetBacklash returns the configured step count, not a measured value.
		/// </summary>
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		ushort GetBacklash(TimeSpan timeout);
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		ushort GetBacklash(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		ushort GetBacklash(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the current percentage
		/// </summary>
		/// <param name="Percent">0 to 100 %</param>
		[HoiType(0, 21, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent);
		/// <summary>
		/// Percent is a byte, so values up to 255 are representable, although the documented range
		/// is 0 to 100. GetValidCurrentPercentRange reports the accepted bounds.
		/// </summary>
		[HoiType(0, 22, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, TimeSpan timeout);
		[HoiType(0, 22, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The drive current setting is part of the operational configuration that
		/// SaveConfigToNvRam persists.
		/// </summary>
		[HoiType(0, 22, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the current percentage
		/// </summary>
		/// <returns>0 to 100 %</returns>
		[HoiType(0, 22, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent();
		/// <summary>
		/// The returned percentage is the configured setting.
		/// </summary>
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(TimeSpan timeout);
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the initial position of the valve in degrees
		/// </summary>
		/// <param name="Degrees">-30 to 390 degrees</param>
		[HoiType(0, 23, HoiType.HoiMethodType.Command)]
		void SetInitDegreePosition(short Degrees);
		/// <summary>
		/// The initial position is signed so it can fall below 0. The documented range is -30 to
		/// 390, which extends past one full turn at both ends.
		/// </summary>
		[HoiType(0, 24, HoiType.HoiMethodType.Command)]
		void SetInitDegreePosition(short Degrees, TimeSpan timeout);
		[HoiType(0, 24, HoiType.HoiMethodType.Command)]
		void SetInitDegreePosition(short Degrees, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This value is a short while MoveAbs and GetDegreePos use ushort, so a negative initial
		/// position cannot be read back through GetDegreePos.
		/// </summary>
		[HoiType(0, 24, HoiType.HoiMethodType.Command)]
		void SetInitDegreePosition(short Degrees, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set InitialDegreePosition
		/// </summary>
		/// <returns>Position in degrees</returns>
		[HoiType(0, 24, HoiType.HoiMethodType.Status)]
		short GetInitDegreePosition();
		/// <summary>
		/// This returns the stored setting, which may lie outside 0 to 359 within the documented
		/// -30 to 390 range.
		/// </summary>
		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		short GetInitDegreePosition(TimeSpan timeout);
		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		short GetInitDegreePosition(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		short GetInitDegreePosition(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the move speed mode of the valve abs/relative
		/// </summary>
		/// <param name="eMoveMode">Relative/Absolute Move</param>
		[HoiType(0, 25, HoiType.HoiMethodType.Command)]
		void SetMoveMode(byte eMoveMode);
		/// <summary>
		/// eMoveMode is a raw byte selecting relative or absolute movement. The meaning of each
		/// value is defined by the device, not by an enum here.
		/// </summary>
		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetMoveMode(byte eMoveMode, TimeSpan timeout);
		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetMoveMode(byte eMoveMode, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The move mode affects how subsequent moves are interpreted, so changing it between
		/// commands changes what the same Degrees value does.
		/// </summary>
		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetMoveMode(byte eMoveMode, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set Move Mode
		/// </summary>
		/// <returns>Relative/Absolute</returns>
		[HoiType(0, 26, HoiType.HoiMethodType.Status)]
		byte GetMoveMode();
		/// <summary>
		/// The returned byte is the mode code as it was set with SetMoveMode.
		/// </summary>
		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		byte GetMoveMode(TimeSpan timeout);
		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		byte GetMoveMode(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		byte GetMoveMode(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the number of steps to "overturn" valve when it stalls
		/// </summary>
		/// <param name="Steps">Steps</param>
		[HoiType(0, 27, HoiType.HoiMethodType.Command)]
		void SetReturn(ushort Steps);
		/// <summary>
		/// Return steps set the overturn applied on stall. The valid bounds come from
		/// GetValidReturnStepsRange.
		/// </summary>
		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetReturn(ushort Steps, TimeSpan timeout);
		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetReturn(ushort Steps, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This value is typically set by PrepareForCalibration, so setting it manually can be
		/// overwritten by a later preparation.
		/// </summary>
		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetReturn(ushort Steps, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set Return value in steps typically set by PrepareForCalibration()
		/// </summary>
		/// <returns>0 to 255</returns>
		[HoiType(0, 28, HoiType.HoiMethodType.Status)]
		ushort GetReturn();
		/// <summary>
		/// The documentation gives 0 to 255 although the type is ushort.
		/// </summary>
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		ushort GetReturn(TimeSpan timeout);
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		ushort GetReturn(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		ushort GetReturn(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the speed in steps per second
		/// </summary>
		/// <param name="Speed">Speed</param>
		[HoiType(0, 29, HoiType.HoiMethodType.Command)]
		void SetSpeed(ushort Speed);
		/// <summary>
		/// Speed is in steps per second and is a ushort, so the maximum representable value is
		/// 65535. The device limits come from GetValidSpeedRange.
		/// </summary>
		[HoiType(0, 30, HoiType.HoiMethodType.Command)]
		void SetSpeed(ushort Speed, TimeSpan timeout);
		[HoiType(0, 30, HoiType.HoiMethodType.Command)]
		void SetSpeed(ushort Speed, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// As with acceleration, this sets the desired speed; GetSpeedActual may report a different
		/// value.
		/// </summary>
		[HoiType(0, 30, HoiType.HoiMethodType.Command)]
		void SetSpeed(ushort Speed, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Gets the desired setting for the speed, which may or may not be actual speed.
		/// Use ValveObject.GetSpeedActual() to get the actual speed.
		/// </summary>
		/// <returns>Step/Sec</returns>
		[HoiType(0, 30, HoiType.HoiMethodType.Status)]
		ushort GetSpeed();
		/// <summary>
		/// GetSpeed returns the desired setting, not the live motor speed.
		/// </summary>
		[HoiType(0, 31, HoiType.HoiMethodType.Status)]
		ushort GetSpeed(TimeSpan timeout);
		[HoiType(0, 31, HoiType.HoiMethodType.Status)]
		ushort GetSpeed(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 31, HoiType.HoiMethodType.Status)]
		ushort GetSpeed(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Gets the current speed in which the stepper motor uses to move about.
		/// </summary>
		[HoiType(0, 31, HoiType.HoiMethodType.Status)]
		ushort GetSpeedActual();
		/// <summary>
		/// GetSpeedActual reports the speed the motor is currently using.
		/// </summary>
		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		ushort GetSpeedActual(TimeSpan timeout);
		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		ushort GetSpeedActual(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		ushort GetSpeedActual(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets stall detection
		/// </summary>
		/// <param name="Enable">True to enable, False to disable</param>
		[HoiType(0, 32, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable);
		/// <summary>
		/// Initialization by stall depends on stall detection, so disabling it affects the
		/// InitializeToDeg and InitializeToNamed behavior, which turns the valve until a stall is
		/// detected.
		/// </summary>
		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, TimeSpan timeout);
		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns warnings together with the command result.
		/// </summary>
		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set Stall Detection
		/// </summary>
		/// <returns>True to enable false to disable</returns>
		[HoiType(0, 33, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable();
		/// <summary>
		/// The result is true when stall detection is enabled.
		/// </summary>
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(TimeSpan timeout);
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(out Components.TransportLayer.Protocols.HoiResult warnings);
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Sets the valve type
		/// </summary>
		/// <param name="eValveType">Valve Type</param>
		[HoiType(0, 34, HoiType.HoiMethodType.Command)]
		void SetType(byte eValveType);
		/// <summary>
		/// eValveType is a raw byte, and changing it can change how named, numbered and mapped
		/// positions correspond.
		/// </summary>
		[HoiType(0, 35, HoiType.HoiMethodType.Command)]
		void SetType(byte eValveType, TimeSpan timeout);
		[HoiType(0, 35, HoiType.HoiMethodType.Command)]
		void SetType(byte eValveType, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// The valve type belongs to the saved configuration, so it should be saved to NVRAM if it
		/// must persist across power cycles.
		/// </summary>
		[HoiType(0, 35, HoiType.HoiMethodType.Command)]
		void SetType(byte eValveType, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the currently-set Valve Type
		/// </summary>
		/// <returns>Valve Type</returns>
		[HoiType(0, 35, HoiType.HoiMethodType.Status)]
		byte GetType();
		/// <summary>
		/// Declaring GetType on this interface hides Object.GetType on implementing classes, so
		/// obtaining the runtime type needs typeof or a cast to object.
		/// </summary>
		[HoiType(0, 36, HoiType.HoiMethodType.Status)]
		byte GetType(TimeSpan timeout);
		[HoiType(0, 36, HoiType.HoiMethodType.Status)]
		byte GetType(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// All four GetType overloads return the valve type byte.
		/// </summary>
		[HoiType(0, 36, HoiType.HoiMethodType.Status)]
		byte GetType(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum degree valid range for the MoveAbs command
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 36, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max);
		/// <summary>
		/// Min and Max are unsigned, bounding MoveAbs targets. Both out values are assigned on a
		/// normal return.
		/// </summary>
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max, TimeSpan timeout);
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteMoveRange(out ushort Min, out ushort Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum steps per second range for the acceleration range
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out uint Min, out uint Max);
		/// <summary>
		/// These bounds apply to SetAcceleration; the values are uint to match that method's
		/// parameter type.
		/// </summary>
		[HoiType(0, 38, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out uint Min, out uint Max, TimeSpan timeout);
		[HoiType(0, 38, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out uint Min, out uint Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 38, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out uint Min, out uint Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum valid steps range for the SetBacklash method
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 38, HoiType.HoiMethodType.Status)]
		void GetValidBacklashStepsRange(out ushort Min, out ushort Max);
		/// <summary>
		/// These bounds apply to SetBacklash.
		/// </summary>
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		void GetValidBacklashStepsRange(out ushort Min, out ushort Max, TimeSpan timeout);
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		void GetValidBacklashStepsRange(out ushort Min, out ushort Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		void GetValidBacklashStepsRange(out ushort Min, out ushort Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum percentage valid range for the SetDriveCurrent method
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min, out byte Max);
		/// <summary>
		/// These bounds apply to SetDriveCurrent and fall within the byte range.
		/// </summary>
		[HoiType(0, 40, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min, out byte Max, TimeSpan timeout);
		[HoiType(0, 40, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min, out byte Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 40, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min, out byte Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum degree valid range for the MoveRel command
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 40, HoiType.HoiMethodType.Status)]
		void GetValidRelativeMoveRange(out short Min, out short Max);
		/// <summary>
		/// Relative bounds are signed, so Min can be negative and allow movement in the reverse
		/// direction.
		/// </summary>
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		void GetValidRelativeMoveRange(out short Min, out short Max, TimeSpan timeout);
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		void GetValidRelativeMoveRange(out short Min, out short Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		void GetValidRelativeMoveRange(out short Min, out short Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum steps per second range
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		void GetValidSpeedRange(out ushort Min, out ushort Max);
		/// <summary>
		/// These bounds apply to SetSpeed.
		/// </summary>
		[HoiType(0, 42, HoiType.HoiMethodType.Status)]
		void GetValidSpeedRange(out ushort Min, out ushort Max, TimeSpan timeout);
		[HoiType(0, 42, HoiType.HoiMethodType.Status)]
		void GetValidSpeedRange(out ushort Min, out ushort Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 42, HoiType.HoiMethodType.Status)]
		void GetValidSpeedRange(out ushort Min, out ushort Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Returns the minimum and maximum valid steps range for the SetReturn method
		/// </summary>
		/// <param name="Min">Min</param>
		/// <param name="Max">Max</param>
		[HoiType(0, 42, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out ushort Min, out ushort Max);
		/// <summary>
		/// These bounds apply to SetReturn.
		/// </summary>
		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out ushort Min, out ushort Max, TimeSpan timeout);
		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out ushort Min, out ushort Max, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns the range together with the warnings result.
		/// </summary>
		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out ushort Min, out ushort Max, TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Saves current operational configuration data to the NVRAM on the module.
		/// This data will be retained on the module across power cycles.
		/// </summary>
		[HoiType(0, 43, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam();
		/// <summary>
		/// SaveConfigToNvRam persists the current operational settings. Without it, Set calls are
		/// lost on power cycle.
		/// </summary>
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(TimeSpan timeout);
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Saving after a factory-default load stores those defaults as the retained configuration.
		/// </summary>
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Loads the previously-saved operational configuration data from NVRAM.
		/// Use this call or ValveObject.LoadFactoryDefaultConfig() to initially load operational configuration
		/// data in the absence of ValveObject.SaveConfigToNvRam().
		/// </summary>
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam();
		/// <summary>
		/// LoadConfigFromNvRam overwrites the current settings with the saved ones, discarding any
		/// unsaved Set calls.
		/// </summary>
		[HoiType(0, 45, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(TimeSpan timeout);
		[HoiType(0, 45, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// When no configuration has been saved, LoadFactoryDefaultConfig is the documented
		/// alternative.
		/// </summary>
		[HoiType(0, 45, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Loads the factory default configuration values to all of the previously H-set methods
		/// and loads the FlowPath index to default at the next initialization.
		/// Use this call or ValveObject.LoadConfigFromNvRam() to initially load operational configuration
		/// data in the absence of ValveObject.SaveConfigToNvRam().
		/// </summary>
		[HoiType(0, 45, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig();
		/// <summary>
		/// LoadFactoryDefaultConfig also resets the FlowPath index used at the next initialization,
		/// which changes where InitializeDefault moves to.
		/// </summary>
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(TimeSpan timeout);
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This form returns warnings together with the command result.
		/// </summary>
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// Erases operational settings that were previously saved to the NVRAM on this module.  
		/// This action clears application specific valve settings
		/// Use this call to erase unwanted or corrupt data from NVRAM.  Additionally, this command
		/// must be used when downloading new firmware into NVRAM.
		/// </summary>
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig();
		/// <summary>
		/// EraseSavedConfig clears saved settings, so a later LoadConfigFromNvRam has nothing of
		/// this application's to restore.
		/// </summary>
		[HoiType(0, 47, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(TimeSpan timeout);
		[HoiType(0, 47, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(out Components.TransportLayer.Protocols.HoiResult warnings);
		/// <summary>
		/// This command is required before downloading new firmware into NVRAM.
		/// </summary>
		[HoiType(0, 47, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(TimeSpan timeout, out Components.TransportLayer.Protocols.HoiResult warnings);
	}
}
