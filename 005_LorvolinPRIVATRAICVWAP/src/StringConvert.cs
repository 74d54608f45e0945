using System;
using System.Collections.Generic;
using System.Text;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    class StringConvert
    {
        #region Global Variables
        private static string PassKey = "PASS_KEY_PLACEHOLDER";
        #endregion

        /// <summary>
        /// Enodes the string using the default PassKey string
        /// </summary>
        /// <param name="src">The string to encode</param>
        /// <returns>The encoded version of the string</returns>
        public static string EncodingString(string src)
        {
            return EncodingString(src, PassKey);
        }
        /// <summary>
        /// Encodes a string using the supplied key
        /// </summary>
        /// <param name="src">The string to encode</param>
        /// <param name="key">The key to encode the string with</param>
        /// <returns>The encoded version of the supplied string</returns>
        public static string EncodingString(string src, string key)
        {
            // A null source gives null; an empty source, or a null or empty key, returns the
            // source unchanged.
            if (src == null) return null;
            if (String.IsNullOrEmpty(src) || String.IsNullOrEmpty(key)) return src;

            string strKey = key;
            char tmp;
            char[] srcChar = src.ToCharArray();
            char[] KeyChar = null;
            string tmpStr = String.Empty;

            while (src.Length >= strKey.Length) strKey += key;
            strKey = strKey.Remove(src.Length);
            KeyChar = strKey.ToCharArray();

            //secure:reverse the input
            for (int i = 0; i < srcChar.Length / 2; i++)
            {
                tmp = srcChar[i];
                srcChar[i] = srcChar[srcChar.Length - i - 1];
                srcChar[srcChar.Length - i - 1] = tmp;
            }

            //secure:XOR the input string w/Key string
            for (int i = 0; i < srcChar.Length; i++)
            {
                // Characters equal to their key character are left as they are. DecodingString
                // applies the same conditional XOR, so both methods must keep this rule.
                if (srcChar[i] != KeyChar[i])
                    srcChar[i] ^= KeyChar[i];
            }

            //sspec:Convert to Base64
            int j = 0;
            // Each char becomes two bytes in BitConverter's machine byte order. For example, 3
            // chars give 6 bytes, which give 8 Base64 characters.
            byte[] src1 = new byte[srcChar.Length * 2];

            foreach (char cHr in srcChar)
            {
                foreach (byte bDc in BitConverter.GetBytes(cHr))
                {
                    src1[j] = bDc;
                    j++;
                }
            }

            return Convert.ToBase64String(src1);
        }

        /// <summary>
        /// Decodes a string using the default PassKey string
        /// </summary>
        /// <param name="src">The string to decode</param>
        /// <returns>The decoded version of the supplied string</returns>
        public static string DecodingString(string src)
        {
            return DecodingString(src, PassKey);
        }
        /// <summary>
        /// Decodes the supplied string using the supplied key
        /// </summary>
        /// <param name="dest">The string to decode</param>
        /// <param name="key">The key to decode the string with</param>
        /// <returns>The decoded version of the supplied string</returns>
        public static string DecodingString(string dest, string key)
        {
            if (String.IsNullOrEmpty(dest) || String.IsNullOrEmpty(key)) return dest;

            string strKey = key;
            char tmp;
            char[] decChar;
            char[] keyChar = null;
            string decStr = string.Empty;
            string convStr = string.Empty;

            while (dest.Length >= strKey.Length) strKey += key;
            strKey = strKey.Remove(dest.Length);
            keyChar = strKey.ToCharArray();

            //sspec:Convert from Base64
            byte[] tmpByte = Convert.FromBase64String(dest);

            // Reads two bytes per char, undoing the byte split in EncodingString.
            for (int i = 0; i < tmpByte.Length; i += 2)
                convStr += BitConverter.ToChar(tmpByte, i).ToString();
            decChar = convStr.ToCharArray();

            //secure:XOR the input string w/Key string
            for (int i = 0; i < decChar.Length; i++)
            {
                if (decChar[i] != keyChar[i])
                    decChar[i] ^= keyChar[i];
            }

            //secure:reverse the input
            for (int i = 0; i < decChar.Length / 2; i++)
            {
                tmp = decChar[i];
                decChar[i] = decChar[decChar.Length - i - 1];
                decChar[decChar.Length - i - 1] = tmp;
            }

            foreach (char cDc in decChar)
                decStr += cDc.ToString();

            return decStr;
        }
    }
}
