using System;
using System.Text;
using System.Globalization;

namespace Quasavel.Components.TransportLayer.Protocols
{
	/// <summary>
	/// Contains methods to convert bytes to C# data type formats
	/// </summary>
	[System.Runtime.InteropServices.ComVisible(false)]
    public sealed class ProtocolBitConverter 
    {
        /// <summary>
        /// Only static members are declared, so a private constructor keeps callers from creating
        /// instances.
        /// </summary>
        private ProtocolBitConverter() { }

        /// <summary>
        /// The number of bytes of a 16 bit value.
        /// </summary>
        public const int BytesPerInt16 = sizeof(short);

        #region 8 bit conversion functions

        /// <summary>
        /// Copy a byte array to an sbyte.
        /// </summary>
        /// <param name="destination">Destination sbyte.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
        /// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
        public static int BytesToInt8(out sbyte destination, byte[] data, int offset)
        {
            if(data == null)
			{
                throw new ArgumentNullException("data");
			}
			// The cast reinterprets the bit pattern, so a byte of 0xFF becomes -1.
			destination = (sbyte)data[offset];
			// Every converter returns the number of source or destination bytes it consumed so
			// callers can advance a running position with "pos +=".
			return 1;
        }

        /// <summary>
        /// Copy a byte array to a byte.
        /// </summary>
        /// <param name="destination">Destination byte.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToUInt8(out byte destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = (byte)data[offset];
			return 1;
        }

        /// <summary>
        /// Copy an sbyte to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">source sbyte.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Int8ToBytes(byte[] destination, int offset, sbyte data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			// Masking with 0xFF and casting stores the two's complement pattern, so -1 is written
			// as 0xFF.
			destination[offset] = (byte)(data & 0xFF);
			return 1;
        }

        /// <summary>
        /// Copy a byte to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source byte.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int UInt8ToBytes(byte[] destination, int offset, byte data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			destination[offset] = (byte)(data & 0xFF);
            return 1;
        }
        #endregion

        #region bytes conversion functions

        /// <summary>
        /// Copy a byte array to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
		/// <param name="destinationOffset">Index into the destination byte array to begin storing data.</param>
		/// <param name="source">Source byte array.</param>
		/// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of bytes to copy.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToBytes(byte[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}

			// Any failure of Array.Copy, whether a bad range or a type mismatch, is reported as a
			// return of 0 rather than an exception, so callers must check for 0.
			try
			{
				Array.Copy(source, sourceOffset, destination, destinationOffset, length);
			}
			catch (Exception)
			{
				return 0;
			}

			return length;
        }

        /// <summary>
        /// Copy a byte array to an sbyte array.
        /// </summary>
        /// <param name="destination">Destination sbyte array.</param>
        /// <param name="destinationOffset">Index into the destination sbyte array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of characters that are going to be converted</param>
        /// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToSBytes(sbyte[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			// Each byte is reinterpreted as signed, so 0x80 becomes -128; the index ranges are not
			// checked, so an IndexOutOfRangeException escapes if length runs past either array.
			for (int i = 0; i < length; i++)
			{
				destination[destinationOffset + i] = (sbyte)(source[sourceOffset + i]);
			}
            return length;
        }
        #endregion

        #region 16 bit conversion functions

        /// <summary>
        /// Copy a byte array to a signed short.
        /// </summary>
        /// <param name="destination">Destination signed short.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToInt16(out short destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			// BitConverter uses the machine's byte order, which is little-endian on the usual
			// Windows platforms, so bytes 0x34 0x12 read as 0x1234.
			destination = BitConverter.ToInt16(data, offset);
            return 2;
        }

        /// <summary>
        /// Copy a byte array to a unsigned short.
        /// </summary>
        /// <param name="destination">Destination unsigned short.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToUInt16(out ushort destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToUInt16(data, offset);
            return 2;
        }

        /// <summary>
        /// Copy a signed short to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source signed short.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Int16ToBytes(byte[] destination, int offset, short data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			// GetBytes also uses machine byte order, so the value written here reads back
			// unchanged through BytesToInt16 on the same machine.
			Array.Copy(bytes, 0, destination, offset, 2);
            return 2;
        }

        /// <summary>
        /// Copy a unsigned short to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source unsigned short.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int UInt16ToBytes(byte[] destination, int offset, ushort data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 2);
			return 2;
        }

        /// <summary>
        /// Copy a byte array to a short array.
        /// </summary>
        /// <param name="destination">Destination short array.</param>
        /// <param name="destinationOffset">Index into the destination short array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToInt16Array(short[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			short data = 0;
			// length counts elements, not bytes, so the source must hold at least sourceOffset +
			// length * 2 bytes; for example, 3 elements read 6 bytes.
			for (int i = 0; i < length; i++)
			{
				BytesToInt16(out data, source, sourceOffset + (i * 2));
				destination[destinationOffset + i] = data;
			}
			return length;
        }

        /// <summary>
        /// Copy a byte array to an unsigned short array.
        /// </summary>
        /// <param name="destination">Destination unsigned short array.</param>
        /// <param name="destinationOffset">Index into the destination unsigned short array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToUInt16Array(ushort[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			ushort data = 0;
			for (int i = 0; i < length; i++)
			{
				BytesToUInt16(out data, source, sourceOffset + (i * 2));
				destination[destinationOffset + i] = data;
			}
			return length;
        }
        #endregion

        #region 32 bit conversion functions

        /// <summary>
        /// Copy a byte array to a int.
        /// </summary>
        /// <param name="destination">Destination int.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToInt32(out int destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToInt32(data, offset);
            return 4;
        }

        /// <summary>
        /// Copy a byte array to an unsigned int.
        /// </summary>
        /// <param name="destination">Destination unsigned int.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToUInt32(out uint destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToUInt32(data, offset);

			return 4;
        }

        /// <summary>
        /// Copy a signed int to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source signed int.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Int32ToBytes(byte[] destination, int offset, int data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 4);
			return 4;
        }

        /// <summary>
        /// Copy an unsigned int to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param> 
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source unsigned int.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int UInt32ToBytes(byte[] destination, int offset, uint data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 4);
            return 4;
        }

        /// <summary>
        /// Copy a byte array to a int array.
        /// </summary>
        /// <param name="destination">Destination int array.</param>
        /// <param name="destinationOffset">Index into the destination int array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToInt32Array(int[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			int data = 0;
			// Each element takes 4 source bytes, so element i starts at sourceOffset + i * 4.
			for (int i = 0; i < length; i++)
			{
				BytesToInt32(out data, source, sourceOffset + (i * 4));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        /// <summary>
        /// Copy a byte array to an unsigned int array.
        /// </summary>
        /// <param name="destination">Destination unsigned int array.</param>
        /// <param name="destinationOffset">Index into the destination unsigned int array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToUInt32Array(uint[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			uint data = 0;
			for (int i = 0; i < length; i++)
			{
				BytesToUInt32(out data, source, sourceOffset + (i * 4));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        #endregion

        #region 64 bit conversion functions

        /// <summary>
        /// Copy a byte array to a long.
        /// </summary>
        /// <param name="destination">Destination long.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToInt64(out long destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToInt64(data, offset);
			return 8;
        }

        /// <summary>
        /// Copy a byte array to a unsigned long.
        /// </summary>
        /// <param name="destination">Destination unsigned long.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToUInt64(out ulong destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToUInt64(data, offset);
			return 8;
        }

        /// <summary>
        /// Copy a signed long to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source signed long.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Int64ToBytes(byte[] destination, int offset, long data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 8);
			return 8;
        }

        /// <summary>
        /// Copy an unsigned long to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source unsigned long.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int UInt64ToBytes(byte[] destination, int offset, ulong data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 8);
			return 8;
        }

        /// <summary>
        /// Copy a byte array to a long array.
        /// </summary>
        /// <param name="destination">Destination long array.</param>
        /// <param name="destinationOffset">Index into the destination long array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToInt64Array(long[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			long data = 0;
			// Each element takes 8 source bytes, so 2 elements need 16 bytes after sourceOffset.
			for (int i = 0; i < length; i++)
			{
				BytesToInt64(out data, source, sourceOffset + (i * 8));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        /// <summary>
        /// Copy a byte array to an unsigned long array.
        /// </summary>
        /// <param name="destination">Destination unsigned long array.</param>
        /// <param name="destinationOffset">Index into the destination unsigned long array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToUInt64Array(ulong[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			ulong data = 0;
			for (int i = 0; i < length; i++)
			{
				BytesToUInt64(out data, source, sourceOffset + (i * 8));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        #endregion

        #region float, double conversion functions

        /// <summary>
        /// Copy a byte array to a float.
        /// </summary>
        /// <param name="destination">Destination float.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToReal32(out float destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}

			// The four bytes are taken as an IEEE 754 single in machine byte order, so any bit
			// pattern gives a value, including NaN.
			destination = BitConverter.ToSingle(data, offset);

			return 4;
        }

        /// <summary>
        /// Copy a byte array to a double.
        /// </summary>
        /// <param name="destination">Destination double.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToReal64(out double destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			destination = BitConverter.ToDouble(data, offset);
			return 8;
        }

        /// <summary>
        /// Copy a float to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source float.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Real32ToBytes(byte[] destination, int offset, float data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 4);
            return 4;
        }

        /// <summary>
        /// Copy a double to a byte array.
        /// </summary>
        /// <param name="destination">Destination byte array.</param>
        /// <param name="offset">Index into the byte array to begin storing data.</param>
        /// <param name="data">Source double.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int Real64ToBytes(byte[] destination, int offset, double data)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			byte[] bytes = BitConverter.GetBytes(data);
			Array.Copy(bytes, 0, destination, offset, 8);
            return 8;
        }


        /// <summary>
        /// Copy a byte array to a float array.
        /// </summary>
        /// <param name="destination">Destination float array.</param>
        /// <param name="destinationOffset">Index into the destination float array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToReal32Array(float[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			float data = 0;
			for (int i = 0; i < length; i++)
			{
				BytesToReal32(out data, source, sourceOffset + (i * 4));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        /// <summary>
        /// Copy a byte array to a double array.
        /// </summary>
        /// <param name="destination">Destination double array.</param>
        /// <param name="destinationOffset">Index into the destination double array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>        
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToReal64Array(double[] destination, int destinationOffset, byte[] source, int sourceOffset, int length)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			double data = 0;
			for (int i = 0; i < length; i++)
			{
				BytesToReal64(out data, source, sourceOffset + (i * 8));
				destination[destinationOffset + i] = data;
			}
            return length;
        }

        #endregion

        #region Bool conversion functions

        /// <summary>
        /// Copy a byte array to a bool.
        /// </summary>
        /// <param name="destination">Destination bool.</param>
        /// <param name="data">Source byte array.</param>
        /// <param name="offset">Index into the byte array to be converted.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">data can't be null.</exception>
		public static int BytesToBool(out bool destination, byte[] data, int offset)
        {
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			// Only the byte at offset is tested and any non-zero value means true, yet the return
			// is 2 because the bool is treated as occupying two bytes on the wire.
			destination = (data[offset] == 0) ? false : true;
			return 2;
        }

        /// <summary>
        /// Copy a byte array to a bool array.
        /// </summary>
        /// <param name="destination">Destination bool array.</param>
        /// <param name="destinationOffset">Index into the destination bool array to begin storing data.</param>
        /// <param name="source">Source byte array.</param>
        /// <param name="sourceOffset">Index into the byte array to be converted.</param>
        /// <param name="length">The number of elements that are going to be converted</param>
		/// <param name="newProtocols">True if each bool is held in one byte, false if it is held in two bytes.</param>
		/// <returns>The number of elements that are converted.</returns>
        /// <exception cref="System.ArgumentNullException">source can't be null.</exception>
        /// <exception cref="System.ArgumentNullException">destination can't be null.</exception>
		public static int BytesToBoolArray(bool[] destination, int destinationOffset, byte[] source, int sourceOffset, int length, bool newProtocols)
        {
			if (destination == null)
			{
				throw new ArgumentNullException("destination");
			}
			if (source == null)
			{
				throw new ArgumentNullException("source");
			}
			ushort data = 0;
			// When newProtocols is true each flag is a single byte at sourceOffset + i; otherwise
			// it is a 16-bit word at sourceOffset + i * 2, and any non-zero value means true.
			for (int i = 0; i < length; i++)
			{
				if (newProtocols)
				{
					data = source[sourceOffset + i];
				}
				else
				{
					BytesToUInt16(out data, source, sourceOffset + (i * 2));
				}
				destination[destinationOffset + i] = (data > 0);
			}
            return length;
        }

        #endregion

        /// <summary>
        /// Any parse failure, including a null src, is caught, so the result is false with dst set
        /// to false and the method does not throw.
        /// </summary>
        public static bool TryParse(string src, out bool dst)
        {
            try
            {
                dst = bool.Parse(src);
            }
            catch (Exception)
            {
                dst = false;
                return false;
            }
            return true;
        }

		/// <summary>
		/// For hex input a "0x" or "0X" prefix is removed first, because byte.Parse with HexNumber
		/// does not accept it. A value out of range, such as "0x1FF", returns false.
		/// </summary>
		public static bool TryParse(string src, NumberStyles numberStyle, out byte dst)
		{
			try
			{
				dst = byte.Parse(StripHex(src, numberStyle), numberStyle);
			}
			catch (Exception)
			{
				dst = 0;
				return false;
			}
			return true;
		}

		public static bool TryParse(string src, NumberStyles numberStyle, out ushort dst)
		{
			try
			{
				dst = ushort.Parse(StripHex(src, numberStyle), numberStyle);
			}
			catch (Exception)
			{
				dst = 0;
				return false;
			}
			return true;
		}

        public static bool TryParse(string src, NumberStyles numberStyle, out uint dst)
        {
            try
            {
                dst = uint.Parse(StripHex(src, numberStyle), numberStyle);
            }
            catch (Exception)
            {
                dst = 0;
                return false;
            }
            return true;
        }

		public static bool TryParse(string src, NumberStyles numberStyle, out sbyte dst)
		{
			try
			{
				dst = sbyte.Parse(StripHex(src, numberStyle), numberStyle);
			}
			catch (Exception)
			{
				dst = 0;
				return false;
			}
			return true;
		}

		public static bool TryParse(string src, NumberStyles numberStyle, out short dst)
		{
			try
			{
				dst = short.Parse(StripHex(src, numberStyle), numberStyle);
			}
			catch (Exception)
			{
				dst = 0;
				return false;
			}
			return true;
		}

		public static bool TryParse(string src, NumberStyles numberStyle, out int dst)
		{
			try
			{
				dst = int.Parse(StripHex(src, numberStyle), numberStyle);
			}
			catch (Exception)
			{
				dst = 0;
				return false;
			}
			return true;
		}

		/// <summary>
		/// The prefix is stripped only when the style is exactly NumberStyles.HexNumber; a combined
		/// style keeps the prefix and fails to parse. Every occurrence is removed, not only a
		/// leading one, and a null src throws here, which the calling TryParse catches.
		/// </summary>
		private static string StripHex(string src, NumberStyles numberStyle)
		{
			if (numberStyle == NumberStyles.HexNumber)
			{
				return src.Replace("0x", string.Empty).Replace("0X", string.Empty);
			}
			return src;
		}
    }
}
