using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 時刻表示形式の値
    /// </summary>
    [Serializable]
    public enum DateTimeStyle
    {
        /// <summary>
        /// ISO形式
        /// </summary>
        ISO = 0,

        /// <summary>
        /// USA形式
        /// </summary>
        USA = 1
    }
}
