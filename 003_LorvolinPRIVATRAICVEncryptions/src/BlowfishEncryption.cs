/*
 * Wraps one shared BlowfishCipher instance, obtained once by the static constructor, in static
 * helpers that encode or decode strings. The VPUVER value passed to a helper selects the cipher
 * version. If the instance is null, both helpers return String.Empty and do not call the cipher.
 */
using System;
using Lorvolin.PRIVATRA.ICV.Blowfish;

namespace Lorvolin.PRIVATRA.ICV.Encryptions
{

    public class BlowfishEncryption
    {
        public static BlowfishEncryption BlowEncrypt;
        public static BlowfishCipher BlowInst;

        public BlowfishEncryption()
        {
        }
        static BlowfishEncryption()
        {
            BlowEncrypt = new BlowfishEncryption();
            BlowInst = null;
            BlowInst = BlowfishCipher.GetInstance();
        }
        /// <summary>
        /// Finalizing any instance destroys the shared cipher, but BlowInst is not set to null.
        /// </summary>
        ~BlowfishEncryption()
        {
            if (BlowInst != null)
            {
                BlowInst.Destroy();
            }
        }
        public enum VPUVER : int
        {
            VERSION_MK2 = 1,
            VERSION_MK3 = 2,
        }
        /// <summary>
        /// The enum is passed to the cipher as its integer value, 1 or 2.
        /// </summary>
        public static String EncodeBlowFish(VPUVER ver, String raw)
        {
            String retraw = String.Empty;
            if (BlowInst != null)
            {
                retraw = BlowInst.createEncString((int)ver, raw);
            }
            return retraw;
        }
        public static String DecodeBlowFish(VPUVER ver, String enc)
        {
            String retraw = String.Empty;
            if (BlowInst != null)
            {
                retraw = BlowInst.createDecString((int)ver, enc);
            }
            return retraw;
        }
    }
}
