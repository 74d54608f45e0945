namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// 設定制御の共通定数
    /// </summary>
    public static class ConfigCtrl
    {
        /// <summary>
        /// ストリーム種別の数 (StreamInfo.stream の要素数)
        /// </summary>
        public const int numberOfStreamType = 2;
    }
}
