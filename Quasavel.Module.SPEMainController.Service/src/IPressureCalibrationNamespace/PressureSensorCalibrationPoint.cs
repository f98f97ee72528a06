namespace Quasavel.SPEMainController.Service.IPressureCalibrationNamespace
{
    using System;
    using System.Runtime.InteropServices;

    // Guid the type
    [GuidAttribute( "096D8E41-36DA-493E-ACE1-D72DEEAB12C2" )]
    // Cause it to show up in COM Explorer
    [ComVisibleAttribute( true )]
    // Create a structure for holding the differnt parameters.
    public struct PressureSensorCalibrationPoint
    {
        /// <summary>
        ///   Parameterized constructor that can be used to instantiate structure with the values passed in.
        /// </summary>
        /// <param name="sensorReading">
        ///   The pressure sensor output voltage in bits after it has been converted with its 12bit digital converter.
        /// </param>
        /// <param name="pressure">The actual pressure the sensor is measuring, in mmHg.</param>
        public PressureSensorCalibrationPoint( UInt16 sensorReading, float pressure )
        {
            // Any UInt16 is stored as given. Nothing here limits sensorReading to the 12-bit range
            // 0 to 4095, and pressure is not checked either.
            SensorReading = sensorReading;
            Pressure = pressure;
        }
        /// <summary>
        ///   Determines whether the specified <see cref="T:System.Object"/> is equal to the current
        ///   <see cref="T:System.Object"></see>.
        /// </summary>
        /// <param name="obj">
        ///   The <see cref="T:System.Object"></see> to compare with the current
        ///   <see cref="T:System.Object"></see>.
        /// </param>
        /// <returns>
        ///   true if the specified <see cref="T:System.Object"></see> is equal to the current
        ///   <see cref="T:System.Object"></see>; otherwise, false.
        /// </returns>
        public override bool Equals( Object obj )
        {
            // Transform object into a PressureSensorCalibrationPoint type so that it can properly be typed
            //  as we are requred to override Object.Equals()
            return ( obj is PressureSensorCalibrationPoint ) && this == ( PressureSensorCalibrationPoint ) obj;
        }

        /// <summary> Compares two PressureSensorCalibrationPoint struct.
        /// <para>
        ///   Equality is defined as:
        ///   <ul>
        ///     <li>both PressureSensorCalibrationPoint structs have the same values for each member variables.</li>
        ///   </ul>
        /// </para>
        /// </summary>
        /// <param name="left">left operand.</param>
        /// <param name="right">right operand.</param>
        /// <returns> true if all member variables are equal, and false if otherwise.</returns>
        public static Boolean operator ==( PressureSensorCalibrationPoint left,
                                           PressureSensorCalibrationPoint right )
        {
            // Pressure is compared exactly as a float, so 760.0f and 760.0001f differ. A point
            // whose Pressure is NaN never equals anything, not even itself.
            return ( left.SensorReading == right.SensorReading )
                && ( left.Pressure == right.Pressure );
        }

        /// <summary> Compares two PressureSensorCalibrationPoint struct.
        /// <para>
        ///   Inequality is defined as:
        ///   <ul>
        ///     <li>any one of the <see langword="member"/> variable of two struct pairs are unequal.</li>
        ///   </ul>
        /// </para>
        /// </summary>
        /// <param name="left">left operand.</param>
        /// <param name="right">right operand.</param>
        /// <returns>true if any one of the member variables are unequal, false if otherwise.</returns>
        public static Boolean operator !=( PressureSensorCalibrationPoint left,
                                           PressureSensorCalibrationPoint right )
        {
            return !( left == right );
        }
        /// <summary>
        ///   Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>A numeric hash representing this object.</returns>
        public override int GetHashCode( )
        {
            // Courtesy of SPE hash function used for OrderedPair()
            long hash = 0;
            // The uint mask leaves the reading unchanged (0 to 65535) and adds it to the long as a
            // non-negative value.
            hash += 0xFFFFFFFF & SensorReading;
            // The cast drops the fraction toward zero, so points that differ only below 1 mmHg
            // share a hash. A pressure of -3.5 becomes -3, which the mask turns into 4294967293.
            hash += 0xFFFFFFFF & ( int ) Pressure;

            // Only the low 32 bits are kept. Reading 2048 with pressure 760.4 gives 2048 + 760 =
            // 2808.
            return ( int ) ( 0xFFFFFFFF & hash );
        }

        // Declaration of structure member variables.
        public UInt16 SensorReading;
        /// <summary>
        /// Structs default to sequential layout, so this field order is the layout COM clients see.
        /// </summary>
        public float Pressure;
    };
}
