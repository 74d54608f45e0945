namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// BWCのLED輝度タイプ
    /// </summary>
    public enum LEDBrightnessType
    {
        /// <summary>
        /// 設定前の値を保持する
        /// </summary>
        Last = 0,
        
        /// <summary>
        /// レベル0（消灯）
        /// </summary>
        Level0,

        /// <summary>
        /// レベル1（輝度小）
        /// </summary>
        Level1,
        
        /// <summary>
        /// レベル2（輝度中）
        /// </summary>
        Level2,
        
        /// <summary>
        /// レベル3（輝度大）
        /// </summary>
        Level3,

        /// <summary>
        /// 設定しない
        /// </summary>
        Unspecified
    }
}
