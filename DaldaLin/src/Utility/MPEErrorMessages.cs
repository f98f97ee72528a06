/*
 * Gathers the library's fixed failure text as internal string constants, grouped into connection
 * and configuration problems, parameter validation, evaporator and dispenser checks, and device
 * creation. Callers either use a constant verbatim or pass it to string.Format. A trailing _N in a
 * name counts the composite-format placeholders in its text, so it needs exactly N arguments in
 * order. Every name without that suffix holds no braces and is used as it stands.
 */
namespace DaldaLin.Utility
{
    /// <summary>
    /// Localizable error strings that may be returned from the MPE library
    /// </summary>
    internal static class MPEErrorMessages
	{
  #region Connection Error Messages

        internal const string ConnectDevicesError                       = "MPE ComLink No devices found.";

        /// <summary>
        /// These texts and the others containing ² hold a non-ASCII superscript character, so the
        /// file must be saved in an encoding that keeps it, or the reported messages change.
        /// </summary>
        internal const string AccessoryControllerNotConnected           = "MPE² Accessory Controller not connected.";
        internal const string DispenserNotConnected                     = "MPE² Dispenser ComLink not connected.";
        internal const string EvaporatorNotConnected                    = "MPE² Evaporator ComLink not connected.";

        internal const string HeaterStatusError                         = "GetHeaterStatus failed to return status.";

        /// <summary>
        /// {0} takes the missing file's name; the text quotes GetSourceConfiguration() by name, so
        /// renaming that operation means editing this message too.
        /// </summary>
        internal const string ConfigurationFileMissing_1                = "Configuration file {0} missing. GetSourceConfiguration() must be executed to generate the xml configuration file. The file may be edited.";
        internal const string ConfigurationElementMissing_1             = "Configuration Element {0} null or not convertable";
        /// <summary>
        /// Differs from GetConfigurationNoSource below: this one names the xml file through {0},
        /// while that one reports an empty answer from the instrument and takes no argument.
        /// </summary>
        internal const string ConfigurationNoSource_1                   = "No sources found in {0} xml file";
        internal const string GetConfigurationNoSource                  = "No sources returned from the MPE²";

        internal const string SourceConfigSaveError                     = "The source XML configuration file could not be saved";

        /// <summary>
        /// {0} takes the container identifier that the lookup failed to find.
        /// </summary>
        internal const string SourceContainerNotFound_1                 = "Source Container {0} not found";
        internal const string SourceIdConfigurationError_1              = "Source number Id - {0} invalid";

  #endregion Connection Error Messages

        #region Generic Parameter Error Messages

        /// <summary>
        /// These three range messages take no arguments, so the rejected value is not reported
        /// back.
        /// </summary>
        internal const string BottleIdOutOfRange                        = "The bottle Id is out of range";
        internal const string FlowRateOutOfRange                        = "The flow rate is out of range";
        internal const string VolumeOutOfRange                          = "The volume per well is out of range";

        /// <summary>
        /// The arguments are the well depth and then the plate height; formatting with 50 and 40
        /// gives "well depth 50 must be less than the plate height 40".
        /// </summary>
        internal const string EvaporatorWellDepthInvalid_2              = "The specified evaporator well depth {0} must be less than the plate height {1}.";
        internal const string EdgeOutOfRange                            = "The edge to well offset is out of range";
        internal const string WellOutOfRange                            = "The well to well offset is out of range";

        internal const string EvaporatorFollowRateInvalid               = "The specified evaporator needles follow rate is invalid";

        internal const string TimeSecondsRange                          = "Seconds value is out of range!";
        internal const string TargetTemperatureRangeError               = "The specified target temperature is not within the specified range";
        internal const string GasPressureOutOfRange                     = "The gas pressure is out of range";

        /// <summary>
        /// {0} takes the value whose conversion overflowed, so the message shows exactly what was
        /// rejected.
        /// </summary>
        internal const string MillisecondsOverflowException_1           = "Value {0} cannot be converted to milliseconds";
        internal const string UInt32OverflowException_1                 = "Value {0} cannot be converted to an unsigned int.";

        internal const string ControlPointsError                        = "The control points string is not correctly formatted!";
        /// <summary>
        /// In this message and the next two, {0} is the rejected value and {1} the control point's
        /// number in the list; swapping them yields misleading text.
        /// </summary>
        internal const string PressureOutOfRange_2                      = "The pressure value {0} in control point #{1} of the control points list is out of range!";
        internal const string FlowOutOfRange_2                          = "The flow value {0} in control point #{1} of the control points list is out of range!";
        internal const string TypeOutOfRange_2                          = "The type {0} in control point #{1} of the control points list is invalid!";

        internal const string InvalidNumberOfManifoldPorts              = "Invalid number of manifold ports.";

        internal const string VacuumWasteContainerRange                 = "WasteContainer value is out of range!";

        /// <summary>
        /// The accepted values 0 and 1 are spelled out in the text, as they are in ExcessiveVacuum
        /// and ClearErrorBounds, so changing the allowed set means updating all three.
        /// </summary>
        internal const string SmartOutOfRange                           = "Smart parameter value is out of bounds, acceptable values are 0 and 1.";

        internal const string ContainerReadingMaximumValue_1            = "Container reading positive conversion {0} failed.";
        internal const string UnsignedIntMaximumValue_1                 = "Unexpected maximum integer value {0} exceeded.";
        internal const string GetTemperatureRangeFailure                = "MPE² Evaporator GetTemperatureRange failed";

        internal const string VacuumRunTimeNegative_1                   = "The vacuum run time {0} cannot be negative or is invalid.";

        internal const string IntegerOverflowException_1                = "Value {0} cannot be converted to an integer";

        /// <summary>
        /// Error format string for Accessory module errors;
        /// 1 parameter - Accessory module name
        /// 2 parameter - MPE error message
        /// </summary>
        internal const string AccessoryInstantiationError_2             = "AccessoryController {0} Instantiation error = {1}";

        /// <summary>
        /// Each creation message places the underlying error text in {0}.
        /// </summary>
        internal const string AccessoryControllerCreationError_1        = "AccessoryController Creation error = {0}";
        internal const string DispenserControllerCreationError_1        = "DispenserController Creation error = {0}";
        internal const string EvaporatorControllerCreationError_1       = "EvaporatorController Creation error = {0}";
        internal const string ObjectCreationError                       = "MPEObject Creation Error.";
        #endregion Generic Parameter Error Messages

        #region Evaporator Parameter Messages
        /// <summary>
        /// States the rule that rate times time must not exceed travel distance plus initial
        /// offset; a rate of 2 for 30 time units gives 60, which fails against a travel of 40 plus
        /// an offset of 10, that is 50.
        /// </summary>
        internal const string InvalidEvaporateRate                      = "The evaporation follow rate multiplied by the time to evaporate will exceed the sum of the evaporator travel distance and initial needle offset.";

        internal const string InvalidPlateHeight_1                      = "The plate height {0} must be positive.";

        /// <summary>
        /// Requires well depth plus initial offset to be above zero, so a depth of 5 with an offset
        /// of -5 sums to 0 and is rejected.
        /// </summary>
        internal const string InvalidEvaporateParameters                = "The sum of the well depth and initial needle offset must be greater than zero.";

        internal const string TimeMinutesRange                          = "Minutes value is out of range";

  #endregion Evaporator Parameter Messages

        #region Dispenser Parameter Messages
        internal const string InvalidPressureStatus                     = "Valves and Sensors failed to return pressure readings.";

        internal const string SensorAndValvesNotAvailable               = "The MPE Sensors and Valves object is not available.";

        internal const string ExcessiveVacuum                           = "CheckForExcessiveVacuum parameter value is out of bounds, acceptable values are 0 and 1.";

        /// <summary>
        /// {0} takes the device identifier and {1} the error text reported for it.
        /// </summary>
        internal const string VacuumFailure_2                          = "Vacuum error detected: deviceId - {0}, error message - {1}";

        /// <summary>
        /// The semicolon is part of the template, so formatting with 5 and "timeout" gives "Error
        /// 5: timeout;".
        /// </summary>
        internal const string StepError_2                               = "Error {0}: {1};";

        /// <summary>
        /// _1 takes one connection description and _2 takes two, printed as first : second; choose
        /// the one matching how many values describe the connection.
        /// </summary>
        internal const string ConnectionError_1                         = "Unable to connect to instrument using {0}, instrument is already controlled by the library";
        internal const string ConnectionError_2                         = "Unable to connect to instrument using {0} : {1}, instrument is already controlled by the library";

        #endregion Dispenser Parameter Messages

        internal const string ClearErrorBounds                          = "ClearError parameter value is out of bounds, acceptable values are 0 and 1.";

        internal const string UnknownDeviceId                           = "Unknown deviceId, current process does not contain an instrument associated with the provided deviceId.";

        internal const string SourceConfigurationError                  = "Source configuration elements array length not equal";

        internal const string GetSourceConfigurationError_1             = "SourceConfiguration for source Id - {0} not found";

        /// <summary>
        /// {0} is the parameter name and {1} its value; because the rule is greater than 9, 10 is
        /// the smallest accepted value.
        /// </summary>
        internal const string InitializationVacuumParameters_2          = "{0} parameter value {1} must be greater than 9";

        /// <summary>
        /// Uses the same argument order as the previous message: parameter name first, then its
        /// value.
        /// </summary>
        internal const string InitializationUsignedParameter_2          = "{0} parameter value {1} must be non-negative";

        /// <summary>
        /// {0} takes the text of the simulated error being reported.
        /// </summary>
        internal const string SimulationError_1                         = "Simulated error message : {0}";

        // Evaporator needle thread messages
        internal const string EvaporatorEndTimeout                      = "Accessory Controller Disconnected during EvaporateEnd";

        internal const string TemperatureRangeError                     = "The specified temperature range is invalid";
        internal const string WellDepthOutOfRange                       = "The well depth is out of range";
        /// <summary>
        /// A zero device count for the dispenser and evaporator controllers has its own message
        /// each, distinct from the creation errors above that carry an underlying error.
        /// </summary>
        internal const string DispenserDeviceError                      = "DispenserController Device module count = 0.";
        internal const string EvaporatorDeviceError                     = "EvaporatorController Device module count is 0.";
    }
}
