namespace Quasavel.SPEMainController.Service.IPressureSensorNamespace
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   Serves to define the structure of the parameters accompanying the ValueChanged Indications
    ///   for Pressure Sensor.
    /// </summary>
    // Guid the type
    [GuidAttribute( "DF7A111C-1E54-4994-A81D-6DB807B021A3" )]
    // Cause it to show up in COM Explorer
    [ComVisibleAttribute( true )]
    public struct PressureSensorReading
    {
        /// <summary>
        ///   Parameterized constructor that can be used to instantiate structure with the values passed in.
        /// </summary>
        /// <param name="rawSensorReading">
        ///   The reading reported by the halo board pressure sensor in bits.
        /// </param>
        /// <param name="pressure">The pressure that the sensor is currently reading in mmHg.</param>
        public PressureSensorReading( UInt16 rawSensorReading, float pressure )
        {
            // Any UInt16 is stored as given. Neither the raw reading nor the pressure is range
            // checked.
            RawSensorReading = rawSensorReading;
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
            // Transform object into a PressureSensorReading type so that it can properly be typed
            //  as we are requred to override Object.Equals()
            return ( obj is PressureSensorReading ) && this == ( PressureSensorReading ) obj;
        }

        /// <summary> Compares two PressureSensorReading struct.
        /// <para>
        ///   Equality is defined as:
        ///   <ul>
        ///     <li>both PressureSensorReading structs have the same values for each member variables.</li>
        ///   </ul>
        /// </para>
        /// </summary>
        /// <param name="left">left operand.</param>
        /// <param name="right">right operand.</param>
        /// <returns> true if all member variables are equal, and false if otherwise.</returns>
        public static Boolean operator ==( PressureSensorReading left,
                                           PressureSensorReading right )
        {
            // Pressure is compared exactly as a float, so readings that differ by any fraction are
            // unequal. A NaN pressure never equals anything, not even itself.
            return ( left.RawSensorReading == right.RawSensorReading )
                && ( left.Pressure == right.Pressure );
        }

        /// <summary> Compares two PressureSensorReading struct.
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
        public static Boolean operator !=( PressureSensorReading left,
                                           PressureSensorReading right )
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
            // The uint mask leaves the raw reading unchanged (0 to 65535) and adds it to the long
            // as a non-negative value.
            hash += 0xFFFFFFFF & RawSensorReading;
            // Truncation toward zero means readings that differ only below 1 mmHg share a hash. A
            // pressure of -1.2 becomes -1, which the mask turns into 4294967295.
            hash += 0xFFFFFFFF & ( int ) Pressure;

            // Only the low 32 bits are kept. Raw 1500 with pressure 300.9 gives 1500 + 300 = 1800.
            return ( int ) ( 0xFFFFFFFF & hash );
        }

        // Declaration of structure member variables.
        public UInt16 RawSensorReading;
        /// <summary>
        /// Structs default to sequential layout, so this field order is the layout COM clients see.
        /// </summary>
        public float Pressure;
    };
}
