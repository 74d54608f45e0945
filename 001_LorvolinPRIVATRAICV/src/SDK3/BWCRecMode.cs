namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 録画モード
    /// </summary>
    public enum BWCRecMode
    {
        /// <summary>
        /// イベント
        /// </summary>
        Event = 0,

        /// <summary>
        /// 常時
        /// </summary>
        Continuous = 1
    };
}
