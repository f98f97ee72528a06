/*
 * Holds the program's fixed numbers and strings in one static class: numeric limits and defaults,
 * XML file and element names, simulation values, timeouts, format strings and identifier names. It
 * has no methods and no mutable state. Const values are copied into each place that uses them,
 * while the TimeSpan timeouts are built once when the class is first touched.
 */
using System;

namespace DaldaLin
{
    internal static class MPEConstants
    {
        #region CONSTANTS

        internal const float MIN_VACUUM_SECONDS = 10.0f;
        /// <summary>
        /// With MIN_NEEDLE_OFFSET this gives the symmetric range -1000 to 1000. The edge pair below
        /// runs from 0 to 127.71, while the well pair mirrors around 0 at ±127.71.
        /// </summary>
        internal const float MAX_NEEDLE_OFFSET = 1000.0f;
        internal const float MIN_NEEDLE_OFFSET = -1000.0f;
        internal const float MAX_EDGE_OFFSET = 127.71f;   // Max and Min edge offsets for shuttles
        internal const float MIN_EDGE_OFFSET = 0.0f;
        internal const float MAX_WELL_OFFSET = 127.71f;
        internal const float MIN_WELL_OFFSET = -127.71f;
        internal const float MIN_RANGE_TEMPERATURE = 0.0f;
        internal const float MAX_FOLLOW_RATE = 1000.0f;
        internal const float MIN_GAS_PRESSURE = 10.0f;
        internal const float MAX_GAS_PRESSURE = 100.0f;
        internal const float INITIALIZE_TEMPERATURE = 9.9999E+9f;    // Value for initial temperature
        internal const float INITIALIZE_INVALID_VOLUME = 9.9999E+9f; // Value for invalid dispense
        /// <summary>
        /// With these two values, x = 2 gives 5 * 2 + 0.75 = 10.75.
        /// </summary>
        internal const float DISPENSE_EQUATION_CONSTANT = 5.0f;      // Constant in reverse polynomial (A * x + b).
        internal const float DISPENSE_EQUATION_INTERCEPT = 0.75f;    // Intercept point in the reverse polynomial (A * x + b).
        internal const float ASPIRATE_DEF_FLOW_RATE = 800.0f;
        internal const float FLUSH_MIN_VOLUME = 15000.0f;
        internal const float CALC_TIMEOUT_FACTOR = 1.5f;
        internal const float ZERO_FLOAT = 0.0f;
        /// <summary>
        /// Each well count has a row count below. For 96 wells, MANIFOLD_ROWS_96 times
        /// MANIFOLD_COLS_96 is 12 * 8 = 96.
        /// </summary>
        internal const uint MANIFOLD_WELLS_24 = 24;
        internal const uint MANIFOLD_WELLS_48 = 48;
        internal const uint MANIFOLD_WELLS_96 = 96;
        /// <summary>
        /// These are typed Int32, unlike the uint well counts, so int and uint mixed in one
        /// expression widen to long.
        /// </summary>
        internal const Int32 MANIFOLD_ROWS_24 = 6;
        internal const Int32 MANIFOLD_ROWS_48 = 6;
        internal const Int32 MANIFOLD_ROWS_96 = 12;
        internal const Int32 MANIFOLD_COLS_96 = 8;
        internal const float MAX_HEIGHT_INITIALIZE = 114.0f;
        internal const float DEFAULT_OFFSET = 2.0f;
        internal const float MINIMUM_ADDITIONAL_HEIGHT = 6.1f;
        internal const Int32 LOCAL_THREAD_ERROR = 0;

        #endregion

        #region  INI_FILE_NAMES

        internal const string CONFIG_FILENAME = "DaldaLin.Configuration.xml";
        internal const string CONFIGSETTINGS_FILENAME = "DaldaLin.UserSettings.xml";
        /// <summary>
        /// The {0} placeholder is filled by string.Format, so formatting with 3 yields
        /// DaldaLin.Configuration.3.xml.
        /// </summary>
        internal const string SOURCE_CONFIG_FILENAME_1 = "DaldaLin.Configuration.{0}.xml";

        /// <summary>
        /// These are element names in the configuration XML. They must match the file's tags
        /// exactly, since XML names are case-sensitive.
        /// </summary>
        internal const string MAX_HEIGHT_ELEMENT = "MaximumHeight";
        internal const string OFFSET_ELEMENT = "Offset";
        internal const string MIN_ADD_ELEMENT = "MinimumAdditional";
        internal const string ConfigRoot = "Configuration";
        internal const string ConfigSrcRoot = "SourceConfiguration";
        internal const string ConfigSrc = "Source";
        internal const string ConfigId = "SourceId";
        internal const string ConfigContainerVolume = "ContainerVolume";
        internal const string ConfigDIWtr = "ContainsDeionizedWater";
        internal const string ConfigVolLimit = "VolumeLimit";
        internal const string ConfigCurrentVolume = "CurrentVolume";
        internal const string ConfigVolSensing = "VolumeSensing";
        internal const string ConfigIsWithinVolumeLimit = "IsWithinVolumeLimit";
        internal const string ConfigVolSensingOperational = "VolumeSensorOperational";
        #endregion

        #region UserSettings
        internal const string DISPENSE_MULTIPLIER = "DispenseMultiplier";
        internal const string DEFAULT_TIMEOUT = "DefaultTimeout";

        #endregion

        #region GENERIC_CONSTANTS
        /// <summary>
        /// These are stored as strings, so they must be parsed before any arithmetic. 6.1 and 2.0
        /// equal MINIMUM_ADDITIONAL_HEIGHT and DEFAULT_OFFSET, while 112.0 differs from
        /// MAX_HEIGHT_INITIALIZE at 114.0.
        /// </summary>
        internal const string SimulationMaxHeight = "112.0";
        internal const string SimulationMinimumAdditional = "6.1";
        internal const string SimulationOffset = "2.0";
        // Boolean definitions
        internal const Int32 TRUE = 1;
        internal const Int32 FALSE = 0;

        /// <summary>
        /// -1 lies outside the 0 and 1 held by WASTE_1 and WASTE_2, so it can never be mistaken for
        /// either.
        /// </summary>
        internal const Int32 NO_WASTE = -1;
        internal const Int32 WASTE_1 = 0;
        internal const Int32 WASTE_2 = 1;
        /// <summary>
        /// Multiplying seconds by this gives milliseconds: MIN_VACUUM_SECONDS gives 10 * 1000 =
        /// 10000, the same number as VacuumDefaultTime.
        /// </summary>
        internal const Int32 CONVERT_TO_MS = 1000;
        internal const Int32 SIMULATION_DECIMALS = 2;
        internal const Int32 VOLUME_DECIMAL_1 = 1;
        internal const Int32 PRESSURE_DECIMAL_2 = 2;
        internal const UInt32 VacuumDefaultTime = 10000u;
        internal const Int32 INT_5 = 5;
        internal const Int32 INT_20 = 20;
        internal const Int32 INT_30 = 30;
        internal const Int32 INT_45 = 45;
        internal const Int32 INT_60 = 60;
        internal const Int32 INT_90 = 90;
        #endregion

        #region LIFTER TIMEOUTS

        /// <summary>
        /// These are static readonly rather than const because C# permits const only for built-in
        /// types, strings, enums and null.
        /// </summary>
        internal static readonly TimeSpan TIMEOUT_30_SECONDS  = new TimeSpan(0, 0, 30);
        internal static readonly TimeSpan TIMEOUT_45_SECONDS  = new TimeSpan(0, 0, 45);
        /// <summary>
        /// This overload takes (days, hours, minutes, seconds), so 90 seconds normalizes to 1
        /// minute 30 seconds.
        /// </summary>
        internal static readonly TimeSpan TIMEOUT_90_SECONDS  = new TimeSpan(0, 0, 0, 90);

        #endregion

        #region LIFTER CONSTANTS

        /// <summary>
        /// These are seconds held as a float, unlike the TimeSpan timeouts above. The value 30.0
        /// equals TIMEOUT_30_SECONDS numerically.
        /// </summary>
        internal const float MOVEDISPENSE_TIME                = 30.0f;
        #endregion

        #region Misc
        /// <summary>
        /// This is a custom DateTime format: month/day/year, a 24-hour clock, and milliseconds
        /// through fff.
        /// </summary>
        internal const string DATE_TIME_FORMAT                = "MM/dd/yyyy HH:mm:ss.fff";
        /// <summary>
        /// This composite format takes seven arguments in order. {0:00} pads 7 to 07 and {6:000}
        /// pads 42 to 042, while {2} is written unpadded.
        /// </summary>
        internal const string HAM_DATETIME_FORMAT_7           = "{0:00}/{1:00}/{2} {3:00}:{4:00}:{5:00}.{6:000}";

        #endregion

        #region IDs

        internal const string AccessoryController             = "SPEAccessoryController";
        internal const string AccessoryDispenser              = "SPEAccessoryDispenser";
        internal const string AccessoryEvaporator             = "SPEAccessoryEvaporator";

        /// <summary>
        /// The {0} placeholder takes version text inserted by string.Format.
        /// </summary>
        internal const string SPEMainControllerModule_1       = "Quasavel.Module.SPEMainController, Version={0}";
        /// <summary>
        /// Interface names are held as text, so spelling and case must match exactly wherever they
        /// are compared.
        /// </summary>
        internal const string ComIEvaporator                  = "IEvaporator";
        internal const string ComIDispenser                   = "IDispenser";
        internal const string ComIWasteSystem                 = "IWasteSystem";
        internal const string ComISourceContainerCalibration  = "ISourceContainerCalibration";
        internal const string ComISourceContainerCalibrationEx05 = "ISourceContainerCalibrationEx05";
        internal const string ComISourceContainerCalibrationEx06 = "ISourceContainerCalibrationEx06";
        internal const string ComIVacuum                      = "IVacuum";
        internal const string ComISPEControl                  = "ISPEControl";
        internal const string ComISPEMotorControl             = "ISPEMotorControl";
        internal const string ComILifterAxis                  = "ILifterAxis";
        internal const string ComIUpperLifterAxis             = "IUpperLifterAxis";
        internal const string ComILowerLifterAxis             = "ILowerLifterAxis";
        internal const string ComIPressureControl             = "IPressureControl";
        internal const string ComIPlateShuttleAxis            = "IPlateShuttleAxis";
        /// <summary>
        /// A method name and a fully qualified class name are held as text for lookup by name, so a
        /// mismatch shows only at run time.
        /// </summary>
        internal const string ReflectedExceptionMethod        = "ResolveException";
        internal const string ReflectedClass                  = "Quasavel.SPEMainController.SPEMainControllerSystem";


        #endregion
    }
}
