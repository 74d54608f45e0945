using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 録画継続時間の値
    /// </summary>
    /// <remarks>
    /// Continue:連続待機（時間無制限）
    /// _10    :10秒待機
    /// _15    :15秒待機
    /// _30    :30秒待機
    /// _60    :60秒待機
    /// </remarks>
    [Serializable]
    public enum RecContinueTime
    {
        /// <summary>
        /// Values are positions 0 to 4, not seconds: _10 is 1 and _60 is 4.
        /// </summary>
        Continue,
        _10,
        _15,
        _30,
        _60,
    }
}
