namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// カスタムボタンに設定できる機能
    /// </summary>
    public enum CustomButtonType
    {
        /// <summary>
        /// 機能未割り当て
        /// </summary>
        Off = 0,

        /// <summary>
        /// 分類1ボタン
        /// </summary>
        Classify1 = 1,

        /// <summary>
        /// 分類2ボタン
        /// </summary>
        Classify2 = 2,

        /// <summary>
        /// 分類3ボタン
        /// </summary>
        Classify3 = 3,

        /// <summary>
        /// 録画停止ボタン
        /// </summary>
        RecStop = 4,

        /// <summary>
        /// 撮影ボタン
        /// </summary>
        Snapshot = 5,

        /// <summary>
        /// LED輝度変更ボタンボタン
        /// </summary>
        LEDBrightness = 6,

        /// <summary>
        /// 設定しない
        /// </summary>
        Unspecified = 7
   }
}
