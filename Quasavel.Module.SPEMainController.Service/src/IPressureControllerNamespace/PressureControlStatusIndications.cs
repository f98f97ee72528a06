namespace Quasavel.SPEMainController.Service.IPressureControllerNamespace
{
    using System;
    using System.Runtime.InteropServices;
    using Quasavel.Components.TransportLayer.Protocols;

    /// <summary>
    ///   Serves to define the structure of the parameters accompanying the ValueChanged Indications
    ///   for Pressure Control.
    /// </summary>
    // Guid the type
    [GuidAttribute( "9AAEB8AC-2163-4790-9EFF-6D546DF56298" )]
    // Cause it to show up in COM Explorer
    [ComVisibleAttribute( true )]
    public struct PressureControlStatusIndications
    {
        /// <summary>
        ///   Parameterized constructor that can be used to instantiate structure with the values passed in.
        /// </summary>
        /// <param name="status">The status whether or not the system is controlling.</param>
        /// <param name="currentPressure">
        ///   Current pressure as reported by the halo board pressure sensor.
        /// </param>
        /// <param name="minimumPressure">
        ///   The minimum pressure possible that this pump is able to achieve. This is the hard limit that is dependant 
        ///   on hardware and atmospheric conditions.
        /// </param>
        /// <param name="maximumPressure">
        ///   The maximum pressure possible that this pump is able to achieve. This is the hard limit that is dependant 
        ///   on hardware and atmospheric conditions.
        /// </param>
        /// <param name="accumulatedErrors">
        ///   Any errors since last call of if the pressure controller service that happened during a control cycle.
        /// </param>
        public PressureControlStatusIndications( PressureMessageStatus status,
                                                 Single currentPressure,
                                                 Single minimumPressure,
                                                 Single maximumPressure,
                                                 StructureWrapper accumulatedErrors )
        {
            // A null wrapper is rejected before any field is assigned, so no indication is
            // produced without accumulated errors.
            if( accumulatedErrors == null )
            {
                throw new ArgumentException( "Parameter cannot be null.", "accumulatedErrors" );
            }
            Status = status;
            CurrentPressure = currentPressure;
            MinimumPressure = minimumPressure;
            MaximumPressure = maximumPressure;

            // The field holds the HoiResult produced by the conversion, not the wrapper that was
            // passed in.
            AccumulatedErrors =
                NetworkDefinedType.HoiResult.ConvertNetworkTypeHoiResultStructToProtocolHoiResult(
                    accumulatedErrors );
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
            // Transform object into a PressureControlStatusIndications type so that it can properly be typed
            //  as we are requred to override Object.Equals()
            return ( obj is PressureControlStatusIndications ) && this == ( PressureControlStatusIndications ) obj;
        }

        /// <summary> Compares two PressureControlStatusIndications struct.
        /// <para>
        ///   Equality is defined as:
        ///   <ul>
        ///     <li>both PressureControlStatusIndications structs have the same values for each member variables.</li>
        ///   </ul>
        /// </para>
        /// </summary>
        /// <param name="left">left operand.</param>
        /// <param name="right">right operand.</param>
        /// <returns> true if all member variables are equal, and false if otherwise.</returns>
        public static Boolean operator ==( PressureControlStatusIndications left,
                                           PressureControlStatusIndications right )
        {
            // Pressures compare exactly as floats. The object casts make AccumulatedErrors a
            // reference comparison: both sides must point to the same object. Errors with equal
            // content from separate conversions therefore leave the indications unequal.
            return ( left.Status == right.Status )
                && ( left.CurrentPressure == right.CurrentPressure )
                && ( left.MinimumPressure == right.MinimumPressure )
                && ( left.MaximumPressure == right.MaximumPressure )
                && ( ( object ) left.AccumulatedErrors == ( object ) right.AccumulatedErrors );
        }

        /// <summary> Compares two PressureControlStatusIndications struct.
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
        public static Boolean operator !=( PressureControlStatusIndications left,
                                           PressureControlStatusIndications right )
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
            // The status enum enters the sum through its underlying integer value.
            hash += 0xFFFFFFFF & ( int ) Status;
            // Each pressure is truncated toward zero before masking, so 755.9 and 755.1 both
            // contribute 755. A negative value such as -2.0 becomes 4294967294.
            hash += 0xFFFFFFFF & ( int ) CurrentPressure;
            hash += 0xFFFFFFFF & ( int ) MinimumPressure;
            hash += 0xFFFFFFFF & ( int ) MaximumPressure;
            // The error hash is added as a signed int without the mask, so a negative hash lowers
            // the sum. Indications that are equal hold the same object here and so get the same
            // hash. A null error result adds 0.
            hash += ( ( object ) AccumulatedErrors == null ) ? 0 : ( AccumulatedErrors ).GetHashCode( );

            // Only the low 32 bits survive. Status 1 with pressures 400.5, 0 and 900 and an error
            // hash of 7 gives 1 + 400 + 0 + 900 + 7 = 1308.
            return ( int ) ( 0xFFFFFFFF & hash );
        }

        // Declaration of structure member variables.
        public PressureMessageStatus Status;
        public Single CurrentPressure;
        public Single MinimumPressure;
        public Single MaximumPressure;
        /// <summary>
        /// Structs default to sequential layout, so this field order is the layout COM clients see.
        /// </summary>
        public HoiResult AccumulatedErrors;
    };
}
