/*
 * Declares the COM-exposed contract for a syringe drive. Its commands initialize the drive, move
 * the plunger by volume, percent or steps, fill, empty, pause and stop. Its status calls read
 * positions, speeds and the valid range of each setting. Every operation comes as four overloads:
 * bare, with a TimeSpan timeout, with an out HoiResult named warnings, and with both, so callers
 * choose whether to bound the call in time and whether to get the HoiResult back. Each overload
 * carries a HoiType attribute whose last argument tags it as a Command or a Status call.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols ;

namespace Quasavel.ML600.ISyringeNamespace 
{
	/// <summary>
	/// ComVisible exposes the interface to COM, InterfaceIsIUnknown makes it a vtable-only
	/// interface derived from IUnknown with no IDispatch, and the Guid fixes its interface ID. COM
	/// clients bind by vtable slot in declaration order, so reordering, inserting or removing
	/// members, or changing the Guid, breaks clients built against the current layout; new members
	/// belong after the last one. COM has no overloading, so type library export gives the second
	/// and later overloads of a name decorated names.
	/// </summary>
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("F5D54CAB-E40B-47B0-8DFA-C96C8C11747C")]
	public interface ISyringe 
	{

		/// <summary>
		/// The first HoiType argument is 0 on every member. The second climbs through the interface
		/// in a fixed pattern: an operation's bare overload takes the value the previous
		/// operation's other three overloads use. Here that is 1, then 2 for the next three
		/// overloads and for the bare Initialize. Command tags every setter and action; Status tags
		/// every getter, Is query, GetValid range query and Validate call.
		/// </summary>
		[HoiType(0, 1, HoiType.HoiMethodType.Command)]
		void InitializeDefault();
		/// <summary>
		/// Same inputs as the bare call plus a TimeSpan timeout; this bare-then-timeout pairing
		/// repeats for every operation in the interface.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(System.TimeSpan timeout);

		/// <summary>
		/// An out parameter must be assigned by a C# implementation before it returns normally, so
		/// a caller that gets control back from this overload always holds a HoiResult in warnings.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(out HoiResult warnings );
		/// <summary>
		/// When both extras are present, timeout always comes before the out HoiResult. In the
		/// range queries further down, the Min and Max outs come first and the timeout follows
		/// them.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void InitializeDefault(System.TimeSpan timeout, out HoiResult warnings ) ;

		/// <summary>
		/// Takes a UInt32 FlowRate, a Byte DriveCurrent and a Byte eInitPhase.
		/// InitializeWithVelocity has the same shape with Velocity in place of FlowRate.
		/// SetInitFlowRate and SetInitDriveCurrent take values of the same two types as separate
		/// settings. eInitPhase is a plain Byte, so the type allows 0 to 255 and the interface
		/// names no values for it.
		/// </summary>
		[HoiType(0, 2, HoiType.HoiMethodType.Command)]
		void Initialize(UInt32 FlowRate,
		                Byte DriveCurrent,
                        Byte eInitPhase);
		/// <summary>
		/// Initialize with a time limit; parameter order stays FlowRate, DriveCurrent, eInitPhase,
		/// then timeout.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void Initialize(UInt32 FlowRate,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        System.TimeSpan timeout);

		/// <summary>
		/// Initialize returning a HoiResult through warnings after the three device arguments.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void Initialize(UInt32 FlowRate,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        out HoiResult warnings );
		/// <summary>
		/// Full form of Initialize: three device arguments, then timeout, then the out HoiResult.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Command)]
		void Initialize(UInt32 FlowRate,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Status query returning a bool; it is the read-back counterpart to the InitializeDefault,
		/// Initialize and InitializeWithVelocity commands.
		/// </summary>
		[HoiType(0, 3, HoiType.HoiMethodType.Status)]
		bool IsInitialized();
		/// <summary>
		/// Bool query with a caller-chosen TimeSpan limit.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		bool IsInitialized(System.TimeSpan timeout);

		/// <summary>
		/// Here the bool return and the out HoiResult arrive together, so one call yields both the
		/// answer and warnings.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		bool IsInitialized(out HoiResult warnings );
		[HoiType(0, 4, HoiType.HoiMethodType.Status)]
		bool IsInitialized(System.TimeSpan timeout,
                                out HoiResult warnings ) ;

		/// <summary>
		/// Volume is unsigned, so a negative amount cannot be expressed.
		/// GetValidDispenseVolumeRange and ValidateDispenseVolume use the same UInt32 type, so a
		/// value can be checked against them and passed here without conversion.
		/// </summary>
		[HoiType(0, 4, HoiType.HoiMethodType.Command)]
		void DispenseVolume(UInt32 Volume);
		/// <summary>
		/// DispenseVolume with a TimeSpan limit on the call.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)]
		void DispenseVolume(UInt32 Volume, System.TimeSpan timeout);

		[HoiType(0, 5, HoiType.HoiMethodType.Command)]
		void DispenseVolume(UInt32 Volume, out HoiResult warnings );
		[HoiType(0, 5, HoiType.HoiMethodType.Command)]
		void DispenseVolume(UInt32 Volume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Mirror of DispenseVolume in the other direction, also UInt32. Its bounds come from
		/// GetValidAspirateVolumeRange and ValidateAspirateVolume, which use the same type.
		/// </summary>
		[HoiType(0, 5, HoiType.HoiMethodType.Command)]
		void AspirateVolume(UInt32 Volume);
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void AspirateVolume(UInt32 Volume, System.TimeSpan timeout);

		/// <summary>
		/// AspirateVolume handing back a HoiResult in warnings.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void AspirateVolume(UInt32 Volume, out HoiResult warnings );
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void AspirateVolume(UInt32 Volume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Percent is a byte, so the type alone admits 0 to 255. GetValidDispensePercentRange
		/// reports byte bounds of the same type for a direct comparison.
		/// </summary>
		[HoiType(0, 6, HoiType.HoiMethodType.Command)]
		void DispensePercent(byte Percent);
		/// <summary>
		/// DispensePercent with a time limit.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void DispensePercent(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void DispensePercent(byte Percent, out HoiResult warnings );
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void DispensePercent(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte counterpart of DispensePercent in the aspirate direction, bounded by
		/// GetValidAspiratePercentRange.
		/// </summary>
		[HoiType(0, 7, HoiType.HoiMethodType.Command)]
		void AspiratePercent(byte Percent);
		/// <summary>
		/// AspiratePercent with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void AspiratePercent(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void AspiratePercent(byte Percent, out HoiResult warnings );
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void AspiratePercent(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Step count as UInt32, matching the UInt32 Min and Max of GetValidDispenseStepsRange.
		/// </summary>
		[HoiType(0, 8, HoiType.HoiMethodType.Command)]
		void DispenseSteps(UInt32 Steps);
		/// <summary>
		/// DispenseSteps with a time limit.
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void DispenseSteps(UInt32 Steps, System.TimeSpan timeout);

		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void DispenseSteps(UInt32 Steps, out HoiResult warnings );
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void DispenseSteps(UInt32 Steps, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Step-based aspirate, UInt32 like its range query GetValidAspirateStepsRange.
		/// </summary>
		[HoiType(0, 9, HoiType.HoiMethodType.Command)]
		void AspirateSteps(UInt32 Steps);
		/// <summary>
		/// AspirateSteps with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void AspirateSteps(UInt32 Steps, System.TimeSpan timeout);

		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void AspirateSteps(UInt32 Steps, out HoiResult warnings );
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void AspirateSteps(UInt32 Steps, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Volume is Int32 here, the only signed motion argument in the interface. That matches the
		/// Int32 Min and Max of GetValidAbsoluteVolumeRange; the relative volume calls are
		/// unsigned.
		/// </summary>
		[HoiType(0, 10, HoiType.HoiMethodType.Command)]
		void MoveToVolume(Int32 Volume);
		/// <summary>
		/// MoveToVolume with a time limit; the timeout follows the signed target.
		/// </summary>
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void MoveToVolume(Int32 Volume, System.TimeSpan timeout);

		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void MoveToVolume(Int32 Volume, out HoiResult warnings );
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void MoveToVolume(Int32 Volume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte target whose bounds come from GetValidAbsolutePercentRange, the percent counterpart
		/// of the absolute volume range.
		/// </summary>
		[HoiType(0, 11, HoiType.HoiMethodType.Command)]
		void MoveToPercent(byte Percent);
		/// <summary>
		/// MoveToPercent with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void MoveToPercent(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void MoveToPercent(byte Percent, out HoiResult warnings );
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void MoveToPercent(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 step target, the same type that GetMaxStepsPos returns.
		/// </summary>
		[HoiType(0, 12, HoiType.HoiMethodType.Command)]
		void MoveToStep(UInt32 Step);
		/// <summary>
		/// MoveToStep with a time limit.
		/// </summary>
		[HoiType(0, 13, HoiType.HoiMethodType.Command)]
		void MoveToStep(UInt32 Step, System.TimeSpan timeout);

		[HoiType(0, 13, HoiType.HoiMethodType.Command)]
		void MoveToStep(UInt32 Step, out HoiResult warnings );
		[HoiType(0, 13, HoiType.HoiMethodType.Command)]
		void MoveToStep(UInt32 Step, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Fill takes no device arguments, so its four overloads differ only in timeout and
		/// warnings.
		/// </summary>
		[HoiType(0, 13, HoiType.HoiMethodType.Command)]
		void Fill();
		/// <summary>
		/// Fill with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 14, HoiType.HoiMethodType.Command)]
		void Fill(System.TimeSpan timeout);

		[HoiType(0, 14, HoiType.HoiMethodType.Command)]
		void Fill(out HoiResult warnings );
		[HoiType(0, 14, HoiType.HoiMethodType.Command)]
		void Fill(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Empty is parameterless like Fill, with the same four-overload shape.
		/// </summary>
		[HoiType(0, 14, HoiType.HoiMethodType.Command)]
		void Empty();
		/// <summary>
		/// Empty with a time limit.
		/// </summary>
		[HoiType(0, 15, HoiType.HoiMethodType.Command)]
		void Empty(System.TimeSpan timeout);

		[HoiType(0, 15, HoiType.HoiMethodType.Command)]
		void Empty(out HoiResult warnings );
		[HoiType(0, 15, HoiType.HoiMethodType.Command)]
		void Empty(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Pause takes no device arguments. FlushQueuedPause and EnableProbePauseMode are the other
		/// pause-related commands in this interface.
		/// </summary>
		[HoiType(0, 15, HoiType.HoiMethodType.Command)]
		void Pause();
		/// <summary>
		/// Pause with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 16, HoiType.HoiMethodType.Command)]
		void Pause(System.TimeSpan timeout);

		[HoiType(0, 16, HoiType.HoiMethodType.Command)]
		void Pause(out HoiResult warnings );
		[HoiType(0, 16, HoiType.HoiMethodType.Command)]
		void Pause(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Parameterless command, separate from Pause itself, with the usual timeout and warnings
		/// variants.
		/// </summary>
		[HoiType(0, 16, HoiType.HoiMethodType.Command)]
		void FlushQueuedPause();
		/// <summary>
		/// FlushQueuedPause with a time limit.
		/// </summary>
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void FlushQueuedPause(System.TimeSpan timeout);

		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void FlushQueuedPause(out HoiResult warnings );
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void FlushQueuedPause(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Takes a single bool, ProbeReleasePauses. The matching query is IsProbePauseModeEnabled,
		/// which also works in bool.
		/// </summary>
		[HoiType(0, 17, HoiType.HoiMethodType.Command)]
		void EnableProbePauseMode(bool ProbeReleasePauses);
		/// <summary>
		/// EnableProbePauseMode with a TimeSpan limit; timeout follows the bool.
		/// </summary>
		[HoiType(0, 18, HoiType.HoiMethodType.Command)]
		void EnableProbePauseMode(bool ProbeReleasePauses, System.TimeSpan timeout);

		[HoiType(0, 18, HoiType.HoiMethodType.Command)]
		void EnableProbePauseMode(bool ProbeReleasePauses, out HoiResult warnings );
		[HoiType(0, 18, HoiType.HoiMethodType.Command)]
		void EnableProbePauseMode(bool ProbeReleasePauses,
								  System.TimeSpan timeout,
                                  out HoiResult warnings ) ;

		/// <summary>
		/// Bool status query; note the Is prefix, while the stall-detection flag is read with
		/// GetStallDetectionEnable.
		/// </summary>
		[HoiType(0, 18, HoiType.HoiMethodType.Status)]
		bool IsProbePauseModeEnabled();
		/// <summary>
		/// IsProbePauseModeEnabled with a time limit.
		/// </summary>
		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		bool IsProbePauseModeEnabled(System.TimeSpan timeout);

		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		bool IsProbePauseModeEnabled(out HoiResult warnings );
		[HoiType(0, 19, HoiType.HoiMethodType.Status)]
		bool IsProbePauseModeEnabled(System.TimeSpan timeout,
                                         out HoiResult warnings ) ;

		/// <summary>
		/// One method covers both kinds of stop; the IsHardStop bool picks between them, so callers
		/// pass true or false on every overload.
		/// </summary>
		[HoiType(0, 19, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop);
		/// <summary>
		/// Stop with a TimeSpan limit after the bool.
		/// </summary>
		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, System.TimeSpan timeout);

		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, out HoiResult warnings );
		[HoiType(0, 20, HoiType.HoiMethodType.Command)]
		void Stop(bool IsHardStop, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// First of three remaining-amount queries: volume as UInt32, percent as byte, steps as
		/// UInt32, matching the types of the dispense and aspirate arguments.
		/// </summary>
		[HoiType(0, 20, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingVolume();
		/// <summary>
		/// GetRemainingVolume with a time limit.
		/// </summary>
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingVolume(System.TimeSpan timeout);

		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingVolume(out HoiResult warnings );
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingVolume(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Remaining amount as a byte percent, the same type as the percent-based motion arguments.
		/// </summary>
		[HoiType(0, 21, HoiType.HoiMethodType.Status)]
		byte GetRemainingPercent();
		/// <summary>
		/// GetRemainingPercent with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 22, HoiType.HoiMethodType.Status)]
		byte GetRemainingPercent(System.TimeSpan timeout);

		[HoiType(0, 22, HoiType.HoiMethodType.Status)]
		byte GetRemainingPercent(out HoiResult warnings );
		[HoiType(0, 22, HoiType.HoiMethodType.Status)]
		byte GetRemainingPercent(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Remaining amount in UInt32 steps.
		/// </summary>
		[HoiType(0, 22, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingSteps();
		/// <summary>
		/// GetRemainingSteps with a time limit.
		/// </summary>
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingSteps(System.TimeSpan timeout);

		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingSteps(out HoiResult warnings );
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		UInt32 GetRemainingSteps(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Returns a UInt32 step position, the same type MoveToStep takes.
		/// </summary>
		[HoiType(0, 23, HoiType.HoiMethodType.Status)]
		UInt32 GetMaxStepsPos();
		/// <summary>
		/// GetMaxStepsPos with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 24, HoiType.HoiMethodType.Status)]
		UInt32 GetMaxStepsPos(System.TimeSpan timeout);

		[HoiType(0, 24, HoiType.HoiMethodType.Status)]
		UInt32 GetMaxStepsPos(out HoiResult warnings );
		[HoiType(0, 24, HoiType.HoiMethodType.Status)]
		UInt32 GetMaxStepsPos(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Read-only here: the interface declares no setter for stroke length.
		/// </summary>
		[HoiType(0, 24, HoiType.HoiMethodType.Status)]
		UInt32 GetStrokeLength();
		/// <summary>
		/// GetStrokeLength with a time limit.
		/// </summary>
		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		UInt32 GetStrokeLength(System.TimeSpan timeout);

		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		UInt32 GetStrokeLength(out HoiResult warnings );
		[HoiType(0, 25, HoiType.HoiMethodType.Status)]
		UInt32 GetStrokeLength(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Set/get pair with GetBackOffSteps; its range query is spelled GetValidBackoffStepsRange,
		/// which matters when searching by exact name.
		/// </summary>
		[HoiType(0, 25, HoiType.HoiMethodType.Command)]
		void SetBackOffSteps(UInt32 Steps);
		/// <summary>
		/// SetBackOffSteps with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetBackOffSteps(UInt32 Steps, System.TimeSpan timeout);

		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetBackOffSteps(UInt32 Steps, out HoiResult warnings );
		[HoiType(0, 26, HoiType.HoiMethodType.Command)]
		void SetBackOffSteps(UInt32 Steps, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the UInt32 value that SetBackOffSteps takes.
		/// </summary>
		[HoiType(0, 26, HoiType.HoiMethodType.Status)]
		UInt32 GetBackOffSteps();
		/// <summary>
		/// GetBackOffSteps with a time limit.
		/// </summary>
		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		UInt32 GetBackOffSteps(System.TimeSpan timeout);

		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		UInt32 GetBackOffSteps(out HoiResult warnings );
		[HoiType(0, 27, HoiType.HoiMethodType.Status)]
		UInt32 GetBackOffSteps(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Starts the cutoff flow rate family: this setter, GetCutoffFlowRate,
		/// GetCutoffFlowRateActual and GetValidCutoffFlowRateRange, all UInt32.
		/// </summary>
		[HoiType(0, 27, HoiType.HoiMethodType.Command)]
		void SetCutoffFlowRate(UInt32 CutoffFlowRate);
		/// <summary>
		/// SetCutoffFlowRate with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetCutoffFlowRate(UInt32 CutoffFlowRate, System.TimeSpan timeout);

		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetCutoffFlowRate(UInt32 CutoffFlowRate, out HoiResult warnings );
		[HoiType(0, 28, HoiType.HoiMethodType.Command)]
		void SetCutoffFlowRate(UInt32 CutoffFlowRate, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads the cutoff flow rate setting as UInt32.
		/// </summary>
		[HoiType(0, 28, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRate();
		/// <summary>
		/// GetCutoffFlowRate with a time limit.
		/// </summary>
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRate(System.TimeSpan timeout);

		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRate(out HoiResult warnings );
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRate(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// A separate getter from GetCutoffFlowRate with the same UInt32 type; both are kept, and
		/// callers need to pick the one they mean.
		/// </summary>
		[HoiType(0, 29, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRateActual();
		/// <summary>
		/// GetCutoffFlowRateActual with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 30, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRateActual(System.TimeSpan timeout);

		[HoiType(0, 30, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRateActual(out HoiResult warnings );
		[HoiType(0, 30, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffFlowRateActual(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// The parameter is a byte named Percent; GetValidCurrentPercentRange reports byte bounds
		/// of the same type.
		/// </summary>
		[HoiType(0, 30, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent);
		/// <summary>
		/// SetDriveCurrent with a time limit.
		/// </summary>
		[HoiType(0, 31, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 31, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, out HoiResult warnings );
		[HoiType(0, 31, HoiType.HoiMethodType.Command)]
		void SetDriveCurrent(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Returns the drive current as a byte, the same type SetDriveCurrent takes.
		/// </summary>
		[HoiType(0, 31, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent();
		/// <summary>
		/// GetDriveCurrent with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(System.TimeSpan timeout);

		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(out HoiResult warnings );
		[HoiType(0, 32, HoiType.HoiMethodType.Status)]
		byte GetDriveCurrent(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Flow rate family: this setter, GetFlowRate, GetFlowRateActual and GetValidFlowRateRange,
		/// all UInt32. The velocity group further down mirrors it.
		/// </summary>
		[HoiType(0, 32, HoiType.HoiMethodType.Command)]
		void SetFlowRate(UInt32 FlowRate);
		/// <summary>
		/// SetFlowRate with a time limit.
		/// </summary>
		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetFlowRate(UInt32 FlowRate, System.TimeSpan timeout);

		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetFlowRate(UInt32 FlowRate, out HoiResult warnings );
		[HoiType(0, 33, HoiType.HoiMethodType.Command)]
		void SetFlowRate(UInt32 FlowRate, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads the flow rate setting as UInt32.
		/// </summary>
		[HoiType(0, 33, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRate();
		/// <summary>
		/// GetFlowRate with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRate(System.TimeSpan timeout);

		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRate(out HoiResult warnings );
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRate(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Separate UInt32 getter alongside GetFlowRate; the velocity family has no such Actual
		/// variant.
		/// </summary>
		[HoiType(0, 34, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRateActual();
		/// <summary>
		/// GetFlowRateActual with a time limit.
		/// </summary>
		[HoiType(0, 35, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRateActual(System.TimeSpan timeout);

		[HoiType(0, 35, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRateActual(out HoiResult warnings );
		[HoiType(0, 35, HoiType.HoiMethodType.Status)]
		UInt32 GetFlowRateActual(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte Percent again, like SetDriveCurrent and the Byte DriveCurrent argument of
		/// Initialize.
		/// </summary>
		[HoiType(0, 35, HoiType.HoiMethodType.Command)]
		void SetInitDriveCurrent(byte Percent);
		/// <summary>
		/// SetInitDriveCurrent with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 36, HoiType.HoiMethodType.Command)]
		void SetInitDriveCurrent(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 36, HoiType.HoiMethodType.Command)]
		void SetInitDriveCurrent(byte Percent, out HoiResult warnings );
		[HoiType(0, 36, HoiType.HoiMethodType.Command)]
		void SetInitDriveCurrent(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the byte stored by SetInitDriveCurrent.
		/// </summary>
		[HoiType(0, 36, HoiType.HoiMethodType.Status)]
		byte GetInitDriveCurrent();
		/// <summary>
		/// GetInitDriveCurrent with a time limit.
		/// </summary>
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		byte GetInitDriveCurrent(System.TimeSpan timeout);

		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		byte GetInitDriveCurrent(out HoiResult warnings );
		[HoiType(0, 37, HoiType.HoiMethodType.Status)]
		byte GetInitDriveCurrent(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 FlowRate, the same type as the FlowRate argument of Initialize.
		/// </summary>
		[HoiType(0, 37, HoiType.HoiMethodType.Command)]
		void SetInitFlowRate(UInt32 FlowRate);
		/// <summary>
		/// SetInitFlowRate with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 38, HoiType.HoiMethodType.Command)]
		void SetInitFlowRate(UInt32 FlowRate, System.TimeSpan timeout);

		[HoiType(0, 38, HoiType.HoiMethodType.Command)]
		void SetInitFlowRate(UInt32 FlowRate, out HoiResult warnings );
		[HoiType(0, 38, HoiType.HoiMethodType.Command)]
		void SetInitFlowRate(UInt32 FlowRate, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads the init flow rate as UInt32.
		/// </summary>
		[HoiType(0, 38, HoiType.HoiMethodType.Status)]
		UInt32 GetInitFlowRate();
		/// <summary>
		/// GetInitFlowRate with a time limit.
		/// </summary>
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		UInt32 GetInitFlowRate(System.TimeSpan timeout);

		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		UInt32 GetInitFlowRate(out HoiResult warnings );
		[HoiType(0, 39, HoiType.HoiMethodType.Status)]
		UInt32 GetInitFlowRate(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Set/get pair with GetReturnSteps, bounded by GetValidReturnStepsRange, all UInt32.
		/// </summary>
		[HoiType(0, 39, HoiType.HoiMethodType.Command)]
		void SetReturnSteps(UInt32 Steps);
		/// <summary>
		/// SetReturnSteps with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 40, HoiType.HoiMethodType.Command)]
		void SetReturnSteps(UInt32 Steps, System.TimeSpan timeout);

		[HoiType(0, 40, HoiType.HoiMethodType.Command)]
		void SetReturnSteps(UInt32 Steps, out HoiResult warnings );
		[HoiType(0, 40, HoiType.HoiMethodType.Command)]
		void SetReturnSteps(UInt32 Steps, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the UInt32 return steps value.
		/// </summary>
		[HoiType(0, 40, HoiType.HoiMethodType.Status)]
		UInt32 GetReturnSteps();
		/// <summary>
		/// GetReturnSteps with a time limit.
		/// </summary>
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		UInt32 GetReturnSteps(System.TimeSpan timeout);

		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		UInt32 GetReturnSteps(out HoiResult warnings );
		[HoiType(0, 41, HoiType.HoiMethodType.Status)]
		UInt32 GetReturnSteps(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Takes a UInt32 named VolumeNl. GetSize and GetValidSizeRange use the same type.
		/// </summary>
		[HoiType(0, 41, HoiType.HoiMethodType.Command)]
		void SetSize(UInt32 VolumeNl);
		/// <summary>
		/// SetSize with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 42, HoiType.HoiMethodType.Command)]
		void SetSize(UInt32 VolumeNl, System.TimeSpan timeout);

		[HoiType(0, 42, HoiType.HoiMethodType.Command)]
		void SetSize(UInt32 VolumeNl, out HoiResult warnings );
		[HoiType(0, 42, HoiType.HoiMethodType.Command)]
		void SetSize(UInt32 VolumeNl, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads the size as UInt32.
		/// </summary>
		[HoiType(0, 42, HoiType.HoiMethodType.Status)]
		UInt32 GetSize();
		/// <summary>
		/// GetSize with a time limit.
		/// </summary>
		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		UInt32 GetSize(System.TimeSpan timeout);

		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		UInt32 GetSize(out HoiResult warnings );
		[HoiType(0, 43, HoiType.HoiMethodType.Status)]
		UInt32 GetSize(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Bool flag setter; its read-back is GetStallDetectionEnable, with a Get prefix rather
		/// than Is.
		/// </summary>
		[HoiType(0, 43, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable);
		/// <summary>
		/// SetStallDetectionEnable with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, System.TimeSpan timeout);

		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, out HoiResult warnings );
		[HoiType(0, 44, HoiType.HoiMethodType.Command)]
		void SetStallDetectionEnable(bool Enable, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Bool status query for the flag that SetStallDetectionEnable writes.
		/// </summary>
		[HoiType(0, 44, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable();
		/// <summary>
		/// GetStallDetectionEnable with a time limit.
		/// </summary>
		[HoiType(0, 45, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(System.TimeSpan timeout);

		[HoiType(0, 45, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(out HoiResult warnings );
		[HoiType(0, 45, HoiType.HoiMethodType.Status)]
		bool GetStallDetectionEnable(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 setting, one of two acceleration settings in the interface; SetAcceleration in
		/// the velocity group is the other, with its own getters and range.
		/// </summary>
		[HoiType(0, 45, HoiType.HoiMethodType.Command)]
		void SetVolumetricAcceleration(UInt32 Acceleration);
		/// <summary>
		/// SetVolumetricAcceleration with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void SetVolumetricAcceleration(UInt32 Acceleration, System.TimeSpan timeout);

		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void SetVolumetricAcceleration(UInt32 Acceleration, out HoiResult warnings );
		[HoiType(0, 46, HoiType.HoiMethodType.Command)]
		void SetVolumetricAcceleration(UInt32 Acceleration, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads the volumetric acceleration setting as UInt32.
		/// </summary>
		[HoiType(0, 46, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAcceleration();
		/// <summary>
		/// GetVolumetricAcceleration with a time limit.
		/// </summary>
		[HoiType(0, 47, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAcceleration(System.TimeSpan timeout);

		[HoiType(0, 47, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAcceleration(out HoiResult warnings );
		[HoiType(0, 47, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAcceleration(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Separate Actual getter beside GetVolumetricAcceleration, in the same pattern as the flow
		/// rate getters.
		/// </summary>
		[HoiType(0, 47, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAccelerationActual();
		/// <summary>
		/// GetVolumetricAccelerationActual with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 48, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAccelerationActual(System.TimeSpan timeout);

		[HoiType(0, 48, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAccelerationActual(out HoiResult warnings );
		[HoiType(0, 48, HoiType.HoiMethodType.Status)]
		UInt32 GetVolumetricAccelerationActual(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Range queries from here on return void and deliver Min and Max through out parameters. A
		/// C# implementation must assign both before a normal return, and the out types match the
		/// parameter type of the setting or motion call they bound.
		/// </summary>
		[HoiType(0, 48, HoiType.HoiMethodType.Status)]
		void GetValidAbsolutePercentRange(out byte Min,
                        out byte Max);
		/// <summary>
		/// In the range queries the timeout follows the two outs rather than leading the extras, so
		/// argument order differs from the other overload groups.
		/// </summary>
		[HoiType(0, 49, HoiType.HoiMethodType.Status)]
		void GetValidAbsolutePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout);

		[HoiType(0, 49, HoiType.HoiMethodType.Status)]
		void GetValidAbsolutePercentRange(out byte Min,
                        out byte Max,
                        out HoiResult warnings );
		[HoiType(0, 49, HoiType.HoiMethodType.Status)]
		void GetValidAbsolutePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Int32 bounds, matching the signed Volume argument of MoveToVolume.
		/// </summary>
		[HoiType(0, 49, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteVolumeRange(out Int32 Min,
                        out Int32 Max);
		/// <summary>
		/// GetValidAbsoluteVolumeRange with a time limit after Min and Max.
		/// </summary>
		[HoiType(0, 50, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteVolumeRange(out Int32 Min,
                        out Int32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 50, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteVolumeRange(out Int32 Min,
                        out Int32 Max,
                        out HoiResult warnings );
		[HoiType(0, 50, HoiType.HoiMethodType.Status)]
		void GetValidAbsoluteVolumeRange(out Int32 Min,
                        out Int32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte bounds for AspiratePercent.
		/// </summary>
		[HoiType(0, 50, HoiType.HoiMethodType.Status)]
		void GetValidAspiratePercentRange(out byte Min,
                        out byte Max);
		/// <summary>
		/// GetValidAspiratePercentRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 51, HoiType.HoiMethodType.Status)]
		void GetValidAspiratePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout);

		[HoiType(0, 51, HoiType.HoiMethodType.Status)]
		void GetValidAspiratePercentRange(out byte Min,
                        out byte Max,
                        out HoiResult warnings );
		[HoiType(0, 51, HoiType.HoiMethodType.Status)]
		void GetValidAspiratePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for AspirateSteps.
		/// </summary>
		[HoiType(0, 51, HoiType.HoiMethodType.Status)]
		void GetValidAspirateStepsRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidAspirateStepsRange with a time limit.
		/// </summary>
		[HoiType(0, 52, HoiType.HoiMethodType.Status)]
		void GetValidAspirateStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 52, HoiType.HoiMethodType.Status)]
		void GetValidAspirateStepsRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 52, HoiType.HoiMethodType.Status)]
		void GetValidAspirateStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for AspirateVolume; ValidateAspirateVolume works with the same type.
		/// </summary>
		[HoiType(0, 52, HoiType.HoiMethodType.Status)]
		void GetValidAspirateVolumeRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidAspirateVolumeRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 53, HoiType.HoiMethodType.Status)]
		void GetValidAspirateVolumeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 53, HoiType.HoiMethodType.Status)]
		void GetValidAspirateVolumeRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 53, HoiType.HoiMethodType.Status)]
		void GetValidAspirateVolumeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetBackOffSteps, despite the different capitalisation in the name.
		/// </summary>
		[HoiType(0, 53, HoiType.HoiMethodType.Status)]
		void GetValidBackoffStepsRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidBackoffStepsRange with a time limit.
		/// </summary>
		[HoiType(0, 54, HoiType.HoiMethodType.Status)]
		void GetValidBackoffStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 54, HoiType.HoiMethodType.Status)]
		void GetValidBackoffStepsRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 54, HoiType.HoiMethodType.Status)]
		void GetValidBackoffStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte bounds shared in type by SetDriveCurrent and SetInitDriveCurrent, both of which
		/// take byte Percent.
		/// </summary>
		[HoiType(0, 54, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min,
                        out byte Max);
		/// <summary>
		/// GetValidCurrentPercentRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 55, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout);

		[HoiType(0, 55, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min,
                        out byte Max,
                        out HoiResult warnings );
		[HoiType(0, 55, HoiType.HoiMethodType.Status)]
		void GetValidCurrentPercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetCutoffFlowRate.
		/// </summary>
		[HoiType(0, 55, HoiType.HoiMethodType.Status)]
		void GetValidCutoffFlowRateRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidCutoffFlowRateRange with a time limit.
		/// </summary>
		[HoiType(0, 56, HoiType.HoiMethodType.Status)]
		void GetValidCutoffFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 56, HoiType.HoiMethodType.Status)]
		void GetValidCutoffFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 56, HoiType.HoiMethodType.Status)]
		void GetValidCutoffFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte bounds for DispensePercent; DispensePercentProbeControlled takes the same byte
		/// type.
		/// </summary>
		[HoiType(0, 56, HoiType.HoiMethodType.Status)]
		void GetValidDispensePercentRange(out byte Min,
                        out byte Max);
		/// <summary>
		/// GetValidDispensePercentRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 57, HoiType.HoiMethodType.Status)]
		void GetValidDispensePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout);

		[HoiType(0, 57, HoiType.HoiMethodType.Status)]
		void GetValidDispensePercentRange(out byte Min,
                        out byte Max,
                        out HoiResult warnings );
		[HoiType(0, 57, HoiType.HoiMethodType.Status)]
		void GetValidDispensePercentRange(out byte Min,
                        out byte Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for DispenseSteps and, by type, DispenseStepsProbeControlled.
		/// </summary>
		[HoiType(0, 57, HoiType.HoiMethodType.Status)]
		void GetValidDispenseStepsRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidDispenseStepsRange with a time limit.
		/// </summary>
		[HoiType(0, 58, HoiType.HoiMethodType.Status)]
		void GetValidDispenseStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 58, HoiType.HoiMethodType.Status)]
		void GetValidDispenseStepsRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 58, HoiType.HoiMethodType.Status)]
		void GetValidDispenseStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for DispenseVolume and, by type, DispenseVolumeProbeControlled.
		/// </summary>
		[HoiType(0, 58, HoiType.HoiMethodType.Status)]
		void GetValidDispenseVolumeRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidDispenseVolumeRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 59, HoiType.HoiMethodType.Status)]
		void GetValidDispenseVolumeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 59, HoiType.HoiMethodType.Status)]
		void GetValidDispenseVolumeRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 59, HoiType.HoiMethodType.Status)]
		void GetValidDispenseVolumeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetFlowRate.
		/// </summary>
		[HoiType(0, 59, HoiType.HoiMethodType.Status)]
		void GetValidFlowRateRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidFlowRateRange with a time limit.
		/// </summary>
		[HoiType(0, 60, HoiType.HoiMethodType.Status)]
		void GetValidFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 60, HoiType.HoiMethodType.Status)]
		void GetValidFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 60, HoiType.HoiMethodType.Status)]
		void GetValidFlowRateRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetReturnSteps.
		/// </summary>
		[HoiType(0, 60, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidReturnStepsRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 61, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 61, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 61, HoiType.HoiMethodType.Status)]
		void GetValidReturnStepsRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for the VolumeNl argument of SetSize.
		/// </summary>
		[HoiType(0, 61, HoiType.HoiMethodType.Status)]
		void GetValidSizeRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidSizeRange with a time limit.
		/// </summary>
		[HoiType(0, 62, HoiType.HoiMethodType.Status)]
		void GetValidSizeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 62, HoiType.HoiMethodType.Status)]
		void GetValidSizeRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 62, HoiType.HoiMethodType.Status)]
		void GetValidSizeRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetVolumetricAcceleration; SetAcceleration has its own query,
		/// GetValidAccelerationRange.
		/// </summary>
		[HoiType(0, 62, HoiType.HoiMethodType.Status)]
		void GetValidVolumetricAccelerationRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidVolumetricAccelerationRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 63, HoiType.HoiMethodType.Status)]
		void GetValidVolumetricAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 63, HoiType.HoiMethodType.Status)]
		void GetValidVolumetricAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 63, HoiType.HoiMethodType.Status)]
		void GetValidVolumetricAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Takes a RequestedVolume and returns a UInt32 volume rather than a bool. Because
		/// DispenseVolume takes the same type, the returned value can be passed straight to it.
		/// </summary>
		[HoiType(0, 63, HoiType.HoiMethodType.Status)]
		UInt32 ValidateDispenseVolume(UInt32 RequestedVolume);
		/// <summary>
		/// ValidateDispenseVolume with a time limit.
		/// </summary>
		[HoiType(0, 64, HoiType.HoiMethodType.Status)]
		UInt32 ValidateDispenseVolume(UInt32 RequestedVolume, System.TimeSpan timeout);

		[HoiType(0, 64, HoiType.HoiMethodType.Status)]
		UInt32 ValidateDispenseVolume(UInt32 RequestedVolume,
                        out HoiResult warnings );
		[HoiType(0, 64, HoiType.HoiMethodType.Status)]
		UInt32 ValidateDispenseVolume(UInt32 RequestedVolume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Aspirate-side twin of ValidateDispenseVolume, UInt32 in and out, matching
		/// AspirateVolume.
		/// </summary>
		[HoiType(0, 64, HoiType.HoiMethodType.Status)]
		UInt32 ValidateAspirateVolume(UInt32 RequestedVolume);
		/// <summary>
		/// ValidateAspirateVolume with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 65, HoiType.HoiMethodType.Status)]
		UInt32 ValidateAspirateVolume(UInt32 RequestedVolume, System.TimeSpan timeout);

		[HoiType(0, 65, HoiType.HoiMethodType.Status)]
		UInt32 ValidateAspirateVolume(UInt32 RequestedVolume,
                        out HoiResult warnings );
		[HoiType(0, 65, HoiType.HoiMethodType.Status)]
		UInt32 ValidateAspirateVolume(UInt32 RequestedVolume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// First of four configuration commands: save, load, load factory default and erase. None
		/// of them take device arguments, only the optional timeout and warnings.
		/// </summary>
		[HoiType(0, 65, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam();
		/// <summary>
		/// SaveConfigToNvRam with a time limit.
		/// </summary>
		[HoiType(0, 66, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(System.TimeSpan timeout);

		[HoiType(0, 66, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(out HoiResult warnings );
		[HoiType(0, 66, HoiType.HoiMethodType.Command)]
		void SaveConfigToNvRam(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Parameterless load command that pairs by name with SaveConfigToNvRam.
		/// </summary>
		[HoiType(0, 66, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam();
		/// <summary>
		/// LoadConfigFromNvRam with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 67, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(System.TimeSpan timeout);

		[HoiType(0, 67, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(out HoiResult warnings );
		[HoiType(0, 67, HoiType.HoiMethodType.Command)]
		void LoadConfigFromNvRam(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Parameterless command, distinct from LoadConfigFromNvRam.
		/// </summary>
		[HoiType(0, 67, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig();
		/// <summary>
		/// LoadFactoryDefaultConfig with a time limit.
		/// </summary>
		[HoiType(0, 68, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(System.TimeSpan timeout);

		[HoiType(0, 68, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(out HoiResult warnings );
		[HoiType(0, 68, HoiType.HoiMethodType.Command)]
		void LoadFactoryDefaultConfig(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Parameterless command completing the configuration group.
		/// </summary>
		[HoiType(0, 68, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig();
		/// <summary>
		/// EraseSavedConfig with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 69, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(System.TimeSpan timeout);

		[HoiType(0, 69, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(out HoiResult warnings );
		[HoiType(0, 69, HoiType.HoiMethodType.Command)]
		void EraseSavedConfig(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Same argument shape as Initialize: UInt32, Byte DriveCurrent, Byte eInitPhase. Only the
		/// first argument is named Velocity instead of FlowRate.
		/// </summary>
		[HoiType(0, 69, HoiType.HoiMethodType.Command)]
		void InitializeWithVelocity(UInt32 Velocity,
		                Byte DriveCurrent,
                        Byte eInitPhase);
		/// <summary>
		/// InitializeWithVelocity with a time limit after the three device arguments.
		/// </summary>
		[HoiType(0, 70, HoiType.HoiMethodType.Command)]
		void InitializeWithVelocity(UInt32 Velocity,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        System.TimeSpan timeout);

		/// <summary>
		/// InitializeWithVelocity returning a HoiResult in warnings.
		/// </summary>
		[HoiType(0, 70, HoiType.HoiMethodType.Command)]
		void InitializeWithVelocity(UInt32 Velocity,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        out HoiResult warnings );
		/// <summary>
		/// Full form: three device arguments, timeout, then the out HoiResult.
		/// </summary>
		[HoiType(0, 70, HoiType.HoiMethodType.Command)]
		void InitializeWithVelocity(UInt32 Velocity,
		                Byte DriveCurrent,
                        Byte eInitPhase,
                        System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Opens the velocity group, which mirrors the flow rate group member for member.
		/// SetVelocity matches SetFlowRate, SetAcceleration matches SetVolumetricAcceleration,
		/// SetInitVelocity matches SetInitFlowRate and SetCutoffVelocity matches SetCutoffFlowRate,
		/// each with a getter and a range query.
		/// </summary>
		[HoiType(0, 70, HoiType.HoiMethodType.Command)]
		void SetVelocity(UInt32 Velocity);
		/// <summary>
		/// SetVelocity with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 71, HoiType.HoiMethodType.Command)]
		void SetVelocity(UInt32 Velocity, System.TimeSpan timeout);

		[HoiType(0, 71, HoiType.HoiMethodType.Command)]
		void SetVelocity(UInt32 Velocity, out HoiResult warnings );
		[HoiType(0, 71, HoiType.HoiMethodType.Command)]
		void SetVelocity(UInt32 Velocity, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads velocity as UInt32.
		/// </summary>
		[HoiType(0, 71, HoiType.HoiMethodType.Status)]
		UInt32 GetVelocity();
		/// <summary>
		/// GetVelocity with a time limit.
		/// </summary>
		[HoiType(0, 72, HoiType.HoiMethodType.Status)]
		UInt32 GetVelocity(System.TimeSpan timeout);

		[HoiType(0, 72, HoiType.HoiMethodType.Status)]
		UInt32 GetVelocity(out HoiResult warnings );
		[HoiType(0, 72, HoiType.HoiMethodType.Status)]
		UInt32 GetVelocity(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetVelocity.
		/// </summary>
		[HoiType(0, 72, HoiType.HoiMethodType.Status)]
		void GetValidVelocityRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidVelocityRange with a TimeSpan limit after the outs.
		/// </summary>
		[HoiType(0, 73, HoiType.HoiMethodType.Status)]
		void GetValidVelocityRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 73, HoiType.HoiMethodType.Status)]
		void GetValidVelocityRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 73, HoiType.HoiMethodType.Status)]
		void GetValidVelocityRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 acceleration setter in the velocity group.
		/// </summary>
		[HoiType(0, 73, HoiType.HoiMethodType.Command)]
		void SetAcceleration(UInt32 Acceleration);
		/// <summary>
		/// SetAcceleration with a time limit.
		/// </summary>
		[HoiType(0, 74, HoiType.HoiMethodType.Command)]
		void SetAcceleration(UInt32 Acceleration, System.TimeSpan timeout);

		[HoiType(0, 74, HoiType.HoiMethodType.Command)]
		void SetAcceleration(UInt32 Acceleration, out HoiResult warnings );
		[HoiType(0, 74, HoiType.HoiMethodType.Command)]
		void SetAcceleration(UInt32 Acceleration, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the UInt32 written by SetAcceleration.
		/// </summary>
		[HoiType(0, 74, HoiType.HoiMethodType.Status)]
		UInt32 GetAcceleration();
		/// <summary>
		/// GetAcceleration with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 75, HoiType.HoiMethodType.Status)]
		UInt32 GetAcceleration(System.TimeSpan timeout);

		[HoiType(0, 75, HoiType.HoiMethodType.Status)]
		UInt32 GetAcceleration(out HoiResult warnings );
		[HoiType(0, 75, HoiType.HoiMethodType.Status)]
		UInt32 GetAcceleration(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetAcceleration.
		/// </summary>
		[HoiType(0, 75, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidAccelerationRange with a time limit.
		/// </summary>
		[HoiType(0, 76, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 76, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 76, HoiType.HoiMethodType.Status)]
		void GetValidAccelerationRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 init velocity setter, the same type as the Velocity argument of
		/// InitializeWithVelocity.
		/// </summary>
		[HoiType(0, 76, HoiType.HoiMethodType.Command)]
		void SetInitVelocity(UInt32 Velocity);
		/// <summary>
		/// SetInitVelocity with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 77, HoiType.HoiMethodType.Command)]
		void SetInitVelocity(UInt32 Velocity, System.TimeSpan timeout);

		[HoiType(0, 77, HoiType.HoiMethodType.Command)]
		void SetInitVelocity(UInt32 Velocity, out HoiResult warnings );
		[HoiType(0, 77, HoiType.HoiMethodType.Command)]
		void SetInitVelocity(UInt32 Velocity, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the UInt32 init velocity; no range query for it is declared.
		/// </summary>
		[HoiType(0, 77, HoiType.HoiMethodType.Status)]
		UInt32 GetInitVelocity();
		/// <summary>
		/// GetInitVelocity with a time limit.
		/// </summary>
		[HoiType(0, 78, HoiType.HoiMethodType.Status)]
		UInt32 GetInitVelocity(System.TimeSpan timeout);

		[HoiType(0, 78, HoiType.HoiMethodType.Status)]
		UInt32 GetInitVelocity(out HoiResult warnings );
		[HoiType(0, 78, HoiType.HoiMethodType.Status)]
		UInt32 GetInitVelocity(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 cutoff velocity setter.
		/// </summary>
		[HoiType(0, 78, HoiType.HoiMethodType.Command)]
		void SetCutoffVelocity(UInt32 CutoffVelocity);
		/// <summary>
		/// SetCutoffVelocity with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 79, HoiType.HoiMethodType.Command)]
		void SetCutoffVelocity(UInt32 CutoffVelocity, System.TimeSpan timeout);

		[HoiType(0, 79, HoiType.HoiMethodType.Command)]
		void SetCutoffVelocity(UInt32 CutoffVelocity, out HoiResult warnings );
		[HoiType(0, 79, HoiType.HoiMethodType.Command)]
		void SetCutoffVelocity(UInt32 CutoffVelocity, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Reads back the UInt32 cutoff velocity.
		/// </summary>
		[HoiType(0, 79, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffVelocity();
		/// <summary>
		/// GetCutoffVelocity with a time limit.
		/// </summary>
		[HoiType(0, 80, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffVelocity(System.TimeSpan timeout);

		[HoiType(0, 80, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffVelocity(out HoiResult warnings );
		[HoiType(0, 80, HoiType.HoiMethodType.Status)]
		UInt32 GetCutoffVelocity(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 bounds for SetCutoffVelocity.
		/// </summary>
		[HoiType(0, 80, HoiType.HoiMethodType.Status)]
		void GetValidCutoffVelocityRange(out UInt32 Min,
                        out UInt32 Max);
		/// <summary>
		/// GetValidCutoffVelocityRange with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 81, HoiType.HoiMethodType.Status)]
		void GetValidCutoffVelocityRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout);

		[HoiType(0, 81, HoiType.HoiMethodType.Status)]
		void GetValidCutoffVelocityRange(out UInt32 Min,
                        out UInt32 Max,
                        out HoiResult warnings );
		[HoiType(0, 81, HoiType.HoiMethodType.Status)]
		void GetValidCutoffVelocityRange(out UInt32 Min,
                        out UInt32 Max,
						System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Same UInt32 argument as DispenseVolume. Probe-controlled variants exist only on the
		/// dispense side: volume, percent and steps, with no aspirate counterparts.
		/// </summary>
		[HoiType(0, 81, HoiType.HoiMethodType.Command)]
		void DispenseVolumeProbeControlled(UInt32 Volume);
		/// <summary>
		/// DispenseVolumeProbeControlled with a time limit.
		/// </summary>
		[HoiType(0, 82, HoiType.HoiMethodType.Command)]
		void DispenseVolumeProbeControlled(UInt32 Volume, System.TimeSpan timeout);

		[HoiType(0, 82, HoiType.HoiMethodType.Command)]
		void DispenseVolumeProbeControlled(UInt32 Volume, out HoiResult warnings );
		[HoiType(0, 82, HoiType.HoiMethodType.Command)]
		void DispenseVolumeProbeControlled(UInt32 Volume, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// Byte argument like DispensePercent.
		/// </summary>
		[HoiType(0, 82, HoiType.HoiMethodType.Command)]
		void DispensePercentProbeControlled(byte Percent);
		/// <summary>
		/// DispensePercentProbeControlled with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 83, HoiType.HoiMethodType.Command)]
		void DispensePercentProbeControlled(byte Percent, System.TimeSpan timeout);

		[HoiType(0, 83, HoiType.HoiMethodType.Command)]
		void DispensePercentProbeControlled(byte Percent, out HoiResult warnings );
		[HoiType(0, 83, HoiType.HoiMethodType.Command)]
		void DispensePercentProbeControlled(byte Percent, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 argument like DispenseSteps.
		/// </summary>
		[HoiType(0, 83, HoiType.HoiMethodType.Command)]
		void DispenseStepsProbeControlled(UInt32 Steps);
		/// <summary>
		/// DispenseStepsProbeControlled with a time limit.
		/// </summary>
		[HoiType(0, 84, HoiType.HoiMethodType.Command)]
		void DispenseStepsProbeControlled(UInt32 Steps, System.TimeSpan timeout);

		[HoiType(0, 84, HoiType.HoiMethodType.Command)]
		void DispenseStepsProbeControlled(UInt32 Steps, out HoiResult warnings );
		[HoiType(0, 84, HoiType.HoiMethodType.Command)]
		void DispenseStepsProbeControlled(UInt32 Steps, System.TimeSpan timeout,
                        out HoiResult warnings ) ;

		/// <summary>
		/// UInt32 status value and the last member declared, so it occupies the final vtable slot;
		/// anything added to the interface goes after it.
		/// </summary>
		[HoiType(0, 84, HoiType.HoiMethodType.Status)]
		UInt32 GetInitTopOfStrokeEncoderCountDelta();
		/// <summary>
		/// GetInitTopOfStrokeEncoderCountDelta with a TimeSpan limit.
		/// </summary>
		[HoiType(0, 85, HoiType.HoiMethodType.Status)]
		UInt32 GetInitTopOfStrokeEncoderCountDelta(System.TimeSpan timeout);

		/// <summary>
		/// Returns the UInt32 and a HoiResult through warnings.
		/// </summary>
		[HoiType(0, 85, HoiType.HoiMethodType.Status)]
		UInt32 GetInitTopOfStrokeEncoderCountDelta(out HoiResult warnings );
		/// <summary>
		/// Last overload in the interface: timeout, then the out HoiResult.
		/// </summary>
		[HoiType(0, 85, HoiType.HoiMethodType.Status)]
		UInt32 GetInitTopOfStrokeEncoderCountDelta(System.TimeSpan timeout,
                        out HoiResult warnings ) ;

	}
}
