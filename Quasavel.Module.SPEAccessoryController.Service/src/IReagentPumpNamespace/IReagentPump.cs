using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
using Quasavel.Components.TransportLayer.Protocols;


namespace Quasavel.SPEAccessoryController.Service.IReagentPumpNamespace
{
    #region Interface descriptor: Quasavel::SPEAccessoryController::Service::IReagentPump

    /// <summary>
    /// Interface descriptor for coclass Quasavel::SPEAccessoryController::Service::IReagentPump implemented in process
    /// </summary>
    [ComVisible(true)]
    [Guid("BAC18C74-F167-4386-AC4B-BEB226905428")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IReagentPump
    {
        #region Initialize methods



        /// <summary>
        /// Initializes the Reagent Pump
        /// </summary>
        /// <param name="smart">if set to <c>true</c> [smart].</param>

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]

        void Initialize([MarshalAs(UnmanagedType.VariantBool)] bool smart);



        /// <summary>
        /// Initializes the Reagent Pump
        /// </summary>
        /// <param name="smart">if set to <c>true</c> [smart].</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]

        void Initialize([MarshalAs(UnmanagedType.VariantBool)] bool smart, TimeSpan timeout);



        /// <summary>
        /// Initializes the Reagent Pump
        /// </summary>
        /// <param name="smart">if set to <c>true</c> [smart].</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]

        void Initialize([MarshalAs(UnmanagedType.VariantBool)] bool smart, out HoiResult warnings);



        /// <summary>
        /// Initializes the Reagent Pump
        /// </summary>
        /// <param name="smart">if set to <c>true</c> [smart].</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]

        void Initialize([MarshalAs(UnmanagedType.VariantBool)] bool smart, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Property IsInitialized

        /// <summary>
        /// Gets if the device is initialized
        /// </summary>

        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.VariantBool)]
        bool IsInitialized{get;}

        #endregion

        #region Property IsConfigurationValid

        /// <summary>
        /// Gets if the configuration is valid
        /// </summary>

        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.VariantBool)]
        bool IsConfigurationValid{get;}

        #endregion



        #region Dispense method



        /// <summary>
        /// This method dispenses reagent/water outposition.
        /// </summary>
        /// <param name="volume">Volume in [ul] to dispense.</param>
        /// <param name="dispenseFlowRate">Dispense flow rate in [ul/s] to dispense.</param>
        /// <param name="aspirateFlowRate">Aspirate flow rate in [ul/s] used to bubble dispense, set to 0 for normal dispense mode.</param>

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]

        void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate);



        /// <summary>
        /// This method dispenses reagent/water outposition.
        /// </summary>
        /// <param name="volume">Volume in [ul] to dispense.</param>
        /// <param name="dispenseFlowRate">Dispense flow rate in [ul/s] to dispense.</param>
        /// <param name="aspirateFlowRate">Aspirate flow rate in [ul/s] used to bubble dispense, set to 0 for normal dispense mode.</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]

        void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, TimeSpan timeout);



        /// <summary>
        /// This method dispenses reagent/water outposition.
        /// </summary>
        /// <param name="volume">Volume in [ul] to dispense.</param>
        /// <param name="dispenseFlowRate">Dispense flow rate in [ul/s] to dispense.</param>
        /// <param name="aspirateFlowRate">Aspirate flow rate in [ul/s] used to bubble dispense, set to 0 for normal dispense mode.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]

        void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, out HoiResult warnings);



        /// <summary>
        /// This method dispenses reagent/water outposition.
        /// </summary>
        /// <param name="volume">Volume in [ul] to dispense.</param>
        /// <param name="dispenseFlowRate">Dispense flow rate in [ul/s] to dispense.</param>
        /// <param name="aspirateFlowRate">Aspirate flow rate in [ul/s] used to bubble dispense, set to 0 for normal dispense mode.</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]

        void Dispense(double volume, double dispenseFlowRate, double aspirateFlowRate, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region FillToVolume method



        /// <summary>
        /// This method fills the reagent pump syringe back to a target volume.
        /// </summary>
        /// <param name="volume">TargetVolume in [ul].</param>
        /// <param name="flowRate">Aspirate flow rate in [ul/s] must be 5.0 to 2000.0</param>

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]

        void FillToVolume(double volume, double flowRate);



        /// <summary>
        /// This method fills the reagent pump syringe back to a target volume.
        /// </summary>
        /// <param name="volume">TargetVolume in [ul].</param>
        /// <param name="flowRate">Aspirate flow rate in [ul/s] must be 5.0 to 2000.0</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]

        void FillToVolume(double volume, double flowRate, TimeSpan timeout);



        /// <summary>
        /// This method fills the reagent pump syringe back to a target volume.
        /// </summary>
        /// <param name="volume">TargetVolume in [ul].</param>
        /// <param name="flowRate">Aspirate flow rate in [ul/s] must be 5.0 to 2000.0</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]

        void FillToVolume(double volume, double flowRate, out HoiResult warnings);



        /// <summary>
        /// This method fills the reagent pump syringe back to a target volume.
        /// </summary>
        /// <param name="volume">TargetVolume in [ul].</param>
        /// <param name="flowRate">Aspirate flow rate in [ul/s] must be 5.0 to 2000.0</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]

        void FillToVolume(double volume, double flowRate, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Empty method



        /// <summary>
        /// This method empties the reagent pump syringe - should aspirate to recover any unused reagent
        /// </summary>
        /// <param name="flowRate">Flow rate in [ul/s] used to empty the syringe. must be 5.0 to 2000.0</param>

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]

        void Empty(double flowRate);



        /// <summary>
        /// This method empties the reagent pump syringe - should aspirate to recover any unused reagent
        /// </summary>
        /// <param name="flowRate">Flow rate in [ul/s] used to empty the syringe. must be 5.0 to 2000.0</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]

        void Empty(double flowRate, TimeSpan timeout);



        /// <summary>
        /// This method empties the reagent pump syringe - should aspirate to recover any unused reagent
        /// </summary>
        /// <param name="flowRate">Flow rate in [ul/s] used to empty the syringe. must be 5.0 to 2000.0</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]

        void Empty(double flowRate, out HoiResult warnings);



        /// <summary>
        /// This method empties the reagent pump syringe - should aspirate to recover any unused reagent
        /// </summary>
        /// <param name="flowRate">Flow rate in [ul/s] used to empty the syringe. must be 5.0 to 2000.0</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Command)]

        void Empty(double flowRate, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Property CurrentVolume

        /// <summary>
        /// Gets the CurrentVolume 0.0 to MaxFillVolume in microlitres
        /// </summary>

        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.R8)]
        double CurrentVolume{get;}

        #endregion



        #region GetDispenseLimits method



        /// <summary>
        /// This method gets the dispense limits applicable for current Reagent/water or Reagent Pump syringe type
        /// </summary>
        /// <param name="minFlow">MinFlow.</param>
        /// <param name="maxFlow">MaxFlow.</param>
        /// <param name="minVolume">MinVolume.</param>
        /// <param name="maxFillVolume">MaxFillVolume.</param>

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]

        void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume);



        /// <summary>
        /// This method gets the dispense limits applicable for current Reagent/water or Reagent Pump syringe type
        /// </summary>
        /// <param name="minFlow">MinFlow.</param>
        /// <param name="maxFlow">MaxFlow.</param>
        /// <param name="minVolume">MinVolume.</param>
        /// <param name="maxFillVolume">MaxFillVolume.</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]

        void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, TimeSpan timeout);



        /// <summary>
        /// This method gets the dispense limits applicable for current Reagent/water or Reagent Pump syringe type
        /// </summary>
        /// <param name="minFlow">MinFlow.</param>
        /// <param name="maxFlow">MaxFlow.</param>
        /// <param name="minVolume">MinVolume.</param>
        /// <param name="maxFillVolume">MaxFillVolume.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]

        void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, out HoiResult warnings);



        /// <summary>
        /// This method gets the dispense limits applicable for current Reagent/water or Reagent Pump syringe type
        /// </summary>
        /// <param name="minFlow">MinFlow.</param>
        /// <param name="maxFlow">MaxFlow.</param>
        /// <param name="minVolume">MinVolume.</param>
        /// <param name="maxFillVolume">MaxFillVolume.</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]

        void GetDispenseLimits(out double minFlow, out double maxFlow, out double minVolume, out double maxFillVolume, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Abort method



        /// <summary>
        /// Abort an in progress empty, dispense, or fill operation
        /// </summary>

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]

        void Abort();



        /// <summary>
        /// Abort an in progress empty, dispense, or fill operation
        /// </summary>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]

        void Abort(TimeSpan timeout);



        /// <summary>
        /// Abort an in progress empty, dispense, or fill operation
        /// </summary>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]

        void Abort(out HoiResult warnings);



        /// <summary>
        /// Abort an in progress empty, dispense, or fill operation
        /// </summary>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]

        void Abort(TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Property AvailableSources

        /// <summary>
        /// a bit mask of available sources
        /// </summary>

        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.I1)]
        byte AvailableSources{get;}

        #endregion

        #region Property SelectedSource

        /// <summary>
        /// Get or Set the source
        /// </summary>

        [HoiType(0, 12, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [HoiType(0, 11, HoiTypeAttribute.HoiMethodType.Command)]
        [return:MarshalAs(UnmanagedType.I1)]
        byte SelectedSource{get;[param:MarshalAs(UnmanagedType.I1)]set;}

        #endregion

        #region Property AvailableSensors

        /// <summary>
        /// a bit mask of available sensors
        /// </summary>

        [HoiType(0, 13, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.I1)]
        byte AvailableSensors{get;}

        #endregion

        #region Property GetSourceSensorEnabled method



        /// <summary>
        /// Get the sensor state for the desired source sensor combination
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetSourceSensorEnabled(byte source);



        /// <summary>
        /// Get the sensor state for the desired source sensor combination
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetSourceSensorEnabled(byte source, TimeSpan timeout);



        /// <summary>
        /// Get the sensor state for the desired source sensor combination
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetSourceSensorEnabled(byte source, out HoiResult warnings);



        /// <summary>
        /// Get the sensor state for the desired source sensor combination
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 14, HoiTypeAttribute.HoiMethodType.Status)]

        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool GetSourceSensorEnabled(byte source, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region SetSourceSensorEnabled method



        /// <summary>
        /// Specify to enable/disable the desired source sensor
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="enabled">Enabled - <c>true</c> to enable; <c>false</c> to disable</param>

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]

        void SetSourceSensorEnabled(byte source, [MarshalAs(UnmanagedType.VariantBool)] bool enabled);



        /// <summary>
        /// Specify to enable/disable the desired source sensor
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="enabled">Enabled - <c>true</c> to enable; <c>false</c> to disable</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]

        void SetSourceSensorEnabled(byte source, [MarshalAs(UnmanagedType.VariantBool)] bool enabled, TimeSpan timeout);



        /// <summary>
        /// Specify to enable/disable the desired source sensor
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="enabled">Enabled - <c>true</c> to enable; <c>false</c> to disable</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]

        void SetSourceSensorEnabled(byte source, [MarshalAs(UnmanagedType.VariantBool)] bool enabled, out HoiResult warnings);



        /// <summary>
        /// Specify to enable/disable the desired source sensor
        /// </summary>
        /// <param name="source">Source - one of the source constants</param>
        /// <param name="enabled">Enabled - <c>true</c> to enable; <c>false</c> to disable</param>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 15, HoiTypeAttribute.HoiMethodType.Command)]

        void SetSourceSensorEnabled(byte source, [MarshalAs(UnmanagedType.VariantBool)] bool enabled, TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region ResetEnabledSensors method



        /// <summary>
        /// Resets the available (enabled) sensors
        ///
        /// This provides a method to restore or reset the sensor states in the configuration
        ///
        /// This method restores the sensor settings from the configuration file using the underlying
        /// GetSourceSensorEnabled method.
        ///
        /// </summary>

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]

        void ResetEnabledSensors();



        /// <summary>
        /// Resets the available (enabled) sensors
        ///
        /// This provides a method to restore or reset the sensor states in the configuration
        ///
        /// This method restores the sensor settings from the configuration file using the underlying
        /// GetSourceSensorEnabled method.
        ///
        /// </summary>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]

        void ResetEnabledSensors(TimeSpan timeout);



        /// <summary>
        /// Resets the available (enabled) sensors
        ///
        /// This provides a method to restore or reset the sensor states in the configuration
        ///
        /// This method restores the sensor settings from the configuration file using the underlying
        /// GetSourceSensorEnabled method.
        ///
        /// </summary>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]

        void ResetEnabledSensors(out HoiResult warnings);



        /// <summary>
        /// Resets the available (enabled) sensors
        ///
        /// This provides a method to restore or reset the sensor states in the configuration
        ///
        /// This method restores the sensor settings from the configuration file using the underlying
        /// GetSourceSensorEnabled method.
        ///
        /// </summary>
        /// <param name="timeout">Hoi wil throw an excption when the given timeout exceeds.</param>
        /// <param name="warnings">Will receive HoiResult with warnings received from server.</param>

        [HoiType(0, 16, HoiTypeAttribute.HoiMethodType.Command)]

        void ResetEnabledSensors(TimeSpan timeout, out HoiResult warnings);

        #endregion


        #region Property RemainingDispenseVolume

        /// <summary>
        /// Gets the Remaining Dispense Volume in microlitres
        /// </summary>

        [HoiType(0, 17, HoiTypeAttribute.HoiMethodType.Status)]

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]

        [return:MarshalAs(UnmanagedType.R8)]
        double RemainingDispenseVolume{get;}

        #endregion

    }
    #endregion // Interface descriptor: Quasavel::SPEAccessoryController::Service::IReagentPump
}
