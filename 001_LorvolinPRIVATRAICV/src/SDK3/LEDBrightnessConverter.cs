/*
 * Converts the LED brightness setting between its upper-case setting string, the LEDBrightnessType
 * enum, and a list index in which Last is 0 and Level0 to Level3 are 1 to 4. GetIndex and
 * GetTypeEnumFromIndex invert each other for those five values. Unspecified has no index and is
 * written out as LAST.
 */
using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{

    /// <summary>
    /// IIC取得LED輝度設定(１アソセットで１つ)  .NET用内部の列挙体⇔設定値,Tag文字列への変換
    /// 
    /// 読み出し  　　　　　　　        書き込み
    /// 設定値  ->列挙体　　　      列挙体 ->設定値  ->Tag文字列 ->Tagインデックス ->設定値
    ///   LAST -> Last                Last -> LAST       LAST          0            0
    /// LEVEL0 -> Level0            Level0 -> LEVEL0     LEVEL0          1            1
    /// LEVEL1 -> Level1            Level1 -> LEVEL1     LEVEL1          2            2
    /// LEVEL2 -> Level2            Level2 -> LEVEL2     LEVEL2          3            3
    /// LEVEL3 -> Level3            Level3 -> LEVEL3     LEVEL3          4            4
    ///   ELSE -> UnSpecified  UnSpecified -> LAST       LAST            0            0  default
    /// </summary>
    public sealed class LEDBrightnessConverter
    {
        /// <summary>
        ///  LED輝度設定値(文字列)をLEDBrightnessType列挙型に変換する
        /// </summary>
        /// <param name="setting">設定値文文字列</param>
        /// <returns>列挙値</returns>
        public static LEDBrightnessType GetTypeEnumFromSetting(string setting)
        {
            // A null setting counts as Last, whereas non-null text that matches no value gives
            // Unspecified; matching ignores case.
            if (setting == null)
                return LEDBrightnessType.Last;

            if (setting.ToUpper().Equals("LAST"))
                return LEDBrightnessType.Last;

            if (setting.ToUpper().Equals("LEVEL0"))
                return LEDBrightnessType.Level0;

            if (setting.ToUpper().Equals("LEVEL1"))
                return LEDBrightnessType.Level1;

            if (setting.ToUpper().Equals("LEVEL2"))
                return LEDBrightnessType.Level2;

            if (setting.ToUpper().Equals("LEVEL3"))
                return LEDBrightnessType.Level3;

            return LEDBrightnessType.Unspecified;
        }

        /// <summary>
        /// LED輝度の列挙値に対するTag内インデックスを返す
        /// </summary>
        /// <param name="type">LED輝度の状態</param>
        /// <returns>LED輝度のTag内インデックス、範囲外なら負値を返す</returns>
        public static int GetIndex(LEDBrightnessType type)
        {
            if (type.Equals(LEDBrightnessType.Last))
                return 0;

            if (type.Equals(LEDBrightnessType.Level0))
                return 1;

            if (type.Equals(LEDBrightnessType.Level1))
                return 2;

            if (type.Equals(LEDBrightnessType.Level2))
                return 3;

            if (type.Equals(LEDBrightnessType.Level3))
                return 4;
            // Reached for Unspecified or any value outside the five listed; a negative result is
            // not a valid list position.
            return -1;
        }

        /// <summary>
        /// Tag内インデックスをLEDBrightnessType列挙型に変換する
        /// </summary>
        /// <param name="index">列挙値</param>
        /// <returns>Level0～３あるいはLast、範囲外ならUnSpecified</returns>
        public static LEDBrightnessType GetTypeEnumFromIndex(int index)
        {
            if (index == 0)
                return LEDBrightnessType.Last;

            if (index == 1)
                return LEDBrightnessType.Level0;

            if (index == 2)
                return LEDBrightnessType.Level1;

            if (index == 3)
                return LEDBrightnessType.Level2;

            if (index == 4)
                return LEDBrightnessType.Level3;

            // Any index outside 0 to 4, negatives included, maps to Unspecified, so
            // GetIndex(Unspecified) gives -1 and that -1 maps back to Unspecified.
            return LEDBrightnessType.Unspecified;
        }

        /// <summary>
        /// LEDBrightnessType列挙型をLED輝度設定値(文字列)に変換する
        /// </summary>
        /// <param name="type">列挙値</param>
        /// <returns>設定値文字列</returns>
        public static string GetSetting(LEDBrightnessType type)
        {
            if (type.Equals(LEDBrightnessType.Last))
                return "LAST";

            if (type.Equals(LEDBrightnessType.Level0))
                return "LEVEL0";

            if (type.Equals(LEDBrightnessType.Level1))
                return "LEVEL1";

            if (type.Equals(LEDBrightnessType.Level2))
                return "LEVEL2";

            if (type.Equals(LEDBrightnessType.Level3))
                return "LEVEL3";

            // Unspecified falls back to LAST, so writing it and reading it back gives Last.
            return "LAST";
        }
    }
}
