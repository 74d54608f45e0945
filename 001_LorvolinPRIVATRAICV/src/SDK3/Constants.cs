/*
 * Holds fixed display strings and static converters between UI list indices and camera setting
 * values. OSDOptionConverter maps the two stored overlay items (camera id, officer id or off) to
 * one of five patterns and back, and ResolutionBitrateConverter maps resolution and bitrate pairs
 * for the main recording stream, the sub stream and audio to list indices and back. Each Get*Index
 * method is the inverse of the matching GetSetting* method for the same is169 and flag: a listed
 * pair turned into an index and back gives the same pair, and an unknown value falls back to a
 * default index whose setting is also the default setting. The H264 tables hold nine main and six
 * sub entries per aspect; the other encoding uses lower bitrates, and its main table gains three
 * leading entries when the shared static isBitRateFullyAvailable is set, which moves every other
 * index of that table up by three.
 */
using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// カメラ登録ステータス
    /// </summary>
    public sealed class CameraRegistration
    {
        /// <summary>
        /// The private constructor prevents instances; the strings are read through the type.
        /// </summary>
        private CameraRegistration()
        {
        }

        /// <summary>Not Registered</summary>
        public static readonly String NotRegistered = "Not Registered";

        /// <summary>Registered</summary>
        public static readonly String Registered = "Registered";

        /// <summary>Unknown</summary>
        public static readonly String Unknown = "Unknown";
    }

    /// <summary>
    /// カメラID, OfficerID文字列
    /// </summary>
    public sealed class CameraIDName
    {
        /// <summary>
        /// As with CameraRegistration, the class only exposes static readonly strings and cannot be
        /// instantiated.
        /// </summary>
        private CameraIDName()
        {
        }

        /// <summary>Blank</summary>
        public static readonly String Blank = "";

        /// <summary>None</summary>
        public static readonly String None = "** None **";
    }

    /// <summary>
    /// Optionタブ(OSD2)関連コントロール値変換クラス
    /// </summary>
    public sealed class OSDOptionConverter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private OSDOptionConverter()
        {
        }

        /// <summary>
        /// Texts indexed by GetIndex's result: 0 off, 1 camera id alone, 2 officer id alone, 3
        /// camera then officer, 4 officer then camera. The order has to match the indices used by
        /// GetIndex, GetOptionOSDItem1 and GetOptionOSDItem2.
        /// </summary>
        public static readonly String[] patterns = { "Off", "Camera ID", "Officer ID", "CID@OID", "OID@CID" };

        /// <summary>
        /// OSD2上から２つ目のコンボボックスのインデックス値を取得
        /// </summary>
        /// <param name="op">上のコンボに入力された文字列</param>
        /// <param name="item1">下のコンボに入力された文字列1</param>
        /// <param name="item2">下のコンボに入力された文字列2</param>
        /// <returns>OSD2上から２つ目のコンボボックスのインデックス値</returns>
        public static int GetIndex(String op, String item1, String item2)
        {
            // op, item1 and item2 must be non-null, since each is upper-cased before comparing;
            // that also makes matching case-insensitive, so cameraid and CameraID both match.
            int retIdx = 0;

            // OffだけOSDにOffが入っていたら他は無視
            if (op.ToUpper().Equals("OFF"))
            {
                // An op of off wins whatever the items hold; for example, off with cameraid and
                // officerid gives 0.
                return retIdx;
            }
            
            // The mixed pairs are checked first, and their order decides between 3 and 4; for
            // example, item1 officerid with item2 cameraid gives 4.
            if (item1.ToUpper().Equals("OFFICERID") &&
                item2.ToUpper().Equals("CAMERAID"))
            {
                retIdx = 4;
            }
            else if (item1.ToUpper().Equals("CAMERAID") &&
                item2.ToUpper().Equals("OFFICERID"))
            {
                retIdx = 3;
            }
            else if (item1.ToUpper().Equals("OFFICERID") &&
                item2.ToUpper().Equals("OFFICERID"))
            {
                // Officer id alone, doubled or next to off all give 2, so which slot held it is
                // lost; index 2 converts back as officerid in the first slot and OFF in the
                // second.
                retIdx = 2;
            }
            else if (item1.ToUpper().Equals("OFFICERID") &&
                item2.ToUpper().Equals("OFF"))
            {
                retIdx = 2;
            }
            else if (item1.ToUpper().Equals("OFF") &&
                item2.ToUpper().Equals("OFFICERID"))
            {
                retIdx = 2;
            }
            else if (item1.ToUpper().Equals("CAMERAID") &&
                item2.ToUpper().Equals("CAMERAID"))
            {
                // Camera id alone, doubled or next to off all give 1, mirroring the officer id
                // cases.
                retIdx = 1;
            }
            else if (item1.ToUpper().Equals("CAMERAID") &&
                item2.ToUpper().Equals("OFF"))
            {
                retIdx = 1;
            }
            else if (item1.ToUpper().Equals("OFF") &&
                item2.ToUpper().Equals("CAMERAID"))
            {
                retIdx = 1;
            }
            else
            {
                // Any other pair, such as two off items or unknown text, also gives 0, even when
                // op is not off.
                retIdx = 0;
            }

            return retIdx;
        }

        /// <summary>
        /// OSD2上から２つ目のコンボボックスのインデックス値を表示文字列へ変換する
        /// </summary>
        /// <param name="op">上のコンボに入力された文字列</param>
        /// <param name="item1">下のコンボに入力された文字列1</param>
        /// <param name="item2">下のコンボに入力された文字列2</param>
        /// <returns>表示文字列</returns>
        public static String ToString(String op, String item1, String item2)
        {
            // GetIndex only returns 0 through 4, so the array lookup is always in range.
            return patterns[GetIndex(op, item1, item2)];
        }

        /// <summary>
        /// インデックス値をOption(On/Off)値へ変換する
        /// </summary>
        /// <param name="index">OSD2上から２つ目のコンボボックスのインデックス値</param>
        /// <returns>OSD2上から２つ目のコンボボックスの状態値</returns>
        public static SwitchValue GetOptionOSD(int index)
        {
            // Only index 0 switches the option off; every other value, including an out-of-range
            // one, turns it on.
            return (index == 0) ? SwitchValue.Off : SwitchValue.On;
        }

        /// <summary>
        /// インデックス値を変換して、OSD2上から２つ目のコンボボックスの値を返す
        /// </summary>
        /// <param name="index">OSD2上から２つ目のコンボボックスのインデックス値</param>
        /// <returns>OSD2三層目の上のコンボボックス値</returns>
        public static OptionOSDItem GetOptionOSDItem1(int index)
        {
            // This starting value is what indices outside 0..4 return.
            OptionOSDItem retVal = OptionOSDItem.CameraID;

            if (index == 0)
            {
                retVal = OptionOSDItem.OFF;
            }
            else if ((index == 1) || (index == 3))
            {
                retVal = OptionOSDItem.CameraID;
            }
            else if ((index == 2) || (index == 4)) 
            {
                retVal = OptionOSDItem.OfficerID;
            }

            return retVal;
        }

        /// <summary>
        /// インデックス値を変換して、OSD2上から２つ目のコンボボックスの値を返す
        /// </summary>
        /// <param name="index">OSD2上から２つ目のコンボボックスのインデックス値</param>
        /// <returns>OSD2三層目の下のコンボボックス値</returns>
        public static OptionOSDItem GetOptionOSDItem2(int index)
        {
            // This starting value is what indices outside 0..4 return.
            OptionOSDItem retVal = OptionOSDItem.OfficerID;

            // The single-item patterns leave the second slot off.
            if ((index == 0) || (index == 1) ||(index == 2))
            {
                retVal = OptionOSDItem.OFF;
            }
            else if (index == 3)
            {
                // Only the two-item patterns fill the second slot; for example, index 4 gives
                // OfficerID then CameraID, which GetIndex maps back to 4.
                retVal = OptionOSDItem.OfficerID;
            }
            else if (index == 4)
            {
                retVal = OptionOSDItem.CameraID;
            }
            
            return retVal;
        }

        /// <summary>
        /// OptionsタブのOSDコンボボックス値をステートクラス（Config）の値に変換して返す
        /// </summary>
        /// <param name="val">OSD2三層目のコンボボックス値</param>
        /// <returns>OptionOSDItem_XXXStatus.text値</returns>
        public static String OptionOSDItemToSetting(OptionOSDItem val)
        {
            // Gives lowercase ids but an uppercase OFF; GetIndex and SettingToOptionOSDItem
            // upper-case before comparing, so both read these strings back. Any other enum value
            // also becomes OFF.
            if (val.Equals(OptionOSDItem.CameraID))
            {
                return "cameraid";
            }
            else if (val.Equals(OptionOSDItem.OfficerID))
            {
                return "officerid";
            }
            return "OFF";
        }

        /// <summary>
        /// ステートクラス（Config）の値を、OptionsタブのOSDコンボボックス値を変換して返す
        /// </summary>
        /// <param name="val">ステートクラス（Config）の値</param>
        /// <returns>OSD2三層目のコンボボックス値</returns>
        public static OptionOSDItem SettingToOptionOSDItem(String val)
        {
            // The match ignores case; null throws, and any unrecognised text becomes OFF.
            if (val.ToUpper().Equals("CAMERAID"))
            {
                return OptionOSDItem.CameraID;
            }
            else if (val.ToUpper().Equals("OFFICERID"))
            {
                return OptionOSDItem.OfficerID;
            }
            return OptionOSDItem.OFF;
        }
    }//OSDOptionConverter

    /// <summary>
    /// Resolution/Bitrate設定値変換クラス
    /// </summary>
    public sealed class ResolutionBitrateConverter
    {
        /// <summary>
        /// Shared static switch read by GetIndexRec and GetSettingsRec for the non-H264 main
        /// stream. When true, three entries at the top resolution take indices 0..2 and the rest
        /// move up by three, so both conversions must see the same value or an index will point at
        /// a different pair.
        /// </summary>
        public static bool isBitRateFullyAvailable = false;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ResolutionBitrateConverter()
        {
        }

        /// <summary>
        /// 録画用インデックス値変換
        /// </summary>
        /// <param name="resolution">解像度設定値</param>
        /// <param name="bitrate">ビットレート設定値</param>
        /// <param name="encType">エンコーディングタイプ</param>
        /// <returns>インデックス値、未対応の値が指定された場合はデフォルトのインデックス値</returns>
        public static int GetIndexRec(String resolution, int bitrate, EncodingType encType)
        {
            // The H264 main table takes no aspect flag: 16:9 and 4:3 pairs share index numbers, so
            // 1920x1080 and 1600x1200 at 8192 both give 0, and GetSettingsRec needs is169 to map
            // back.
            if (encType == EncodingType.H264)
            {
                // Equals is ordinal and case-sensitive, and resolution must be non-null; for
                // example, 1920X1080 matches nothing and falls to the default.
                if (resolution.Equals("1920x1080") && (bitrate == 8192))
                {
                    return 0;
                }
                else if (resolution.Equals("1920x1080") && (bitrate == 6144))
                {
                    return 1;
                }
                else if (resolution.Equals("1920x1080") && (bitrate == 4096))
                {
                    return 2;
                }
                else if (resolution.Equals("1280x720") && (bitrate == 6144))
                {
                    return 3;
                }
                else if (resolution.Equals("1280x720") && (bitrate == 4096))
                {
                    return 4;
                }
                else if (resolution.Equals("1280x720") && (bitrate == 2048))
                {
                    return 5;
                }
                else if (resolution.Equals("640x360") && (bitrate == 4096))
                {
                    return 6;
                }
                else if (resolution.Equals("640x360") && (bitrate == 2048))
                {
                    return 7;
                }
                else if (resolution.Equals("640x360") && (bitrate == 1024))
                {
                    return 8;
                }
                else if (resolution.Equals("1600x1200") && (bitrate == 8192))
                {
                    return 0;
                }
                else if (resolution.Equals("1600x1200") && (bitrate == 6144))
                {
                    return 1;
                }
                else if (resolution.Equals("1600x1200") && (bitrate == 4096))
                {
                    return 2;
                }
                else if (resolution.Equals("1280x960") && (bitrate == 6144))
                {
                    return 3;
                }
                else if (resolution.Equals("1280x960") && (bitrate == 4096))
                {
                    return 4;
                }
                else if (resolution.Equals("1280x960") && (bitrate == 2048))
                {
                    return 5;
                }
                else if (resolution.Equals("640x480") && (bitrate == 4096))
                {
                    return 6;
                }
                else if (resolution.Equals("640x480") && (bitrate == 2048))
                {
                    return 7;
                }
                else if (resolution.Equals("640x480") && (bitrate == 1024))
                {
                    return 8;
                }
                else
                {
                    // An unknown H264 pair falls back to 4, the middle resolution at 4096, which
                    // is also GetSettingsRec's H264 default.
                    return 4;
                }
            }
            else
            {
                // Any encoding other than H264 uses this table. retIdx counts each candidate
                // tried, so on a match it equals that entry's position; for example, with the flag
                // off, 1280x720 at 1536 misses two checks and returns 2.
                int retIdx = 0;
                if (isBitRateFullyAvailable)
                {
                    // fully available
                    if (resolution.Equals("1920x1080") && (bitrate == 5120))
                    {
                        return retIdx;
                    }
                    else
                    {
                        retIdx += 1;

                        if (resolution.Equals("1920x1080") && (bitrate == 4096))
                        {
                            return retIdx;
                        }
                        else
                        {
                            retIdx += 1;

                            if (resolution.Equals("1920x1080") && (bitrate == 3072))
                            {
                                return retIdx;
                            }
                            else
                            {
                                // Once the three full-rate entries miss, retIdx is 3, so the
                                // 1280x720 entries below start at 3 instead of 0.
                                retIdx += 1;
                            }
                        }
                    }
                }
                if (resolution.Equals("1280x720") && (bitrate == 4096))
                {
                    return retIdx;
                }
                else
                {
                    retIdx += 1;

                    if (resolution.Equals("1280x720") && (bitrate == 3072))
                    {
                        return retIdx;
                    }
                    else
                    {
                        retIdx += 1;

                        if (resolution.Equals("1280x720") && (bitrate == 1536))
                        {
                            return retIdx;
                        }
                        else
                        {
                            retIdx += 1;

                            if (resolution.Equals("640x360") && (bitrate == 3072))
                            {
                                return retIdx;
                            }
                            else
                            {
                                retIdx += 1;

                                if (resolution.Equals("640x360") && (bitrate == 1024))
                                {
                                    return retIdx;
                                }
                                else
                                {
                                    retIdx += 1;

                                    if (resolution.Equals("640x360") && (bitrate == 768))
                                    {
                                        return retIdx;
                                    }
                                    else
                                    {
                                        // Missing every 16:9 entry leaves retIdx at 6 with the
                                        // flag off, or 9 with it on.
                                        retIdx += 1;
                                    }
                                }
                            }
                        }
                    }

                    // The 4:3 entries reuse the same index numbers, so counting restarts. For
                    // example, with the flag on, 1280x960 at 1536 misses three 1600x1200 checks
                    // and two 1280x960 ones, then returns 5.
                    retIdx = 0;
                    if (isBitRateFullyAvailable)
                    {
                        // fully available
                        if (resolution.Equals("1600x1200") && (bitrate == 5120))
                        {
                            return retIdx;
                        }
                        else
                        {
                            retIdx += 1;

                            if (resolution.Equals("1600x1200") && (bitrate == 4096))
                            {
                                return retIdx;
                            }
                            else
                            {
                                retIdx += 1;

                                if (resolution.Equals("1600x1200") && (bitrate == 3072))
                                {
                                    return retIdx;
                                }
                                else
                                {
                                    retIdx += 1;
                                }
                            }
                        }
                    }
                    // Here retIdx is 0 without the flag and 3 with it, the same positions the 16:9
                    // entries take.
                    if (resolution.Equals("1280x960") && (bitrate == 4096))
                    {
                        return retIdx;
                    }
                    else
                    {
                        retIdx += 1;

                        if (resolution.Equals("1280x960") && (bitrate == 3072))
                        {
                            return retIdx;
                        }
                        else
                        {
                            retIdx += 1;

                            if (resolution.Equals("1280x960") && (bitrate == 1536))
                            {
                                return retIdx;
                            }
                            else
                            {
                                retIdx += 1;

                                if (resolution.Equals("640x480") && (bitrate == 3072))
                                {
                                    return retIdx;
                                }
                                else
                                {
                                    retIdx += 1;

                                    if (resolution.Equals("640x480") && (bitrate == 1024))
                                    {
                                        return retIdx;
                                    }
                                    else
                                    {
                                        retIdx += 1;

                                        if (resolution.Equals("640x480") && (bitrate == 768))
                                        {
                                            return retIdx;
                                        }
                                        else
                                        {
                                            retIdx += 1;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Reaching here means nothing matched, leaving retIdx at 6 with the flag off
                    // or 9 with it on. The fallback is the middle-resolution entry at 3072 in
                    // either layout: index 1 without the full-rate entries and 4 with them,
                    // matching GetSettingsRec's default.
                    if (retIdx != 9) return 1;
                    else return 4;
                }
            }
        }

        /// <summary>
        /// 録画用下層インデックス値変換
        /// </summary>
        /// <param name="resolution">解像度設定値</param>
        /// <param name="bitrate">ビットレート設定値</param>
        /// <param name="encType">エンコーディングタイプ</param>
        /// <returns>インデックス値、未対応の値が指定された場合はデフォルトのインデックス値</returns>
        public static int GetIndexSub(String resolution, int bitrate, EncodingType encType)
        {
            // H264 sub table: 640x360 or 640x480 at 1536, 1024 and 768, then 432x240 or 320x240 at
            // 1024, 768 and 512, with both aspects sharing indices 0..5.
            if (encType == EncodingType.H264)
            {
                if (resolution.Equals("640x360") && (bitrate == 1536))
                {
                    return 0;
                }
                else if (resolution.Equals("640x360") && (bitrate == 1024))
                {
                    return 1;
                }
                else if (resolution.Equals("640x360") && (bitrate == 768))
                {
                    return 2;
                }
                else if (resolution.Equals("432x240") && (bitrate == 1024))
                {
                    return 3;
                }
                else if (resolution.Equals("432x240") && (bitrate == 768))
                {
                    return 4;
                }
                else if (resolution.Equals("432x240") && (bitrate == 512))
                {
                    return 5;
                }
                else if (resolution.Equals("640x480") && (bitrate == 1536))
                {
                    return 0;
                }
                else if (resolution.Equals("640x480") && (bitrate == 1024))
                {
                    return 1;
                }
                else if (resolution.Equals("640x480") && (bitrate == 768))
                {
                    return 2;
                }
                else if (resolution.Equals("320x240") && (bitrate == 1024))
                {
                    return 3;
                }
                else if (resolution.Equals("320x240") && (bitrate == 768))
                {
                    return 4;
                }
                else if (resolution.Equals("320x240") && (bitrate == 512))
                {
                    return 5;
                }
                else
                {
                    // An unknown pair falls back to 1, the larger sub resolution at 1024, which is
                    // GetSettingsSub's H264 default.
                    return 1;
                }
            }
            else
            {
                // Other encodings use the same sizes one bitrate step lower (1024, 768, 512 and
                // 768, 512, 384); the full-rate flag plays no part in the sub stream.
                if (resolution.Equals("640x360") && (bitrate == 1024))
                {
                    return 0;
                }
                else if (resolution.Equals("640x360") && (bitrate == 768))
                {
                    return 1;
                }
                else if (resolution.Equals("640x360") && (bitrate == 512))
                {
                    return 2;
                }
                else if (resolution.Equals("432x240") && (bitrate == 768))
                {
                    return 3;
                }
                else if (resolution.Equals("432x240") && (bitrate == 512))
                {
                    return 4;
                }
                else if (resolution.Equals("432x240") && (bitrate == 384))
                {
                    return 5;
                }
                else if (resolution.Equals("640x480") && (bitrate == 1024))
                {
                    return 0;
                }
                else if (resolution.Equals("640x480") && (bitrate == 768))
                {
                    return 1;
                }
                else if (resolution.Equals("640x480") && (bitrate == 512))
                {
                    return 2;
                }
                else if (resolution.Equals("320x240") && (bitrate == 768))
                {
                    return 3;
                }
                else if (resolution.Equals("320x240") && (bitrate == 512))
                {
                    return 4;
                }
                else if (resolution.Equals("320x240") && (bitrate == 384))
                {
                    return 5;
                }
                else
                {
                    // Default 1 corresponds to 640x360 at 768, or 640x480 at 768 for 4:3, which
                    // GetSettingsSub returns for an unknown index.
                    return 1;
                }
            }
        }

        /// <summary>
        /// 録画用音声インデックス値変換
        /// </summary>
        /// <param name="bitrate">ビットレート設定値</param>
        /// <returns>インデックス値、未対応の値が指定された場合は0</returns>
        public static int GetIndexAud(int bitrate)
        {
            // Index 0 covers every bitrate other than 64, 96 and 128, including 0, so 0 survives
            // the round trip through GetSettingAud.
            if (bitrate == 64)
            {
                return 1;
            }
            else if (bitrate == 96)
            {
                return 2;
            }
            else if (bitrate == 128)
            {
                return 3;
            }
            else
            {
                // For example, 48 or 192 also give 0, which converts back as 0, not as the
                // original bitrate.
                return 0;
            }
        }

        /// <summary>
        /// 解像度/ビットレート格納クラス
        /// </summary>
        public class ResBit
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="res"></param>
            /// <param name="br"></param>
            public ResBit(String res, int br)
            {
                // A plain holder with public mutable fields; each GetSettings call returns a new
                // instance, so changing one does not affect later results.
                this.Resolution = res;
                this.BitRate = br;
            }
            public String Resolution;
            public int BitRate;   
        }

        /// <summary>
        /// インデックス値から録画解像度/ビットレートを取得する
        /// </summary>
        /// <param name="is169"></param>
        /// <param name="index">インデックス</param>
        /// <param name="encType">エンコーディングタイプ</param>
        /// <returns></returns>
        public static ResolutionBitrateConverter.ResBit GetSettingsRec(bool is169, int index, EncodingType encType)
        {
            // idx is used only in the H265 branches, where each index == idx++ test checks the
            // current position and then advances it.
            int idx = 0;
            // is169 true picks the tables whose sizes (1920x1080, 1280x720, 640x360) have 16:9
            // proportions; false picks the 4:3 sizes.
            if (is169 && (encType == EncodingType.H264))
            {
                if (index == 0)
                {
                    return new ResolutionBitrateConverter.ResBit("1920x1080", 8192);
                }
                else if (index == 1)
                {
                    return new ResolutionBitrateConverter.ResBit("1920x1080", 6144);
                }
                else if (index == 2)
                {
                    return new ResolutionBitrateConverter.ResBit("1920x1080", 4096);
                }
                else if (index == 3)
                {
                    return new ResolutionBitrateConverter.ResBit("1280x720", 6144);
                }
                else if (index == 4)
                {
                    return new ResolutionBitrateConverter.ResBit("1280x720", 4096);
                }
                else if (index == 5)
                {
                    return new ResolutionBitrateConverter.ResBit("1280x720", 2048);
                }
                else if (index == 6)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 4096);
                }
                else if (index == 7)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 2048);
                }
                else if (index == 8)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 1024);
                }
                else
                {
                    // Indices outside 0..8 give index 4's pair, the same default GetIndexRec uses.
                    return new ResolutionBitrateConverter.ResBit("1280x720", 4096);
                }
            }
            else
            {
                if (!is169 && (encType == EncodingType.H264))
                {
                    if (index == 0)
                    {
                        // The 4:3 H264 table mirrors the 16:9 one entry for entry: 1600x1200,
                        // 1280x960 and 640x480 stand in for 1920x1080, 1280x720 and 640x360 at the
                        // same bitrates.
                        return new ResolutionBitrateConverter.ResBit("1600x1200", 8192);
                    }
                    else if (index == 1)
                    {
                        return new ResolutionBitrateConverter.ResBit("1600x1200", 6144);
                    }
                    else if (index == 2)
                    {
                        return new ResolutionBitrateConverter.ResBit("1600x1200", 4096);
                    }
                    else if (index == 3)
                    {
                        return new ResolutionBitrateConverter.ResBit("1280x960", 6144);
                    }
                    else if (index == 4)
                    {
                        return new ResolutionBitrateConverter.ResBit("1280x960", 4096);
                    }
                    else if (index == 5)
                    {
                        return new ResolutionBitrateConverter.ResBit("1280x960", 2048);
                    }
                    else if (index == 6)
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 4096);
                    }
                    else if (index == 7)
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 2048);
                    }
                    else if (index == 8)
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 1024);
                    }
                    else
                    {
                        // The default is index 4's pair, 1280x960 at 4096.
                        return new ResolutionBitrateConverter.ResBit("1280x960", 4096);
                    }
                }
                else
                {
                    if (is169 && (encType == EncodingType.H265))
                    {
                        // fully available
                        if (isBitRateFullyAvailable)
                        {
                            // With the flag set, the three 1920x1080 entries take indices 0..2;
                            // each failed test still advances idx, so a miss leaves it at 3.
                            if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1920x1080", 5120);
                            }
                            else if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1920x1080", 4096);
                            }
                            else if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1920x1080", 3072);
                            }
                        }
                        // Without the flag, idx is still 0 here, so 1280x720 at 4096 is index 0;
                        // with it, 3. For example, with the flag on, index 4 misses 0..3 and
                        // returns 1280x720 at 3072.
                        if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x720", 4096);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x720", 3072);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x720", 1536);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 3072);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 1024);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 768);
                        }
                        else
                        {
                            // Out-of-range indices, including 6..8 when the flag is off, give
                            // 1280x720 at 3072, the entry GetIndexRec's fallback points to.
                            return new ResolutionBitrateConverter.ResBit("1280x720", 3072);
                        }
                    }
                    else
                    {
                        // fully available
                        if (isBitRateFullyAvailable)
                        {
                            // Same counting as the 16:9 H265 table, with the 4:3 sizes.
                            if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1600x1200", 5120);
                            }
                            else if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1600x1200", 4096);
                            }
                            else if (index == idx++)
                            {
                                return new ResolutionBitrateConverter.ResBit("1600x1200", 3072);
                            }
                        }
                        if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x960", 4096);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x960", 3072);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("1280x960", 1536);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 3072);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 1024);
                        }
                        else if (index == idx++)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 768);
                        }
                        else
                        {
                            // The default is the 4:3 form of the 16:9 H265 default, which is again
                            // the entry GetIndexRec falls back to.
                            return new ResolutionBitrateConverter.ResBit("1280x960", 3072);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// インデックス値から録画下層解像度/ビットレートを取得する
        /// </summary>
        /// <param name="is169"></param>
        /// <param name="index">インデックス</param>
        /// <param name="encType">エンコーディングタイプ</param>
        /// <returns></returns>
        public static ResolutionBitrateConverter.ResBit GetSettingsSub(bool is169, int index, EncodingType encType)
        {
            // Sub stream tables ignore isBitRateFullyAvailable; each has six entries at fixed
            // indices 0..5.
            if (is169 && (encType == EncodingType.H264))
            {
                if (index == 0)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 1536);
                }
                else if (index == 1)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 1024);
                }
                else if (index == 2)
                {
                    return new ResolutionBitrateConverter.ResBit("640x360", 768);
                }
                else if (index == 3)
                {
                    return new ResolutionBitrateConverter.ResBit("432x240", 1024);
                }
                else if (index == 4)
                {
                    return new ResolutionBitrateConverter.ResBit("432x240", 768);
                }
                else if (index == 5)
                {
                    return new ResolutionBitrateConverter.ResBit("432x240", 512);
                }
                else
                {
                    // An out-of-range index gives index 1's pair, matching GetIndexSub's default.
                    return new ResolutionBitrateConverter.ResBit("640x360", 1024);
                }
            }
            else
            {
                if (!is169 && (encType == EncodingType.H264))
                {
                    if (index == 0)
                    {
                        // The 4:3 H264 sub table uses 640x480 and 320x240 in place of 640x360 and
                        // 432x240, with the same bitrates and indices.
                        return new ResolutionBitrateConverter.ResBit("640x480", 1536);
                    }
                    else if (index == 1)
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 1024);
                    }
                    else if (index == 2)
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 768);
                    }
                    else if (index == 3)
                    {
                        return new ResolutionBitrateConverter.ResBit("320x240", 1024);
                    }
                    else if (index == 4)
                    {
                        return new ResolutionBitrateConverter.ResBit("320x240", 768);
                    }
                    else if (index == 5)
                    {
                        return new ResolutionBitrateConverter.ResBit("320x240", 512);
                    }
                    else
                    {
                        return new ResolutionBitrateConverter.ResBit("640x480", 1024);
                    }
                }
                else
                {
                    if (is169 && (encType == EncodingType.H265))
                    {
                        if (index == 0)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 1024);
                        }
                        else if (index == 1)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 768);
                        }
                        else if (index == 2)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x360", 512);
                        }
                        else if (index == 3)
                        {
                            return new ResolutionBitrateConverter.ResBit("432x240", 768);
                        }
                        else if (index == 4)
                        {
                            return new ResolutionBitrateConverter.ResBit("432x240", 512);
                        }
                        else if (index == 5)
                        {
                            return new ResolutionBitrateConverter.ResBit("432x240", 384);
                        }
                        else
                        {
                            // The default equals index 1 of this table.
                            return new ResolutionBitrateConverter.ResBit("640x360", 768);
                        }
                    }
                    else
                    {
                        // Sizes as in the 4:3 H264 sub table, with each bitrate one step lower.
                        if (index == 0)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 1024);
                        }
                        else if (index == 1)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 768);
                        }
                        else if (index == 2)
                        {
                            return new ResolutionBitrateConverter.ResBit("640x480", 512);
                        }
                        else if (index == 3)
                        {
                            return new ResolutionBitrateConverter.ResBit("320x240", 768);
                        }
                        else if (index == 4)
                        {
                            return new ResolutionBitrateConverter.ResBit("320x240", 512);
                        }
                        else if (index == 5)
                        {
                            return new ResolutionBitrateConverter.ResBit("320x240", 384);
                        }
                        else
                        {
                            // The default equals index 1 of this table, the pair GetIndexSub falls
                            // back to.
                            return new ResolutionBitrateConverter.ResBit("640x480", 768);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// インデックス値から録画用音声をビットレートを取得する
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <returns>録画用音声ビットレート設定値</returns>
        public static int GetSettingAud(int index)
        {
            // Inverse of GetIndexAud; index 0 and any value outside 1..3 give 0.
            if (index == 1)
            {
                return 64;
            }
            else if (index == 2)
            {
                return 96;
            }
            else if (index == 3)
            {
                return 128;
            }
            else
            {
                return 0;
            }
        }
    }//ResolutionBitrateConverter
}
