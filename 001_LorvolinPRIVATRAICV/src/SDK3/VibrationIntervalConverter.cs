/*
 * Converts the interval setting in seconds to a position in a fixed list of eleven values from 0
 * to 3600 and back. GetSetting's array holds the same values in the same order as GetIndex's
 * checks.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// 手振れ補正間隔設定  .NET用内部の整数値⇔設定値への変換
    /// 
    /// 読み出し  　　　　　　　        書き込み
    /// 設定値->インデックス　　　  インデックス->設定値
    ///      0 -> 0               0 -> 0
    ///     10 -> 1               1 -> 10
    ///     20 -> 2               2 -> 20
    ///     30 -> 3               3 -> 30
    ///     60 -> 4               4 -> 60
    ///    120 -> 5               5 -> 120
    ///    300 -> 6               6 -> 300
    ///    600 -> 7               7 -> 600
    ///   1200 -> 8               8 -> 1200
    ///   1800 -> 9               9 -> 1800
    ///   3600 -> 10             10 -> 3600
    ///    ELSE -> 1              NO -
    /// </summary>
    public sealed class VibrationIntervalConverter
    {
        /// <summary>
        /// 手振れ補正間隔値(整数)をインデックスに変換する
        /// </summary>
        /// <param name="interval">手振れ補正間隔値</param>
        /// <returns>インデックス</returns>
        public static int GetIndex(int interval)
        {
            if (interval == 0) return 0;

            if (interval == 10) return 1;

            if (interval == 20) return 2;

            if (interval == 30) return 3;

            if (interval == 60) return 4;

            if (interval == 120) return 5;

            if (interval == 300) return 6;

            if (interval == 600) return 7;

            if (interval == 1200) return 8;

            if (interval == 1800) return 9;

            if (interval == 3600) return 10;

            // A value not in the list, such as 45, maps to 1, which GetSetting turns into 10, so
            // unlisted settings become 10 seconds when written back.
            return 1;
        }
        /// <summary>
        /// インデックスを設定値(秒)に変換する
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>設定値</returns>
        public static int GetSetting(int index)
        {
            int[] tmp = { 0, 10, 20, 30, 60, 120, 300, 600, 1200, 1800, 3600 };
            // The index must be 0 to 10; any other value makes the array access throw
            // IndexOutOfRangeException.
            return tmp[index];
        }
    }
}
