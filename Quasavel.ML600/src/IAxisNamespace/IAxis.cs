/*
 * Declares the COM-visible contract for driving one motion axis: three enums for error codes,
 * direction and step subdivision, and the IAxis interface. IAxis operations move the axis, read
 * and set step and encoder positions, home and stop it, tune stall detection, drive current and
 * step mode, and report valid ranges for their arguments. Every operation has four overloads in
 * the same order: bare, with a TimeSpan timeout, with an out HoiResult named warnings, and with
 * both. Each member carries a HoiType attribute with two numbers and a Command or Status kind. The
 * range getters give the bounds for values passed to the move, stall and current setters.
 */
using System;
using System.Diagnostics.Eventing;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.InteropServices;

using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IAxisNamespace
{
    /// <summary>
    /// The fixed Guid is the enum's COM identity, so clients built against it no longer find the
    /// type if it changes. It is backed by Int16, and its values 0xF01 (3841) through 0xF0C (3852)
    /// fit well under the 32767 limit. The numbers 0xF01 to 0xF04 reappear in the button-mapping
    /// Error enum, so a raw code has to be read together with its enum type.
    /// </summary>
    [Guid("CF6E7DAF-4458-4E9D-AA7E-E8728AA4561E")]  [ComVisible(true)]
    public enum Error : Int16
    {
        /// <summary>
        /// Values run consecutively from 0xF01 to 0xF0C with no gaps, so a member's position in the
        /// list equals its value minus 0xF00; for example, AXIS_TIMED_OUT is the eighth member and
        /// has the value 0xF08.
        /// </summary>
        AXIS_SOFT_STOP = 0xF01,
        AXIS_STALLED = 0xF02,
        AXIS_ALREADY_MOVING = 0xF03,
        AXIS_EXCEPTION = 0xF04,
        AXIS_CANNOT_START = 0xF05,
        AXIS_HARD_STOP = 0xF06,
        AXIS_FPGA_DID_NOT_TRACK = 0xF07,
        AXIS_TIMED_OUT = 0xF08,
        AXIS_BREAKPOINT = 0xF09,
        AXIS_ARMED = 0xF0A,
        AXIS_IGNORING_SOFT_STOPS = 0xF0B,
        AXIS_INCOMPATIBLE_FPGA = 0xF0C
    }
    /// <summary>
    /// This enum has the default int backing, with 0 for positive and 1 for negative. SeekHome and
    /// FullStepAlign take eDirection as a byte rather than this type, so callers cast; for example,
    /// (byte)AXIS_DIRECTION.AXIS_DIRECTION_NEGATIVE gives 1.
    /// </summary>
    [Guid("996195C7-B354-4554-BA92-8AD98A6A43AC")]  [ComVisible(true)]
    public enum AXIS_DIRECTION
    {
        AXIS_DIRECTION_POSITIVE = 0,
        AXIS_DIRECTION_NEGATIVE = 1,
    }
    /// <summary>
    /// Values 0 to 3 fit the byte that SetStepMode accepts and GetStepMode returns. By the names,
    /// value n pairs with a 1/2^n step, so AXIS_STEP_MODE_EIGHTH (3) gives 1/8. Casting a returned
    /// byte above 3 to this enum gives an unnamed value and no exception.
    /// </summary>
    [Guid("E2C55498-20FA-4DED-B13A-B7AB24D04876")]  [ComVisible(true)]
    public enum AXIS_STEP_MODE
    {
        AXIS_STEP_MODE_WHOLE = 0,
        AXIS_STEP_MODE_HALF = 1,
        AXIS_STEP_MODE_QUARTER = 2,
        AXIS_STEP_MODE_EIGHTH = 3,
    }

}

namespace Quasavel.ML600.IAxisNamespace
{
    #region interface IAxis

    /// <summary>
    /// This is an IUnknown-only interface, so COM clients bind through the vtable in declaration
    /// order. Reordering or inserting members breaks compiled clients, and late-bound IDispatch
    /// callers cannot use it. COM has no overloading, so the type library exporter names one
    /// method's overloads Name, Name_2, Name_3 and Name_4 in the order they are declared here.
    /// </summary>
    [Guid("CA5B056C-B2F3-4D28-9A7E-E9DAFE5AA299")]  [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IAxis
    {
        #region Methods

        /// <summary>
        /// HoiType's first argument is 0x00 on every member of this interface, and its third
        /// argument marks each call as Command or Status.
        /// </summary>
        [HoiType(0x00, 0x0001, HoiType.HoiMethodType.Command)]
        void Initialize();
        [HoiType(0x00, 0x0002, HoiType.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout);
        [HoiType(0x00, 0x0002, HoiType.HoiMethodType.Command)]
        void Initialize([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0002, HoiType.HoiMethodType.Command)]
        void Initialize(TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// Position is a signed Int32, so targets below zero can be expressed, while Acceleration,
        /// Velocity and CutoffVelocity are UInt32 and cannot be negative. Their bounds come from
        /// GetValidAbsolutePositionRange, GetValidAccelerationRange, GetValidVelocityRange and
        /// GetValidCutoffVelocityRange, whose out types match these parameters.
        /// </summary>
        [HoiType(0x00, 0x0002, HoiType.HoiMethodType.Command)]
        void MoveAbs([In] Int32 Position,
		             [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity);
        [HoiType(0x00, 0x0003, HoiType.HoiMethodType.Command)]
        void MoveAbs([In] Int32 Position,
		             [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             TimeSpan timeout);
        [HoiType(0x00, 0x0003, HoiType.HoiMethodType.Command)]
        void MoveAbs([In] Int32 Position,
		             [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0003, HoiType.HoiMethodType.Command)]
        void MoveAbs([In] Int32 Position,
		             [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// MoveRel takes the same motion arguments as MoveAbs, but its signed Position is bounded
        /// by GetValidRelativePositionRange instead of the absolute range. The same number, such as
        /// -200, is therefore checked against different limits by the two methods.
        /// </summary>
        [HoiType(0x00, 0x0003, HoiType.HoiMethodType.Command)]
        void MoveRel([In] Int32 Position,
                     [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity);
        [HoiType(0x00, 0x0004, HoiType.HoiMethodType.Command)]
        void MoveRel([In] Int32 Position,
                     [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             TimeSpan timeout);
        [HoiType(0x00, 0x0004, HoiType.HoiMethodType.Command)]
        void MoveRel([In] Int32 Position,
                     [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0004, HoiType.HoiMethodType.Command)]
        void MoveRel([In] Int32 Position,
                     [In] UInt32 Acceleration, [In] UInt32 Velocity, [In] UInt32 CutoffVelocity,
		             TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// Reads the step position as a signed Int32. This is the value that SetStepPosition writes
        /// and GetValidStepPositionRange bounds, and it is read apart from the encoder position.
        /// </summary>
        [HoiType(0x00, 0x0004, HoiType.HoiMethodType.Status)]
        Int32 GetStepPosition();
        [HoiType(0x00, 0x0005, HoiType.HoiMethodType.Status)]
        Int32 GetStepPosition(TimeSpan timeout);

        [HoiType(0x00, 0x0005, HoiType.HoiMethodType.Status)]
        Int32 GetStepPosition([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0005, HoiType.HoiMethodType.Status)]
        Int32 GetStepPosition(TimeSpan timeout, [Out] out HoiResult warnings);

        /// <summary>
        /// The Int32 type allows any value from -2147483648 to 2147483647, so only
        /// GetValidStepPositionRange tells which of those values the axis accepts.
        /// </summary>
        [HoiType(0x00, 0x0005, HoiType.HoiMethodType.Command)]
        void SetStepPosition([In] Int32 Position);
        [HoiType(0x00, 0x0006, HoiType.HoiMethodType.Command)]
        void SetStepPosition([In] Int32 Position, TimeSpan timeout);

        [HoiType(0x00, 0x0006, HoiType.HoiMethodType.Command)]
        void SetStepPosition([In] Int32 Position, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0006, HoiType.HoiMethodType.Command)]
        void SetStepPosition([In] Int32 Position, TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// This is the encoder counterpart to GetStepPosition. Comparing the two positions takes
        /// two separate calls, and the axis can still be moving between them.
        /// </summary>
        [HoiType(0x00, 0x0006, HoiType.HoiMethodType.Status)]
        Int32 GetEncoderPosition();
        [HoiType(0x00, 0x0007, HoiType.HoiMethodType.Status)]
        Int32 GetEncoderPosition(TimeSpan timeout);

        [HoiType(0x00, 0x0007, HoiType.HoiMethodType.Status)]
        Int32 GetEncoderPosition([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0007, HoiType.HoiMethodType.Status)]
        Int32 GetEncoderPosition(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// ResetEncoderPosition takes no position value, unlike SetEncoderPosition, which writes an
        /// explicit NewPosition.
        /// </summary>
        [HoiType(0x00, 0x0007, HoiType.HoiMethodType.Command)]
        void ResetEncoderPosition();
        [HoiType(0x00, 0x0008, HoiType.HoiMethodType.Command)]
        void ResetEncoderPosition(TimeSpan timeout);

        [HoiType(0x00, 0x0008, HoiType.HoiMethodType.Command)]
        void ResetEncoderPosition([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0008, HoiType.HoiMethodType.Command)]
        void ResetEncoderPosition(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// This method is marked Command yet returns an Int32, and it is the only setter in this
        /// interface with a return value; SetStepPosition, its step counterpart, returns void.
        /// </summary>
        [HoiType(0x00, 0x0008, HoiType.HoiMethodType.Command)]
        Int32 SetEncoderPosition([In] Int32 NewPosition);
        [HoiType(0x00, 0x0009, HoiType.HoiMethodType.Command)]
        Int32 SetEncoderPosition([In] Int32 NewPosition, TimeSpan timeout);

        [HoiType(0x00, 0x0009, HoiType.HoiMethodType.Command)]
        Int32 SetEncoderPosition([In] Int32 NewPosition, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0009, HoiType.HoiMethodType.Command)]
        Int32 SetEncoderPosition([In] Int32 NewPosition,
                                 TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// polarity is a Boolean, eDirection is a byte (see AXIS_DIRECTION for 0 and 1), and
        /// Acceleration and Velocity are UInt32 as in the moves. The first overload spells the
        /// types bool and byte, while the rest use Boolean and Byte. These are the same types, so
        /// the overloads differ only by timeout and warnings.
        /// </summary>
        [HoiType(0x00, 0x0009, HoiType.HoiMethodType.Command)]
        void SeekHome([In] bool polarity,
                      [In] byte eDirection, UInt32 Acceleration, UInt32 Velocity);

        [HoiType(0x00, 0x000A, HoiType.HoiMethodType.Command)]
        void SeekHome([In] Boolean polarity,
                      [In] Byte eDirection, [In] UInt32 Acceleration, [In] UInt32 Velocity,
		              TimeSpan timeout);
        [HoiType(0x00, 0x000A, HoiType.HoiMethodType.Command)]
        void SeekHome([In] Boolean polarity,
                      [In] Byte eDirection, [In] UInt32 Acceleration, [In] UInt32 Velocity,
		              [Out] out HoiResult warnings);
        [HoiType(0x00, 0x000A, HoiType.HoiMethodType.Command)]
        void SeekHome([In] Boolean polarity,
                      [In] Byte eDirection, [In] UInt32 Acceleration, [In] UInt32 Velocity,
		              TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// GetHomeSensorState is one of three Status members returning a Boolean, alongside
        /// IsStallDetectionEnabled and IsStepperMotorEnabled. It takes no polarity argument, unlike
        /// SeekHome.
        /// </summary>
        [HoiType(0x00, 0x000A, HoiType.HoiMethodType.Status)]
        Boolean GetHomeSensorState();
        [HoiType(0x00, 0x000B, HoiType.HoiMethodType.Status)]
        Boolean GetHomeSensorState(TimeSpan timeout);

        [HoiType(0x00, 0x000B, HoiType.HoiMethodType.Status)]
        Boolean GetHomeSensorState([Out] out HoiResult warnings);
        [HoiType(0x00, 0x000B, HoiType.HoiMethodType.Status)]
        Boolean GetHomeSensorState(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// StopHard and StopSoft take nothing beyond timeout and warnings. The Error enum lists
        /// AXIS_HARD_STOP (0xF06) and AXIS_SOFT_STOP (0xF01) as separate codes, so a caller
        /// handling either outcome needs both values.
        /// </summary>
        [HoiType(0x00, 0x000B, HoiType.HoiMethodType.Command)]
        void StopHard();
        [HoiType(0x00, 0x000C, HoiType.HoiMethodType.Command)]
        void StopHard(TimeSpan timeout);

        [HoiType(0x00, 0x000C, HoiType.HoiMethodType.Command)]
        void StopHard([Out] out HoiResult warnings);
        [HoiType(0x00, 0x000C, HoiType.HoiMethodType.Command)]
        void StopHard(TimeSpan timeout, [Out] out HoiResult warnings);


        [HoiType(0x00, 0x000C, HoiType.HoiMethodType.Command)]
        void StopSoft();
        [HoiType(0x00, 0x000D, HoiType.HoiMethodType.Command)]
        void StopSoft(TimeSpan timeout);

        [HoiType(0x00, 0x000D, HoiType.HoiMethodType.Command)]
        void StopSoft([Out] out HoiResult warnings);
        [HoiType(0x00, 0x000D, HoiType.HoiMethodType.Command)]
        void StopSoft(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// IsStallDetectionEnabled reads this flag back. The threshold from SetStallThreshold and
        /// the count from GetStallCount are set and read through their own calls.
        /// </summary>
        [HoiType(0x00, 0x000D, HoiType.HoiMethodType.Command)]
        void EnableStallDetection([In] Boolean Enable);
        [HoiType(0x00, 0x000E, HoiType.HoiMethodType.Command)]
        void EnableStallDetection([In] Boolean Enable, TimeSpan timeout);

        [HoiType(0x00, 0x000E, HoiType.HoiMethodType.Command)]
        void EnableStallDetection([In] Boolean Enable, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x000E, HoiType.HoiMethodType.Command)]
        void EnableStallDetection([In] Boolean Enable,
                                  TimeSpan timeout, [Out] out HoiResult warnings);


        [HoiType(0x00, 0x000E, HoiType.HoiMethodType.Status)]
        Boolean IsStallDetectionEnabled();
        [HoiType(0x00, 0x000F, HoiType.HoiMethodType.Status)]
        Boolean IsStallDetectionEnabled(TimeSpan timeout);

        [HoiType(0x00, 0x000F, HoiType.HoiMethodType.Status)]
        Boolean IsStallDetectionEnabled([Out] out HoiResult warnings);
        [HoiType(0x00, 0x000F, HoiType.HoiMethodType.Status)]
        Boolean IsStallDetectionEnabled(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// Threshold is a byte, which allows 0 to 255 by type. GetValidStallThresholdRange returns
        /// byte bounds inside that span, and GetStallThreshold reads the stored value back.
        /// </summary>
        [HoiType(0x00, 0x000F, HoiType.HoiMethodType.Command)]
        void SetStallThreshold([In] byte Threshold);
        [HoiType(0x00, 0x0010, HoiType.HoiMethodType.Command)]
        void SetStallThreshold([In] byte Threshold, TimeSpan timeout);

        [HoiType(0x00, 0x0010, HoiType.HoiMethodType.Command)]
        void SetStallThreshold([In] byte Threshold, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0010, HoiType.HoiMethodType.Command)]
        void SetStallThreshold([In] byte Threshold, TimeSpan timeout, [Out] out HoiResult warnings);

        [HoiType(0x00, 0x0010, HoiType.HoiMethodType.Status)]
        byte GetStallThreshold();
        [HoiType(0x00, 0x0011, HoiType.HoiMethodType.Status)]
        byte GetStallThreshold(TimeSpan timeout);

        [HoiType(0x00, 0x0011, HoiType.HoiMethodType.Status)]
        byte GetStallThreshold([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0011, HoiType.HoiMethodType.Status)]
        byte GetStallThreshold(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// The count is returned as a byte, so this call cannot report a value above 255.
        /// ResetStallCount takes no arguments.
        /// </summary>
        [HoiType(0x00, 0x0011, HoiType.HoiMethodType.Status)]
        byte GetStallCount();
        [HoiType(0x00, 0x0012, HoiType.HoiMethodType.Status)]
        byte GetStallCount(TimeSpan timeout);

        [HoiType(0x00, 0x0012, HoiType.HoiMethodType.Status)]
        byte GetStallCount([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0012, HoiType.HoiMethodType.Status)]
        byte GetStallCount(TimeSpan timeout, [Out] out HoiResult warnings);


        [HoiType(0x00, 0x0012, HoiType.HoiMethodType.Command)]
        void ResetStallCount();
        [HoiType(0x00, 0x0013, HoiType.HoiMethodType.Command)]
        void ResetStallCount(TimeSpan timeout);

        [HoiType(0x00, 0x0013, HoiType.HoiMethodType.Command)]
        void ResetStallCount([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0013, HoiType.HoiMethodType.Command)]
        void ResetStallCount(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// Percent is a byte, so the type permits 0 to 255 even though a percentage stops at 100. A
        /// value such as 150 compiles and marshals, and only the Max from GetValidDriveCurrentRange
        /// shows whether the axis accepts it.
        /// </summary>
        [HoiType(0x00, 0x0013, HoiType.HoiMethodType.Command)]
        void SetDriveCurrentPercent([In] byte Percent);
        [HoiType(0x00, 0x0014, HoiType.HoiMethodType.Command)]
        void SetDriveCurrentPercent([In] byte Percent, TimeSpan timeout);

        [HoiType(0x00, 0x0014, HoiType.HoiMethodType.Command)]
        void SetDriveCurrentPercent([In] byte Percent, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0014, HoiType.HoiMethodType.Command)]
        void SetDriveCurrentPercent([In] byte Percent, TimeSpan timeout, [Out] out HoiResult warnings);


        [HoiType(0x00, 0x0014, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrentPercent();
        [HoiType(0x00, 0x0015, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrentPercent(TimeSpan timeout);

        [HoiType(0x00, 0x0015, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrentPercent([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0015, HoiType.HoiMethodType.Status)]
        byte GetDriveCurrentPercent(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// IsStepperMotorEnabled is the read-back for this flag. The parameter carries no [In]
        /// attribute, which changes nothing for a by-value Boolean, since COM marshals by-value
        /// arguments as [In] by default.
        /// </summary>
        [HoiType(0x00, 0x0015, HoiType.HoiMethodType.Command)]
        void EnableStepperMotor(Boolean Enable);
        [HoiType(0x00, 0x0016, HoiType.HoiMethodType.Command)]
        void EnableStepperMotor(Boolean Enable, TimeSpan timeout);

        [HoiType(0x00, 0x0016, HoiType.HoiMethodType.Command)]
        void EnableStepperMotor(Boolean Enable, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0016, HoiType.HoiMethodType.Command)]
        void EnableStepperMotor(Boolean Enable, TimeSpan timeout, [Out] out HoiResult warnings);


        [HoiType(0x00, 0x0016, HoiType.HoiMethodType.Status)]
        Boolean IsStepperMotorEnabled();
        [HoiType(0x00, 0x0017, HoiType.HoiMethodType.Status)]
        Boolean IsStepperMotorEnabled(TimeSpan timeout);

        [HoiType(0x00, 0x0017, HoiType.HoiMethodType.Status)]
        Boolean IsStepperMotorEnabled([Out] out HoiResult warnings);
        [HoiType(0x00, 0x0017, HoiType.HoiMethodType.Status)]
        Boolean IsStepperMotorEnabled(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// FullStepAlign has the same argument shape as SeekHome without polarity: eDirection is a
        /// byte, and Acceleration and Velocity are UInt32.
        /// </summary>
        [HoiType(0x00, 0x0017, HoiType.HoiMethodType.Command)]
        void FullStepAlign([In] byte eDirection, UInt32 Acceleration, UInt32 Velocity);
        [HoiType(0x00, 0x0018, HoiType.HoiMethodType.Command)]
        void FullStepAlign([In] byte eDirection, UInt32 Acceleration, UInt32 Velocity, TimeSpan timeout);

        [HoiType(0x00, 0x0018, HoiType.HoiMethodType.Command)]
        void FullStepAlign([In] byte eDirection, UInt32 Acceleration, UInt32 Velocity, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0018, HoiType.HoiMethodType.Command)]
        void FullStepAlign([In] byte eDirection, UInt32 Acceleration, UInt32 Velocity,
                           TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// eStepMode is a byte rather than AXIS_STEP_MODE, so callers cast; for example,
        /// (byte)AXIS_STEP_MODE.AXIS_STEP_MODE_QUARTER gives 2. GetStepMode returns the same byte
        /// form.
        /// </summary>
        [HoiType(0x00, 0x0018, HoiType.HoiMethodType.Command)]
        void SetStepMode([In] byte eStepMode);
        [HoiType(0x00, 0x0019, HoiType.HoiMethodType.Command)]
        void SetStepMode([In] byte eStepMode, TimeSpan timeout);

        [HoiType(0x00, 0x0019, HoiType.HoiMethodType.Command)]
        void SetStepMode([In] byte eStepMode, [Out] out HoiResult warnings);
        [HoiType(0x00, 0x0019, HoiType.HoiMethodType.Command)]
        void SetStepMode([In] byte eStepMode, TimeSpan timeout, [Out] out HoiResult warnings);

        [HoiType(0x00, 0x0019, HoiType.HoiMethodType.Status)]
        byte GetStepMode();
        [HoiType(0x00, 0x001A, HoiType.HoiMethodType.Status)]
        byte GetStepMode(TimeSpan timeout);

        [HoiType(0x00, 0x001A, HoiType.HoiMethodType.Status)]
        byte GetStepMode([Out] out HoiResult warnings);
        [HoiType(0x00, 0x001A, HoiType.HoiMethodType.Status)]
        byte GetStepMode(TimeSpan timeout, [Out] out HoiResult warnings);


        /// <summary>
        /// Range getters return two out bounds instead of a value, yet carry Status like the
        /// single-value reads. Their out types follow the parameters they bound: Int32 for
        /// positions, UInt32 for velocities and acceleration, and byte for stall threshold and
        /// drive current. Their warnings parameters omit the [Out] attribute used elsewhere, but a
        /// C# out parameter already marshals as [Out].
        /// </summary>
        [HoiType(0x00, 0x001A, HoiType.HoiMethodType.Status)]
        void GetValidAbsolutePositionRange(
		     	out Int32 Min, out Int32 Max);
        [HoiType(0x00, 0x001B, HoiType.HoiMethodType.Status)]
        void GetValidAbsolutePositionRange(
		     	out Int32 Min, out Int32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x001B, HoiType.HoiMethodType.Status)]
        void GetValidAbsolutePositionRange(
		     	out Int32 Min, out Int32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x001B, HoiType.HoiMethodType.Status)]
        void GetValidAbsolutePositionRange(
		     	out Int32 Min, out Int32 Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// These bounds apply to MoveRel's Position and are reported separately from the absolute
        /// range, so a number valid for MoveAbs is not thereby valid for MoveRel.
        /// </summary>
        [HoiType(0x00, 0x001B, HoiType.HoiMethodType.Status)]
        void GetValidRelativePositionRange(
		     	out Int32 Min, out Int32 Max);
        [HoiType(0x00, 0x001C, HoiType.HoiMethodType.Status)]
        void GetValidRelativePositionRange(
		     	out Int32 Min, out Int32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x001C, HoiType.HoiMethodType.Status)]
        void GetValidRelativePositionRange(
		     	out Int32 Min, out Int32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x001C, HoiType.HoiMethodType.Status)]
        void GetValidRelativePositionRange(
		     	out Int32 Min, out Int32 Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// CutoffVelocity has its own range getter below, so it is bounded independently of
        /// Velocity even though MoveAbs and MoveRel take both together.
        /// </summary>
        [HoiType(0x00, 0x001C, HoiType.HoiMethodType.Status)]   
        void GetValidVelocityRange(
		     	out UInt32 Min, out UInt32 Max);
        [HoiType(0x00, 0x001D, HoiType.HoiMethodType.Status)] 
        void GetValidVelocityRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x001D, HoiType.HoiMethodType.Status)] 
        void GetValidVelocityRange(
		     	out UInt32 Min, out UInt32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x001D, HoiType.HoiMethodType.Status)] 
        void GetValidVelocityRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// Acceleration bounds serve MoveAbs, MoveRel, SeekHome and FullStepAlign, each of which
        /// takes an Acceleration of type UInt32.
        /// </summary>
        [HoiType(0x00, 0x001D, HoiType.HoiMethodType.Status)]
        void GetValidAccelerationRange(
		     	out UInt32 Min, out UInt32 Max);
        [HoiType(0x00, 0x001E, HoiType.HoiMethodType.Status)]
        void GetValidAccelerationRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x001E, HoiType.HoiMethodType.Status)]
        void GetValidAccelerationRange(
		     	out UInt32 Min, out UInt32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x001E, HoiType.HoiMethodType.Status)]
        void GetValidAccelerationRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout, out HoiResult warnings);


        [HoiType(0x00, 0x001E, HoiType.HoiMethodType.Status)]
        void GetValidCutoffVelocityRange(
		     	out UInt32 Min, out UInt32 Max);
        [HoiType(0x00, 0x001F, HoiType.HoiMethodType.Status)]
        void GetValidCutoffVelocityRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x001F, HoiType.HoiMethodType.Status)]
        void GetValidCutoffVelocityRange(
		     	out UInt32 Min, out UInt32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x001F, HoiType.HoiMethodType.Status)]
        void GetValidCutoffVelocityRange(
		     	out UInt32 Min, out UInt32 Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// These are the byte bounds for SetStallThreshold, so Min and Max both lie within 0 to
        /// 255.
        /// </summary>
        [HoiType(0x00, 0x001F, HoiType.HoiMethodType.Status)]
        void GetValidStallThresholdRange(out Byte Min, out Byte Max);
        [HoiType(0x00, 0x0020, HoiType.HoiMethodType.Status)]
        void GetValidStallThresholdRange(out Byte Min, out Byte Max, TimeSpan timeout);

        [HoiType(0x00, 0x0020, HoiType.HoiMethodType.Status)]
        void GetValidStallThresholdRange(out Byte Min, out Byte Max, out HoiResult warnings);
        [HoiType(0x00, 0x0020, HoiType.HoiMethodType.Status)]
        void GetValidStallThresholdRange(out Byte Min, out Byte Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// These are the byte bounds for SetDriveCurrentPercent, and the only constraint that
        /// narrows the 0 to 255 the byte allows.
        /// </summary>
        [HoiType(0x00, 0x0020, HoiType.HoiMethodType.Status)]
        void GetValidDriveCurrentRange(out Byte Min, out Byte Max);
        [HoiType(0x00, 0x0021, HoiType.HoiMethodType.Status)]
        void GetValidDriveCurrentRange(out Byte Min, out Byte Max, TimeSpan timeout);

        [HoiType(0x00, 0x0021, HoiType.HoiMethodType.Status)]
        void GetValidDriveCurrentRange(out Byte Min, out Byte Max, out HoiResult warnings);
        [HoiType(0x00, 0x0021, HoiType.HoiMethodType.Status)]
        void GetValidDriveCurrentRange(out Byte Min, out Byte Max, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// These bounds apply to the value that SetStepPosition writes and are reported apart from
        /// the absolute move range that bounds MoveAbs targets.
        /// </summary>
        [HoiType(0x00, 0x0021, HoiType.HoiMethodType.Status)]
        void GetValidStepPositionRange(out Int32 Min, out Int32 Max);
        [HoiType(0x00, 0x0022, HoiType.HoiMethodType.Status)]
        void GetValidStepPositionRange(out Int32 Min, out Int32 Max, TimeSpan timeout);

        [HoiType(0x00, 0x0022, HoiType.HoiMethodType.Status)]
        void GetValidStepPositionRange(out Int32 Min, out Int32 Max, out HoiResult warnings);
        [HoiType(0x00, 0x0022, HoiType.HoiMethodType.Status)]
        void GetValidStepPositionRange(
		     	out Int32 Min, out Int32 Max, TimeSpan timeout, out HoiResult warnings);
        #endregion Methods
    }

    #endregion interface IAxis
}
