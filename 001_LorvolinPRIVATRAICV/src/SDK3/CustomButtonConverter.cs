/*
 * Translates custom button settings between three forms: the setting string, the CustomButtonType
 * enum, and a per-button index into that button's list of allowed choices. Buttons are numbered 0
 * to 4, and each number has its own list, so the same enum value can map to different indexes, or
 * to none, depending on the button. GetIndex and GetTypeEnumFromIndex are inverses over each
 * button's allowed values. The string conversions round-trip except that Unspecified is written as
 * OFF and read back as Off.
 */
using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// IIC取得カスタムボタン設定上段、中段、下段　　.NET用内部の列挙体⇔設定値,Tag文字列への変換
    /// 
    /// 読み出し(型情報をもとに2Dコードに変換) 　 　　　　　　　　　書き込み
    /// 設定値  -> Tag                                 列挙体　->　Tag -> Tag文字列 -> Tagインデックス  -> 設定値
    /// OFF          -> BUTTON_{n}_OFF                      Off -> BUTTON_{n}_OFF        OFF              0                0
    /// Classify?*  -> BUTTON_{n}_Classify?*              Classify1 -> BUTTON_{n}_Classify1   Classify1       x                x
    /// Classify?*  -> BUTTON_{n}_Classify2              Classify2 -> BUTTON_{n}_Classify2   Classify2       y                y
    /// Classify?*  -> BUTTON_{n}_Classify3              Classify3 -> BUTTON_{n}_Classify3   Classify3       z                z
    /// RecStop*    -> BUTTON_{n}_RecStop                RecStop   -> BUTTON_{n}_RecStop・・RecStop         t                t
    /// Snapshot*   -> BUTTON_{n}_Snapshot              Snapshot -> BUTTON_{n}_Snapshot・・Snapshot        u                u
    /// LEDBrightness* ->BUTTON_{n}_LEDBrightness    LEDBrightness-> BUTTON_{n}_LEDBrightness・・LEDBrightness   v            v
    /// OFF*         -> BUTTON_{n}_OFF                     Unspecified -> BUTTON_{n}_OFF   OFF               0                -
    /// 
    /// x,y,z,t,u,v : BUTTON_{n} のTag情報に依存
    /// 　　　　　　　   n : 0～4
    /// </summary>
    public sealed class CustomButtonConverter
    {
        /// <summary>
        /// IIC取得カスタムボタン設定をCustomButtonType列挙型に変換する
        /// </summary>
        /// <param name="setting">IIC取得の設定情報</param>
        /// <returns>列挙値</returns>
        public static CustomButtonType GetTypeEnumFromSetting(string setting)
        {
            // Each comparison upper-cases the text first, so "Classify1" and "CLASSIFY1" both
            // match; a null setting throws NullReferenceException at the first ToUpper, and
            // unmatched text yields Unspecified.
            if (setting.ToUpper().Equals("OFF"))
                return CustomButtonType.Off;

            if (setting.ToUpper().Equals("CLASSIFY1"))
                return CustomButtonType.Classify1;

            if (setting.ToUpper().Equals("CLASSIFY2"))
                return CustomButtonType.Classify2;

            if (setting.ToUpper().Equals("CLASSIFY3"))
                return CustomButtonType.Classify3;

            if (setting.ToUpper().Equals("RECSTOP"))
                return CustomButtonType.RecStop;

            if (setting.ToUpper().Equals("SNAPSHOT"))
                return CustomButtonType.Snapshot;

            if (setting.ToUpper().Equals("LEDBRIGHTNESS"))
                return CustomButtonType.LEDBrightness;

            return CustomButtonType.Unspecified;
        }
        /// <summary>
        /// カスタムボタンNo：1～5の列挙値に対するTag内インデックスを返す
        /// </summary>
        /// <param name="btnNo">ボタンNo</param>
        /// <param name="type">カスタムボタンの状態</param>
        /// <returns>カスタムボタンのTag内インデックス、範囲外なら負値を返す</returns>
        public static int GetIndex(int btnNo, CustomButtonType type)
        {
            // The index stays -1 when btnNo is outside 0 to 4 or when the type is not offered on
            // that button, such as Classify2 on button 0 or Unspecified on any button.
            int index = -1;

            switch (btnNo)
            {
                // Buttons 0, 1 and 2 share the order Off, RecStop, classify, Snapshot,
                // LEDBrightness, and each accepts only its own classify value (Classify1, 2 or 3)
                // at index 2.
                case 0: // 上段
                    if (type.Equals(CustomButtonType.Off))
                        index = 0;
                    else if (type.Equals(CustomButtonType.RecStop))
                        index = 1;
                    else if (type.Equals(CustomButtonType.Classify1))
                        index = 2;
                    else if (type.Equals(CustomButtonType.Snapshot))
                        index = 3;
                    else if (type.Equals(CustomButtonType.LEDBrightness))
                        index = 4;
                    break;

                case 1: // 中段
                    if (type.Equals(CustomButtonType.Off))
                        index = 0;
                    else if (type.Equals(CustomButtonType.RecStop))
                        index = 1;
                    else if (type.Equals(CustomButtonType.Classify2))
                        index = 2;
                    else if (type.Equals(CustomButtonType.Snapshot))
                        index = 3;
                    else if (type.Equals(CustomButtonType.LEDBrightness))
                        index = 4;
                    break;

                case 2: // 下段
                    if (type.Equals(CustomButtonType.Off))
                        index = 0;
                    else if (type.Equals(CustomButtonType.RecStop))
                        index = 1;
                    else if (type.Equals(CustomButtonType.Classify3))
                        index = 2;
                    else if (type.Equals(CustomButtonType.Snapshot))
                        index = 3;
                    else if (type.Equals(CustomButtonType.LEDBrightness))
                        index = 4;
                    break;

                // Button 3 has no classify choice, so the entries after RecStop move down by one:
                // Snapshot is 2 here but 3 on buttons 0 to 2.
                case 3: // FUNC1
                    if (type.Equals(CustomButtonType.Off))
                        index = 0;
                    else if (type.Equals(CustomButtonType.RecStop))
                        index = 1;
                    else if (type.Equals(CustomButtonType.Snapshot))
                        index = 2;
                    else if (type.Equals(CustomButtonType.LEDBrightness))
                        index = 3;
                    break;

                // Button 4 also lacks RecStop and keeps three entries; LEDBrightness is 2 here, 3
                // on button 3 and 4 on buttons 0 to 2, while RecStop returns -1.
                case 4: // FUNC2
                    if (type.Equals(CustomButtonType.Off))
                        index = 0;
                    else if (type.Equals(CustomButtonType.Snapshot))
                        index = 1;
                    else if (type.Equals(CustomButtonType.LEDBrightness))
                        index = 2;
                    break;
            }
            return index;
        }

        /// <summary>
        /// カスタムボタンNo：1～5のTag内インデックスを対する列挙値に返す
        /// </summary>
        /// <param name="btnNo">ボタンNo</param>
        /// <param name="index">カスタムボタンのTag内インデックス</param>
        /// <returns>カスタムボタンの状態、範囲外ならUnspecifiedを返す</returns>
        public static CustomButtonType GetTypeEnumFromIndex(int btnNo, int index)
        {
            // Mirrors GetIndex case for case, so Unspecified is returned for a negative index, an
            // index past a button's list (5 on buttons 0 to 2, 4 on button 3, 3 on button 4), or a
            // button number outside 0 to 4.
            CustomButtonType type = CustomButtonType.Unspecified;

            switch (btnNo)
            {
                case 0: // 上段
                    if (index == 0)
                        type = CustomButtonType.Off;
                    else if (index == 1)
                        type = CustomButtonType.RecStop;
                    else if (index == 2)
                        type = CustomButtonType.Classify1;
                    else if (index == 3)
                        type = CustomButtonType.Snapshot;
                    else if (index == 4)
                        type = CustomButtonType.LEDBrightness;
                    break;

                case 1: // 中段
                    if (index == 0)
                        type = CustomButtonType.Off;
                    else if (index == 1)
                        type = CustomButtonType.RecStop;
                    else if (index == 2)
                        type = CustomButtonType.Classify2;
                    else if (index == 3)
                        type = CustomButtonType.Snapshot;
                    else if (index == 4)
                        type = CustomButtonType.LEDBrightness;
                    break;

                case 2: // 下段
                    if (index == 0)
                        type = CustomButtonType.Off;
                    else if (index == 1)
                        type = CustomButtonType.RecStop;
                    else if (index == 2)
                        type = CustomButtonType.Classify3;
                    else if (index == 3)
                        type = CustomButtonType.Snapshot;
                    else if (index == 4)
                        type = CustomButtonType.LEDBrightness;
                    break;

                // Index 2 means Snapshot on button 3 but a classify value on buttons 0 to 2, so an
                // index read for one button must be decoded with that same button number.
                case 3: // FUNC1
                    if (index == 0)
                        type = CustomButtonType.Off;
                    else if (index == 1)
                        type = CustomButtonType.RecStop;
                    else if (index == 2)
                        type = CustomButtonType.Snapshot;
                    else if (index == 3)
                        type = CustomButtonType.LEDBrightness;
                    break;

                case 4: // FUNC2
                    if (index == 0)
                        type = CustomButtonType.Off;
                    else if (index == 1)
                        type = CustomButtonType.Snapshot;
                    else if (index == 2)
                        type = CustomButtonType.LEDBrightness;
                    break;
            }
            return type;
        }

        /// <summary>
        /// CustomButtonType列挙型からカスタムボタン設定値に変換する
        /// </summary>
        /// <param name="type">列挙値</param>
        /// <returns>設定値</returns>
        public static string GetSettings(CustomButtonType type)
        {
            // Returns the mixed-case spellings, which GetTypeEnumFromSetting accepts back through
            // its upper-casing.
            if (type.Equals(CustomButtonType.Off))
                return "OFF";

            if (type.Equals(CustomButtonType.Classify1))
                return "Classify1";

            if (type.Equals(CustomButtonType.Classify2))
                return "Classify2";

            if (type.Equals(CustomButtonType.Classify3))
                return "Classify3";

            if (type.Equals(CustomButtonType.RecStop))
                return "RecStop";

            if (type.Equals(CustomButtonType.Snapshot))
                return "Snapshot";

            if (type.Equals(CustomButtonType.LEDBrightness))
                return "LEDBrightness";

            // Unspecified, and any value not listed above, is written as OFF, which reads back as
            // Off rather than Unspecified.
            return "OFF";
        }

    }
}
