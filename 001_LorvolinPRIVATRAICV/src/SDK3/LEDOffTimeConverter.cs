/*
 * Maps the LED auto-off time in seconds to one of seven combo box positions and back, rounding a
 * setting up to the next listed step.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{

    /// <summary>
    /// LEDの自動消灯時間取得時の設定値⇔表示値変換用クラス
    /// </summary>
    public sealed class LEDOffTimeConverter
    {
        /// <summary>
        /// IIC設定値（秒)からCombBox.intemsのインデックスに変換する
        /// </summary>
        /// <param name="value">LED自動消灯時間の設定値(秒)</param>
        /// <returns>CombBoxのインデックス 0～6（120秒超は4）</returns>
        public static int GetIndex(int value)
        {
            int index;

            // Each branch covers a range ending at a step, so a value between steps rounds up: 45
            // gives index 4 (60 seconds), and GetValue(4) returns 60; negative values fall into
            // the 10-second branch.
            if (value == 0)
                index = 0;
            else if (value <= 10)
                index = 1;
            else if (value <= 20)
                index = 2;
            else if (value <= 30)
                index = 3;
            else if (value <= 60)
                index = 4;
            else if (value <= 90)
                index = 5;
            else if (value <= 120)
                index = 6;
            else
                index = 4;          // IIC取得値が120秒を超える場合、Combo　Boxの選択では取得値でなく1分(60秒)にする。

            return index;
        }

        /// <summary>
        /// CombBox.Itemのインデックスに対してIIC設定値（秒)を求める
        /// </summary>
        /// <param name="index"></param>
        /// <returns>設定値(秒)</returns>
        public static int GetValue(int index)
        {
            int ret;
            // Indexes outside 0 to 6 give 60 seconds, the same value chosen for settings above 120
            // seconds.
            if (index == 0)
                ret = 0;
            else if (index == 1)
                ret = 10;
            else if (index == 2)
                ret = 20;
            else if (index == 3)
                ret = 30;
            else if (index == 4)
                ret = 60;
            else if (index == 5)
                ret = 90;
            else if (index == 6)
                ret = 120;
            else
                ret = 60;
            return ret;
        }
    }
}
