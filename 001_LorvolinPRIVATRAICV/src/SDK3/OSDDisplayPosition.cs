namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 録画時映像のOSD情報表示位置
    /// </summary>
    public enum OSDDisplayPosition
    {
        /// <summary>
        /// 1行右端、上部
        /// </summary>
        _1Line_Upper = 0,
        /// <summary>
        /// 1行左端、上部
        /// </summary>
        _1Line_UpperEnd = 1,
        /// <summary>
        /// 1行右端、下部
        /// </summary>
        _1Line_Bottom = 2,
        /// <summary>
        /// 1行左端、下部
        /// </summary>
        _1Line_BottomEnd = 3,
        /// <summary>
        /// 2行左端、上部
        /// </summary>
        _2LinesL_Upper = 4,
        /// <summary>
        /// 2行右端、上部
        /// </summary>
        _2LinesR_Upper = 5,
        /// <summary>
        /// 2行左端、下部
        /// </summary>
        _2LinesL_Bottom = 6,
        /// <summary>
        /// 2行右端、下部
        /// </summary>
        _2LinesR_Bottom = 7,
        /// <summary>
        /// 3行左端、上部
        /// </summary>
        _3LinesL_Upper = 8,
        /// <summary>
        /// 3行右端、上部
        /// </summary>
        _3LinesR_Upper = 9,
        /// <summary>
        /// 3行左端、下部
        /// </summary>
        _3LinesL_Bottom = 10,
        /// <summary>
        /// 3行右端、下部
        /// </summary>
        _3LinesR_Bottom = 11
    }
}
