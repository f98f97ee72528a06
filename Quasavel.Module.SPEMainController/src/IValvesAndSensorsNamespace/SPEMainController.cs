/*
 * Defines COM-visible value structs that carry a snapshot of pressure-path readings and the
 * present/full state of waste containers. Each struct compares field by field in operator==, and
 * Equals and operator!= both go through that operator, so the rules stay the same whichever one a
 * caller uses. Hash codes add up every field as a number in a long and keep the low 32 bits. The
 * structs hold no shared state and need no call order.
 */
using System.Runtime.InteropServices;

namespace Quasavel.SPEMainController.IValvesAndSensorsNamespace
{
   /// <summary>
   /// A mutable snapshot of the pressure paths, the manifold and the input pressure, stamped with
   /// TimeStamp; the constructor sets every field.
   /// </summary>
   [Guid("F6E4B48D-52B9-4CCC-9BCD-39ADF4E51219"), ComVisible(true)]
   public struct PressureMonitoringPathData
   {
      public uint TimeStamp;
      public float HighPressurePathProportionalValve;
      public float HighPressurePathPressure;
      public GlobalObjects.DirectionalValveSettings DirectionalValve;
      public float LowPressurePathProportionalValve;
      public float LowPressurePathPressure;
      public float LowPressurePathFlow;
      public bool ManifoldBleedValveOpened;
      public float ManifoldPressure;
      public bool ManifoldPressureValid;
      public float InputPressure;
      
      public PressureMonitoringPathData(uint timeStamp, float highPressurePathProportionalValve, float highPressurePathPressure, GlobalObjects.DirectionalValveSettings directionalValve, float lowPressurePathProportionalValve, float lowPressurePathPressure, float lowPressurePathFlow, bool manifoldBleedValveOpened, float manifoldPressure, bool manifoldPressureValid, float inputPressure)
      {
         TimeStamp = timeStamp;
         HighPressurePathProportionalValve = highPressurePathProportionalValve;
         HighPressurePathPressure = highPressurePathPressure;
         DirectionalValve = directionalValve;
         LowPressurePathProportionalValve = lowPressurePathProportionalValve;
         LowPressurePathPressure = lowPressurePathPressure;
         LowPressurePathFlow = lowPressurePathFlow;
         ManifoldBleedValveOpened = manifoldBleedValveOpened;
         ManifoldPressure = manifoldPressure;
         ManifoldPressureValid = manifoldPressureValid;
         InputPressure = inputPressure;
      }

      override public bool Equals(object obj)
      {
         // The type check runs before the unboxing cast, so a null or an object of another type
         // yields false instead of throwing.
         return obj is PressureMonitoringPathData && this == (PressureMonitoringPathData)obj;
      }

      public static bool operator==(PressureMonitoringPathData left, PressureMonitoringPathData right)
      {
         // The float fields use IEEE comparison, so a NaN in any of them makes a value unequal to
         // itself, through Equals as well, while 0.0f and -0.0f count as equal.
         return left.TimeStamp == right.TimeStamp &&
                left.HighPressurePathProportionalValve == right.HighPressurePathProportionalValve &&
                left.HighPressurePathPressure == right.HighPressurePathPressure &&
                left.DirectionalValve == right.DirectionalValve &&
                left.LowPressurePathProportionalValve == right.LowPressurePathProportionalValve &&
                left.LowPressurePathPressure == right.LowPressurePathPressure &&
                left.LowPressurePathFlow == right.LowPressurePathFlow &&
                left.ManifoldBleedValveOpened == right.ManifoldBleedValveOpened &&
                left.ManifoldPressure == right.ManifoldPressure &&
                left.ManifoldPressureValid == right.ManifoldPressureValid &&
                left.InputPressure == right.InputPressure;
      }

      public static bool operator!=(PressureMonitoringPathData left, PressureMonitoringPathData right)
      {
         return !(left == right);
      }
      
      public override int GetHashCode()
      {
         // Summing in a long lets the additions run without int overflow; only the final mask
         // limits the result to 32 bits.
         long hashCode = 0;
         hashCode += TimeStamp & 0xFFFFFFFF;
         // Casting a float to int truncates toward zero, and the mask widens the result to a
         // non-negative long. For example 2.7f gives 2, and -2.7f gives -2, which adds 4294967294.
         // Values that differ only in their fraction hash alike, which stays consistent with
         // equality.
         hashCode += ((int)HighPressurePathProportionalValve & 0xFFFFFFFF);
         hashCode += ((int)HighPressurePathPressure & 0xFFFFFFFF);
         hashCode += ((int)DirectionalValve & 0xFFFFFFFF);
         hashCode += ((int)LowPressurePathProportionalValve & 0xFFFFFFFF);
         hashCode += ((int)LowPressurePathPressure & 0xFFFFFFFF);
         hashCode += ((int)LowPressurePathFlow & 0xFFFFFFFF);
         // A bool field adds 1 when true and 0 when false.
         hashCode += ManifoldBleedValveOpened ? 1 : 0;
         hashCode += ((int)ManifoldPressure & 0xFFFFFFFF);
         hashCode += ManifoldPressureValid ? 1 : 0;
         hashCode += ((int)InputPressure & 0xFFFFFFFF);
         // Keeping the low 32 bits and casting to int can return a negative hash when bit 31 is
         // set. For example, TimeStamp 10 with HighPressurePathProportionalValve 2.7f and all
         // other fields zero or false gives 12.
         return (int)(hashCode & 0xFFFFFFFF);
      }
   };
};

namespace Quasavel.SPEMainController.IWasteSystemNamespace
{
   [Guid("6397F599-14E3-4E65-92D8-0008262E95C6"), ComVisible(true)]
   public struct WasteStatusEventData
   {
      /// <summary>
      /// Waste1Present and Waste1Full describe the first container, and Waste2Present and
      /// Waste2Full describe the second.
      /// </summary>
      public bool Waste1Present;
      public bool Waste1Full;
      public bool Waste2Present;
      public bool Waste2Full;
      
      public WasteStatusEventData(bool waste1Present, bool waste1Full, bool waste2Present, bool waste2Full)
      {
         Waste1Present = waste1Present;
         Waste1Full = waste1Full;
         Waste2Present = waste2Present;
         Waste2Full = waste2Full;
      }

      override public bool Equals(object obj)
      {
         return obj is WasteStatusEventData && this == (WasteStatusEventData)obj;
      }

      public static bool operator==(WasteStatusEventData left, WasteStatusEventData right)
      {
         return left.Waste1Present == right.Waste1Present &&
                left.Waste1Full == right.Waste1Full &&
                left.Waste2Present == right.Waste2Present &&
                left.Waste2Full == right.Waste2Full;
      }

      public static bool operator!=(WasteStatusEventData left, WasteStatusEventData right)
      {
         return !(left == right);
      }
      
      public override int GetHashCode()
      {
         long hashCode = 0;
         // The hash is the count of true flags, from 0 to 4. So (true, false, false, true) and
         // (false, true, true, false) both hash to 2, and only operator== tells them apart.
         hashCode += Waste1Present ? 1 : 0;
         hashCode += Waste1Full ? 1 : 0;
         hashCode += Waste2Present ? 1 : 0;
         hashCode += Waste2Full ? 1 : 0;
         return (int)(hashCode & 0xFFFFFFFF);
      }
   };

   /// <summary>
   /// Holds the flags for one container, with the same equality and hashing scheme as the event
   /// data above.
   /// </summary>
   [Guid("9074FAEB-9C1F-4D41-9F91-163B4B3FA0CE"), ComVisible(true)]
   public struct WasteStatus
   {
      public bool Present;
      public bool Full;
      
      public WasteStatus(bool present, bool full)
      {
         Present = present;
         Full = full;
      }

      override public bool Equals(object obj)
      {
         return obj is WasteStatus && this == (WasteStatus)obj;
      }

      public static bool operator==(WasteStatus left, WasteStatus right)
      {
         return left.Present == right.Present &&
                left.Full == right.Full;
      }

      public static bool operator!=(WasteStatus left, WasteStatus right)
      {
         return !(left == right);
      }
      
      public override int GetHashCode()
      {
         long hashCode = 0;
         // The hash here is 0, 1 or 2, so Present-only and Full-only values collide.
         hashCode += Present ? 1 : 0;
         hashCode += Full ? 1 : 0;
         return (int)(hashCode & 0xFFFFFFFF);
      }
   };
};
