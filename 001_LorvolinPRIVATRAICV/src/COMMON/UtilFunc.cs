/*
 * Static helpers for directory handling, character validation, time zone description, file
 * encryption and credential checks. The directory helpers create folders with an inherited
 * creator-owner rule, copy trees recursively and delete contents after clearing read-only flags.
 * They report failure as false instead of throwing. Several character checks share the forbidden
 * set < > \ & , and reject non-ASCII text. The two replace-with-space methods apply those checks
 * position by position and keep the string length. SetOSTimeZoneInfo turns the local time zone
 * into display names and an offset string, and uses IsCorrectCharacter to drop display text with
 * unsupported characters.
 */
using System;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Lorvolin.PRIVATRA.ICV.Encryptions;

namespace Lorvolin.PRIVATRA.ICV.COMMON
{
    public class UtilFunc
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
        private static extern bool GetVolumeInformation(
            string volume, StringBuilder volumeName, uint volumeNameSize,
            out uint serialNumber, out uint serialNumberLength,
            out uint flags, StringBuilder fs, uint fs_size);

        /// <summary>
        /// Trims ASCII spaces and ideographic spaces (U+3000), in any mix, from both ends only;
        /// tabs and other whitespace stay. Null or empty input comes back unchanged.
        /// </summary>
        public static string TrimAllSpace(string str)
        {
            if (String.IsNullOrEmpty(str))
            {
                return str;
            }
            else
            {
                return str.TrimStart(new char[] { ' ', '　' }).TrimEnd(new char[] { ' ', '　' });
            }
        }

        /// <summary>
        /// ディレクトリ作成
        /// </summary>
        /// <param name="path">作成先</param>
        /// <param name="cleanup">中身を削除するか否か</param>
        /// <returns>成功 or 失敗</returns>
        public static bool CreateDirectory(string path, bool cleanup)
        {
            // The rule gives the creator owner full control and is inherited by files and
            // subfolders, so whoever creates a file below gets full control of it; other users
            // get nothing from it.
            FileSystemAccessRule accessRule = new FileSystemAccessRule(
                new SecurityIdentifier(WellKnownSidType.CreatorOwnerSid, null),
                FileSystemRights.FullControl,
                InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                PropagationFlags.None,
                AccessControlType.Allow
                );
            DirectorySecurity directorySecurity =  null;
            try
            {
                // A new folder is created with this rule as its supplied security, while an
                // existing folder keeps its ACL and has the rule added.
                if (!Directory.Exists(path))
                {
                    directorySecurity = new DirectorySecurity();
                    directorySecurity.AddAccessRule(accessRule);
                    Directory.CreateDirectory(path, directorySecurity);
                }
                else
                {
                    DirectoryInfo dInfo = new DirectoryInfo(path);
                    try
                    {
                        // On platforms without ACL support the rule is skipped and the method goes
                        // on. Other exceptions reach the outer catch and return false.
                        directorySecurity = dInfo.GetAccessControl();
                        directorySecurity.AddAccessRule(accessRule);
                        dInfo.SetAccessControl(directorySecurity);
                    }
                    catch (PlatformNotSupportedException) { }
                }

                // cleanup deletes only files directly in the folder; subfolders and their contents
                // stay.
                if (cleanup)
                {
                    foreach (string f in Directory.GetFiles(path))
                    {
                        File.Delete(f);
                    }
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// ディレクトリコピー
        /// </summary>
        /// <param name="src">コピー元</param>
        /// <param name="dest">コピー先</param>
        /// <returns>成功 or 失敗</returns>
        public static bool CopyDirectory(string src, string dest)
        {
            // ret becomes true only after every file and every subfolder has been copied.
            bool ret = false;

            try
            {
                // フォルダ直上のファイルのコピー
                if (!Directory.Exists(dest))
                {
                    // Attributes are copied only when the destination is new; an existing
                    // destination keeps its own attributes.
                    Directory.CreateDirectory(dest);

                    // 属性のコピー
                    File.SetAttributes(dest, File.GetAttributes(src));
                }

                foreach (string spath in Directory.GetFiles(src))
                {
                    // The true argument overwrites files of the same name already in dest.
                    File.Copy(spath, Path.Combine(dest, Path.GetFileName(spath)), true);
                }

                // フォルダの再帰的なコピー
                foreach (string cpath in Directory.GetDirectories(src))
                {
                    // A failed child has already printed its own message. Throwing here makes
                    // every level above it fail and print as well.
                    if (!CopyDirectory(cpath, Path.Combine(dest, Path.GetFileName(cpath))))
                    {
                        throw new Exception("CopyDirectory error");
                    }
                }

                ret = true;
            }
            catch (Exception ex)
            {
                // Errors go only to the console and the caller sees false. Files copied before the
                // error remain in place.
                Console.Write(ex.Message);
            }

            return ret;
        }

        /// <summary>
        /// ディレクトリの中身削除
        /// </summary>
        /// <param name="dir">ディレクトリ</param>
        /// <returns>成功 or 失敗</returns>
        public static bool DeleteDirectoryContents(string dir)
        {
            try
            {
                DirectoryInfo baseDir = new DirectoryInfo(dir);
                if (!baseDir.Exists)
                {
                    // A folder that does not exist counts as already empty.
                    return true;
                }

                // Read-only files are cleared first because deleting them would throw. Setting
                // Normal also removes their other attributes, which is harmless because the files
                // are deleted next.
                foreach (FileInfo file in baseDir.GetFiles("*", SearchOption.AllDirectories))
                {
                    if (0 != (file.Attributes & FileAttributes.ReadOnly))
                    {
                        file.Attributes = FileAttributes.Normal;
                    }
                }

                // Only top-level entries are listed. Subfolders go with Delete(true), and the
                // folder itself remains.
                foreach (FileSystemInfo fileOrDirInfo in baseDir.GetFileSystemInfos())
                {
                    if (fileOrDirInfo is DirectoryInfo)
                    {
                        ((DirectoryInfo)fileOrDirInfo).Delete(true);
                    }
                    else
                    {
                        fileOrDirInfo.Delete();
                    }
                }
            }
            catch
            {
                // A failure partway through leaves whatever had not yet been deleted.
                return false;
            }

            return true;
        }

        /// <summary>
        /// ディレクトリ削除
        /// </summary>
        /// <param name="dir">ディレクトリ</param>
        /// <returns>成功 or 失敗</returns>
        public static bool DeleteDirectory(string dir)
        {
            try
            {
                DirectoryInfo baseDir = new DirectoryInfo(dir);
                if (!baseDir.Exists)
                {
                    return true;
                }

                foreach (FileInfo file in baseDir.GetFiles("*", SearchOption.AllDirectories))
                {
                    if (0 != (file.Attributes & FileAttributes.ReadOnly))
                    {
                        file.Attributes = FileAttributes.Normal;
                    }
                }

                // Removes the folder and everything under it, which the read-only pass above makes
                // possible.
                baseDir.Delete(true);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 現在のスレッドのカルチャで値を直接格納できないキャラクタ
        /// </summary>
        // < > \ & ,
        private static readonly char[] forbiddedChars = { '<', '>', '\\', '&', ',' };
        /// <summary>
        /// A wider set than forbiddedChars: it adds the double quote, single quote, colon,
        /// semicolon and space.
        /// </summary>
        public static readonly string forbiddenCharsForNetworkID = "<>\\&,\"':; ";

        /// <summary>
        /// Rebuilds the string "&lt;&gt;\&amp;," in array order on every read.
        /// </summary>
        public static string ForbiddenCharacters
        {
            get
            {
                string ch = "";
                foreach (char c in forbiddedChars)
                {
                    ch += c.ToString();
                }
                return ch;
            }
        }

        /// <summary>
        /// 現在のスレッドのカルチャで値を直接格納できるキャラクタであるか判定する
        /// </summary>
        /// <param name="c">判定対象のcharキャラクタ</param>
        /// <param name="filterControlKeys">制御キー(Web経由のtextarea.tabindex=-1)もフィルタするか否か</param>
        /// <returns>代入OKならTrue</returns>
        public  static bool IsValidCharacter(char c, bool filterControlKeys)
        {
            // U＋0080以上は全角文字
            if (c >= 0x0080 && c <= 0xFFFF)
            {
                // Every character from U+0080 up is rejected, so only ASCII can pass.
                return false;
            }

            //制御キーをフィルタするならコントロール文字もはじく。
            if (filterControlKeys == true)
            {                             // 制御文字
                // Rejects every code from 0x00 to 0x1F except 0x03, 0x16, 0x18, 0x19 and 0x1A,
                // which are the codes Ctrl+C, Ctrl+V, Ctrl+X, Ctrl+Y and Ctrl+Z produce. DEL
                // (0x7F) is not in this range and passes.
                if ((0x0000 <= c && c < 0x0003) || (0x0003 < c && c < 0x0016) || (0x0016 < c && c < 0x0018) ||(0x001A < c && c <= 0x001F))
                {
                    return false;
                }
            }

            // These are the same five characters that IsCorrectCharacter rejects.
            foreach (char f in forbiddedChars)
            {
                if (c == f)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 正規表現に入力させる文字列を入力チェックする
        /// </summary>
        public static string InvalidCharacterToSpaceForRegex(String str)
        {
            try
            {
                // The builder starts as a copy of the input, so each replacement keeps its
                // position and the result has the input's length. Example: "a&b" gives "a b".
                StringBuilder sb = new StringBuilder(str);
                for (int i = 0; i < str.Length; i++)
                {
                    if (!IsValidCharacterForRegex(sb[i]))
                    {
                        sb[i] = ' ';
                    }
                }

                return sb.ToString();
            }
            catch
            {
                // A null input makes str.Length throw, so null is returned as null.
                return str;
            }
        }

        /// <summary>
        /// 現在のスレッドのカルチャで値を直接格納できるキャラクタであるか判定する
        /// </summary>
        public static bool IsValidCharacterForRegex(char c)
        {
            // Only a Japanese UI culture lets non-ASCII characters through. The check uses the UI
            // culture, not the formatting culture.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "ja-JP")
            {
                //日本語以外なら全角禁止。
                // U＋0080以上は全角文字
                if (c >= 0x0080 && c <= 0xFFFF)
                {
                    return false;
                }
            }

            //コントロール文字も禁止
            if (c >= 0x00 && c <= 0x1F)
            {
                return false;
            }

            //アンパサンド禁止。
            if (c == '&')
            {
                return false;
            }

            //DEL禁止
            if (c == 0x7F)
            {
                // Together with the control range above, every ASCII control character is rejected
                // in all cultures.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 文字列を検査して、スペースに置き換える
        /// </summary>
        public static string InvalidCharacterToSpace(String str)
        {
            try
            {
                // Uses IsValidCharacter without the control filter, so non-ASCII characters and <
                // > \ & , become spaces while control characters stay. Example: "a<b" gives "a b".
                StringBuilder sb = new StringBuilder(str);
                for (int i = 0; i < str.Length; i++)
                {
                    if (!IsValidCharacter(sb[i], false))
                    {
                        sb[i] = ' ';
                    }
                }

                return sb.ToString();
            }
            catch
            {
                // As in the regex variant, a null input comes back as null.
                return str;
            }
        }

        /// <summary>
        /// Fills three strings from the local time zone. timeDifference gets the standard offset,
        /// with the sign reversed from the UTC offset, and optional DST details. The short and long
        /// names come from the text inside DisplayName's first parentheses. All three start empty.
        /// </summary>
        static public void SetOSTimeZoneInfo(out string longAreaName, out string shortAreaName, out string timeDifference)
        {
            TimeZoneInfo timeZone = TimeZoneInfo.Local;
            
            longAreaName = String.Empty;
            shortAreaName = String.Empty;
            timeDifference = String.Empty;

            bool supportDST = false;
            bool isDST = false;
            TimeZoneInfo.AdjustmentRule[] rules;

            if (timeZone.BaseUtcOffset.TotalDays >= 0)
            {
                // Example: UTC+09:00 gives "STD-09:00:00", because zones east of UTC are written
                // with a minus.
                timeDifference = String.Format("STD-{0:00}:{1:00}:{2:00}", timeZone.BaseUtcOffset.Hours, timeZone.BaseUtcOffset.Minutes, timeZone.BaseUtcOffset.Seconds);
            }
            else
            {
                // Example: UTC-05:00 gives "STD+05:00:00"; each component is made positive for the
                // text.
                timeDifference = String.Format("STD+{0:00}:{1:00}:{2:00}",
                            Math.Abs(timeZone.BaseUtcOffset.Hours),
                            Math.Abs(timeZone.BaseUtcOffset.Minutes),
                            Math.Abs(timeZone.BaseUtcOffset.Seconds));
            }

            rules = timeZone.GetAdjustmentRules();
            // DST text is added only when the zone supports DST and also has adjustment rules.
            if (timeZone.SupportsDaylightSavingTime && (rules.Length != 0))
            {
                DateTime nowUtc = DateTime.UtcNow;
                foreach (TimeZoneInfo.AdjustmentRule rule in rules)
                {
                    // Only the rule whose date range covers the current UTC time is used, and the
                    // first such rule ends the loop.
                    if ((nowUtc >= rule.DateStart) && (nowUtc <= rule.DateEnd))
                    {
                        if (rule.DaylightTransitionStart.IsFixedDateRule == true)
                        {
                            // A fixed-date start transition ends the search without DST text and
                            // leaves supportDST false, so the names get no suffix.
                            break;
                        }

                        // Example: a base of -05:00 plus a one-hour delta gives -04:00, written as
                        // "DST+04:00:00".
                        TimeSpan span = timeZone.BaseUtcOffset + rule.DaylightDelta;
                        
                        if (span.TotalDays >= 0)
                        {
                            timeDifference += String.Format("DST-{0:00}:{1:00}:{2:00}",
                                span.Hours, span.Minutes, span.Seconds);
                        }
                        else
                        {
                            timeDifference += String.Format("DST+{0:00}:{1:00}:{2:00}",
                                Math.Abs(span.Hours), Math.Abs(span.Minutes), Math.Abs(span.Seconds));
                        }

                        // The start and end transitions follow as _Mmonth.week.day/hh:mm:ss, with
                        // a two-digit month and day 0 for Sunday. The second Sunday of March at
                        // 02:00 gives "_M03.2.0/02:00:00".
                        timeDifference += String.Format("_M{0:00}.{1}.{2}/{3:00}:{4:00}:{5:00}",
                            rule.DaylightTransitionStart.Month, rule.DaylightTransitionStart.Week,
                            (int)rule.DaylightTransitionStart.DayOfWeek,
                            rule.DaylightTransitionStart.TimeOfDay.Hour,
                            rule.DaylightTransitionStart.TimeOfDay.Minute,
                            rule.DaylightTransitionStart.TimeOfDay.Second);

                        timeDifference += String.Format("_M{0:00}.{1}.{2}/{3:00}:{4:00}:{5:00}",
                            rule.DaylightTransitionEnd.Month, rule.DaylightTransitionEnd.Week,
                            (int)rule.DaylightTransitionEnd.DayOfWeek,
                            rule.DaylightTransitionEnd.TimeOfDay.Hour,
                            rule.DaylightTransitionEnd.TimeOfDay.Minute,
                            rule.DaylightTransitionEnd.TimeOfDay.Second);

                        supportDST = true;
                        // isDST here means a current DST rule was found, not that the present
                        // moment falls in daylight time.
                        isDST = true;
                        break;
                    }
                }
            }
            else
            {
                // Without usable rules, supportDST comes from
                // TimeZoneInfoEx.GetDynamicDaylightTimeDisabled. When it returns true, isDST stays
                // false and the suffix is " STD".
                supportDST = TimeZoneInfoEx.GetDynamicDaylightTimeDisabled();
            }

            //DisplayNameの中にDSTやSTDは入っていないので、判定して。
            int openParen, closeParen;
            openParen = timeZone.DisplayName.IndexOf('(');
            closeParen = timeZone.DisplayName.IndexOf(')');
            // Both brackets must exist with '(' first; otherwise both names stay empty.
            if (0 <= openParen && openParen < closeParen)
            {
                // Example: "(UTC+09:00) Osaka, Sapporo, Tokyo" gives the short name "UTC+09:00"
                // and the long name "(UTC+09:00) Osaka, Sapporo, Tokyo " with a trailing space.
                shortAreaName = timeZone.DisplayName.Substring(openParen + 1, closeParen - openParen - 1);
                if (supportDST == true)
                {
                    shortAreaName += ((isDST == true) ? " DST" : " STD");
                }
                longAreaName = "(" + shortAreaName + ")" + timeZone.DisplayName.Substring(closeParen + 1) + " ";
                
                // If any character of the whole DisplayName fails IsCorrectCharacter, such as
                // localized non-ASCII text, the long name is cut back to the bracketed part, for
                // example "(UTC+09:00) ".
                if (IsCorrectCharacter(timeZone.DisplayName) == false)
                {
                    longAreaName = "(" + shortAreaName + ") ";
                }
            }
        }

        /// <summary>
        /// True only when every character passes. An empty string passes, and null throws.
        /// </summary>
        public static bool IsCorrectCharacter(string str)
        {
            for (int i = 0; i < str.Length; i++)
            {
                if (IsCorrectCharacter(str[i]) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Rejects non-ASCII characters, every ASCII control character including DEL, and &lt; &gt;
        /// \ &amp; , so it refuses everything that IsValidCharacter or IsValidCharacterForRegex
        /// refuses.
        /// </summary>
        public static bool IsCorrectCharacter(char c)
        {
            if (c >= 0x0080 && c <= 0xFFFF)
            {
                return false;
            }

            //制御文字
            if ((c >= 0x00 && c <= 0x1F) || c == 0x7F)
            {
                return false;
            }

            switch (c)
            {
                case '<':
                case '>':
                case '\\':
                case '&':
                case ',':
                    return false;
            }

            return true;
        }

        /// <summary>
        /// ファイルの暗号化書き込み
        /// </summary>
        /// <param name="tmpDecFile">　暗号化するファイル</param>
        /// <param name="tmpEncFile">　暗号化するファイル名</param>
        public static bool EncryptionWrite(string tmpDecFile, string tmpEncFile)
        {
            // Any non-negative result from AesEncryption.EncodeAesFile counts as success.
            return AesEncryption.EncodeAesFile(tmpDecFile, tmpEncFile) >= 0;
        }

        /// <summary>
        /// ファイルの復号書き込み
        /// </summary>
        /// <param name="tmpEncFile">　復号するファイル</param>
        /// <param name="tmpDecFile">　復号するファイル名</param>
        public static bool DecryptionRead(string tmpEncFile, string tmpDecFile)
        {
            // Any non-negative result from AesEncryption.DecodeAesFile counts as success.
            return AesEncryption.DecodeAesFile(tmpEncFile, tmpDecFile) >= 0;
        }

        /// <summary>
        /// 認証情報の適性を判定する
        /// </summary>
        /// <param name="id">UserIDかAdminIDかNetworkIDの文字列</param>
        /// <param name="pass">パスワード</param>
        /// <param name="retype">再入力パスワード</param>
        /// <param name="target">探索する項目名</param> 
        /// <param name="requireBoth">両方必須かどうか</param> 
        /// <param name="showMessage">メッセージを出すかどうか</param> 
        /// <param name="msg">メッセージ結果</param> 
        /// <returns>適性ならtrue</returns>
        public static bool IsCredentialsQualified(string id, string pass, string retype, string target, bool requireBoth, bool showMessage, out string msg)
        {
            // must チェック
            msg = "OK";
            // requireBoth needs both values, while otherwise one of ID or password is enough.
            // These two failures never show a message box, whatever showMessage says, and a null
            // id or pass throws instead of failing the check.
            if (requireBoth == true)
            {
                if (id.Length == 0)
                {
                    msg = target + " ID must be specified.";
                    return false;
                }
                if (pass.Length == 0)
                {
                    msg = target + " password must be specified.";
                    return false;
                }
            }
            else
            {
                if (id.Length == 0 && pass.Length == 0)
                {
                    msg = target + " ID / password must be specified.";
                    return false;
                }
            }

            // length チェック
            if (id.Length > 32)
            {
                // IDs are limited to 32 characters; an empty ID gets past this check.
                msg = target + " ID must be 32 letters or less.";
                if (showMessage == true)
                {
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            // Length is checked only for a non-empty password. The kind check below likewise
            // applies only to a non-empty one.
            if (pass.Length > 0)
            {
                if (pass.Length < 8 || pass.Length > 32)
                {
                    msg = target + " password must be 8-32 letters.";
                    if (showMessage == true)
                    {
                        MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            // password種類チェック
            int cnt = 0;
            // Counts which of four kinds occur: lowercase, uppercase, digits and anything else.
            // Example: "abcDEF12" scores 3 and passes, while "abcdefgh" scores 1. Only ASCII
            // letters and digits count as letters, so a Japanese character counts as other.
            if (Regex.IsMatch(pass, ("[a-z]")))
            {
                cnt++;
            }
            if (Regex.IsMatch(pass, ("[A-Z]")))
            {
                cnt++;
            }
            if (Regex.IsMatch(pass, ("[0-9]")))
            {
                cnt++;
            }
            if (Regex.IsMatch(pass, ("[^a-zA-Z0-9]")))
            {
                cnt++;
            }
            // An empty password skips the kind requirement.
            if (pass.Length > 0 && cnt < 3)
            {
                msg = target + " password must have 3 or more kinds of letters from upper case / lower case / number / other.";
                if (showMessage == true)
                {
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            // IDを含むチェック
            if (id.Length > 0 && pass.Contains(id))
            {
                // The match is case-sensitive: ID "abc" rejects "xabcY123" but not "xABCY123".
                msg = target + " password cannot contain same letters as Network connection ID.";
                if (showMessage == true)
                {
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            // 同一チェック
            if (pass != retype)
            {
                // An empty password with an empty retype passes; on success msg stays "OK".
                msg = target + " password and the retyped must be identical.";
                if (showMessage == true)
                {
                    MessageBox.Show(msg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            return true;
        }
    }
}
