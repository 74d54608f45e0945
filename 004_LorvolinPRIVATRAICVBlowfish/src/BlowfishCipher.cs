/*
 * Wraps Blowfish encryption and decryption functions from a native library behind one lazily
 * created shared instance. Creating the instance runs the native initialization, and Destroy runs
 * the native termination and clears the shared reference, so a later GetInstance builds a new
 * object and initializes again. The encrypt and decrypt methods size an output buffer from the
 * input length, pass the version straight to the native call, and turn rejected input or any
 * nonzero native return into an empty string.
 */
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;


/// <summary>
/// Blowfish暗号化・復号化を行うDLLをラップするクラス。<br />
/// シングルトンなクラスであり、作成するには、GetInstance()メソッドを使用する。 <br />
/// </summary>
namespace Lorvolin.PRIVATRA.ICV.Blowfish
{
    public class BlowfishCipher
    {
        /// <summary>
        /// Blowfish暗号のバージョンMK2。
        /// </summary>
        public const int VERSION_MK2 = 1;

        /// <summary>
        /// Blowfish暗号のバージョンMK3。
        /// </summary>
        public const int VERSION_MK3 = 2;

        /// <summary>
        /// 16進数のみで構成された文字列にマッチする正規表現。
        /// </summary>        
        private const string REGEX_HEXSTRING = "^[a-fA-F0-9]+$";

        /// <summary>
        /// DLL実行時の戻り値が失敗の場合の警告コード
        /// </summary>
        private const int RETURN_CODE_ERR = -1;

        /// <summary>
        /// DLL実行時の戻り値が成功の場合の警告コード
        /// </summary>
        private const int RETURN_CODE_NORMAL = 0;

        /// <summary>
        /// 警告情報を受け取るためのバッファサイズ
        /// </summary>
        private const int ERROR_MESSAGE_BUFFER_LENGTH = 4097;

        /// <summary>
        /// 初期化処理(blowfish_initialize関数)
        /// </summary>
        /// <param name="errbuf">警告情報受け渡し用オブジェクト</param>
        /// <param name="buflen">警告情報受け渡し用オブジェクトのサイズ</param>
        /// <returns>0：正常終了、0以外：異常終了</returns>
        [DllImport("logging3.dll")]
        private static extern int blowfish_initialize(StringBuilder errbuf, int buflen);

        /// <summary>
        /// 暗号化処理(blowfish_encrypt関数)
        /// </summary>
        /// <param name="version">暗号化バージョン</param>
        /// <param name="indata">暗号化対象文字列</param>
        /// <param name="outdata">暗号化文字列受け取り用オブジェクト</param>
        /// <param name="outdatalen">暗号化文字列受け取り用オブジェクトのサイズ</param>
        /// <param name="errbuf">警告情報受け渡し用オブジェクト</param>
        /// <param name="errbuflen">警告情報受け渡し用オブジェクトのサイズ</param>
        /// <returns>0：正常終了、0以外：異常終了</returns>
        [DllImport("logging3.dll")]
        private static extern int blowfish_encrypt(int version, string indata, StringBuilder outdata, int outdatalen, StringBuilder errbuf, int errbuflen);

        /// <summary>
        /// 復号化処理(blowfish_decrypt関数)
        /// </summary>
        /// <param name="version">復号化バージョン</param>
        /// <param name="indata">復号化対象文字列</param>
        /// <param name="outdata">復号化文字列受け取り用オブジェクト</param>
        /// <param name="outdatalen">復号化文字列受け取り用オブジェクトのサイズ</param>
        /// <param name="errbuf">警告情報受け渡し用オブジェクト</param>
        /// <param name="errbuflen">警告情報受け渡し用オブジェクトのサイズ</param>
        /// <returns>0：正常終了、0以外：異常終了</returns>
        [DllImport("logging3.dll")]
        private static extern int blowfish_decrypt(int version, string indata, StringBuilder outdata, int outdatalen, StringBuilder errbuf, int errbuflen);

        /// <summary>
        /// 後始末処理(blowfish_terminate関数)
        /// </summary>
        /// <param name="errbuf">警告情報受け取り用オブジェクト</param>
        /// <param name="buflen">警告情報受け取り用オブジェクトのサイズ</param>
        /// <returns>0：正常終了、0以外：異常終了</returns>
        [DllImport("logging3.dll")]
        private static extern int blowfish_terminate(StringBuilder errbuf, int buflen);

        /// <summary>
        /// 唯一インスタンスを確実に取得するための公開メソッド
        /// </summary>
        /// <returns>BlowfishCipherオブジェクト</returns>
        public static BlowfishCipher GetInstance()
        {
            // The lock makes concurrent first callers create only one instance, so the native
            // initialization in the constructor runs once per instance lifetime.
            lock (lockObj)
            {
                if (instance == null)
                {
                    instance = new BlowfishCipher();
                }
            }

            return instance;
        }

        /// <summary>
        /// 初期化処理を呼び出すプライベートコンストラクタ
        /// </summary>
        private BlowfishCipher()
        {
            StringBuilder errBuf = new StringBuilder(ERROR_MESSAGE_BUFFER_LENGTH);

            // The return code and the text written into errBuf are not examined here, so a failed
            // initialization does not stop the instance from being created.
            blowfish_initialize(errBuf, ERROR_MESSAGE_BUFFER_LENGTH);
        }

        /// <summary>
        /// 唯一インスタンスを破棄し、終了処理を呼び出すメソッド
        /// </summary>
        public void Destroy()
        {
            StringBuilder errBuf;

            lock (lockObj)
            {
                errBuf = new StringBuilder(ERROR_MESSAGE_BUFFER_LENGTH);

                // Termination and clearing of the shared reference happen under the same lock as
                // GetInstance, so no caller can receive the old instance after Destroy has cleared
                // it.
                blowfish_terminate(errBuf, ERROR_MESSAGE_BUFFER_LENGTH);
                instance = null;
            }
        }

        /// <summary>
        /// テキスト情報を暗号化するメソッド
        /// </summary>
        /// <param name="version">暗号化バージョン</param>
        /// <param name="rawString">平文テキスト情報</param>
        /// <returns>テキスト情報を暗号化した16進数文字列(変換失敗時は空文字)</returns> 
        public string createEncString(int version, string rawString)
        {
            // Null or empty input returns the same empty string as a native failure, without
            // calling the library.
            if (string.IsNullOrEmpty(rawString))
            {
                return string.Empty;
            }

            // 警告受け渡し用オブジェクト
            StringBuilder errBuf = new StringBuilder(ERROR_MESSAGE_BUFFER_LENGTH);

            // 暗号化対象文字列のバイト長=8の倍数 *2倍（1バイト→16進数2文字）+ ブロックサイズのオーバーサイズ + 終端文字分
            int outBufLen = 32 + (Encoding.Unicode.GetBytes(rawString).Length + 8) * 2 + 1;

            // The capacity is computed from the UTF-16 byte count, so "ab" gives 4 bytes and 32 +
            // (4 + 8) * 2 + 1 = 57 characters.
            StringBuilder encText = new StringBuilder(outBufLen);

            // 変換
            int ret = blowfish_encrypt(version, rawString, encText, outBufLen, errBuf, ERROR_MESSAGE_BUFFER_LENGTH);

            // Any nonzero result is treated as failure, not only RETURN_CODE_ERR.
            if (ret != RETURN_CODE_NORMAL)
            {
                // 変換失敗
                return string.Empty;
            }

            // On success the result is whatever the native call wrote into encText, up to its
            // capacity.
            return encText.ToString();
        }

        /// <summary>
        /// 暗号化文字列を復号化するメソッド
        /// </summary>
        /// <param name="version">復号化バージョン</param>
        /// <param name="encString">暗号化文字列</param>
        /// <returns>暗号化文字列を復号化した文字列(変換失敗時は空文字)</returns>        
        public string createDecString(int version, string encString)
        {
            if (string.IsNullOrEmpty(encString))
            {
                return string.Empty;
            }

            // Each byte takes two hex characters, so an odd length cannot be a valid hex encoding
            // and is rejected before the regex runs.
            if (encString.Length % 2 != 0)
            {
                // 引数の暗号化文字列の長さが偶数ではない
                return string.Empty;
            }

            Regex regex = new Regex(REGEX_HEXSTRING);
            // The pattern is anchored at both ends, so a single non-hex character anywhere rejects
            // the whole string.
            if (!regex.Match(encString).Success)
            {
                // 引数の暗号化文字列が16進数の文字列でない
                return string.Empty;
            }

            // Together with the even-length check, the shortest accepted input is 34 characters.
            if (encString.Length < 33)
            {
                // 引数の暗号化文字列がブロックサイズ以下
                return string.Empty;
            }

            // 警告受け渡し用オブジェクト
            StringBuilder errBuf = new StringBuilder(ERROR_MESSAGE_BUFFER_LENGTH);

            // 暗号化文字列のバイト長/2（16進数→バイト数、終端文字が無いため）- ブロックサイズ + 終端文字分
            int outBufLen = encString.Length / 2 - 16 + 1;

            // For 34 characters the capacity is 34 / 2 - 16 + 1 = 2, and for 48 characters it is
            // 48 / 2 - 16 + 1 = 9.
            StringBuilder rawText = new StringBuilder(outBufLen);

            // 変換
            int ret = blowfish_decrypt(version, encString, rawText, outBufLen, errBuf, ERROR_MESSAGE_BUFFER_LENGTH);

            // A nonzero return discards whatever was written to rawText and yields an empty
            // string, which matches the result for rejected input.
            if (ret != RETURN_CODE_NORMAL)
            {
                // 変換失敗
                return string.Empty;
            }

            // On success the decrypted text is returned exactly as the native call wrote it into
            // rawText, limited by the capacity computed above.
            return rawText.ToString();
        }

        /// <summary>
        /// BlowfishCipherクラスの唯一のインスタンス
        /// </summary>
        private static BlowfishCipher instance = null;

        /// <summary>
        /// ロックオブジェクト
        /// </summary>
        private static object lockObj = new object();

    }
}
