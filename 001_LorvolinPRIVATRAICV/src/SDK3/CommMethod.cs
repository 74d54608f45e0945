namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 通信種別
    /// </summary>
    public enum CommMethod
    {
        /// <summary>
        /// OFF
        /// </summary>
        OFF = 0,

        /// <summary>
        /// VPULAN
        /// </summary>
        VPULAN = 1,

        /// <summary>
        /// CTBLAN
        /// </summary>
        CTBLAN = 2,

        /// <summary>
        /// CTBBLE
        /// </summary>
        CTBBLE = 3,

        /// <summary>
        /// CTBALL
        /// </summary>
        CTBALL = 4
    }
}
