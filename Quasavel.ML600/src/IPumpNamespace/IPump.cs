using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.ML600.IPumpNamespace
{
    /// <summary>
    /// This interface provides access to certain pump config functions.
    /// </summary>
    [Guid("114593CE-EA09-4EAA-A695-0364E454C3C3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface IPump
    {

        //--------------------------------------------------------------
        #region Methods

        /// <summary>
        /// This method initializes the pump
        /// </summary>
        [HoiType(0, 1, HoiType.HoiMethodType.Command)]
        void InitializeDefault();
        /// <summary>
        /// Timeout variant of InitializeDefault.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void InitializeDefault(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings raised while initializing with default settings.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void InitializeDefault(out HoiResult warnings);
        /// <summary>
        /// Variant of InitializeDefault with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void InitializeDefault(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method initializes the pump
        /// </summary>
        [HoiType(0, 2, HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);
        /// <summary>
        /// Inlet and outlet are valve named positions passed as raw bytes. SyringeDriveCurrent is a
        /// byte as well, so it is limited to 0 to 255.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings raised while initializing with explicit flow rate, drive current
        /// and ports.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, out HoiResult warnings);
        /// <summary>
        /// Variant of Initialize with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Command)]
        void Initialize(uint SyringeFlowRate, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// Returns whether the pump has been initialized or not.
        /// </summary>
        [HoiType(0, 3, HoiType.HoiMethodType.Status)]
        bool IsInitialized();
        /// <summary>
        /// Status query. The initialized flag is the return value.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        bool IsInitialized(TimeSpan timeout);
        /// <summary>
        /// Returns warnings along with the initialized flag.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        bool IsInitialized(out HoiResult warnings);
        /// <summary>
        /// Variant of IsInitialized with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Status)]
        bool IsInitialized(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to aspirate to a port
        /// </summary>
        [HoiType(0, 4, HoiType.HoiMethodType.Command)]
        void AspirateFromPort(uint Volume, byte eNamedPosition);
        /// <summary>
        /// Volume is unsigned, so the amount drawn in cannot be negative. The port is a named
        /// position passed as a byte.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void AspirateFromPort(uint Volume, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the aspirate command.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void AspirateFromPort(uint Volume, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of AspirateFromPort with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void AspirateFromPort(uint Volume, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to Dispense to a port
        /// </summary>
        [HoiType(0, 5, HoiType.HoiMethodType.Command)]
        void DispenseToPort(uint Volume, byte eNamedPosition);
        /// <summary>
        /// Same parameter rules as AspirateFromPort, with the flow going the other way.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void DispenseToPort(uint Volume, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the dispense command.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void DispenseToPort(uint Volume, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of DispenseToPort with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void DispenseToPort(uint Volume, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method moves to an absoulte syringe position 
        /// </summary>
        [HoiType(0, 6, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPort(int VolumeNl, byte eNamedPosition);
        /// <summary>
        /// VolumeNl is a signed int, unlike the unsigned Volume of the relative moves, because it
        /// names a target position rather than an amount.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPort(int VolumeNl, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the absolute move.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPort(int VolumeNl, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of MoveAbsoluteWithPort with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPort(int VolumeNl, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to prime the syringe to the wash and waste ports  and back to the wash port.
        /// </summary>
        [HoiType(0, 7, HoiType.HoiMethodType.Command)]
        void PrimeDefault();
        /// <summary>
        /// Timeout variant of PrimeDefault.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void PrimeDefault(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from priming with the default ports.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void PrimeDefault(out HoiResult warnings);
        /// <summary>
        /// Variant of PrimeDefault with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void PrimeDefault(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to prime the syringe to the wash and waste ports  and back to the wash port.
        /// </summary>
        [HoiType(0, 8, HoiType.HoiMethodType.Command)]
        void Prime(byte eNamedPositionInlet, byte eNamedPositionOutlet);
        /// <summary>
        /// Prime with explicit inlet and outlet named positions instead of the defaults.
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void Prime(byte eNamedPositionInlet, byte eNamedPositionOutlet, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from priming with the given ports.
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void Prime(byte eNamedPositionInlet, byte eNamedPositionOutlet, out HoiResult warnings);
        /// <summary>
        /// Variant of Prime with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void Prime(byte eNamedPositionInlet, byte eNamedPositionOutlet, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to pause operations of the pump
        /// </summary>
        [HoiType(0, 9, HoiType.HoiMethodType.Command)]
        void Pause();
        /// <summary>
        /// Timeout variant of Pause.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void Pause(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from pausing.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void Pause(out HoiResult warnings);
        /// <summary>
        /// Variant of Pause with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void Pause(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to delete a queued pause
        /// </summary>
        [HoiType(0, 10, HoiType.HoiMethodType.Command)]
        void FlushQueuedPause();
        /// <summary>
        /// Removes a pause that is queued but has not yet run.
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from flushing the queued pause.
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(out HoiResult warnings);
        /// <summary>
        /// Variant of FlushQueuedPause with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void FlushQueuedPause(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used save the current configuration to NVRAM
        /// </summary>
        [HoiType(0, 11, HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam();
        /// <summary>
        /// Timeout variant of saving the pump configuration to NVRAM.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the save.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(out HoiResult warnings);
        /// <summary>
        /// Variant of SaveConfigToNvRam with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void SaveConfigToNvRam(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used load the current configuration from NVRAM
        /// </summary>
        [HoiType(0, 12, HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam();
        /// <summary>
        /// Timeout variant of loading the pump configuration from NVRAM.
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the load.
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(out HoiResult warnings);
        /// <summary>
        /// Variant of LoadConfigFromNvRam with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void LoadConfigFromNvRam(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to load the factory default configuration
        /// </summary>
        [HoiType(0, 13, HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig();
        /// <summary>
        /// Loads the factory default configuration in place of the current one.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from loading the factory defaults.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(out HoiResult warnings);
        /// <summary>
        /// Variant of LoadFactoryDefaultConfig with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void LoadFactoryDefaultConfig(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to erase the saved configuration from NVRAM
        /// </summary>
        [HoiType(0, 14, HoiType.HoiMethodType.Command)]
        void EraseSavedConfig();
        /// <summary>
        /// Erases the configuration saved in NVRAM.
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the erase.
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(out HoiResult warnings);
        /// <summary>
        /// Variant of EraseSavedConfig with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void EraseSavedConfig(TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method initializes the pump
        /// </summary>
        [HoiType(0, 15, HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet);
        /// <summary>
        /// Takes the same arguments as Initialize, except that the first one is SyringeVelocity
        /// instead of SyringeFlowRate.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from initializing with a velocity.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, out HoiResult warnings);
        /// <summary>
        /// Variant of InitializeWithVelocity with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void InitializeWithVelocity(uint SyringeVelocity, byte SyringeDriveCurrent, byte eValveNamedPositionInlet, byte eValveNamedPositionOutlet, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to aspirate to a port in step
        /// </summary>
        [HoiType(0, 16, HoiType.HoiMethodType.Command)]
        void AspirateFromPortInSteps(uint Steps, byte eNamedPosition);
        /// <summary>
        /// The amount is given in Steps instead of Volume and is unsigned, so it cannot be
        /// negative.
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Command)]
        void AspirateFromPortInSteps(uint Steps, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from aspirating by steps.
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Command)]
        void AspirateFromPortInSteps(uint Steps, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of AspirateFromPortInSteps with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Command)]
        void AspirateFromPortInSteps(uint Steps, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method is used to Dispense to a port in step
        /// </summary>
        [HoiType(0, 17, HoiType.HoiMethodType.Command)]
        void DispenseToPortInSteps(uint Steps, byte eNamedPosition);
        /// <summary>
        /// The step form of DispenseToPort. Steps is unsigned.
        /// </summary>
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void DispenseToPortInSteps(uint Steps, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from dispensing by steps.
        /// </summary>
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void DispenseToPortInSteps(uint Steps, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of DispenseToPortInSteps with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void DispenseToPortInSteps(uint Steps, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        /// <summary>
        /// This method moves to an absoulte syringe position in step
        /// </summary>
        [HoiType(0, 18, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPortInSteps(int Steps, byte eNamedPosition);
        /// <summary>
        /// Steps is a signed int here, because it is an absolute target position and not a step
        /// count.
        /// </summary>
        [HoiType(0, 19, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPortInSteps(int Steps, byte eNamedPosition, TimeSpan timeout);
        /// <summary>
        /// Returns the warnings from the absolute step move.
        /// </summary>
        [HoiType(0, 19, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPortInSteps(int Steps, byte eNamedPosition, out HoiResult warnings);
        /// <summary>
        /// Variant of MoveAbsoluteWithPortInSteps with both a timeout and warnings.
        /// </summary>
        [HoiType(0, 19, HoiType.HoiMethodType.Command)]
        void MoveAbsoluteWithPortInSteps(int Steps, byte eNamedPosition, TimeSpan timeout, out HoiResult warnings);
        #endregion

    }
}
