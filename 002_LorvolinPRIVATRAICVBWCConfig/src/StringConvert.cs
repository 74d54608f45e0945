/*
 * Reversibly scrambles strings. EncodingString reverses the characters, XORs each with a repeated
 * key, and Base64-encodes the UTF-16 code units at two bytes each. DecodingString undoes these
 * steps in the opposite order. The one-argument overloads use the class's fixed PassKey, so
 * encoded text decodes correctly only with the same key.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    class StringConvert
    {
        static private string PassKey = "<PASS_KEY_PLACEHOLDER>";

        static public string EncodingString(string src)
        {
            return EncodingString(src, PassKey);
        }

        /// <summary>
        /// Example: src "abc" and key "k": the key grows to "kkkk" and is cut to "kkk", the text
        /// reverses to "cba", each char is XORed with 'k', and the 6 resulting bytes become an
        /// 8-character Base64 string; null returns null and empty text is returned unchanged.
        /// </summary>
        static public string EncodingString(string src, string key)
        {
            if (src == null)
            {
                return null;
            }

            if (string.IsNullOrEmpty(src) || string.IsNullOrEmpty(key))
            {
                return src;
            }

            string passkey = key;
            string result = string.Empty;

            //If the string is longer than key, multiply the key
            while (src.Length >= passkey.Length)
            {
                passkey += key;
            }

            //Trancate the new key to the length of string
            passkey = passkey.Remove(src.Length);
            char[] charKey = passkey.ToCharArray();

            //Get the char array
            char[] charSrc = src.ToCharArray();
            char[] charDest = null;
            char charTemp;

            //Reverse the chars
            for (int i = 0; i < charSrc.Length / 2; i++)
            {
                charTemp = charSrc[i];
                charSrc[i] = charSrc[charSrc.Length - i - 1];
                charSrc[charSrc.Length - i - 1] = charTemp;
            }

            //get the char array
            for (int i = 0; i < charSrc.Length; i++)
            {
                //XOR the string and the key
                if (charSrc[i] != charKey[i])
                {
                    charSrc[i] = (char)((int)charSrc[i] ^ (int)charKey[i]);
                }
            }

            //Convert chars to byte array
            int count = 0;
            byte[] temp = new byte[charSrc.Length * 2];
            foreach (char a in charSrc)
            {
                // BitConverter writes each char as two bytes in the machine's byte order, so temp
                // holds exactly two bytes per character.
                byte[] b = BitConverter.GetBytes(a);
                foreach (byte c in b)
                {
                    temp[count] = c;
                    count += 1;
                }
            }

            //Get the reversed string
            return Convert.ToBase64String(temp);
        }

        static public string DecodingString(string src)
        {
            return DecodingString(src, PassKey);
        }

        static public string DecodingString(string dest, string key)
        {
            // Null or empty input, or an empty key, is returned unchanged.
            if (string.IsNullOrEmpty(dest) || string.IsNullOrEmpty(key))
            {
                return dest;
            }

            string passkey = key;
            string result = string.Empty;
            string tempresult = string.Empty;
            char[] charKey = null;
            char[] charDest;
            char tempChar;
            int count;
            byte[] bDest;

            //If the string is longer than key, multiply the key
            while (dest.Length >= passkey.Length)
            {
                passkey += key;
            }

            //Trancate the new key to the length of string
            passkey = passkey.Remove(dest.Length);
            charKey = passkey.ToCharArray();

            // Text that is not valid Base64 makes FromBase64String throw FormatException, which is
            // not caught here.
            bDest = System.Convert.FromBase64String(dest);

            // Each pair of bytes is read back as one char, the inverse of the GetBytes loop in
            // EncodingString.
            for (count = 0; count < bDest.Length; count += 2)
            {
                tempresult += System.BitConverter.ToChar(bDest, count).ToString();
            }

            //XOR
            charDest = tempresult.ToCharArray();
            for (int i = 0; i < charDest.Length; i++)
            {
                if (charDest[i] != charKey[i])
                {
                    charDest[i] = (char)((int)charDest[i] ^ (int)charKey[i]);      //XOR
                }
            }

            //Reverse the chars
            for (int i = 0; i < charDest.Length / 2; i++)
            {
                tempChar = charDest[i];
                charDest[i] = charDest[charDest.Length - i - 1];
                charDest[charDest.Length - i - 1] = tempChar;
            }

            //Reorganize the string
            foreach (char c in charDest)
            {
                result += c;
            }

            return result;
        }
    }
}
