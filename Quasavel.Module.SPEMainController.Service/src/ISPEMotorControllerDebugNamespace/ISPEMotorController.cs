namespace Quasavel.SPEMainController.Service.ISPEMotorControllerDebugNamespace
{
    using System;
    using System.Diagnostics;
    using static Quasavel.Components.TransportLayer.ObjectInterfaceCommunication.GeneratedAssemblyBaseClass;
    using Quasavel.Components.TransportLayer.Protocols;
    using ISPEMotorControlNamespace;
    using System.Runtime.InteropServices;

    #region Error Enumeration

    /// <summary>
    /// IDL enumeration that describes an error
    /// </summary>
    [ComVisible(true)]
    [Guid("34A96C32-891B-40A5-81DE-F8A218BB075B")]
    public enum Error : ushort
    {
        /// <summary>
        /// Invalid confirmation code.
        /// </summary>
        InvalidConformationCode = 3841,

        /// <summary>
        /// Lock can not be performed due to interface is locked by another client.
        /// </summary>
        InterfaceIsLocked = 3842,

        /// <summary>
        /// Dispenser motor is not present.
        /// </summary>
        DispenserMotorNotPresent = 3843
    }
    #endregion

    #region ISPEMotorControllerDebug Interface Description

    /// <summary>
    /// IDL interface that describes the ISPEMotorControllerDebug Interface
    /// </summary>
    [ComVisible(true)]
    [Guid("286D6F98-D1CB-41F3-A251-75B0838D364D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISPEMotorControllerDebug
    {
        #region Unlock

        /// <summary>
        /// Will unlock the serving interface in order for this client to be able to execute command that could change the state of the controller
        /// </summary>
        /// <param name="confirmationCode">arbitrary code to be confirmed by the controller, code has to be larger then 9999</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Unlock(uint confirmationCode);

        /// <summary>
        /// Will unlock the serving interface in order for this client to be able to execute command that could change the state of the controller
        /// </summary>
        /// <param name="confirmationCode">arbitrary code to be confirmed by the controller, code has to be larger then 9999</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Unlock(uint confirmationCode, TimeSpan timeout);

        /// <summary>
        /// Will unlock the serving interface in order for this client to be able to execute command that could change the state of the controller
        /// </summary>
        /// <param name="confirmationCode">arbitrary code to be confirmed by the controller, code has to be larger then 9999</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Unlock(uint confirmationCode, out HoiResult warnings);

        /// <summary>
        /// Will unlock the serving interface in order for this client to be able to execute command that could change the state of the controller
        /// </summary>
        /// <param name="confirmationCode">arbitrary code to be confirmed by the controller, code has to be larger then 9999</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 1, HoiTypeAttribute.HoiMethodType.Command)]
        void Unlock(uint confirmationCode, TimeSpan timeout, out HoiResult warnings);

        #endregion

        #region Lock

        /// <summary>
        /// Will lock the serving interface to this client.
        /// All other commands that try to write to this interface will return an error.
        /// Some states could be lost due to this command.
        /// Always Unlock the interface after executing commands on this interface.
        /// </summary>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Lock();

        /// <summary>
        /// Will lock the serving interface to this client.
        /// All other commands that try to write to this interface will return an error.
        /// Some states could be lost due to this command.
        /// Always Unlock the interface after executing commands on this interface.
        /// </summary>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Lock(TimeSpan timeout);

        /// <summary>
        /// Will lock the serving interface to this client.
        /// All other commands that try to write to this interface will return an error.
        /// Some states could be lost due to this command.
        /// Always Unlock the interface after executing commands on this interface.
        /// </summary>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Lock(out HoiResult warnings);

        /// <summary>
        /// Will lock the serving interface to this client.
        /// All other commands that try to write to this interface will return an error.
        /// Some states could be lost due to this command.
        /// Always Unlock the interface after executing commands on this interface.
        /// </summary>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 2, HoiTypeAttribute.HoiMethodType.Command)]
        void Lock(TimeSpan timeout, out HoiResult warnings);

        #endregion

        #region GetA2DSpecs

        /// <summary>
        /// Gets the reference voltage and resolution of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="resolution">the resolution</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution);

        /// <summary>
        /// Gets the reference voltage and resolution of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="resolution">the resolution</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, TimeSpan timeout);

        /// <summary>
        /// Gets the reference voltage and resolution of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="resolution">the resolution</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, out HoiResult warnings);

        /// <summary>
        /// Gets the reference voltage and resolution of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="resolution">the resolution</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 3, HoiTypeAttribute.HoiMethodType.Status)]
        void GetA2DSpecs(out float referenceVoltage, out uint resolution, TimeSpan timeout, out HoiResult warnings);

        #endregion

        #region SetReferenceVoltage

        /// <summary>
        /// Sets the reference voltage of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(float referenceVoltage);

        /// <summary>
        /// Sets the reference voltage of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(float referenceVoltage, TimeSpan timeout);

        /// <summary>
        /// Sets the reference voltage of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(float referenceVoltage, out HoiResult warnings);

        /// <summary>
        /// Sets the reference voltage of the A/D converter
        /// </summary>
        /// <param name="referenceVoltage">the reference voltage</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 4, HoiTypeAttribute.HoiMethodType.Command)]
        void SetReferenceVoltage(float referenceVoltage, TimeSpan timeout, out HoiResult warnings);

        #endregion

        #region MotorControlState

        /// <summary>
        /// Gets or sets the <c>MotorControlState</c> property
        /// </summary>
        [HoiType(0, 5, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 6, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SPEMotorControlStatesID MotorControlState
        {
            // Read through HOI method 6.
            get;

            // Written through HOI method 5, which is a Write command. By the Lock documentation, a
            // write from a client that does not hold the lock returns an error.
            set;
        }

        #endregion

        #region UpperLifterMaxDisplacementFromInitPosition

        /// <summary>
        /// Gets or sets the <c>UpperLifterMaxDisplacementFromInitPosition</c> property
        /// </summary>
        [HoiType(0, 7, HoiTypeAttribute.HoiMethodType.Command)]
        [HoiType(0, 8, HoiTypeAttribute.HoiMethodType.Status)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        float UpperLifterMaxDisplacementFromInitPosition
        {
            // Read through HOI method 8.
            get;

            // Written through HOI method 7. The property name describes this as a maximum
            // displacement measured from the initial position of the upper lifter.
            set;
        }

        #endregion

        #region SetHardwareVersion

        /// <summary>
        /// Sets the hardware version
        /// </summary>
        /// <param name="version">the hardware version</param>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareVersion(sbyte version);

        /// <summary>
        /// Sets the hardware version
        /// </summary>
        /// <param name="version">the hardware version</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareVersion(sbyte version, TimeSpan timeout);

        /// <summary>
        /// Sets the hardware version
        /// </summary>
        /// <param name="version">the hardware version</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareVersion(sbyte version, out HoiResult warnings);

        /// <summary>
        /// Sets the hardware version
        /// </summary>
        /// <param name="version">the hardware version</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 9, HoiTypeAttribute.HoiMethodType.Command)]
        void SetHardwareVersion(sbyte version, TimeSpan timeout, out HoiResult warnings);

        #endregion

        #region SetDispenserMotorPresent

        /// <summary>
        /// Sets whether the dispenser motor is present
        /// </summary>
        /// <param name="present">whether the dispenser motor is present</param>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDispenserMotorPresent(bool present);

        /// <summary>
        /// Sets whether the dispenser motor is present
        /// </summary>
        /// <param name="present">whether the dispenser motor is present</param>
        /// <param name="timeout">HOI parameter</param>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDispenserMotorPresent(bool present, TimeSpan timeout);

        /// <summary>
        /// Sets whether the dispenser motor is present
        /// </summary>
        /// <param name="present">whether the dispenser motor is present</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDispenserMotorPresent(bool present, out HoiResult warnings);

        /// <summary>
        /// Sets whether the dispenser motor is present
        /// </summary>
        /// <param name="present">whether the dispenser motor is present</param>
        /// <param name="timeout">HOI parameter</param>
        /// <param name="warnings">HOI parameter</param>
        [HoiType(0, 10, HoiTypeAttribute.HoiMethodType.Command)]
        void SetDispenserMotorPresent(bool present, TimeSpan timeout, out HoiResult warnings);

        #endregion
    }
    #endregion

    /// <summary>
    /// This is a separate type from ISPEMotorControlNamespace.SPEMotorControlStatesID, with its own
    /// GUID. Values do not convert implicitly between the two, so a cast is needed.
    /// </summary>
    [ComVisible(true)]
    [Guid("54566D03-A55C-40A9-B347-F2EAC32EDE10")]
    public enum SPEMotorControlStatesID
    {
        /// <summary>
        /// The numbering matches the enum in ISPEMotorControlNamespace for 0 to 19. Keep the two in
        /// step when adding members.
        /// </summary>
        Uninitialized = 0,

        Ready = 1,

        FilterPlatePlaced = 2,

        FilterPlateClamped = 3,

        CollectionPlatePlaced = 4,

        IntegrationAreaPlateStack = 5,

        CollectionPlateInProcessArea = 6,

        EvaporatorInIntegrationArea = 7,

        EvaporatorInProcessAreaPhase1 = 8,

        EvaporatorInProcessAreaPhase2 = 9,

        /// <summary>
        /// Priming states occupy 10 to 15.
        /// </summary>
        PrimingReady = 10,

        PrimingFilterPlatePlaced = 11,

        PrimingFilterPlateClamped = 12,

        PrimingCollectionPlateInProcessArea = 13,

        PrimingCollectionPlatePlaced = 14,

        PrimingIntegrationAreaPlateStack = 15,

        /// <summary>
        /// Dispensing states start at 16. This copy ends at 19.
        /// </summary>
        DispensingFilterPlateInDispensingArea = 16,

        DispensingCollectionPlateInDispensingArea = 17,

        DispensingCollectionPlatePlacedInDispensingArea = 18,

        DispensingIntegrationAreaPlateStackInDispensingArea = 19
    }
}
