namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    // 'DNS Value
    /// <summary>
    /// DNSの値
    /// </summary>
    public enum DNSType
    {
        /// <summary>
        /// OFF時
        /// </summary>
        Off = 0,
        /// <summary>
        /// 自動取得の場合
        /// </summary>
        Obtain = 1,
        /// <summary>
        /// 固定値を使用する場合
        /// </summary>
        Specific = 2
    }
}
