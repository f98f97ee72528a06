/*
 * Declares the COM-exposed contract for one motion axis: initialization, absolute, relative and
 * flag-seeking moves, position reads, velocity and acceleration, travel limits, home position,
 * sensors and status, servo, profile, jerk ratio, reset and stop, label and settling parameters.
 * Every operation comes as a group of four overloads: the bare call, one adding a TimeSpan
 * timeout, one adding an out HoiResult named warnings, and one with the timeout before the out
 * parameter. All four overloads in a group carry the same HoiType tag, so the tag identifies the
 * operation rather than the overload. Each tag's first number is 0, its second runs from 1 to 47
 * without gaps, one value per group, and its third argument marks the group as a Command or a
 * Status.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;

namespace Quasavel.SPEMainController.IAxisWrapperNamespace
{
    /// <summary>
    /// The fixed Guid with InterfaceIsIUnknown makes this an IUnknown-only interface, so COM
    /// clients bind through vtable slots in declaration order rather than by name through
    /// IDispatch. Inserting, removing or reordering members shifts those slots while the Guid stays
    /// the same, which breaks COM clients built against the current layout. COM has no overloading,
    /// so interop export gives the overloads that share a name distinct decorated names.
    /// </summary>
    [Guid("2C1C77C8-F50F-40CF-81A5-929BF87308B0")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IAxisWrapper
    {
        /// <summary>
        /// Tag 1, Command. An implementation of the overloads that declare warnings must assign it
        /// before returning normally, as C# requires for every out parameter; a thrown exception
        /// leaves it unassigned for the caller.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize();

        /// <summary>
        /// The timeout arrives as a TimeSpan; the overloads without it receive no default from this
        /// interface, so whatever wait they use is chosen by the implementation.
        /// </summary>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(out HoiResult warnings);

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 2, Status. The answer comes back through the bool return value, so the status itself
        /// and the out HoiResult are separate channels.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInitialized();

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInitialized(TimeSpan timeout);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInitialized(out HoiResult warnings);

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInitialized(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// MoveAbsolute is split over two tags: 3 takes only the target position, while 4 also
        /// takes velocity, acceleration and restoreVelAcc. position is a signed int, so negative
        /// targets are expressible and the interface bounds it only by the int range.
        /// </summary>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, TimeSpan timeout);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, out HoiResult warnings);

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 4 passes per-move velocity and acceleration as uint, so negative values cannot be
        /// passed and direction can only come from position. Tags 3 and 4 differ, so the short and
        /// long forms are distinguishable by tag even though they share a name.
        /// </summary>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, uint velocity, uint acceleration, bool restoreVelAcc);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, uint velocity, uint acceleration, bool restoreVelAcc, out HoiResult warnings);

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveAbsolute(int position, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// MoveRelative mirrors MoveAbsolute with tags 5 and 6, taking a signed distance instead of
        /// a position. Because velocity and acceleration are unsigned, the sign of distance is the
        /// only place a direction can be expressed; for example, -100 and 100 differ only in that
        /// sign.
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, TimeSpan timeout);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, out HoiResult warnings);

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 6 is the long form of MoveRelative, with the same parameter order as tag 4: the
        /// motion value first, then velocity, acceleration and restoreVelAcc, then the optional
        /// timeout and the out parameter.
        /// </summary>
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, uint velocity, uint acceleration, bool restoreVelAcc);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, uint velocity, uint acceleration, bool restoreVelAcc, out HoiResult warnings);

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]
        void MoveRelative(int distance, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SeekToPositionFlag is tagged Command yet returns an int, so a Command group may still
        /// return a value. Tags 7 and 8 again separate the short form from the one with velocity,
        /// acceleration and restoreVelAcc. tripSense and tripFlag are sbyte, each limited to
        /// -128..127. travelLimitsEnable is passed per call here, alongside the separate
        /// TravelLimitsEnable command at tag 22.
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, TimeSpan timeout);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, out HoiResult warnings);

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 8 inserts velocity, acceleration and restoreVelAcc after tripFlag and before the
        /// timeout. Those three keep the same relative order as in the long move forms.
        /// </summary>
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, uint velocity, uint acceleration, bool restoreVelAcc);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, uint velocity, uint acceleration, bool restoreVelAcc, out HoiResult warnings);

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Command)]
        int SeekToPositionFlag(int distance, bool travelLimitsEnable, sbyte tripSense, sbyte tripFlag, uint velocity, uint acceleration, bool restoreVelAcc, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 9, Status, returns a signed int for the latched flag position. It is distinct from
        /// the commanded read at tag 10 and the encoder read at tag 11, so three separate position
        /// values are exposed and need to be kept apart when compared.
        /// </summary>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        int GetLatchedPositionFlagPosition();

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        int GetLatchedPositionFlagPosition(TimeSpan timeout);

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        int GetLatchedPositionFlagPosition(out HoiResult warnings);

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Status)]
        int GetLatchedPositionFlagPosition(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Commanded and encoder positions are separate reads at tags 10 and 11. Both are signed
        /// int like the move targets, so values from either can be compared with a MoveAbsolute
        /// position in the same range.
        /// </summary>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        int GetCommandedPosition();

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        int GetCommandedPosition(TimeSpan timeout);

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        int GetCommandedPosition(out HoiResult warnings);

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]
        int GetCommandedPosition(TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
        int GetEncoderPosition();

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
        int GetEncoderPosition(TimeSpan timeout);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
        int GetEncoderPosition(out HoiResult warnings);

        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Status)]
        int GetEncoderPosition(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Velocity and acceleration can be set one at a time (tags 12 and 14) or together (tag
        /// 16), and read one at a time (13 and 15) or together (17). From here through tag 25, each
        /// setter's matching getter carries the next tag number. All of these values are uint,
        /// matching the move overloads.
        /// </summary>
        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelocity(uint velocity);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelocity(uint velocity, TimeSpan timeout);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelocity(uint velocity, out HoiResult warnings);

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelocity(uint velocity, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// GetVelocity returns its uint directly, while the combined read at tag 17 returns both
        /// values through out parameters.
        /// </summary>
        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetVelocity();

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetVelocity(TimeSpan timeout);

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetVelocity(out HoiResult warnings);

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetVelocity(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetAcceleration at tag 14 takes a uint like SetVelocity; GetAcceleration at tag 15
        /// returns the same type, so a value written can be read back without conversion.
        /// </summary>
        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAcceleration(uint acceleration);

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAcceleration(uint acceleration, TimeSpan timeout);

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAcceleration(uint acceleration, out HoiResult warnings);

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Command)]
        void SetAcceleration(uint acceleration, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetAcceleration();

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetAcceleration(out HoiResult warnings);

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetAcceleration(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetVelAcc at tag 16 takes velocity first and acceleration second, the same order used by
        /// the long move and seek forms.
        /// </summary>
        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelAcc(uint velocity, uint acceleration);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelAcc(uint velocity, uint acceleration, TimeSpan timeout);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelAcc(uint velocity, uint acceleration, out HoiResult warnings);

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]
        void SetVelAcc(uint velocity, uint acceleration, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// GetVelAcc returns both values through out parameters placed before the optional timeout
        /// and the out HoiResult. The fullest overload therefore has three out parameters, with
        /// warnings last.
        /// </summary>
        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelAcc(out uint velocity, out uint acceleration);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelAcc(out uint velocity, out uint acceleration, TimeSpan timeout);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelAcc(out uint velocity, out uint acceleration, out HoiResult warnings);

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]
        void GetVelAcc(out uint velocity, out uint acceleration, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetTravelLimits at tag 18 takes lowerLimit then upperLimit as signed ints; the parameter
        /// types do not enforce lowerLimit &lt;= upperLimit.
        /// </summary>
        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimits(int lowerLimit, int upperLimit);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimits(int lowerLimit, int upperLimit, TimeSpan timeout);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimits(int lowerLimit, int upperLimit, out HoiResult warnings);

        [HoiType(0, 18, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimits(int lowerLimit, int upperLimit, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// GetTravelLimits at tag 19 returns the same pair through out parameters in the same
        /// order, lower limit first.
        /// </summary>
        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out int lowerLimit, out int upperLimit);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out int lowerLimit, out int upperLimit, TimeSpan timeout);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out int lowerLimit, out int upperLimit, out HoiResult warnings);

        [HoiType(0, 19, HoiTypeAttribute.HoiMethodType.Status)]
        void GetTravelLimits(out int lowerLimit, out int upperLimit, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The travel-limits offset is a single signed int, written at tag 20 and read at tag 21,
        /// separate from the limits pair.
        /// </summary>
        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int offset);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int offset, TimeSpan timeout);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int offset, out HoiResult warnings);

        [HoiType(0, 20, HoiTypeAttribute.HoiMethodType.Command)]
        void SetTravelLimitsOffset(int offset, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset();

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(TimeSpan timeout);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(out HoiResult warnings);

        [HoiType(0, 21, HoiTypeAttribute.HoiMethodType.Status)]
        int GetTravelLimitsOffset(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// TravelLimitsEnable (tag 22, Command) and IsTravelLimitsEnabled (tag 23, Status) form a
        /// bool switch and its query.
        /// </summary>
        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void TravelLimitsEnable(bool enable);

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void TravelLimitsEnable(bool enable, TimeSpan timeout);

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void TravelLimitsEnable(bool enable, out HoiResult warnings);

        [HoiType(0, 22, HoiTypeAttribute.HoiMethodType.Command)]
        void TravelLimitsEnable(bool enable, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsTravelLimitsEnabled();

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsTravelLimitsEnabled(TimeSpan timeout);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsTravelLimitsEnabled(out HoiResult warnings);

        [HoiType(0, 23, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsTravelLimitsEnabled(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetHomePosition and GetHomePosition (tags 24 and 25) write and read a signed int.
        /// IsInHomeSensor at tag 28 is a separate bool query.
        /// </summary>
        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHomePosition(int homePosition);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHomePosition(int homePosition, TimeSpan timeout);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHomePosition(int homePosition, out HoiResult warnings);

        [HoiType(0, 24, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHomePosition(int homePosition, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Status)]
        int GetHomePosition();

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Status)]
        int GetHomePosition(TimeSpan timeout);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Status)]
        int GetHomePosition(out HoiResult warnings);

        [HoiType(0, 25, HoiTypeAttribute.HoiMethodType.Status)]
        int GetHomePosition(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// GetSensorStates returns a single byte (0..255); this interface gives no meaning to its
        /// individual values or bits.
        /// </summary>
        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetSensorStates();

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetSensorStates(TimeSpan timeout);

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetSensorStates(out HoiResult warnings);

        [HoiType(0, 26, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetSensorStates(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// GetStatus returns a uint, wider than the sensor byte; its encoding is likewise left
        /// undefined by this interface.
        /// </summary>
        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetStatus();

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetStatus(TimeSpan timeout);

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetStatus(out HoiResult warnings);

        [HoiType(0, 27, HoiTypeAttribute.HoiMethodType.Status)]
        uint GetStatus(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Tag 28, Status, answered through a bool and independent of the stored home position from
        /// tags 24 and 25.
        /// </summary>
        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInHomeSensor();

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInHomeSensor(TimeSpan timeout);

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInHomeSensor(out HoiResult warnings);

        [HoiType(0, 28, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsInHomeSensor(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// ServoEnable and IsServoEnabled (tags 29 and 30) follow the same bool switch and query
        /// shape as the travel-limits pair.
        /// </summary>
        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void ServoEnable(bool enable);

        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void ServoEnable(bool enable, TimeSpan timeout);

        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void ServoEnable(bool enable, out HoiResult warnings);

        [HoiType(0, 29, HoiTypeAttribute.HoiMethodType.Command)]
        void ServoEnable(bool enable, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsServoEnabled();

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsServoEnabled(TimeSpan timeout);

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsServoEnabled(out HoiResult warnings);

        [HoiType(0, 30, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsServoEnabled(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetProfile takes an sbyte (-128..127), and GetProfile at tag 32 returns the same type,
        /// so a value written fits on read-back without conversion.
        /// </summary>
        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void SetProfile(sbyte profile);

        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void SetProfile(sbyte profile, TimeSpan timeout);

        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void SetProfile(sbyte profile, out HoiResult warnings);

        [HoiType(0, 31, HoiTypeAttribute.HoiMethodType.Command)]
        void SetProfile(sbyte profile, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 32, HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetProfile();

        [HoiType(0, 32, HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetProfile(TimeSpan timeout);

        [HoiType(0, 32, HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetProfile(out HoiResult warnings);

        [HoiType(0, 32, HoiTypeAttribute.HoiMethodType.Status)]
        sbyte GetProfile(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetJerkRatio takes a byte (0..255), and GetJerkRatio at tag 34 reads it back as a byte.
        /// </summary>
        [HoiType(0, 33, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJerkRatio(byte jerkRatio);

        [HoiType(0, 33, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJerkRatio(byte jerkRatio, TimeSpan timeout);

        [HoiType(0, 33, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJerkRatio(byte jerkRatio, out HoiResult warnings);

        [HoiType(0, 33, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJerkRatio(byte jerkRatio, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 34, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetJerkRatio();

        [HoiType(0, 34, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetJerkRatio(TimeSpan timeout);

        [HoiType(0, 34, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetJerkRatio(out HoiResult warnings);

        [HoiType(0, 34, HoiTypeAttribute.HoiMethodType.Status)]
        byte GetJerkRatio(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Reset at tag 35 and Stop at tag 36 are both Commands and return nothing.
        /// </summary>
        [HoiType(0, 35, HoiTypeAttribute.HoiMethodType.Command)]
        void Reset();

        [HoiType(0, 35, HoiTypeAttribute.HoiMethodType.Command)]
        void Reset(TimeSpan timeout);

        [HoiType(0, 35, HoiTypeAttribute.HoiMethodType.Command)]
        void Reset(out HoiResult warnings);

        [HoiType(0, 35, HoiTypeAttribute.HoiMethodType.Command)]
        void Reset(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Stop's hard flag is its only argument besides the optional timeout and warnings.
        /// </summary>
        [HoiType(0, 36, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool hard);

        [HoiType(0, 36, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool hard, TimeSpan timeout);

        [HoiType(0, 36, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool hard, out HoiResult warnings);

        [HoiType(0, 36, HoiTypeAttribute.HoiMethodType.Command)]
        void Stop(bool hard, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetJPositiveLimit and GetJPositiveLimit (tags 37 and 38) write and read a signed int.
        /// GetMaxJPositiveLimit at tag 39 is a separate Status read of the same type, so the two
        /// can be compared directly.
        /// </summary>
        [HoiType(0, 37, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJPositiveLimit(int jPositiveLimit);

        [HoiType(0, 37, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJPositiveLimit(int jPositiveLimit, TimeSpan timeout);

        [HoiType(0, 37, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJPositiveLimit(int jPositiveLimit, out HoiResult warnings);

        [HoiType(0, 37, HoiTypeAttribute.HoiMethodType.Command)]
        void SetJPositiveLimit(int jPositiveLimit, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 38, HoiTypeAttribute.HoiMethodType.Status)]
        int GetJPositiveLimit();

        [HoiType(0, 38, HoiTypeAttribute.HoiMethodType.Status)]
        int GetJPositiveLimit(TimeSpan timeout);

        [HoiType(0, 38, HoiTypeAttribute.HoiMethodType.Status)]
        int GetJPositiveLimit(out HoiResult warnings);

        [HoiType(0, 38, HoiTypeAttribute.HoiMethodType.Status)]
        int GetJPositiveLimit(TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 39, HoiTypeAttribute.HoiMethodType.Status)]
        int GetMaxJPositiveLimit();

        [HoiType(0, 39, HoiTypeAttribute.HoiMethodType.Status)]
        int GetMaxJPositiveLimit(TimeSpan timeout);

        [HoiType(0, 39, HoiTypeAttribute.HoiMethodType.Status)]
        int GetMaxJPositiveLimit(out HoiResult warnings);

        [HoiType(0, 39, HoiTypeAttribute.HoiMethodType.Status)]
        int GetMaxJPositiveLimit(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// ComputeParMs at tag 40 is tagged Command although it returns a value. It takes a signed
        /// distance and returns a uint, so its result carries no sign.
        /// </summary>
        [HoiType(0, 40, HoiTypeAttribute.HoiMethodType.Command)]
        uint ComputeParMs(int distance);

        [HoiType(0, 40, HoiTypeAttribute.HoiMethodType.Command)]
        uint ComputeParMs(int distance, TimeSpan timeout);

        [HoiType(0, 40, HoiTypeAttribute.HoiMethodType.Command)]
        uint ComputeParMs(int distance, out HoiResult warnings);

        [HoiType(0, 40, HoiTypeAttribute.HoiMethodType.Command)]
        uint ComputeParMs(int distance, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// ComputeParJPosLimit at tag 41 is also a Command with a return value. It takes a signed
        /// distance and a uint time and returns a signed int, the same type that SetJPositiveLimit
        /// accepts.
        /// </summary>
        [HoiType(0, 41, HoiTypeAttribute.HoiMethodType.Command)]
        int ComputeParJPosLimit(int distance, uint time);

        [HoiType(0, 41, HoiTypeAttribute.HoiMethodType.Command)]
        int ComputeParJPosLimit(int distance, uint time, TimeSpan timeout);

        [HoiType(0, 41, HoiTypeAttribute.HoiMethodType.Command)]
        int ComputeParJPosLimit(int distance, uint time, out HoiResult warnings);

        [HoiType(0, 41, HoiTypeAttribute.HoiMethodType.Command)]
        int ComputeParJPosLimit(int distance, uint time, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// ConfigureStopSoftWDecel at tag 42 takes acc and bitMask, both uint. This interface does
        /// not define how the bits of bitMask are read.
        /// </summary>
        [HoiType(0, 42, HoiTypeAttribute.HoiMethodType.Command)]
        void ConfigureStopSoftWDecel(uint acc, uint bitMask);

        [HoiType(0, 42, HoiTypeAttribute.HoiMethodType.Command)]
        void ConfigureStopSoftWDecel(uint acc, uint bitMask, TimeSpan timeout);

        [HoiType(0, 42, HoiTypeAttribute.HoiMethodType.Command)]
        void ConfigureStopSoftWDecel(uint acc, uint bitMask, out HoiResult warnings);

        [HoiType(0, 42, HoiTypeAttribute.HoiMethodType.Command)]
        void ConfigureStopSoftWDecel(uint acc, uint bitMask, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetLabel and GetLabel (tags 43 and 44) pass the label as a string; the signature places
        /// no length or content constraint on it.
        /// </summary>
        [HoiType(0, 43, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label);

        [HoiType(0, 43, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, TimeSpan timeout);

        [HoiType(0, 43, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, out HoiResult warnings);

        [HoiType(0, 43, HoiTypeAttribute.HoiMethodType.Command)]
        void SetLabel(string label, TimeSpan timeout, out HoiResult warnings);

        [HoiType(0, 44, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel();

        [HoiType(0, 44, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(TimeSpan timeout);

        [HoiType(0, 44, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(out HoiResult warnings);

        [HoiType(0, 44, HoiTypeAttribute.HoiMethodType.Status)]
        string GetLabel(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// The settling pair reverses the setter-then-getter tag order used above:
        /// GetSettlingParameters is tag 45 and SetSettlingParameters is tag 46. Both carry time and
        /// timeLimit as ushort (0..65535), in the same order.
        /// </summary>
        [HoiType(0, 45, HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParameters(out ushort time, out ushort timeLimit);

        [HoiType(0, 45, HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParameters(out ushort time, out ushort timeLimit, TimeSpan timeout);

        [HoiType(0, 45, HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParameters(out ushort time, out ushort timeLimit, out HoiResult warnings);

        [HoiType(0, 45, HoiTypeAttribute.HoiMethodType.Status)]
        void GetSettlingParameters(out ushort time, out ushort timeLimit, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// SetSettlingParameters is the Command half of the pair. Its two arguments match the out
        /// parameters of tag 45 in order, so values read there can be passed back unchanged.
        /// </summary>
        [HoiType(0, 46, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParameters(ushort time, ushort timeLimit);

        [HoiType(0, 46, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParameters(ushort time, ushort timeLimit, TimeSpan timeout);

        [HoiType(0, 46, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParameters(ushort time, ushort timeLimit, out HoiResult warnings);

        [HoiType(0, 46, HoiTypeAttribute.HoiMethodType.Command)]
        void SetSettlingParameters(ushort time, ushort timeLimit, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// IsAxisConfigured at tag 47 is the last group and closes the unbroken 1-to-47 sequence. A
        /// group added after it keeps that sequence and leaves every existing vtable slot in place.
        /// </summary>
        [HoiType(0, 47, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsAxisConfigured();

        [HoiType(0, 47, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsAxisConfigured(TimeSpan timeout);

        [HoiType(0, 47, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsAxisConfigured(out HoiResult warnings);

        [HoiType(0, 47, HoiTypeAttribute.HoiMethodType.Status)]
        bool IsAxisConfigured(TimeSpan timeout, out HoiResult warnings);
    }
}
