/*
 * Converts typed values to and from a binary fragment, with 1-byte format code, 1-byte flags,
 * 2-byte data length and then the data bytes, plus one trailing zero byte when the data length is
 * odd. The object constructor works out the padded data length from the value's format. GetBytes
 * then writes the header, data and padding in that order. The byte-array constructor reads a
 * fragment back at a given offset and rebuilds the value, removing the padding byte where the
 * format needs it. Structures and structure arrays nest complete fragments inside the data area
 * and recurse through both paths. ToString and ArrayAsString produce readable forms for display.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Permissions;
using System.Text;

namespace Quasavel.Components.TransportLayer.Protocols
{
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public class DataFragment
	{
		#region Flags
		/// <summary>
		/// Flag bits kept in the fragment's second header byte. Padded is the one bit this class
		/// sets and tests, through IsPadded.
		/// </summary>
		[FlagsAttribute]
		[System.Runtime.InteropServices.ComVisibleAttribute(false)]
		public enum BitField
	{
			None = 0,
			Padded = 0x0001,
			Unused2 = 0x0002,
			Unused3 = 0x0004,
			Unused4 = 0x0010,
			Unused5 = 0x00010000,
			Unused6 = 0x0001,
			Unused7 = 0x0002
	}
		#endregion

		/// <summary>
		/// Byte count of the fixed header in front of the data: format, flags and the two length
		/// bytes. RawLength adds it to the data length.
		/// </summary>
		internal static readonly ushort HeaderSize = 4;

		/// <summary>
		/// Byte offsets inside one fragment, counted from its format byte. The decoding constructor
		/// reads from offset + these values, and the structure-array walk uses them to move between
		/// nested fragments.
		/// </summary>
		private const int FormatPosition = 0;
		private const int FlagsPosition = 1;
		internal const int LengthPosition = 2;
		private const int DataPosition = 4;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Parameter.ParameterTypes mFormat = Parameter.ParameterTypes.Void;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private BitField mFlags = BitField.None;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private ushort mLength = 0;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private object mFragmentData;
		/// <summary>
		/// Data byte count including any padding byte, without the header. Only the object
		/// constructor sets it, so a fragment decoded from bytes keeps 0 here.
		/// </summary>
		private long mRawLength = 0;

		/// <summary>
		/// Builds an outgoing fragment from a value. Parameter.GetType chooses the format, and the
		/// switch turns that format into a data byte count. For a null value the count stays 0.
		/// </summary>
		public DataFragment(object data, bool newProtocols)
		{
			mFormat = Parameter.GetType(data);
			mFragmentData = data;

			if ((data != null))
	{
				switch (mFormat)
		{
					case Protocols.Parameter.ParameterTypes.Void:
						mRawLength = 0;
						break;
					case Protocols.Parameter.ParameterTypes.Int8Bit:
					case Protocols.Parameter.ParameterTypes.UInt8Bit:
						mRawLength = sizeof(byte);
						break;
					case Protocols.Parameter.ParameterTypes.UInt8Array:
					case Protocols.Parameter.ParameterTypes.Int8Array:
						// One byte per element. Three elements give 3 bytes, which the padding
						// step below turns into 4.
						mRawLength = ((Array)data).Length;
						break;
					case Protocols.Parameter.ParameterTypes.Int16Bit:
					case Protocols.Parameter.ParameterTypes.UInt16Bit:
						mRawLength = sizeof(short);
						break;
					case Protocols.Parameter.ParameterTypes.Int16Array:
					case Protocols.Parameter.ParameterTypes.UInt16Array:
						mRawLength = ((Array)data).Length * 2;
						break;
					case Protocols.Parameter.ParameterTypes.Int32Bit:
					case Protocols.Parameter.ParameterTypes.UInt32Bit:
					case Protocols.Parameter.ParameterTypes.Real32Bit:
						mRawLength = sizeof(uint);
						break;
					case Protocols.Parameter.ParameterTypes.Int32Array:
					case Protocols.Parameter.ParameterTypes.UInt32Array:
					case Protocols.Parameter.ParameterTypes.Real32Array:
						mRawLength = ((Array)data).Length * 4;
						break;
					case Protocols.Parameter.ParameterTypes.Int64Bit:
					case Protocols.Parameter.ParameterTypes.UInt64Bit:
					case Protocols.Parameter.ParameterTypes.Real64Bit:
						mRawLength = sizeof(ulong);
						break;
					case Protocols.Parameter.ParameterTypes.Int64Array:
					case Protocols.Parameter.ParameterTypes.UInt64Array:
					case Protocols.Parameter.ParameterTypes.Real64Array:
						mRawLength = ((Array)data).Length * 8;
						break;
					case Protocols.Parameter.ParameterTypes.String:
						// One extra byte for the terminating NUL that GetBytes writes after the
						// ASCII characters.
						mRawLength = ((string)data).Length + 1;
						break;
					case Protocols.Parameter.ParameterTypes.StringArray:
						mRawLength = 0;
						foreach (string s in (string[])data)
			{
							mRawLength += s.Length;
						}
						// Adds one NUL terminator per string. For {"a", "bc"} this gives 1 + 2 + 2
						// = 5 bytes, padded to 6.
						mRawLength += ((string[])data).Length;
						break;
					case Protocols.Parameter.ParameterTypes.Bool:
						mRawLength = 1; // bytes
						break;
					case Protocols.Parameter.ParameterTypes.BoolArray:
						mRawLength = ((bool[])data).Length; // bytes
						break;
					case Protocols.Parameter.ParameterTypes.HcResult:
						mRawLength = 2;
						break;
					case Protocols.Parameter.ParameterTypes.Enum:
						mRawLength = sizeof(int);
						break;
					case Protocols.Parameter.ParameterTypes.EnumArray:
						// Only a real EnumerationWrapper[] counts. If the array is empty or its
						// first element has no CurrentValue, the count is 0, which matches the
						// empty data GetBytes writes in that case.
						if (data.GetType() == typeof(EnumerationWrapper[]))
			{
							EnumerationWrapper[] a = (EnumerationWrapper[])data;
							if ((a.Length > 0) && (a[0].CurrentValue != null))
				{
								mRawLength = a.Length * sizeof(int);
							}
				else
				{
								mRawLength = 0;
							}
						}
						break;
					// Structures get a data count of 0 here. GetBytes works out their real length
					// from the members and writes it into the header itself, so Length and
					// RawLength do not show a structure's size.
					case Protocols.Parameter.ParameterTypes.Structure:
						mRawLength = 0;
						break;
					case Protocols.Parameter.ParameterTypes.StructureArray:
						mRawLength = 0;
						break;
				}
	}

			// Keeps every fragment's data area even in size. An odd count sets Padded and gains
			// one byte. For example, the string "ab" is 3 bytes with its NUL, so it becomes 4
			// bytes with Padded set. The stored mLength includes that extra byte.
			mFlags = (mRawLength % 2 == 1)? BitField.Padded : BitField.None;
			if (IsPadded)
	{
				mRawLength = mRawLength + 1;
			}
			// The cast keeps only the low 16 bits, so a count above 65535 wraps.
			mLength = (ushort)mRawLength;
		}

		/// <summary>
		/// Decodes one fragment from data, where offset is the position of its format byte. The
		/// header is read first, and the value is then rebuilt from offset + 4 according to the
		/// format. Formats this switch does not handle, Void among them, leave FragmentData null.
		/// </summary>
		public DataFragment(byte[] data, int offset, bool newProtocols)
		{
			byte byte_value = 0;
			ProtocolBitConverter.BytesToUInt8(out byte_value, data, offset);
			mFormat = (Protocols.Parameter.ParameterTypes)byte_value;
			ProtocolBitConverter.BytesToUInt8(out byte_value, data, offset + 1);
			mFlags = (DataFragment.BitField)byte_value;
			// mLength is the data length as written in the header, padding byte included.
			ProtocolBitConverter.BytesToUInt16(out mLength, data, offset + 2);

			ushort ushort_value = 0;

			switch (mFormat)
	{
				case Protocols.Parameter.ParameterTypes.Int8Bit:
					sbyte sbyte_value = 0;
					ProtocolBitConverter.BytesToInt8(out sbyte_value, data, offset + 4);
					mFragmentData = sbyte_value;
					break;

				case Protocols.Parameter.ParameterTypes.UInt8Bit:
					byte bitVal_byte = 0;
					ProtocolBitConverter.BytesToUInt8(out bitVal_byte, data, offset + 4);
					mFragmentData = bitVal_byte;
					break;

				// The stored length includes the padding byte, so it is removed to get the element
				// count. A 3-element array arrives with length 4 and Padded set, and decodes 3
				// elements.
				case Protocols.Parameter.ParameterTypes.Int8Array:
					int len = mLength;
					if (IsPadded)
			{
						len -= 1;
					}
					sbyte[] int8Array = new sbyte[len];
					ProtocolBitConverter.BytesToSBytes(int8Array, 0, data, offset + 4, len);
					mFragmentData = int8Array;
					break;

				case Protocols.Parameter.ParameterTypes.UInt8Array:
					int len2 = mLength;
					if (IsPadded)
			{
						len2 -= 1;
					}
					byte[] array = new byte[len2];
					ProtocolBitConverter.BytesToBytes(array, 0, data, offset + 4, len2);
					mFragmentData = array;
					break;

				case Protocols.Parameter.ParameterTypes.Int16Bit:
					short int16Val = 0;
					ProtocolBitConverter.BytesToInt16(out int16Val, data, offset + 4);
					mFragmentData = int16Val;
					break;

				case Protocols.Parameter.ParameterTypes.UInt16Bit:
					ushort_value = 0;
					ProtocolBitConverter.BytesToUInt16(out ushort_value, data, offset + 4);
					mFragmentData = ushort_value;
					break;

				case Protocols.Parameter.ParameterTypes.Int16Array:
					// Multi-byte element arrays always have an even byte count, so they are never
					// padded and the length divides straight into an element count.
					short[] int16Array = new short[mLength / 2];
					ProtocolBitConverter.BytesToInt16Array(int16Array, 0, data, offset + 4, mLength / 2);
					mFragmentData = int16Array;
					break;

				case Protocols.Parameter.ParameterTypes.UInt16Array:
					ushort[] uint16Array = new ushort[mLength / 2];
					ProtocolBitConverter.BytesToUInt16Array(uint16Array, 0, data, offset + 4, mLength / 2);
					mFragmentData = uint16Array;
					break;

				case Protocols.Parameter.ParameterTypes.Int32Bit:
					int int32Val = 0;
					ProtocolBitConverter.BytesToInt32(out int32Val, data, offset + 4);
					mFragmentData = int32Val;
					break;

				case Protocols.Parameter.ParameterTypes.UInt32Bit:
					UInt32 uint32Val = 0;
					ProtocolBitConverter.BytesToUInt32(out uint32Val, data, offset + 4);
					mFragmentData = uint32Val;
					break;

				case Protocols.Parameter.ParameterTypes.Int32Array:
					int[] int32Array = new int[mLength / 4];
					ProtocolBitConverter.BytesToInt32Array(int32Array, 0, data, offset + 4, mLength / 4);
					mFragmentData = int32Array;
					break;

				case Protocols.Parameter.ParameterTypes.UInt32Array:
					uint[] uint32Array = new uint[mLength / 4];
					ProtocolBitConverter.BytesToUInt32Array(uint32Array, 0, data, offset + 4, mLength / 4);
					mFragmentData = uint32Array;
					break;

				case Protocols.Parameter.ParameterTypes.Int64Bit:
					long int64Val = 0;
					ProtocolBitConverter.BytesToInt64(out int64Val, data, offset + 4);
					mFragmentData = int64Val;
					break;

				case Protocols.Parameter.ParameterTypes.UInt64Bit:
					ulong uint64Val = 0;
					ProtocolBitConverter.BytesToUInt64(out uint64Val, data, offset + 4);
					mFragmentData = uint64Val;
					break;

				case Protocols.Parameter.ParameterTypes.Int64Array:
					long[] int64Array = new long[mLength / 8];
					ProtocolBitConverter.BytesToInt64Array(int64Array, 0, data, offset + 4, mLength / 8);
					mFragmentData = int64Array;
					break;

				case Protocols.Parameter.ParameterTypes.UInt64Array:
					ulong[] uint64Array = new ulong[mLength / 8];
					ProtocolBitConverter.BytesToUInt64Array(uint64Array, 0, data, offset + 4, mLength / 8);
					mFragmentData = uint64Array;
					break;

				case Protocols.Parameter.ParameterTypes.Real32Bit:
					float realVal = 0;
					ProtocolBitConverter.BytesToReal32(out realVal, data, offset + 4);
					mFragmentData = realVal;
					break;

				case Protocols.Parameter.ParameterTypes.Real64Bit:
					double dblVal = 0;
					ProtocolBitConverter.BytesToReal64(out dblVal, data, offset + 4);
					mFragmentData = dblVal;
					break;

				case Protocols.Parameter.ParameterTypes.Real32Array:
					float[] float_array = new float[mLength / 4];
					ProtocolBitConverter.BytesToReal32Array(float_array, 0, data, offset + 4, mLength / 4);
					mFragmentData = float_array;
					break;

				case Protocols.Parameter.ParameterTypes.Real64Array:
					double[] double_array = new double[mLength / 8];
					ProtocolBitConverter.BytesToReal64Array(double_array, 0, data, offset + 4, mLength / 8);
					mFragmentData = double_array;
					break;

				case Protocols.Parameter.ParameterTypes.Bool:
					bool boolVal = false;
					ProtocolBitConverter.BytesToBool(out boolVal, data, offset + 4);
					mFragmentData = boolVal;
					break;

				// Bools take one byte each, so an odd count arrives padded and the pad byte is
				// dropped. The newProtocols flag is passed on to the converter.
				case Protocols.Parameter.ParameterTypes.BoolArray:
					int len3 = mLength;
					if (IsPadded)
			{
						len3 -= 1;
					}
					bool[] b = new bool[len3];
					ProtocolBitConverter.BytesToBoolArray(b, 0, data, offset + 4, len3, newProtocols);
					mFragmentData = b;
					break;

				// After removing padding, the last byte is the NUL terminator, so len4 - 1
				// characters are decoded. "ab" arrives as length 4 with Padded set, which gives
				// len4 = 3 and 2 characters read. A length of 0 gives an empty string.
				case Protocols.Parameter.ParameterTypes.String:
					int len4 = mLength;
					if (IsPadded)
			{
						len4 -= 1;
					}
					if (len4 == 0)
			{
						mFragmentData = string.Empty;
					}
			else
			{
						mFragmentData = Encoding.ASCII.GetString(data, offset + 4, len4 - 1);
					}
					break;

				// The data is NUL-separated strings, each ending in NUL. The final NUL is dropped
				// before splitting so no empty trailing element appears. "a\0bc\0" plus one pad
				// byte has length 6; len5 is 5, 4 bytes are decoded, and the split gives {"a",
				// "bc"}.
				case Protocols.Parameter.ParameterTypes.StringArray:
					int len5 = mLength;
					if (IsPadded)
			{
						len5 -= 1;
					}
					if (len5 > 0)
			{
						string[] stringArray = Encoding.ASCII.GetString(data, offset + 4, len5 - 1).Split(new char[] { '\0' });
						mFragmentData = stringArray;
					}
			else
			{
						mFragmentData = new string[0];
					}
					break;

				// Two bytes are read as an unsigned value and cast to HcResult.
				case Parameter.ParameterTypes.HcResult:
					ushort_value = 0;
					ProtocolBitConverter.BytesToUInt16(out ushort_value, data, offset + 4);
					mFragmentData = (HcResult)ushort_value;
					break;

				// Only the integer reaches the wire, so the wrapper is rebuilt with "???" in its
				// text fields.
				case Protocols.Parameter.ParameterTypes.Enum:
					int intVal = 0;
					ProtocolBitConverter.BytesToInt32(out intVal, data, offset + 4);
					EnumerationWrapper e = new EnumerationWrapper("???");
					e.CurrentValue = new EnumerationWrapper.EnumerationValue("???", "???", intVal);
					mFragmentData = e;
					break;

				// An empty array still decodes to one wrapper, and that wrapper gets no
				// CurrentValue here. GetBytes writes no data bytes when the first element's
				// CurrentValue is null, so this value round-trips to an empty array on the wire.
				case Protocols.Parameter.ParameterTypes.EnumArray:
					int[] intArray = new int[mLength / 4];
					ProtocolBitConverter.BytesToInt32Array(intArray, 0, data, offset + 4, mLength / 4);
					EnumerationWrapper[] e2;
					if (intArray.Length == 0)
			{
						e2 = new EnumerationWrapper[1]; // One "invalid" value.
						e2[0] = new EnumerationWrapper("???");
			}
			else
			{
						e2 = new EnumerationWrapper[intArray.Length];
						for (int i = 0; i < intArray.Length; i++)
				{
							e2[i] = new EnumerationWrapper("???");
							e2[i].CurrentValue = new EnumerationWrapper.EnumerationValue("???", "???", intArray[i]);
						}
					}
					mFragmentData = e2;

					break;

				// Reads the header length a second time with BitConverter and copies that many
				// bytes of nested member fragments for StructureWrapper to parse.
				case Protocols.Parameter.ParameterTypes.Structure:
					byte[] memberBytes = new byte[BitConverter.ToUInt16(data, offset + LengthPosition)];
					Array.Copy(data, offset + DataPosition, memberBytes, 0, memberBytes.Length);

					StructureWrapper s = new StructureWrapper(memberBytes);
					mFragmentData = s;
					break;

				// The data area here is a run of complete structure fragments, each with its own
				// 4-byte header. index always points at the length field of the next fragment,
				// which is 2 bytes past its start.
				case Protocols.Parameter.ParameterTypes.StructureArray:
					List<StructureWrapper> structures = new List<StructureWrapper>();
					memberBytes = new byte[BitConverter.ToUInt16(data, offset + LengthPosition)];
					Array.Copy(data, offset + DataPosition, memberBytes, 0, memberBytes.Length);
					ushort bytes_to_advance;

					int index = LengthPosition - FormatPosition;
					int bytes_processed = 0;

					// Steps through the nested fragments. With data lengths 6 and 10, the first
					// fragment sits at 0 with its length at 2, and the loop moves on to processed
					// = 10 and index = 12. The second adds 14, ending at 24. This relies on nested
					// structure fragments carrying no padding byte, which holds because the object
					// constructor gives structures a data count of 0.
					while (bytes_processed < memberBytes.Length)
			{
						ProtocolBitConverter.BytesToUInt16(out bytes_to_advance, memberBytes, index);

						// Backs up from the length field to the fragment start and decodes it
						// recursively as a Structure.
						DataFragment currentStructure = new DataFragment(memberBytes, index - LengthPosition, true);
						structures.Add((StructureWrapper)currentStructure.FragmentData);

						bytes_processed += bytes_to_advance + DataPosition;
						index = bytes_processed + LengthPosition;
					}

					mFragmentData = structures.ToArray();

					break;

				default:
					mFragmentData = null;
					break;
			}
		}

		/// <summary>
		/// Data byte count including any padding byte, as stored in the header's length field.
		/// </summary>
		internal ushort Length
	{
			get
	{
				return mLength;
			}
		}

		/// <summary>
		/// Total fragment size including the header, based on the count from the object
		/// constructor. A decoded fragment reports only the 4 header bytes here.
		/// </summary>
		internal long RawLength
	{
			get
	{
				return mRawLength + HeaderSize;
			}
		}

		internal BitField Flags
	{
			get
	{
				return mFlags;
			}
		}

		public Parameter.ParameterTypes Format
	{
			get
	{
				return mFormat;
			}
		}

		public object FragmentData
	{
			get
	{
				return mFragmentData;
			}
		}

		/// <summary>
		/// Short display text. Signed and real scalars use their own ToString, unsigned scalars are
		/// shown as fixed-width invariant hex followed by a space, and the listed arrays show as
		/// "[...]". Void, Structure, StructureArray, EnumArray and any other unlisted format give
		/// an empty string.
		/// </summary>
		public override string ToString()
	{
			string result = string.Empty;

			switch (mFormat)
	{
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int8Bit:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int16Bit:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int32Bit:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.String:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Enum:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.HcResult:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int64Bit:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Real32Bit:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Real64Bit:
					result = mFragmentData.ToString();
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Bool:
					result = ((bool)mFragmentData).ToString();
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt8Bit:
					result = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X2} ", mFragmentData);
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt16Bit:
					result = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X4} ", mFragmentData);
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt32Bit:
					result = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X8} ", mFragmentData);
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt64Bit:
					result = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:X16} ", mFragmentData);
					break;
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt8Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int8Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int16Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt16Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int32Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt32Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.BoolArray:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.StringArray:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Int64Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.UInt64Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Real32Array:
				case Quasavel.Components.TransportLayer.Protocols.Parameter.ParameterTypes.Real64Array:
					result = "[...]";
					break;
			}

			return result;
		}

		/// <summary>
		/// Builds "Format[count], [elements]". Each element is written in decimal, or in hex with
		/// "0x" and a fixed width when hex is true. For a UInt16Array {1, 2} in hex, mLength is 4
		/// and the result is "UInt16Array[2], [0x0001, 0x0002]". Scalar formats get "Format[0],
		/// []".
		/// </summary>
		internal string ArrayAsString(bool hex)
	{
			StringBuilder arrayAsString = new StringBuilder("[");
			int arraySize = 0;

			// Fragments with more than 1000 data bytes return only this text, without the format
			// and count prefix.
			if (mLength > 1000)
	{
				return "[data too long to display]";
			}
	else
	{
				switch (mFormat)
		{
					case Protocols.Parameter.ParameterTypes.Int8Array:
						// The count comes from the header length divided by the element size, not
						// from the array itself, so a padding byte is included in the count.
						arraySize = mLength / sizeof(sbyte);
						sbyte[] Int8Array = (sbyte[])mFragmentData;
						for (int i = 0; i < Int8Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + Int8Array[i].ToString("X2"));
							}
					else
					{
								arrayAsString.Append(Int8Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Int8Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.UInt8Array:
						arraySize = mLength / sizeof(byte);
						byte[] UInt8Array = (byte[])mFragmentData;
						for (int i = 0; i < UInt8Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + UInt8Array[i].ToString("X2"));
							}
					else
					{
								arrayAsString.Append(UInt8Array[i].ToString(string.Empty));
							}

							if ((i + 1) < UInt8Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.Int16Array:
						arraySize = mLength / sizeof(short);
						short[] Int16Array = (short[])mFragmentData;
						for (int i = 0; i < Int16Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + Int16Array[i].ToString("X4"));
							}
					else
					{
								arrayAsString.Append(Int16Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Int16Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.UInt16Array:
						arraySize = mLength / sizeof(ushort);
						ushort[] UInt16Array = (ushort[])mFragmentData;
						for (int i = 0; i < UInt16Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + UInt16Array[i].ToString("X4"));
							}
					else
					{
								arrayAsString.Append(UInt16Array[i].ToString(string.Empty));
							}

							if ((i + 1) < UInt16Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.Int32Array:
						arraySize = mLength / sizeof(int);
						int[] Int32Array = (int[])mFragmentData;
						for (int i = 0; i < Int32Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + Int32Array[i].ToString("X8"));
							}
					else
					{
								arrayAsString.Append(Int32Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Int32Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.UInt32Array:
						arraySize = mLength / sizeof(uint);
						UInt32[] UInt32Array = (UInt32[])mFragmentData;
						for (int i = 0; i < UInt32Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + UInt32Array[i].ToString("X8"));
							}
					else
					{
								arrayAsString.Append(UInt32Array[i].ToString(string.Empty));
							}

							if ((i + 1) < UInt32Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.Int64Array:
						arraySize = mLength / sizeof(long);
						long[] Int64Array = (long[])mFragmentData;
						for (int i = 0; i < Int64Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + Int64Array[i].ToString("X16"));
							}
					else
					{
								arrayAsString.Append(Int64Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Int64Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.UInt64Array:
						arraySize = mLength / sizeof(ulong);
						ulong[] UInt64Array = (ulong[])mFragmentData;
						for (int i = 0; i < UInt64Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + UInt64Array[i].ToString("X16"));
							}
					else
					{
								arrayAsString.Append(UInt64Array[i].ToString(string.Empty));
							}

							if ((i + 1) < UInt64Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.Real32Array:
						arraySize = mLength / sizeof(float);
						float[] Real32Array = (float[])mFragmentData;
						for (int i = 0; i < Real32Array.Length; i++)
				{
							if (hex)
					{
								// Hex output for floats shows the IEEE bit pattern, not a rounded
								// number. 1.0f shows as 0x3F800000.
								arrayAsString.Append("0x" + BitConverter.ToInt32(BitConverter.GetBytes(Real32Array[i]), 0).ToString("X8"));
							}
					else
					{
								arrayAsString.Append(Real32Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Real32Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					case Protocols.Parameter.ParameterTypes.Real64Array:
						arraySize = mLength / sizeof(double);
						double[] Real64Array = (double[])mFragmentData;
						for (int i = 0; i < Real64Array.Length; i++)
				{
							if (hex)
					{
								arrayAsString.Append("0x" + BitConverter.ToInt64(BitConverter.GetBytes(Real64Array[i]), 0).ToString("X16"));
							}
					else
					{
								arrayAsString.Append(Real64Array[i].ToString(string.Empty));
							}

							if ((i + 1) < Real64Array.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					// Bools are always written as 0x01 or 0x00, whatever hex says, with extra
					// spaces after each separator and at the end.
					case Protocols.Parameter.ParameterTypes.BoolArray:
						arraySize = mLength;
						bool[] boolArray = (bool[])mFragmentData;
						for (int i = 0; i < boolArray.Length; i++)
				{
							if (boolArray[i])
					{
								arrayAsString.Append("0x01");
							}
					else
					{
								arrayAsString.Append("0x00");
							}

							if ((i + 1) < boolArray.Length)
					{
								arrayAsString.Append(", ");
								arrayAsString.Append("  ");
							}
						}
						arrayAsString.Append("  ");
						break;
					// Each string is followed by ", ", and the last separator is cut off
					// afterwards. The builder starts as "[", so it is longer than 2 only once at
					// least one string has been added. An empty array stays "[", and the closing
					// bracket makes it "[]".
					case Protocols.Parameter.ParameterTypes.StringArray:
						string[] stringArray = (string[])mFragmentData;
						foreach (string s in stringArray)
				{
							arrayAsString.Append(s);
							arrayAsString.Append(", ");
							arraySize++;
						}
						if (arrayAsString.Length > 2)
				{
							arrayAsString = arrayAsString.Remove(arrayAsString.Length - 2, 2);
						}
						break;
					// An element without a CurrentValue adds no text, so only its separator shows.
					case Protocols.Parameter.ParameterTypes.EnumArray:
						EnumerationWrapper[] Enums = (EnumerationWrapper[])mFragmentData;
						arraySize = mLength / sizeof(int);
						for (int i = 0; i < Enums.Length; i++)
				{
							if (Enums[i].CurrentValue != null)
					{
								if (hex)
						{
									arrayAsString.Append("0x" + Enums[i].CurrentValue.Value.ToString("X8"));
								}
						else
						{
									arrayAsString.Append(Enums[i].CurrentValue.Value.ToString(string.Empty));
								}
							}

							if ((i + 1) < Enums.Length)
					{
								arrayAsString.Append(", ");
							}
						}
						break;
					// Structure arrays are not expanded, and their count stays 0.
					case Parameter.ParameterTypes.StructureArray:
						arrayAsString.Append("...");
						break;
				}
			}
			arrayAsString.Append("]");

			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}[{1}], {2}", mFormat.ToString(), arraySize, arrayAsString);
		}

		/// <summary>
		/// Serializes to header + data + optional zero pad, laid out in the order the decoding
		/// constructor reads. Numbers come from BitConverter, so they use the machine's byte order.
		/// Formats not listed, Void among them, return null.
		/// </summary>
		public byte[] GetBytes(bool newProtocols)
	{
			// The length field defaults to the data count from the constructor, padding included.
			// The Structure and StructureArray branches replace it with their computed length.
			byte[] data_length = BitConverter.GetBytes(this.Length);

			byte[] format = new byte[] { (byte)this.Format };
			byte[] flags = new byte[] { (byte)this.Flags };

			byte[] data = null;

			switch (this.Format)
	{
				// BitConverter gives one byte, 1 for true and 0 for false.
				case Parameter.ParameterTypes.Bool:
					data = new byte[1];
					data[0] = BitConverter.GetBytes((bool)this.FragmentData)[0];
					break;
				// One byte per bool. Odd counts get the pad byte added at the end, which matches
				// the count set in the constructor.
				case Parameter.ParameterTypes.BoolArray:
					data_length = BitConverter.GetBytes(this.Length); // Length gives us number of elements.
					data = FromBoolArrayToUInt8Array(this.FragmentData as bool[], newProtocols);
					break;
				case Parameter.ParameterTypes.Int8Bit:
					sbyte Int8 = (sbyte)this.FragmentData;
					data = new byte[1];
					data[0] = (byte)Int8;
					break;
				case Parameter.ParameterTypes.UInt8Bit:
					data = new byte[1];
					data[0] = (byte)this.FragmentData;
					break;
				// Each sbyte is reinterpreted bit for bit, so -1 becomes 0xFF.
				case Parameter.ParameterTypes.Int8Array:
					byte[] sbyteUInt8Array = new byte[((sbyte[])this.FragmentData).Length];
					for (int i = 0; i < sbyteUInt8Array.Length; i++)
			{
						sbyteUInt8Array[i] = (byte)((sbyte[])this.FragmentData)[i];
					}
					data = sbyteUInt8Array;
					break;
				case Parameter.ParameterTypes.UInt8Array:
					data = (byte[])this.FragmentData;
					break;
				case Parameter.ParameterTypes.Int16Bit:
					data = BitConverter.GetBytes((short)this.FragmentData);
					break;
				case Parameter.ParameterTypes.UInt16Bit:
					data = BitConverter.GetBytes((ushort)this.FragmentData);
					break;
				case Parameter.ParameterTypes.Int16Array:
					data = FromInt16ArrayToUInt8Array(this.FragmentData as short[]);
					break;
				case Parameter.ParameterTypes.UInt16Array:
					data = FromUInt16ArrayToUInt8Array(this.FragmentData as ushort[]);
					break;
				case Parameter.ParameterTypes.Int32Bit:
					data = BitConverter.GetBytes((int)this.FragmentData);
					break;
				case Parameter.ParameterTypes.UInt32Bit:
					data = BitConverter.GetBytes((uint)this.FragmentData);
					break;
				case Parameter.ParameterTypes.Int32Array:
					data = FromInt32ArrayToUInt8Array(this.FragmentData as int[]);
					break;
				case Parameter.ParameterTypes.UInt32Array:
					data = FromUInt32ArrayToUInt8Array(this.FragmentData as uint[]);
					break;
				case Parameter.ParameterTypes.Int64Bit:
					data = BitConverter.GetBytes((long)this.FragmentData);
					break;
				case Parameter.ParameterTypes.UInt64Bit:
					data = BitConverter.GetBytes((ulong)this.FragmentData);
					break;
				case Parameter.ParameterTypes.Int64Array:
					data = FromInt64ArrayToUInt8Array(this.FragmentData as long[]);
					break;
				case Parameter.ParameterTypes.UInt64Array:
					data = FromUInt64ArrayToUInt8Array(this.FragmentData as ulong[]);
					break;
				case Parameter.ParameterTypes.Real32Bit:
					data = BitConverter.GetBytes((float)this.FragmentData);
					break;
				case Parameter.ParameterTypes.Real64Bit:
					data = BitConverter.GetBytes((double)this.FragmentData);
					break;
				case Parameter.ParameterTypes.Real32Array:
					data = FromReal32ArrayToUInt8Array(this.FragmentData as float[]);
					break;
				case Parameter.ParameterTypes.Real64Array:
					data = FromReal64ArrayToUInt8Array(this.FragmentData as double[]);
					break;
				case Parameter.ParameterTypes.HcResult:
					data = BitConverter.GetBytes((ushort)this.FragmentData);
					break;
				// The buffer is one byte longer than the ASCII bytes, and that last byte is left
				// zero as the NUL terminator. This matches the string length + 1 counted in the
				// constructor.
				case Parameter.ParameterTypes.String:
					string str = (string)this.FragmentData + "\0";
					byte[] strBuf = ASCIIEncoding.ASCII.GetBytes((string)this.FragmentData);
					data = new byte[strBuf.Length + 1];
					for (int i = 0; i < strBuf.Length; i++)
			{
						data.SetValue(strBuf[i], i);
					}
					break;
				// Each string is written followed by NUL, the layout the decoding constructor
				// splits apart again.
				case Parameter.ParameterTypes.StringArray:
					string[] strings = (string[])this.FragmentData;
					str = string.Empty;
					foreach (string s in strings)
			{
						str += String.Format("{0}\0", s);
					}
					data = ASCIIEncoding.ASCII.GetBytes(str);
					break;
				case Parameter.ParameterTypes.Enum:
					if (this.FragmentData.GetType() == typeof(EnumerationWrapper))
			{
						data = BitConverter.GetBytes(((EnumerationWrapper)FragmentData).CurrentValue.Value);
					}
					break;
				// The values are written as 4-byte integers. When the array is empty or its first
				// CurrentValue is null, the data area is empty, matching the 0 count from the
				// constructor.
				case Parameter.ParameterTypes.EnumArray:
					if (this.FragmentData.GetType() == typeof(EnumerationWrapper[]))
			{
						EnumerationWrapper[] enums = (EnumerationWrapper[])this.FragmentData;
						if ((enums.Length > 0) && (enums[0].CurrentValue != null))
				{
							int[] intEnums = new int[enums.Length];
							for (int i = 0; i < enums.Length; i++)
					{
								intEnums[i] = enums[i].CurrentValue.Value;
							}
							data = FromInt32ArrayToUInt8Array(intEnums);
						}
				else
				{
							data = new byte[0];
						}
					}
					break;
				// Serializes each member as its own fragment and sets the header length to the
				// total byte count of those member fragments.
				case Parameter.ParameterTypes.Structure:
					data = GetStructureBytes((StructureWrapper)this.FragmentData, out data_length);
					break;
				// Each structure becomes a complete nested fragment, header included. The outer
				// length field is the sum of their sizes, and the loop below concatenates them in
				// array order.
				case Parameter.ParameterTypes.StructureArray:
					int dataLength = 0;
					List<byte[]> structureArray = new List<byte[]>();

					StructureWrapper[] wrappers = (StructureWrapper[])this.FragmentData;
					foreach (StructureWrapper sw in wrappers)
			{
						DataFragment df = new DataFragment(sw, true);
						data = df.GetBytes(true);
						dataLength += data.Length;
						structureArray.Add(data);
					}
					data_length = BitConverter.GetBytes((ushort)dataLength);

					byte[] dataBuffer = new byte[dataLength];
					dataLength = 0;
					foreach (byte[] sb in structureArray)
			{
						Array.Copy(sb, 0, dataBuffer, dataLength, sb.Length);
						dataLength += sb.Length;
					}

					data = dataBuffer;
					break;
				default:
					return null;
			}

			byte[] padding = new byte[0];
			if (IsPadded)
	{
				padding = new byte[1];
			}

			// The output is the 4 header bytes, then the data, then the optional pad. For a padded
			// Int8Array of 3 the output is 8 bytes: header, 3 data bytes and one zero.
			byte[] output = new byte[data_length.Length + format.Length + flags.Length + data.Length + padding.Length];
			int index = 0;
			index += ProtocolBitConverter.BytesToBytes(output, index, format, 0, format.Length);
			index += ProtocolBitConverter.BytesToBytes(output, index, flags, 0, flags.Length);
			index += ProtocolBitConverter.BytesToBytes(output, index, data_length, 0, data_length.Length);
			index += ProtocolBitConverter.BytesToBytes(output, index, data, 0, data.Length);
			index += ProtocolBitConverter.BytesToBytes(output, index, padding, 0, padding.Length);

			return output;
		}

		/// <summary>
		/// Serializes each member returned by GetMembers as a full fragment, through the object
		/// constructor and GetBytes, and joins them in that order. A member that is itself a
		/// structure recurses back into this method. lengthBytes gets the total as a ushort; the
		/// cast keeps only the low 16 bits.
		/// </summary>
		private static byte[] GetStructureBytes(StructureWrapper s, out byte[] lengthBytes)
	{
			List<byte[]> members = new List<byte[]>();
			int dataLength = 0;

			foreach (object o in s.GetMembers())
	{
				DataFragment df = new DataFragment(o, true);
				byte[] data = df.GetBytes(true);
				members.Add(data);
				dataLength += data.Length;
			}
			lengthBytes = BitConverter.GetBytes((ushort)dataLength);

			byte[] output = new byte[dataLength];
			dataLength = 0;
			foreach (byte[] member in members)
	{
				Array.Copy(member, 0, output, dataLength, member.Length);
				dataLength += member.Length;
			}

			return output;
		}

		/// <summary>
		/// Copies each element's BitConverter bytes into consecutive 2-byte slots at i * 2. On a
		/// little-endian machine {1, 2} gives 01 00 02 00. The 32- and 64-bit variants below work
		/// the same way with 4- and 8-byte slots.
		/// </summary>
		private static byte[] FromInt16ArrayToUInt8Array(short[] array)
	{
			byte[] output = new byte[array.Length * 2];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 2, BitConverter.GetBytes(array[i]), 0, 2);
			}

			return output;
		}

		private static byte[] FromUInt16ArrayToUInt8Array(ushort[] array)
	{
			byte[] output = new byte[array.Length * 2];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 2, BitConverter.GetBytes(array[i]), 0, 2);
			}

			return output;
		}

		private static byte[] FromInt32ArrayToUInt8Array(int[] array)
	{
			byte[] output = new byte[array.Length * 4];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 4, BitConverter.GetBytes(array[i]), 0, 4);
			}

			return output;
		}

		private static byte[] FromUInt32ArrayToUInt8Array(uint[] array)
	{
			byte[] output = new byte[array.Length * 4];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 4, BitConverter.GetBytes(array[i]), 0, 4);
			}

			return output;
		}

		private static byte[] FromInt64ArrayToUInt8Array(long[] array)
	{
			byte[] output = new byte[array.Length * 8];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 8, BitConverter.GetBytes(array[i]), 0, 8);
			}

			return output;
		}

		private static byte[] FromUInt64ArrayToUInt8Array(ulong[] array)
	{
			byte[] output = new byte[array.Length * 8];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 8, BitConverter.GetBytes(array[i]), 0, 8);
			}

			return output;
		}

		private static byte[] FromReal32ArrayToUInt8Array(float[] array)
	{
			byte[] output = new byte[array.Length * 4];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 4, BitConverter.GetBytes(array[i]), 0, 4);
			}

			return output;
		}

		private static byte[] FromReal64ArrayToUInt8Array(double[] array)
	{
			byte[] output = new byte[array.Length * 8];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 8, BitConverter.GetBytes(array[i]), 0, 8);
			}

			return output;
		}

		/// <summary>
		/// Writes one byte per bool: 1 for true, 0 for false.
		/// </summary>
		private static byte[] FromBoolArrayToUInt8Array(bool[] array, bool newProtocols)
	{
			byte[] output = new byte[array.Length];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i, BitConverter.GetBytes(array[i]), 0, 1);
			}

			return output;
		}

		/// <summary>
		/// Writes each enumeration value as 4 bytes at i * 4, in the same layout as the Int32 array
		/// conversion.
		/// </summary>
		private static byte[] FromEnumArrayToUInt8Array(EnumerationWrapper.EnumerationValue[] array)
	{
			byte[] output = new byte[array.Length * 4];

			for (int i = 0; i < array.Length; i++)
	{
				ProtocolBitConverter.BytesToBytes(output, i * 4, BitConverter.GetBytes(array[i].Value), 0, 4);
			}

			return output;
		}

		/// <summary>
		/// Reads or changes only the Padded bit in mFlags. The setter does not change mLength or
		/// the data, so it does not add or remove a pad byte.
		/// </summary>
		internal bool IsPadded
	{
			get
	{
				return (this.mFlags & DataFragment.BitField.Padded) == BitField.Padded;
			}
			set
	{
				if (value)
		{
					mFlags |= BitField.Padded;
				}
		else
		{
					mFlags &= ~BitField.Padded;
				}
			}
		}

		/// <summary>
		/// False for strings, structures, Bool and the listed arrays. All other formats return
		/// true, including Void, Enum, EnumArray, HcResult and the numeric scalars.
		/// </summary>
		internal bool IsNumeric
	{
			get
	{
				switch (Format)
		{
					case Parameter.ParameterTypes.String:
					case Parameter.ParameterTypes.UInt8Array:
					case Parameter.ParameterTypes.Bool:
					case Parameter.ParameterTypes.Int8Array:
					case Parameter.ParameterTypes.Int16Array:
					case Parameter.ParameterTypes.UInt16Array:
					case Parameter.ParameterTypes.Int32Array:
					case Parameter.ParameterTypes.UInt32Array:
					case Parameter.ParameterTypes.BoolArray:
					case Parameter.ParameterTypes.Structure:
					case Parameter.ParameterTypes.StructureArray:
					case Parameter.ParameterTypes.StringArray:
					case Parameter.ParameterTypes.Int64Array:
					case Parameter.ParameterTypes.UInt64Array:
					case Parameter.ParameterTypes.Real32Array:
					case Parameter.ParameterTypes.Real64Array:
						return false;

					default:
						return true;
				}
			}
		}

		/// <summary>
		/// True for every array format, including StringArray, EnumArray and StructureArray.
		/// Scalars, strings, Void and single structures return false.
		/// </summary>
		internal bool IsArray
	{
			get
	{
				switch (mFormat)
		{
					case Parameter.ParameterTypes.UInt8Array:
					case Parameter.ParameterTypes.Int8Array:
					case Parameter.ParameterTypes.Int16Array:
					case Parameter.ParameterTypes.UInt16Array:
					case Parameter.ParameterTypes.Int32Array:
					case Parameter.ParameterTypes.UInt32Array:
					case Parameter.ParameterTypes.BoolArray:
					case Parameter.ParameterTypes.StructureArray:
					case Parameter.ParameterTypes.StringArray:
					case Parameter.ParameterTypes.EnumArray:
					case Parameter.ParameterTypes.Int64Array:
					case Parameter.ParameterTypes.UInt64Array:
					case Parameter.ParameterTypes.Real32Array:
					case Parameter.ParameterTypes.Real64Array:
						return true;

					default:
						return false;
				}
			}
		}

		/// <summary>
		/// True only for a single enumeration value. An EnumArray returns false.
		/// </summary>
		internal bool IsEnum
	{
			get
	{
				return (mFormat == Parameter.ParameterTypes.Enum);
			}
		}
	}
}
