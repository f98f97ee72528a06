/*
 * Defines value types for heater data that the service can expose through COM: one sensor's
 * current, minimum and maximum temperatures, and a heating status that holds a list of those
 * sensors. The status is built from an array of transport-layer StructureWrapper objects, which
 * Utils turns into TemperatureSensor values. Both structs compare all their fields for equality,
 * and their hash codes add up the truncated integer parts of those fields.
 */
using System;
using System.Runtime.InteropServices;
using Quasavel.Components.TransportLayer.ObjectInterfaceCommunication;
using Quasavel.Components.TransportLayer.Protocols;

namespace Quasavel.SPEAccessoryController.Service.IHeaterNamespace
{
    /// <summary>
    /// The fixed Guid and ComVisible attributes give COM clients a stable identity for this struct,
    /// so changing the Guid changes the type those clients see.
    /// </summary>
    [Guid("AC6AF35D-BCBA-473B-A03B-A7B09E0DDE8D")]
    [ComVisible(true)]
    public struct TemperatureSensor
    {
        /// <param name="currentTemperature">The current temperature.</param>
        /// <param name="minimumTemperature">The minimum temperature.</param>
        /// <param name="maximumTemperature">The maximum temperature.</param>
        public TemperatureSensor(float currentTemperature, float minimumTemperature, float maximumTemperature)
        {
            CurrentTemperature = currentTemperature;
            MinimumTemperature = minimumTemperature;
            MaximumTemperature = maximumTemperature;
        }

        /// <summary>The current temperature.</summary>
        public float CurrentTemperature;
        
        /// <summary>The minimum temperature.</summary>
        public float MinimumTemperature;
        
        /// <summary>The maximum temperature.</summary>
        public float MaximumTemperature;
        
        /// <summary>
        /// Equals returns false for null and for any other type, then uses operator == on the
        /// unboxed value.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is TemperatureSensor && this == (TemperatureSensor)obj;
        }

        public static bool operator==(TemperatureSensor left, TemperatureSensor right)
        {
            // The three floats are compared exactly, with no tolerance, so 21.5 and 21.500001
            // count as different sensors.
            return left.CurrentTemperature == right.CurrentTemperature && left.MinimumTemperature == right.MinimumTemperature && left.MaximumTemperature == right.MaximumTemperature;
        }

        public static bool operator!=(TemperatureSensor left, TemperatureSensor right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            long hashCode = 0;

            // Each float is cast to int, which drops the fraction. Masking and casting back leaves
            // that int unchanged, so 21.7 adds 21 and -3.2 adds -3.
            hashCode += (int)((int)this.CurrentTemperature & 0xFFFFFFFFL);
            hashCode += (int)((int)this.MinimumTemperature & 0xFFFFFFFFL);
            hashCode += (int)((int)this.MaximumTemperature & 0xFFFFFFFFL);

            // The sum is kept in a long, and only its low 32 bits become the hash. Sensors that
            // differ only in their fractions get the same hash, which is allowed because equal
            // values still hash alike.
            return (int)(hashCode & 0xFFFFFFFFL);
        }
    } // struct TemperatureSensor

    /// <summary>
    /// Like TemperatureSensor, this struct has a fixed COM Guid. Its Sensors array can still be
    /// null in a default(HeatingStatus), because that value skips the constructor.
    /// </summary>
    [Guid("3AD09DE7-BD14-4C6A-860D-70AC9CF853A7")]
    [ComVisible(true)]
    public struct HeatingStatus
    {
        /// <exception cref="ArgumentException">If a parameter is null.</exception>
        /// <param name="heating">True, if heating is active.</param>
        /// <param name="targetTemperature">The targeted temperature.</param>
        /// <param name="aggregateTemperature">The aggregated temperature calculated from all sensors.</param>
        /// <param name="sensors">Data of all temperature sensors assigned to the heating device.</param>
        public HeatingStatus(bool heating, float targetTemperature, float aggregateTemperature, StructureWrapper[] sensors)
        {
            // A null sensors array raises ArgumentException, not ArgumentNullException, so callers
            // that catch the null case must catch this type.
            if (sensors == null) throw new ArgumentException("Parameter cannot be null.", "sensors");

            Heating = heating;
            TargetTemperature = targetTemperature;
            AggregateTemperature = aggregateTemperature;
            // Sensors holds the array returned by the converter, not the wrapper array that was
            // passed in.
            Sensors = Utils.ConvertProtocolStructArrayToTemperatureSensorStructArray(sensors);
        }


        /// <summary>True, if heating is active.</summary>
        public bool Heating;
        
        /// <summary>The targeted temperature.</summary>
        public float TargetTemperature;
        
        /// <summary>The aggregated temperature calculated from all sensors.</summary>
        public float AggregateTemperature;
        
        /// <summary>Data of all temperature sensors assigned to the heating device.</summary>
        public TemperatureSensor[] Sensors;
        
        public override bool Equals(object obj)
        {
            return obj is HeatingStatus && this == (HeatingStatus)obj;
        }

        public static bool operator==(HeatingStatus left, HeatingStatus right)
        {
            // The scalar fields are compared exactly. The two Sensors arrays are compared by the
            // shared GeneratedAssemblyBaseClass.Equals helper.
            return left.Heating == right.Heating && left.TargetTemperature == right.TargetTemperature && left.AggregateTemperature == right.AggregateTemperature && GeneratedAssemblyBaseClass.Equals(left.Sensors, right.Sensors);
        }

        public static bool operator!=(HeatingStatus left, HeatingStatus right)
        {
            return !(left == right);
        }

        public override int GetHashCode()
        {
            long hashCode = 0;

            // Example: heating on, target 60.4 and aggregate 58.9 with no sensors give 1 + 60 + 58
            // = 119.
            hashCode += (this.Heating ? 1 : 0);
            hashCode += (int)((int)this.TargetTemperature & 0xFFFFFFFFL);
            hashCode += (int)((int)this.AggregateTemperature & 0xFFFFFFFFL);
            // Checking for null lets a default-constructed status, whose array is null, still be
            // hashed.
            if (Sensors != null)
            {
                foreach (TemperatureSensor element in Sensors)
                {
                    hashCode += element.GetHashCode();
                }
            }

            return (int)(hashCode & 0xFFFFFFFFL);
        }
    } // struct HeatingStatus
} // namespace Quasavel.SPEAccessoryController.Service.IHeaterNamespace
