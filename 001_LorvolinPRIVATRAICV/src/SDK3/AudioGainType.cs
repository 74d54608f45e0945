namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 音声入力ゲインタイプ
    /// </summary>
    public enum AudioGainType
    {
        /// <summary>
        /// 標準
        /// </summary>
        Low = 0,

        /// <summary>
        /// +12dB
        /// </summary>
        Mid = 1,
 
        /// <summary>
        /// +24dB
        /// </summary>
        High = 2
    }
}
