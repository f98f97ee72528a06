/*
 * Holds informational and log text as internal constants, mostly composite-format strings whose _N
 * suffix gives the argument count. Callers format the connection templates, module-connected
 * notices, calculated-timeout displays and device error lines before logging or returning them.
 */
using System;

namespace DaldaLin.Utility
{
    /// <summary>
    /// Informational strings that may be returned or logged by the MPE library
    /// </summary>
    internal static class MPEMessages
    {
        internal const string No_Error                                  = "No errors have occurred.";

        internal const string COM_Connection_2                          = "{0}:{1}";
        /// <summary>
        /// Formatting with 3 yields "COM3".
        /// </summary>
        internal const string Serial_Connection_1                       = "COM{0}";

        internal const string ModuleConnected_1                         = "{0} Connected.";

        internal const string Display_Dispense_Timeout_1                = "Dispense calculated timeout = {0} seconds";
        internal const string Display_Evaporate_Timeout_1               = "Evaporate calculated timeout = {0} seconds";
        internal const string Display_Flush_Timeout_1                   = "Flush or Prime calculated timeout = {0} seconds";

        /// <summary>
        /// {0} and {1} come before "+ offset", and {2} is the maximum that was exceeded.
        /// </summary>
        internal const string MaxHeight_3                               = "{0} ({1}) + offset > maximum height ({2})";

        internal const string InstrumentDeviceError_2                   = "Device: {0} Error: {1}";

        internal const string LogAccessoryConnected_2                   = "{0} Connected Version = {1}";
    }
}
