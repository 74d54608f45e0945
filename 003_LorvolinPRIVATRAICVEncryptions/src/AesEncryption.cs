/*
 * Encrypts and decrypts whole files with AES-128 in CBC mode through a native library, working
 * through the file in 4096-byte chunks. A static constructor runs once: it gets the key and IV as
 * hex text from the Blowfish helper and turns them into bytes. Each call then builds its own AES
 * context with s_aes_setkey and its own copy of the IV, so the native calls never write to the
 * shared fields. Encoding pads the final chunk to a 16-byte multiple, and each padding byte holds
 * the pad count. Decoding removes that many bytes from the end, and both methods return 0 on
 * success or -1 on any failure.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Lorvolin.PRIVATRA.ICV.Encryptions
{
    public class AesEncryption
    {
        /// <summary>
        /// Number of bytes read per chunk; the encode buffers are 16 bytes larger to leave room for
        /// padding.
        /// </summary>
        private const Int32 RWLEN = 4096;

        /* Key only for aes-128-cbc */
        private static byte[] ByteKey;
        private static byte[] ByteIV;

        /* Aes DLL functions */
        [DllImport("alps_libaes.dll", EntryPoint = "s_aes_setkey")]
        extern static Int32 s_aes_setkey(Byte[] AesCtx, Byte[] Seed, UInt16 KeyBitLen);
        [DllImport("alps_libaes.dll", EntryPoint = "s_aes_cbc_encrypt")]
        extern static Int32 s_aes_cbc_encrypt(Byte[] AesCtx, Byte[] byIV, Byte[] EncBuf, Byte[] PlainBuf, UInt32 Len);
        [DllImport("alps_libaes.dll", EntryPoint = "s_aes_cbc_decrypt")]
        extern static Int32 s_aes_cbc_decrypt(Byte[] AesCtx, Byte[] byIV, Byte[] PlainBuf, Byte[] EncBuf, UInt32 Len);

        static AesEncryption()
        {
            String encKey = @"<ENCRYPTED_AES_KEY>";
            String encIV = @"<ENCRYPTED_AES_IV>";

            // do decrypt and save into PRIVATE variables
            String StrRawTemp = BlowfishEncryption.DecodeBlowFish(BlowfishEncryption.VPUVER.VERSION_MK3, encKey);
            String IVRawTemp = BlowfishEncryption.DecodeBlowFish(BlowfishEncryption.VPUVER.VERSION_MK3, encIV);

            // Each pair of hex characters becomes one byte, so "0A1F" gives {0x0A, 0x1F}; the
            // length is halved first, so an odd trailing character is dropped.
            ByteKey = new Byte[StrRawTemp.Length / 2];
            // parsing raw string from string to binary
            for (int i = 0, j = 0; i < StrRawTemp.Length / 2; i++, j += 2)
            {
                ByteKey[i] = Convert.ToByte(StrRawTemp.Substring(j, 2), 16);
            }

            ByteIV = new Byte[IVRawTemp.Length / 2];
            // parsing raw string from string to binary
            for (int i = 0, j = 0; i < IVRawTemp.Length / 2; i++, j += 2)
            {
                ByteIV[i] = Convert.ToByte(IVRawTemp.Substring(j, 2), 16);
            }
        }

        /// <summary>
        /// Returns -1 if the source is missing, if key setup or a native encrypt call fails, or if
        /// any I/O exception occurs.
        /// </summary>
        public static Int32 EncodeAesFile(String srcPath, String dstPath)
        {
            if (File.Exists(srcPath) == false)
            {
                return -1;
            }

            FileStream srcFs = null;
            FileStream dstFs = null;
            Byte[] ByteAesCtx = new Byte[484];
            Byte[] ByteIVCtx = new Byte[ByteIV.Length];
            Byte[] PlainBuf = new Byte[RWLEN + 16];
            Byte[] TempBuf = new Byte[RWLEN + 16];

            // The call works on this copy, so the static IV stays the same for every later call.
            ByteIV.CopyTo(ByteIVCtx, 0);

            // 128 is the key length in bits, which matches the 16-byte AES-128 key.
            if (s_aes_setkey(ByteAesCtx, ByteKey, 128) != 0) return -1;

            try
            {
                srcFs = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
                dstFs = new FileStream(dstPath, FileMode.Create, FileAccess.Write);

                if ((srcFs == null) || (dstFs == null)) throw new Exception();
                Int32 ProcesedLen = 0, RetLen = 0;
                // If the source is empty, the loop never runs and the output file is created empty
                // with no padding block.
                while ((RetLen = srcFs.Read(PlainBuf, 0, RWLEN)) > 0)
                {
                    Int32 EncLen = RetLen;
                    // last length
                    if ((ProcesedLen + RetLen) >= srcFs.Length)
                    {
                        // PadLen is always between 1 and 16: a 100-byte tail gets 12 bytes of
                        // value 12, giving 112 bytes. A 4096-byte tail is already a multiple of
                        // 16, so it gets a whole extra block of sixteen 16s.
                        Int32 PadLen = 16 - RetLen % 16;

                        for (Int32 i = 0; i < PadLen; i++) PlainBuf[RetLen + i] = (Byte)PadLen;

                        EncLen += PadLen;
                    }

                    if (s_aes_cbc_encrypt(ByteAesCtx, ByteIVCtx, TempBuf, PlainBuf, (UInt32)EncLen) != 0) return -1;

                    dstFs.Write(TempBuf, 0, EncLen);

                    ProcesedLen += RetLen;
                }
            }
            catch
            {
                // On an exception the partial output is closed and deleted, and any error from the
                // delete is ignored so the method still returns -1. The finally block then runs as
                // well.
                if (dstFs != null && File.Exists(dstPath))
                {
                    dstFs.Close();
                    dstFs.Dispose();

                    try
                    {
                        File.Delete(dstPath);
                    }
                    catch
                    {
                    }
                }
                return -1;
            }
            finally
            {
                if (srcFs != null)
                {
                    srcFs.Close();
                    srcFs.Dispose();
                }

                if (dstFs != null)
                {
                    dstFs.Close();
                    dstFs.Dispose();
                }
            }

            return 0;
        }
        
        /// <summary>
        /// Reverses EncodeAesFile with the same key and IV; the ciphertext is already
        /// block-aligned, so the buffers need no extra room.
        /// </summary>
        public static Int32 DecodeAesFile(String srcPath, String dstPath)
        {
            if (File.Exists(srcPath) == false)
            {
                return -1;
            }

            FileStream srcFs = null;
            FileStream dstFs = null;
            Byte[] ByteAesCtx = new Byte[484];
            Byte[] ByteIVCtx = new Byte[ByteIV.Length];
            Byte[] PlainBuf = new Byte[RWLEN];
            Byte[] TempBuf = new Byte[RWLEN];

            ByteIV.CopyTo(ByteIVCtx, 0);

            if (s_aes_setkey(ByteAesCtx, ByteKey, 128) != 0) return -1;

            try
            {
                srcFs = new FileStream(srcPath, FileMode.Open, FileAccess.Read);
                dstFs = new FileStream(dstPath, FileMode.Create, FileAccess.Write);

                if ((srcFs == null) || (dstFs == null)) throw new Exception();
                Int32 ProcesedLen = 0, RetLen = 0;
                while ((RetLen = srcFs.Read(PlainBuf, 0, RWLEN)) > 0)
                {
                    if (s_aes_cbc_decrypt(ByteAesCtx, ByteIVCtx, TempBuf, PlainBuf, (UInt32)RetLen) != 0) return -1;

                    // last length
                    if ((ProcesedLen + RetLen) >= srcFs.Length)
                    {
                        RetLen -= TempBuf[RetLen - 1];
                    }

                    dstFs.Write(TempBuf, 0, RetLen);

                    ProcesedLen += RetLen;
                }
            }
            catch
            {
                if (dstFs != null && File.Exists(dstPath))
                {
                    dstFs.Close();
                    dstFs.Dispose();

                    try
                    {
                        File.Delete(dstPath);
                    }
                    catch
                    {
                    }
                }
                return -1;
            }
            finally
            {
                if (srcFs != null)
                {
                    srcFs.Close();
                    srcFs.Dispose();
                }

                if (dstFs != null)
                {
                    dstFs.Close();
                    dstFs.Dispose();
                }
            }

            return 0;
        }
    }
}
