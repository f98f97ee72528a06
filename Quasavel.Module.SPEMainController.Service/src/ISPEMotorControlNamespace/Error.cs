using System;
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.Service.ISPEMotorControlNamespace
{

    #region Enum Type Error
    /// <summary>
    /// An enumeration of possible error codes that can occur in this component
    /// </summary>
    [ComVisible(true)]
    [Guid("130DF7A1-254C-4EF0-9793-D36171DA28FC")]
    public enum Error : ushort
    {
        /// <summary>The command is no allowed in the controller's current context.</summary>
        InvalidCommand = 0xf01,

        /// <summary>A plate is in the motors at startup and could not be ejected</summary>
        FilterPlateDetectedDuringInitialization = 0xf02,

        /// <summary>A plate is in the motors at startup and could not be ejected</summary>
        CollectionPlateDetectedDuringInitialization = 0xf03,

        /// <summary>filter plate adapter missing during startup</summary>
        FilterPlateAdapterNotDetectedDuringInitialization = 0xf04, 

        /// <summary>waste tray is missing during startup</summary>
        WasteTrayNotDetectedDuringInitialization = 0xf05, 

        /// <summary>The plate is not long enough for the clamps to engage</summary>
        FilterPlateTooShort = 0xf06,

        /// <summary>The filter plate that was detected had pipette nozzles that are too long</summary>
        FilterPlateNozzlesTooLong = 0xf07,

        /// <summary>The filter plate that was detected had pipette nozzles that are too short</summary>
        FilterPlateNozzlesTooShort = 0xf08,

        /// <summary>Filter plate and collection plate combination is too tall for pipetting</summary>
        FilterPlateCollectionPlateComboTooLarge = 0xf09,

        /// <summary>Filter plate and collection plate combination with effective nozzle height is out of range</summary>
        FilterPlateCollectionPlateComboTooLargeDueToEffectiveNozzleHeight = 0xf0a,

        /// <summary>Filter plate and collectino plate is out of range and only one of the two is wrong</summary>
        FilterPlateCollectionPlateComboTooLargeDueToEitherEffectiveNozzleHeightOrCollectionPlateOffset = 0xf0b,

        /// <summary>Nozzle penetration is too great for the collection plate</summary>
        NozzlePenetrationTooGreat = 0xf0c,

        /// <summary>Dispensing functionality is not availble on the current hardware configuration</summary>
        DispensingNotSupportedWithCurrentHardware = 0xf0d,

        /// <summary>Dispensing functionality is not available if dispensing arm has not been initialized.</summary>
        DispensingArmNotPresent = 0xf0e,

        /// <summary>Evaporator plate adapter missing during startup</summary>
        EvaporatorDetectedDuringInitialization = 0xf0f
    }
    #endregion Enum Type Error
}
