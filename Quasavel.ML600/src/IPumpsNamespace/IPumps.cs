using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;
namespace Quasavel.ML600.IPumpsNamespace
{
    #region ENUMS

 /// <summary>
    /// Defines the synchronized operations the pumps can perform. 
    /// </summary>
    [Guid("D786C0DA-179C-4DB1-B41C-EE7196DB9D91")]
    [ComVisible(true)]
    public enum PRIME_SELECT_SIDES
    {
        /// <summary>
        /// Implicit values are BOTH = 0, LEFT = 1 and RIGHT = 2. PrimeBySide takes this choice as a
        /// plain byte, so callers cast a member to byte. Reordering or inserting members would
        /// change the number sent for each side.
        /// </summary>
        PRIME_SELECT_SIDES_BOTH,
        /// <summary>
        /// LEFT is 1 only because it sits second in the declaration order.
        /// </summary>
        PRIME_SELECT_SIDES_LEFT,
        /// <summary>
        /// RIGHT is 2. A byte outside 0 to 2 has no matching member here.
        /// </summary>
        PRIME_SELECT_SIDES_RIGHT
    }
    
    #endregion
    
/// <summary>
    /// Performs syringe actions
    /// </summary>
    [Guid("898A0F8C-03A1-4347-8F23-0EA1A865E1EB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IPumps
    {
/// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(1), HoiType.HoiMethodType.Command)]
        void InitializeDefault();

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(2), HoiType.HoiMethodType.Command)]
        void InitializeDefault(TimeSpan timeout);

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(2), HoiType.HoiMethodType.Command)]
        void InitializeDefault(out HoiResult warnings);

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(2), HoiType.HoiMethodType.Command)]
        void InitializeDefault(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Same as InitializeDefault, but allows setting the plunger flow rate to each syringe and the drive current to each syringe.
        /// </summary>
        [HoiType((byte)(0), (ushort)(2), HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight);

        /// <summary>
        /// Same as InitializeDefault, but allows setting the plunger flow rate to each syringe and the drive current to each syringe.
        /// </summary>
        [HoiType((byte)(0), (ushort)(3), HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout);

        /// <summary>
        /// Same as InitializeDefault, but allows setting the plunger flow rate to each syringe and the drive current to each syringe.
        /// </summary>
        [HoiType((byte)(0), (ushort)(3), HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, out HoiResult warnings);

        /// <summary>
        /// Same as InitializeDefault, but allows setting the plunger flow rate to each syringe and the drive current to each syringe.
        /// </summary>
        [HoiType((byte)(0), (ushort)(3), HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRateLeft, uint SyringeFlowRateRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Status query returning whether both syringes are initialized. The Initialize and
        /// InitializeDefault commands require the uninitialized state, so this is the check to make
        /// before calling them. This parameterless overload is tagged with method number 3, while
        /// the other three overloads are tagged 4. Keep these attribute numbers unchanged unless
        /// the receiving side is changed to match.
        /// </summary>
        [HoiType((byte)(0), (ushort)(3), HoiType.HoiMethodType.Status)]
        bool AreInitialized();

        /// <summary>
        /// Same query, with an explicit timeout for the call.
        /// </summary>
        [HoiType((byte)(0), (ushort)(4), HoiType.HoiMethodType.Status)]
        bool AreInitialized(TimeSpan timeout);

        /// <summary>
        /// Same query, with any warnings from the device returned in the out parameter rather than
        /// dropped.
        /// </summary>
        [HoiType((byte)(0), (ushort)(4), HoiType.HoiMethodType.Status)]
        bool AreInitialized(out HoiResult warnings);

        /// <summary>
        /// Same query, with both an explicit timeout and warnings returned.
        /// </summary>
        [HoiType((byte)(0), (ushort)(4), HoiType.HoiMethodType.Status)]
        bool AreInitialized(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(4), HoiType.HoiMethodType.Command)]
        void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(5), HoiType.HoiMethodType.Command)]
        void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(5), HoiType.HoiMethodType.Command)]
        void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(5), HoiType.HoiMethodType.Command)]
        void AspirateFromPorts(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after asprirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(5), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after asprirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(6), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after asprirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(6), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after asprirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(6), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(6), HoiType.HoiMethodType.Command)]
        void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(7), HoiType.HoiMethodType.Command)]
        void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(7), HoiType.HoiMethodType.Command)]
        void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(7), HoiType.HoiMethodType.Command)]
        void MoveAbsolute(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(7), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(8), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(8), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(8), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithDelay(int VolumeNlLeft, int VolumeNlRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// Primes the syringes and tubings with the system fluid.(Aligns valves then primes each syringe and valve pointing outward (proxFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(8), HoiType.HoiMethodType.Command)]
        void PrimeDefault();

        /// <summary>
        /// Primes the syringes and tubings with the system fluid.(Aligns valves then primes each syringe and valve pointing outward (proxFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(9), HoiType.HoiMethodType.Command)]
        void PrimeDefault(TimeSpan timeout);

        /// <summary>
        /// Primes the syringes and tubings with the system fluid.(Aligns valves then primes each syringe and valve pointing outward (proxFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(9), HoiType.HoiMethodType.Command)]
        void PrimeDefault(out HoiResult warnings);

        /// <summary>
        /// Primes the syringes and tubings with the system fluid.(Aligns valves then primes each syringe and valve pointing outward (proxFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(9), HoiType.HoiMethodType.Command)]
        void PrimeDefault(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(9), HoiType.HoiMethodType.Command)]
        void Pause();

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(10), HoiType.HoiMethodType.Command)]
        void Pause(TimeSpan timeout);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(10), HoiType.HoiMethodType.Command)]
        void Pause(out HoiResult warnings);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(10), HoiType.HoiMethodType.Command)]
        void Pause(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(10), HoiType.HoiMethodType.Command)]
        void FlushQueuedPause();

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(11), HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(TimeSpan timeout);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(11), HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(out HoiResult warnings);

        /// <summary>
        /// Immediately stops the current plunger command on both syringes. Any additional queued plunger commands will be ignored until 'Flush Queued Pause' is called.
        /// </summary>
        [HoiType((byte)(0), (ushort)(11), HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Saves the current syringe configuration to NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(11), HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam();

        /// <summary>
        /// Saves the current syringe configuration to NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(12), HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(TimeSpan timeout);

        /// <summary>
        /// Saves the current syringe configuration to NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(12), HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(out HoiResult warnings);

        /// <summary>
        /// Saves the current syringe configuration to NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(12), HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(TimeSpan timeout, out HoiResult warnings);

/// <summary>
        /// Load the syringe configuration from NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(12), HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam();

        /// <summary>
        /// Load the syringe configuration from NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(13), HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(TimeSpan timeout);

        /// <summary>
        /// Load the syringe configuration from NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(13), HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(out HoiResult warnings);

        /// <summary>
        /// Load the syringe configuration from NV ram.
        /// </summary>
        [HoiType((byte)(0), (ushort)(13), HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// Returns the syringes back to the factory default configuration.
        /// </summary>
        [HoiType((byte)(0), (ushort)(13), HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig();

        /// <summary>
        /// Returns the syringes back to the factory default configuration.
        /// </summary>
        [HoiType((byte)(0), (ushort)(14), HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(TimeSpan timeout);

        /// <summary>
        /// Returns the syringes back to the factory default configuration.
        /// </summary>
        [HoiType((byte)(0), (ushort)(14), HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(out HoiResult warnings);

        /// <summary>
        /// Returns the syringes back to the factory default configuration.
        /// </summary>
        [HoiType((byte)(0), (ushort)(14), HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(TimeSpan timeout, out HoiResult warnings);


        /// <summary>
        /// Clears the pump's configuration from NVRAM.
        /// </summary>
        [HoiType((byte)(0), (ushort)(14), HoiType.HoiMethodType.Command)]
        void EraseSavedConfig();

        /// <summary>
        /// Clears the pump's configuration from NVRAM.
        /// </summary>
        [HoiType((byte)(0), (ushort)(15), HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(TimeSpan timeout);

        /// <summary>
        /// Clears the pump's configuration from NVRAM.
        /// </summary>
        [HoiType((byte)(0), (ushort)(15), HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(out HoiResult warnings);

        /// <summary>
        /// Clears the pump's configuration from NVRAM.
        /// </summary>
        [HoiType((byte)(0), (ushort)(15), HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(15), HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight);

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(16), HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout);

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(16), HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, out HoiResult warnings);

        /// <summary>
        /// Requires both syringes be in an uninitialized state
        /// </summary>
        [HoiType((byte)(0), (ushort)(16), HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocityLeft, uint SyringeVelocityRight, byte SyringeDriveCurrentLeft, byte SyringeDriveCurrentRight, byte eValveNamedPositionInletLeft, byte eValveNamedPositionInletRight, byte eValveNamedPositionOutletLeft, byte eValveNamedPositionOutletRight, TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(16), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(17), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(17), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings);

        /// <summary>
        /// Moves the syringe(s) away from the reference point in order to draw in reagents.
        /// </summary>
        [HoiType((byte)(0), (ushort)(17), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after aspirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(17), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after aspirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(18), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after aspirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(18), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings);

        /// <summary>
        /// Same as AspirateFromPorts, but adds an additional wait at the reference point after aspirating the commanded volume.
        /// </summary>
        [HoiType((byte)(0), (ushort)(18), HoiType.HoiMethodType.Command)]
        void AspirateFromPortsInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(18), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(19), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(19), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateIn but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(19), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInSteps(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, TimeSpan timeout, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(19), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(20), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(20), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, out HoiResult warnings);

        /// <summary>
        /// Same function as MoveAspirateInWithDelay but backlash is not compensated so the bubbles are positioned absolutely.
        /// </summary>
        [HoiType((byte)(0), (ushort)(20), HoiType.HoiMethodType.Command)]
        void MoveAbsoluteInStepsWithDelay(int StepsLeft, int StepsRight, byte eNamedPositionLeft, byte eNamedPositionRight, uint SyringeDelayLeft, uint SyringeDelayRight, TimeSpan timeout, out HoiResult warnings);


/// <summary>
        /// Primes the saringge(s) and tubing with the specified fluid.Aligns valves then primes each syringe and valve pointing inward (defFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(20), HoiType.HoiMethodType.Command)]
        void PrimeBySide(byte ePrimeSelectSides);

        /// <summary>
        /// Primes the saringge(s) and tubing with the specified fluid.Aligns valves then primes each syringe and valve pointing inward (defFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void PrimeBySide(byte ePrimeSelectSides, TimeSpan timeout);

        /// <summary>
        /// Primes the saringge(s) and tubing with the specified fluid.Aligns valves then primes each syringe and valve pointing inward (defFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void PrimeBySide(byte ePrimeSelectSides, out HoiResult warnings);

        /// <summary>
        /// Primes the saringge(s) and tubing with the specified fluid.Aligns valves then primes each syringe and valve pointing inward (defFluid)
        /// </summary>
        [HoiType((byte)(0), (ushort)(21), HoiType.HoiMethodType.Command)]
        void PrimeBySide(byte ePrimeSelectSides, TimeSpan timeout, out HoiResult warnings);
    }
}
