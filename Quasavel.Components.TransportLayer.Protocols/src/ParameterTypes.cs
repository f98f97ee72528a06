using System;
using System.Runtime.InteropServices;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Helper methods for the valid HARP parameter types
	/// </summary>
#warning Do not change the value of void
	[ComVisible(false)]
	public sealed class Parameter
	{
		/// <summary>
		/// Private constructor
		/// </summary>
		private Parameter()
		{
		}

		#region ParameterTypes enumeration

		/// <summary>
		/// Enum of all valid HARP parameter types
		/// </summary>
#warning Do not change the value of any type.
		[ComVisible(false)]
		public enum ParameterTypes : int
		{
			/// <summary>
			/// Void helps us out when we don't know the type
			/// </summary>
			Void = 0,
			/// <summary>
			/// Signed 8bit integer
			/// </summary>
			Int8Bit = 1,
			/// <summary>
			/// Signed 16bit integer
			/// </summary>
			Int16Bit = 2,
			/// <summary>
			/// Signed 32bit integer
			/// </summary>
			Int32Bit = 3,
			/// <summary>
			/// Unsigned 8bit integer
			/// </summary>
			UInt8Bit = 4,
			/// <summary>
			/// Unsigned 16bit integer
			/// </summary>
			UInt16Bit = 5,
			/// <summary>
			/// Unsigned 32bit integer
			/// </summary>
			UInt32Bit = 6,
			/// <summary>
			/// Unicode String
			/// </summary>
			String = 15,
			/// <summary>
			/// Boolean
			/// </summary>
			Bool = 23,
			/// <summary>
			/// Array of Signed 8bit integers
			/// </summary>
			Int8Array = 24,
			/// <summary>
			/// Array of Unsigned 8bit integers
			/// </summary>
			UInt8Array = 22,
			/// <summary>
			/// Array of Signed 16bit integers
			/// </summary>
			Int16Array = 25,
			/// <summary>
			/// Array of Unsigned 16bit integers
			/// </summary>
			UInt16Array = 26,
			/// <summary>
			/// Array of Signed 32bit integers
			/// </summary>
			Int32Array = 27,
			/// <summary>
			/// Array of Unsigned 32bit integers
			/// </summary>
			UInt32Array = 28,
			/// <summary>
			/// Array of Boolean
			/// </summary>
			BoolArray = 29,
			/// <summary>
			/// Custom structure type defined via the HARP configuration file
			/// </summary>
			Structure = 30,
			/// <summary>
			/// Array of custom structure types definded via the HARP configuration file
			/// </summary>
			StructureArray = 31,
			/// <summary>
			/// Enumeration defined via the HARP configuration file
			/// </summary>
			Enum = 32,
			/// <summary>
			/// A standard Quasavel Result
			/// </summary>
			HcResult = 33,
			/// <summary>
			/// Array of unicode strings.
			/// </summary>
			StringArray = 34,
			/// <summary>
			/// Array of enums.
			/// </summary>
			EnumArray = 35,
			/// <summary>
			/// 64bit Signed Integer.
			/// </summary>
			Int64Bit = 36,
			/// <summary>
			/// 64bit Unsigned Integer.
			/// </summary>
			UInt64Bit = 37,
			/// <summary>
			/// Array of 64bit signed Integer.
			/// </summary>
			Int64Array = 38,
			/// <summary>
			/// Array of 64bit Unsigned Integer.
			/// </summary>
			UInt64Array = 39,
			/// <summary>
			/// 32bit floating point.
			/// </summary>
			Real32Bit = 40,
			/// <summary>
			/// 64bit floating point.
			/// </summary>
			Real64Bit = 41,
			/// <summary>
			/// Array of 32bit floating point.
			/// </summary>
			Real32Array = 42,
			/// <summary>
			/// Array of 64bit floating point.
			/// </summary>
			Real64Array = 43,

			// Other names the parts use for the same types.
			ENUMERATION = Enum,
			ENUMERATION_ARRAY = EnumArray,
			STRUCTURE = Structure,
			STRUCTURE_ARRAY = StructureArray
		}
		#endregion

		#region Parameter Helper Methods

		/// <summary>
		/// Converts a ParameterTypes to an object.
		/// </summary>
		/// <param name="type">Enumeration type to convert.</param>
		/// <returns>Object converted from the type.</returns>
		public static object GetObject(Parameter.ParameterTypes type)
		{
			// Returns a default sample value for each type, so callers get a value whose runtime
			// type matches the wire type.
			switch (type)
			{
				case Parameter.ParameterTypes.UInt8Bit:
					return (Byte)0;
				case Parameter.ParameterTypes.UInt16Bit:
					return (UInt16)0;
				case Parameter.ParameterTypes.UInt32Bit:
					return (UInt32)0;
				case Parameter.ParameterTypes.UInt64Bit:
					return (UInt64)0;
				case Parameter.ParameterTypes.Int8Bit:
					return (SByte)0;
				case Parameter.ParameterTypes.Int16Bit:
					return (Int16)0;
				case Parameter.ParameterTypes.Int32Bit:
					return (Int32)0;
				case Parameter.ParameterTypes.Int64Bit:
					return (Int64)0;
				case Parameter.ParameterTypes.Int8Array:
					// Numeric, bool and string arrays are given one default element rather than
					// being empty.
					return new SByte[1];
				case Parameter.ParameterTypes.Int16Array:
					return new Int16[1];
				case Parameter.ParameterTypes.Int32Array:
					return new Int32[1];
				case Parameter.ParameterTypes.Int64Array:
					return new Int64[1];
				case Parameter.ParameterTypes.UInt8Array:
					return new Byte[1];
				case Parameter.ParameterTypes.UInt16Array:
					return new UInt16[1];
				case Parameter.ParameterTypes.UInt32Array:
					return new UInt32[1];
				case Parameter.ParameterTypes.UInt64Array:
					return new UInt64[1];
				case Parameter.ParameterTypes.Real32Bit:
					return (float)0;
				case Parameter.ParameterTypes.Real64Bit:
					return (double)0;
				case Parameter.ParameterTypes.Real32Array:
					return new float[1];
				case Parameter.ParameterTypes.Real64Array:
					return new double[1];
				case Parameter.ParameterTypes.Bool:
					return false;
				case Parameter.ParameterTypes.BoolArray:
					return new Boolean[1];
				case Parameter.ParameterTypes.String:
					return string.Empty;
				case Parameter.ParameterTypes.StringArray:
					return new string[] { string.Empty }; ;
				case Parameter.ParameterTypes.HcResult:
					// HcResult.Success is the default chosen for result parameters.
					return HcResult.Success;
				case Parameter.ParameterTypes.Enum:
					return new EnumerationWrapper();
				case Parameter.ParameterTypes.EnumArray:
					return new EnumerationWrapper[] { new EnumerationWrapper() };
				case Parameter.ParameterTypes.Structure:
					return new StructureWrapper();
				case Parameter.ParameterTypes.StructureArray:
					{
						// Unlike the other array types, a structure array is returned empty.
						StructureWrapper[] returnValue = new StructureWrapper[0];
						return returnValue;
					}
				default:
					// Void and any unlisted value return null instead of throwing.
					return null;
			}
		}

		/// <summary>
		/// Converts a object to the specified type from 
		/// the specified values string.
		/// </summary>
		/// <param name="type">The specified type.</param>
		/// <param name="value">The values to convert.</param>
		/// <returns>An object of the specified type.</returns>
		public static object Convert(Parameter.ParameterTypes type, string value)
		{
			// Stays null only if no case assigns it; every unlisted or Void type throws first.
			object returnValue = null;
			// The comma split is done for every type but used only by the array cases; "1,2,3"
			// gives three elements and an empty string gives one empty element, which then fails
			// to convert for numeric types.
			string[] values = value.Split(new char[] { ',' });

			switch (type)
			{
				case Parameter.ParameterTypes.Void:
					// Void has no value, so converting to it is rejected.
					throw new ArgumentException("Void is not a valid type.");
				case Parameter.ParameterTypes.Int8Bit:
					// Scalar cases use the whole string, so "1,2" passed for a scalar throws
					// FormatException; values out of range throw OverflowException.
					returnValue = System.Convert.ToSByte(value);
					break;
				case Parameter.ParameterTypes.Int16Bit:
					returnValue = System.Convert.ToInt16(value);
					break;
				case Parameter.ParameterTypes.Int32Bit:
					returnValue = System.Convert.ToInt32(value);
					break;
				case Parameter.ParameterTypes.Int64Bit:
					returnValue = System.Convert.ToInt64(value);
					break;
				case Parameter.ParameterTypes.UInt8Bit:
					returnValue = System.Convert.ToByte(value);
					break;
				case Parameter.ParameterTypes.UInt16Bit:
					returnValue = System.Convert.ToUInt16(value);
					break;
				case Parameter.ParameterTypes.UInt32Bit:
					returnValue = System.Convert.ToUInt32(value);
					break;
				case Parameter.ParameterTypes.UInt64Bit:
					returnValue = System.Convert.ToUInt64(value);
					break;
				case Parameter.ParameterTypes.Int8Array:
					{
						returnValue = new SByte[values.Length];
						// Array elements are converted one by one with no trimming, so the first
						// bad element throws and nothing is returned.
						for (int i = 0; i < values.Length; i++)
							((SByte[])returnValue)[i] = System.Convert.ToSByte(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Int16Array:
					{
						returnValue = new Int16[values.Length];
						for (int i = 0; i < values.Length; i++)
							((Int16[])returnValue)[i] = System.Convert.ToInt16(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Int32Array:
					{
						returnValue = new Int32[values.Length];
						for (int i = 0; i < values.Length; i++)
							((Int32[])returnValue)[i] = System.Convert.ToInt32(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Int64Array:
					{
						returnValue = new Int64[values.Length];
						for (int i = 0; i < values.Length; i++)
							((Int64[])returnValue)[i] = System.Convert.ToInt64(values[i]);
						break;
					}
				case Parameter.ParameterTypes.UInt8Array:
					{
						returnValue = new Byte[values.Length];
						for (int i = 0; i < values.Length; i++)
							((Byte[])returnValue)[i] = System.Convert.ToByte(values[i]);
						break;
					}
				case Parameter.ParameterTypes.UInt16Array:
					{
						returnValue = new UInt16[values.Length];
						for (int i = 0; i < values.Length; i++)
							((UInt16[])returnValue)[i] = System.Convert.ToUInt16(values[i]);
						break;
					}
				case Parameter.ParameterTypes.UInt32Array:
					{
						returnValue = new UInt32[values.Length];
						for (int i = 0; i < values.Length; i++)
							((UInt32[])returnValue)[i] = System.Convert.ToUInt32(values[i]);
						break;
					}
				case Parameter.ParameterTypes.UInt64Array:
					{
						returnValue = new UInt64[values.Length];
						for (int i = 0; i < values.Length; i++)
							((UInt64[])returnValue)[i] = System.Convert.ToUInt64(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Real32Bit:
					// Parsed as double and narrowed, so values beyond the float range become
					// infinity instead of throwing.
					returnValue = (float)System.Convert.ToDouble(value);
					break;
				case Parameter.ParameterTypes.Real64Bit:
					returnValue = System.Convert.ToDouble(value);
					break;
				case Parameter.ParameterTypes.Real32Array:
					{
						returnValue = new float[values.Length];
						for (int i = 0; i < values.Length; i++)
							((float[])returnValue)[i] = (float)System.Convert.ToDouble(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Real64Array:
					{
						returnValue = new double[values.Length];
						for (int i = 0; i < values.Length; i++)
							((double[])returnValue)[i] = System.Convert.ToDouble(values[i]);
						break;
					}
				case Parameter.ParameterTypes.Bool:
					// Convert.ToBoolean accepts only "True" or "False" in any case; "1" or "0"
					// throw FormatException.
					returnValue = System.Convert.ToBoolean(value);
					break;
				case Parameter.ParameterTypes.BoolArray:
					{
						returnValue = new Boolean[values.Length];
						for (int i = 0; i < values.Length; i++)
							((Boolean[])returnValue)[i] = System.Convert.ToBoolean(values[i]);
						break;
					}
				case Parameter.ParameterTypes.String:
					// The string is passed through unchanged, commas included.
					returnValue = value;
					break;
				case Parameter.ParameterTypes.StringArray:
					{
						returnValue = new string[values.Length];
						for (int i = 0; i < values.Length; i++)
							((string[])returnValue)[i] = values[i];
						break;
					}
				case Parameter.ParameterTypes.HcResult:
					{
						try
						{
							// A numeric string is cast to HcResult even when it matches no named
							// value.
							returnValue = (HcResult)System.Convert.ToUInt16(value);
						}
						catch (Exception)
						{
							// If the number fails, the text is parsed as an HcResult name; a name
							// that does not match throws ArgumentException out of this method.
							returnValue = Enum.Parse(typeof(HcResult), value);
						}
					}
					break;
				default:
					// Enum, EnumArray, Structure and StructureArray have no text form here and
					// reach this throw.
					throw new ArgumentException("Unknown type.");
			}
			return returnValue;
		}

		/// <summary>
		/// Converts a data type to its associated ParameterTypes value.
		/// </summary>
		/// <param name="data">The data object to determine the type of.</param>
		/// <returns>A ParameterTypes reprenting the type, or ParameterTypes.Void if the type is unknown or unsupported.</returns>
		public static Parameter.ParameterTypes GetType(object data)
		{
			if (null == data)
				return Parameter.ParameterTypes.Void;
			// Maps the runtime type of the value, so a boxed number maps to its exact CLR type and
			// is never widened.
			return Parameter.GetType(data.GetType());
		}

		/// <summary>
		/// Converts a data type to its associated ParameterTypes value.
		/// </summary>
		/// <param name="dataType">THe System.Type to determine the TpType of.</param>
		/// <returns>A ParameterTypes reprenting the type, or ParameterTypes.Void if the type is unknown or unsupported.</returns>
		public static Parameter.ParameterTypes GetType(Type dataType)
		{
			// Exact type matches only; derived types and unlisted types such as char or decimal
			// return Void.
			if (null == dataType)
				return Parameter.ParameterTypes.Void;

			if (dataType == typeof(byte))
				return Parameter.ParameterTypes.UInt8Bit;

			if (dataType == typeof(UInt16))
				return Parameter.ParameterTypes.UInt16Bit;

			if (dataType == typeof(UInt32))
				return Parameter.ParameterTypes.UInt32Bit;

			if (dataType == typeof(UInt64))
				return Parameter.ParameterTypes.UInt64Bit;

			if (dataType == typeof(sbyte))
				return Parameter.ParameterTypes.Int8Bit;

			if (dataType == typeof(Int16))
				return Parameter.ParameterTypes.Int16Bit;

			if (dataType == typeof(Int32))
				return Parameter.ParameterTypes.Int32Bit;

			if (dataType == typeof(Int64))
				return Parameter.ParameterTypes.Int64Bit;

			if (dataType == typeof(string))
				return Parameter.ParameterTypes.String;

			if (dataType == typeof(Byte[]))
				return Parameter.ParameterTypes.UInt8Array;

			if (dataType == typeof(UInt16[]))
				return Parameter.ParameterTypes.UInt16Array;

			if (dataType == typeof(Int32[]))
				return Parameter.ParameterTypes.Int32Array;

			if (dataType == typeof(Int64[]))
				return Parameter.ParameterTypes.Int64Array;

			if (dataType == typeof(SByte[]))
				return Parameter.ParameterTypes.Int8Array;

			if (dataType == typeof(Int16[]))
				return Parameter.ParameterTypes.Int16Array;

			if (dataType == typeof(UInt32[]))
				return Parameter.ParameterTypes.UInt32Array;

			if (dataType == typeof(UInt64[]))
				return Parameter.ParameterTypes.UInt64Array; ;

			if (dataType == typeof(float))
				return Parameter.ParameterTypes.Real32Bit;

			if (dataType == typeof(double))
				return Parameter.ParameterTypes.Real64Bit;

			if (dataType == typeof(float[]))
				return Parameter.ParameterTypes.Real32Array;

			if (dataType == typeof(double[]))
				return Parameter.ParameterTypes.Real64Array;

			if (dataType == typeof(bool))
				return Parameter.ParameterTypes.Bool;

			if (dataType == typeof(bool[]))
				return Parameter.ParameterTypes.BoolArray;

			if (dataType == typeof(String[]))
				return Parameter.ParameterTypes.StringArray;

			if (dataType == typeof(StructureWrapper))
				return Parameter.ParameterTypes.Structure;

			if (dataType == typeof(StructureWrapper[]))
				return Parameter.ParameterTypes.StructureArray;

			// Both EnumerationValue and EnumerationWrapper map to Enum, so GetObject's
			// EnumerationWrapper round-trips back to the same code.
			if (dataType == typeof(EnumerationWrapper.EnumerationValue))
				return Parameter.ParameterTypes.Enum;

			if (dataType == typeof(EnumerationWrapper.EnumerationValue[]))
				return Parameter.ParameterTypes.EnumArray;

			if (dataType == typeof(EnumerationWrapper))
				return Parameter.ParameterTypes.Enum;

			if (dataType == typeof(EnumerationWrapper[]))
				return Parameter.ParameterTypes.EnumArray;

			if (dataType == typeof(HcResult))
				return Parameter.ParameterTypes.HcResult;

			// HoiResult travels as a generic structure and has no ParameterTypes of its own.
			if (dataType == typeof(HoiResult))
				return Parameter.ParameterTypes.Structure;

			// Matched by full name, so a type of that name from another assembly also maps to
			// Structure; renaming or moving it breaks this match without a compile error.
			if (dataType.FullName == "Quasavel.Components.TransportLayer.Protocols.NetworkDefinedType+HoiResult")
				return Parameter.ParameterTypes.Structure;

			return Parameter.ParameterTypes.Void;
		}

		/// <summary>
		/// Converts a ParameterTypes type as an enumeration string value.
		/// </summary>
		/// <param name="type">The ParameterTypes type to convert.</param>
		/// <returns>A string representation of the enuemration value.</returns>
		public static string DecodeParameterType(Parameter.ParameterTypes type)
		{
			// Display names with "[]" for arrays; an undefined numeric value returns "UNKNOWN"
			// instead of throwing.
			switch (type)
			{
				case Parameter.ParameterTypes.Void:
					return "VOID";
				case Parameter.ParameterTypes.Int8Bit:
					return "INT8";
				case Parameter.ParameterTypes.Int16Bit:
					return "INT16";
				case Parameter.ParameterTypes.Int32Bit:
					return "INT32";
				case Parameter.ParameterTypes.Int64Bit:
					return "INT64";
				case Parameter.ParameterTypes.UInt8Bit:
					return "UINT8";
				case Parameter.ParameterTypes.UInt16Bit:
					return "UINT16";
				case Parameter.ParameterTypes.UInt32Bit:
					return "UINT32";
				case Parameter.ParameterTypes.UInt64Bit:
					return "UINT64";
				case Parameter.ParameterTypes.Int8Array:
					return "INT8[]";
				case Parameter.ParameterTypes.Int16Array:
					return "INT16[]";
				case Parameter.ParameterTypes.Int32Array:
					return "INT32[]";
				case Parameter.ParameterTypes.Int64Array:
					return "INT64[]";
				case Parameter.ParameterTypes.UInt8Array:
					return "UINT8[]";
				case Parameter.ParameterTypes.UInt16Array:
					return "UINT16[]";
				case Parameter.ParameterTypes.UInt32Array:
					return "UINT32[]";
				case Parameter.ParameterTypes.UInt64Array:
					return "UINT64[]";
				case Parameter.ParameterTypes.Real32Bit:
					return "REAL32";
				case Parameter.ParameterTypes.Real64Bit:
					return "REAL64";
				case Parameter.ParameterTypes.Real32Array:
					return "REAL32[]";
				case Parameter.ParameterTypes.Real64Array:
					return "REAL64[]";
				case Parameter.ParameterTypes.Bool:
					return "BOOL";
				case Parameter.ParameterTypes.BoolArray:
					return "BOOL[]";
				case Parameter.ParameterTypes.String:
					return "STRING";
				case Parameter.ParameterTypes.StringArray:
					return "STRING[]";
				case Parameter.ParameterTypes.HcResult:
					return "HCRESULT";
				case Parameter.ParameterTypes.Enum:
					return "ENUM";
				case Parameter.ParameterTypes.EnumArray:
					return "ENUM[]";
				case Parameter.ParameterTypes.Structure:
					return "STRUCT";
				case Parameter.ParameterTypes.StructureArray:
					return "STRUCT[]";
			}
			return "UNKNOWN";
		}

		/// <summary>
		/// Converts a ParameterTypes type as an enumeration string value.
		/// </summary>
		/// <param name="type">The ParameterTypes type to convert.</param>
		/// <returns>A string representation of the enuemration value.</returns>
		public static string DecodeParameterTypeForCodeGeneration(Parameter.ParameterTypes type)
		{
			// Same mapping as DecodeParameterType, but arrays use an "_ARRAY" suffix, giving names
			// that are valid identifiers.
			switch (type)
			{
				case Parameter.ParameterTypes.Void:
					return "VOID";
				case Parameter.ParameterTypes.Int8Bit:
					return "INT8";
				case Parameter.ParameterTypes.Int16Bit:
					return "INT16";
				case Parameter.ParameterTypes.Int32Bit:
					return "INT32";
				case Parameter.ParameterTypes.Int64Bit:
					return "INT64";
				case Parameter.ParameterTypes.UInt8Bit:
					return "UINT8";
				case Parameter.ParameterTypes.UInt16Bit:
					return "UINT16";
				case Parameter.ParameterTypes.UInt32Bit:
					return "UINT32";
				case Parameter.ParameterTypes.UInt64Bit:
					return "UINT64";
				case Parameter.ParameterTypes.Int8Array:
					return "INT8_ARRAY";
				case Parameter.ParameterTypes.Int16Array:
					return "INT16_ARRAY";
				case Parameter.ParameterTypes.Int32Array:
					return "INT32_ARRAY";
				case Parameter.ParameterTypes.Int64Array:
					return "INT64_ARRAY";
				case Parameter.ParameterTypes.UInt8Array:
					return "UINT8_ARRAY";
				case Parameter.ParameterTypes.UInt16Array:
					return "UINT16_ARRAY";
				case Parameter.ParameterTypes.UInt32Array:
					return "UINT32_ARRAY";
				case Parameter.ParameterTypes.UInt64Array:
					return "UINT64_ARRAY";
				case Parameter.ParameterTypes.Real32Bit:
					return "REAL32";
				case Parameter.ParameterTypes.Real64Bit:
					return "REAL64";
				case Parameter.ParameterTypes.Real32Array:
					return "REAL32_ARRAY";
				case Parameter.ParameterTypes.Real64Array:
					return "REAL64_ARRAY";
				case Parameter.ParameterTypes.Bool:
					return "BOOL";
				case Parameter.ParameterTypes.BoolArray:
					return "BOOL_ARRAY";
				case Parameter.ParameterTypes.String:
					return "STRING";
				case Parameter.ParameterTypes.StringArray:
					return "STRING_ARRAY";
				case Parameter.ParameterTypes.HcResult:
					return "HCRESULT";
				case Parameter.ParameterTypes.Enum:
					return "ENUM";
				case Parameter.ParameterTypes.EnumArray:
					return "ENUM_ARRAY";
				case Parameter.ParameterTypes.Structure:
					return "STRUCT";
				case Parameter.ParameterTypes.StructureArray:
					return "STRUCT_ARRAY";
			}
			return "UNKNOWN";
		}

		/// <summary>
		/// Converts a ParameterTypes type as an enumeration string value.
		/// </summary>
		/// <param name="type">The ParameterTypes type to convert.</param>
		/// <returns>A string representation of the enuemration value.</returns>
		public static string DecodeParameterTypeForSimulatorCodeGeneration(Parameter.ParameterTypes type)
		{
			// Gives C# type keywords for simple types; enum and structure types have no fixed C#
			// name, so placeholder names are returned for them.
			switch (type)
			{
				case Parameter.ParameterTypes.Void:
					return "void";
				case Parameter.ParameterTypes.Int8Bit:
					return "sbyte";
				case Parameter.ParameterTypes.Int16Bit:
					return "short";
				case Parameter.ParameterTypes.Int32Bit:
					return "int";
				case Parameter.ParameterTypes.Int64Bit:
					return "long";
				case Parameter.ParameterTypes.UInt8Bit:
					return "byte";
				case Parameter.ParameterTypes.UInt16Bit:
					return "ushort";
				case Parameter.ParameterTypes.UInt32Bit:
					return "uint";
				case Parameter.ParameterTypes.UInt64Bit:
					return "ulong";
				case Parameter.ParameterTypes.Int8Array:
					return "sbyte[]";
				case Parameter.ParameterTypes.Int16Array:
					return "short[]";
				case Parameter.ParameterTypes.Int32Array:
					return "int[]";
				case Parameter.ParameterTypes.Int64Array:
					return "long[]";
				case Parameter.ParameterTypes.UInt8Array:
					return "byte[]";
				case Parameter.ParameterTypes.UInt16Array:
					return "ushort[]";
				case Parameter.ParameterTypes.UInt32Array:
					return "uint[]";
				case Parameter.ParameterTypes.UInt64Array:
					return "ulong[]";
				case Parameter.ParameterTypes.Real32Bit:
					return "float";
				case Parameter.ParameterTypes.Real64Bit:
					return "double";
				case Parameter.ParameterTypes.Real32Array:
					return "float[]";
				case Parameter.ParameterTypes.Real64Array:
					return "double[]";
				case Parameter.ParameterTypes.Bool:
					return "bool";
				case Parameter.ParameterTypes.BoolArray:
					return "bool[]";
				case Parameter.ParameterTypes.String:
					return "string";
				case Parameter.ParameterTypes.StringArray:
					return "string[]";
				case Parameter.ParameterTypes.HcResult:
					return "HcResult";
				case Parameter.ParameterTypes.Enum:
					return "ENUM";
				case Parameter.ParameterTypes.EnumArray:
					return "ENUM[]";
				case Parameter.ParameterTypes.Structure:
					return "STRUCT";
				case Parameter.ParameterTypes.StructureArray:
					return "STRUCT[]";
			}
			return "UNKNOWN";
		}

		/// <summary>
		/// Determines if the ParameterTypes type is an array.
		/// </summary>
		/// <param name="type">The ParameterTypes to determine arity of.</param>
		/// <returns>True if the type is an array, false otherwise.</returns>
		public static bool IsArray(Parameter.ParameterTypes type)
		{
			// String is counted here as an array, together with every "Array" type.
			switch (type)
			{
				case Parameter.ParameterTypes.Int8Array:
				case Parameter.ParameterTypes.UInt8Array:
				case Parameter.ParameterTypes.Int32Array:
				case Parameter.ParameterTypes.UInt32Array:
				case Parameter.ParameterTypes.Int16Array:
				case Parameter.ParameterTypes.UInt16Array:
				case Parameter.ParameterTypes.BoolArray:
				case Parameter.ParameterTypes.StructureArray:
				case Parameter.ParameterTypes.StringArray:
				case Parameter.ParameterTypes.EnumArray:
				case Parameter.ParameterTypes.String:
				case Parameter.ParameterTypes.Int64Array:
				case Parameter.ParameterTypes.UInt64Array:
				case Parameter.ParameterTypes.Real32Array:
				case Parameter.ParameterTypes.Real64Array:
					return true;
				default:
					return false;
			}
		}

		#endregion
	}
}
