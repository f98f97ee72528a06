using System;

namespace Quasavel.Tools.ComLinkLogViewer
{
    public class HexEncoder
    {
        public HexEncoder()
        {
        }

        
        /// <summary>
        /// Counts the bytes that the hex digits in the string can make, ignoring every other
        /// character. An odd trailing digit is dropped, so "A-B-C" gives 1.
        /// </summary>
        public static int GetByteCount(string hexString)
        {
            int numHexChars = 0;
            char c;
            // count only A-F, 0-9 characters
            for (int i = 0; i < hexString.Length; i++)
            {
                c = hexString[i];
                if (Uri.IsHexDigit(c))
                    numHexChars++;
            }
            // if odd number of characters, discard last character
            if (numHexChars % 2 != 0)
            {
                numHexChars--;
            }

            return numHexChars / 2; // 2 characters per byte
        }

        
        
        /// <summary>
        /// Creates a byte array from the hexadecimal string. Each two characters are combined
        /// to create one byte. First two hexadecimal characters become first byte in returned array.
        /// Dashes are removed before conversion.
        /// </summary>
        /// <param name="hexString">string to convert to byte array</param>
        /// <returns>byte array, in the same left-to-right order as the hexString</returns>
        public static byte[] GetByteArray(string hexString)
        {
            string cleanHexString;
            // Removes only dashes. Any other non-hex character is still decoded and gives a wrong
            // byte instead of an error.
            cleanHexString = hexString.Replace("-", "").ToUpper();

            // An odd length drops the last character, so "ABC" gives one byte.
            if (cleanHexString.Length%2 != 0)
                cleanHexString=cleanHexString.Substring (0,cleanHexString.Length-1 );

            int numBytes = cleanHexString.Length / 2;
            byte[] bytes = new byte[numBytes];
            string str;
            int x = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                char[] temp=new char[2];
                temp[0]=cleanHexString[x];
                temp[1]=cleanHexString[x+1];
                str = new string (temp) ;
                bytes[i] = HexToByte(str);
                x += 2;
            }
            return bytes;
        }


        /// <summary>
        /// Converts an array of bytes into a string of hex digits (ex: E4CAB2)
        /// </summary>
        /// <param name="bytes">array of bytes</param>
        /// <returns>String of hex digits</returns>
        public static string GetHexString(byte[] bytes)
        {
            // The length is cast to UInt16, so arrays longer than 65535 bytes come back truncated
            // to length mod 65536.
            string hexString = GetHexSubString(bytes, 0, (UInt16)bytes.Length);

            return hexString;
        }


        
        /// <summary>
        /// Converts a range of an array of bytes into a string of hex digits (ex: E4CAB2)
        /// </summary>
        /// <param name="bytes">array of bytes</param>
        /// <returns>String of hex digits</returns>
        public static string GetHexSubString(byte[] bytes, UInt16 begin, UInt16 end)
        {
            string hexString = "";

            // end is exclusive. For example, {0xE4,0xCA,0xB2} with 0..2 gives "E4CA".
            for (int i = begin; i < end; i++)
            {
                hexString += bytes[i].ToString("X2");
            }

            return hexString;
        }


        
        /// <summary>
        /// Converts an array of bytes into a string
        /// </summary>
        /// <param name="bytes">array of bytes</param>
        /// <returns>String </returns>
        public static string GetString(byte[] bytes)
        {
            string str = "";
            for (int i = 0; i < bytes.Length; i++)
            {
                char ch;
                // Each byte becomes the char with the same code, 0 to 255, with no text decoding.
                ch = Convert.ToChar(bytes[i]);
                str = str + ch;
            }

            return str;
        }


        /// <summary>
        /// Expects two uppercase hex digits. Characters below 'A' are read as digits, so "1F" gives
        /// 16*1 + 15 = 31.
        /// </summary>
        private static byte HexToByte(string hex)
        {
            if (hex.Length != 2)
            {
                throw new ArgumentException("'hex' must be 2 characters in length");
            }
            int result = 0;
            int dig=16;
            for (int i = 0; i < 2; i++)
            {
                byte c=(byte)hex[i];
                if (c<65)
                    result += dig*(c - 48);
                else
                    result += dig * (c - 65+10);
                dig = 1;
            }
            
            return (byte)result;
        }
    }    
}
