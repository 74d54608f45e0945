namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 録画状態LED点滅種別
    /// </summary>
    public enum IndicatorType
    {
        /// <summary>
        /// 設定前の値を保持する
        /// </summary>
        Last = 0,

        /// <summary>
        /// 動作無し
        /// </summary>
        None,

        /// <summary>
        /// バイブレーション動作のみ
        /// </summary>
        Vib,

        /// <summary>
        /// LED動作のみ
        /// </summary>
        LED,

        /// <summary>
        /// バイブレーション動作 + LED動作
        /// </summary>
        LEDVib,
    };
}
