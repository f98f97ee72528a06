    /*
     * Declares a COM-visible error enumeration stored as a 16-bit unsigned value, holding one code
     * for failed sensor reads.
     */
    namespace Quasavel.SPEMainController.IPressureSensorNamespace
    {
        using System.Runtime.InteropServices;
        
        /// <summary>
        /// Error enumeration values
        /// </summary>
        [ComVisible(true), Guid("D440572B-BF56-4F33-A724-FCB9147D7928")]
        public enum Error : ushort
        {
            UnableToReadSensor = 0xF01,
        }
    }
