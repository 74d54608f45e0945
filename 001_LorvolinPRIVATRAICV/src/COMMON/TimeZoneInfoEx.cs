/*
 * Converts times between UTC and a local zone described by a text rule, in two separate ways:
 * through the Windows kernel conversion calls, which take a TIME_ZONE_INFORMATION built by
 * GetTimeZoneInfo, and through a .NET TimeZoneInfo built by ConvertTimeZone. Both parsers split
 * the text at S/STD and D/DST markers into a standard offset and an optional daylight part. That
 * daylight part is an offset plus two M-prefixed transition rules. SetTimeZone stores one parsed
 * rule in a static field, and the string-taking conversions use that field whenever their rule
 * argument is null, so SetTimeZone should run before such calls. GetDynamicDaylightTimeDisabled
 * separately queries the running system's own zone settings.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Lorvolin.PRIVATRA.ICV.COMMON
{
    /// <summary>
    /// TimeZoneInfoを拡張するクラス。
    /// </summary>
    /// <remarks>
    /// 旧DLL・Windows API 固有形式のファイルをサポートし、かつ会ガーの時間のみをサポートする環境用の拡張を行ったクラス。
    /// </remarks>
    public class TimeZoneInfoEx
    {
        /// <summary>
        /// The two conversion calls take the zone rule, the input time and the output time by
        /// reference and return false on failure, which the callers turn into
        /// ArgumentOutOfRangeException.
        /// </summary>
        [DllImport("Kernel32.dll")]
        protected static extern bool SystemTimeToTzSpecificLocalTime(ref TIME_ZONE_INFORMATION lpTimeZoneInformation, ref SYSTEMTIME lpUniversalTime, ref SYSTEMTIME lpLocalTime);
        [DllImport("Kernel32.dll")]
        protected static extern bool TzSpecificLocalTimeToSystemTime(ref TIME_ZONE_INFORMATION lpTimeZoneInformation, ref SYSTEMTIME lpLocalTime, ref SYSTEMTIME lpUniversalTime);
        /// <summary>
        /// Only GetDynamicDaylightTimeDisabled calls these two queries, and it reads only the
        /// filled structure, never the returned code.
        /// </summary>
        [DllImport("Kernel32.dll")]
        protected static extern uint GetTimeZoneInformation(ref TIME_ZONE_INFORMATION lpTimeZoneInformation);
        [DllImport("Kernel32.dll")]
        protected static extern uint GetDynamicTimeZoneInformation(ref DYNAMIC_TIME_ZONE_INFORMATION lpDynamicTimeZoneInformation);

        /// <summary>
        /// Windows固有形式の時刻指定用構造体
        /// </summary>
        protected struct SYSTEMTIME
        {
            /// <summary>
            /// The field order matches the Win32 SYSTEMTIME layout, which is marshalled field by
            /// field in sequence, so reordering or inserting fields breaks every native call that
            /// uses this struct.
            /// </summary>
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;

            /// <param name="dateTime">日時。</param>
            public SYSTEMTIME(DateTime dateTime)
            {
                // Only the wall-clock fields are copied and the Kind is dropped, so the native
                // call reads the numbers exactly as given; the DayOfWeek enum counts from Sunday =
                // 0, as wDayOfWeek does.
                wYear = (ushort)dateTime.Year;
                wMonth = (ushort)dateTime.Month;
                wDay = (ushort)dateTime.Day;
                wHour = (ushort)dateTime.Hour;
                wMinute = (ushort)dateTime.Minute;
                wSecond = (ushort)dateTime.Second;
                wMilliseconds = (ushort)dateTime.Millisecond;
                wDayOfWeek = (ushort)dateTime.DayOfWeek;
            }

            /// <summary>
            /// システム時刻を指定した形式で日時情報のみ取得する
            /// </summary>
            /// <param name="kind">変換対象の時刻形式。</param>
            /// <returns>日時情報。</returns>
            public DateTime ToDateTime(DateTimeKind kind)
            {
                // wDayOfWeek is not read here; fields that do not form a valid date, such as the
                // zero wMonth of a default struct, make the DateTime constructor throw
                // ArgumentOutOfRangeException.
                return new DateTime(wYear, wMonth, wDay, wHour, wMinute, wSecond, wMilliseconds, kind);
            }
        }
        /// <summary>
        /// Windows固有形式のローカルタイム時刻管理用構造体(Win32API版)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        protected struct TIME_ZONE_INFORMATION
        {
            /// <summary>
            /// Minutes added to local standard time to get UTC, so a zone nine hours ahead of UTC
            /// holds -540; the order and the 32-character name buffers follow the Win32 structure.
            /// </summary>
            public int Bias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string StandardName;
            public SYSTEMTIME StandardDate;
            /// <summary>
            /// Nothing here assigns StandardBias, so it stays 0 and standard time uses Bias alone.
            /// </summary>
            public int StandardBias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DaylightName;
            public SYSTEMTIME DaylightDate;
            /// <summary>
            /// Added to Bias while daylight time applies; GetTimeZoneInfo stores the daylight
            /// offset minus Bias here, for example -600 - (-540) = -60 for a clock one hour further
            /// ahead.
            /// </summary>
            public int DaylightBias;
        }
        /// <summary>
        /// Windows固有形式のローカルタイム時刻管理用構造体(Vista以降用)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]

        protected struct DYNAMIC_TIME_ZONE_INFORMATION
        {
            /// <summary>
            /// Same layout as TIME_ZONE_INFORMATION plus the registry key name and the disable
            /// flag; the code reads only DynamicDaylightTimeDisabled from it.
            /// </summary>
            public int Bias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string StandardName;
            public SYSTEMTIME StandardDate;
            public int StandardBias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string DaylightName;
            public SYSTEMTIME DaylightDate;
            public int DaylightBias;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
            public string TimeZoneKeyName;
            public bool DynamicDaylightTimeDisabled;
        }

        /// <summary>
        /// Shared rule for every conversion called with a null rule string; until SetTimeZone
        /// succeeds it is a default struct with Bias 0 and all-zero transition dates.
        /// </summary>
        private static TIME_ZONE_INFORMATION timeZoneInfo;
        /// <summary>
        /// 対象の地域の時刻情報のExifText表現からWindows固有形式へ変換し、使用する時刻情報としてセットする。
        /// </summary>
        /// <param name="convertInfo">対象の地域の時刻情報のExifText表現</param>
        /// <returns>情報設定結果。情報が正しく設定されている場合はtrue。</returns>
        public static bool SetTimeZone(string convertInfo)
        {
            try
            {
                // The field is assigned only after parsing returns, so a failed call leaves the
                // previously set rule in place.
                timeZoneInfo = GetTimeZoneInfo(convertInfo);
            }
            catch
            {
                // Any parse exception is turned into false; the caller gets no detail about which
                // part of the text was rejected.
                return false;
            }
            return true;
        }
        /// <summary>
        /// 対象の地域の時刻情報を使用して、ローカル時刻からUTCへ変換を行う。
        /// </summary>
        /// <remarks>
        ///   0:00 ～ 3:00 までの Daylight Time 適用期間の新規作成曜日ベースの場合
        ///   0:00(Begin Day Forward) , 0:59(End Day Backword), 1:00, 	1:59, 2:00,	2:59, (End Time Forward), 3:00,
        ///   に対して、引数で与えた時刻情報に依存して以下のような挙動となる。
        ///   2:59, (End Time Forward), 3:00, (Begin Day Forward), 0:00, 0:59, (End Day Backword)のような挙動になることはない。
        /// </remarks>
        /// <param name="dateTime">変換元時刻。</param>
        /// <param name="convertInfo">対象の地域の時刻情報のExifText表現</param>
        /// <returns>変換結果の時刻情報。</returns>
        public static DateTime ConvertTimeToUtc(DateTime dateTime, string convertInfo)
        {
            TIME_ZONE_INFORMATION local;
            // Unlike SetTimeZone, a malformed rule string here lets the ArgumentException or
            // FormatException from parsing escape to the caller.
            if (convertInfo != null)
            {
                local = GetTimeZoneInfo(convertInfo);
            }
            else
            {
                local = timeZoneInfo;
            }
            // Example: with Bias -540 and no daylight part, a local 12:00 comes back as 03:00 UTC.
            SYSTEMTIME from = new SYSTEMTIME(dateTime);
            SYSTEMTIME toDate = new SYSTEMTIME();
            if (!TzSpecificLocalTimeToSystemTime(ref local, ref from, ref toDate))
            {
                throw new ArgumentOutOfRangeException("TzSpecificLocalTimeToSystemTime() return false.");
            }
            // Marked Utc whatever Kind the input had, since the native call works only on the
            // copied clock fields.
            return toDate.ToDateTime(DateTimeKind.Utc);
        }

        /// <summary>
        /// 対象の地域の時刻情報を使用して、UTCからローカル時刻へ変換を行う。
        /// </summary>
        /// <remarks>
        ///   1:00 ～ 4:00 までの Daylight Time 適用期間の新規作成曜日ベースの場合
        ///   0:00, 0:59, 1:00(Begin Day Backword), 1:59, 2:00(End Time Backword), 2:59, 3:00(End Day Forward), 3:59,
        ///   に対して、引数で与えた時刻情報に依存して以下のような挙動となる。
        ///   0:00, 0:59, 1:00 ,(Begin Day Backword), 1:59, 3:00(End Day Forward), 3:59,
        ///   0:00 ～ 3:00 までの Daylight Time 適用期間の新規作成曜日ベースの場合
        ///   0:00(Begin Day Forward) , 0:59(End Day Backword), 1:00, 	1:59, 2:00,	2:59, (End Time Forward), 3:00,
        ///   に対して、引数で与えた時刻情報に依存して以下のような挙動となる。
        ///   2:00, 2:59, 4:00, (End Time Backword), (Begin Day Forward), 4:59, 5:00(End Day Forward), 5:59,
        /// </remarks>
        /// <param name="dateTime">変換元時刻。</param>
        /// <param name="convertInfo">対象の地域の時刻情報のExifText表現</param>
        /// <returns>変換結果の時刻情報。</returns>
        public static DateTime ConvertTimeFromUtc(DateTime dateTime, string convertInfo)
        {
            TIME_ZONE_INFORMATION local;
            if (convertInfo != null)
            {
                local = GetTimeZoneInfo(convertInfo);
            }
            else
            {
                local = timeZoneInfo;
            }
            SYSTEMTIME toDate = new SYSTEMTIME();
            SYSTEMTIME from = new SYSTEMTIME(dateTime);
            // The argument order differs from the reverse call: the UTC input is the second
            // argument here and the local result the third.
            if (!SystemTimeToTzSpecificLocalTime(ref local, ref from, ref toDate))
            {
                throw new ArgumentOutOfRangeException("SystemTimeToTzSpecificLocalTime() return false.");
            }
            // The result is marked Local even when the rule belongs to a zone other than this
            // machine's, so TimeZoneInfo-based code treats it as machine-local time.
            return toDate.ToDateTime(DateTimeKind.Local);
        }

        /// <summary>
        /// 地域のサマータイム使用に関する動的変更禁止情報を取得する。
        /// </summary>
        /// <returns>動的変更禁止情報。動的に変更可能な場合はfalse。</returns>
        public static bool GetDynamicDaylightTimeDisabled()
        {
            try
            {
                // On a non-NT platform neither query is tried and the method falls through to
                // false.
                if (PlatformID.Win32NT == Environment.OSVersion.Platform)
                {
                    // Windows versions below 6 have no GetDynamicTimeZoneInformation, so the older
                    // query is used instead.
                    if (Environment.OSVersion.Version.Major < 6)
                    {
                        TIME_ZONE_INFORMATION info = new TIME_ZONE_INFORMATION();
                        GetTimeZoneInformation(ref info);
                        // An all-zero DaylightDate means the current zone has no daylight rule, so
                        // there is nothing to disable and false is returned.
                        if (((info.DaylightDate.wYear == 0) && (info.DaylightDate.wMonth == 0))
                            && (info.DaylightDate.wDay == 0))
                        {
                            return false;
                        }
                        else
                        {
                            // .NET内的にDaylight Timeの情報の読み直し
                            TimeZoneInfo.ClearCachedData();
                            // True when Windows reports a daylight date but the refreshed .NET
                            // local zone claims no daylight saving support.
                            return !TimeZoneInfo.Local.SupportsDaylightSavingTime;
                        }
                    }
                    else
                    {
                        DYNAMIC_TIME_ZONE_INFORMATION info = new DYNAMIC_TIME_ZONE_INFORMATION();
                        GetDynamicTimeZoneInformation(ref info);
                        // The kernel fills this flag directly for version 6 and later.
                        return info.DynamicDaylightTimeDisabled;
                    }
                }
            }
            catch { }
            // Reached on non-NT platforms and after any exception, so failures read as "not
            // disabled".
            return false;
        }

        /// <summary>
        /// 対象の地域の時刻情報を使用して、ローカル時刻からUTCへ変換を行った場合の代表的な変換結果を返す。
        /// </summary>
        /// <param name="dateTime">変換元時刻。</param>
        /// <param name="convertInfo">地域のタイムゾーン。</param>
        /// <param name="time1">UTCへの代表的な変換で採用する時刻情報。</param>
        /// <param name="time2">ローカル時刻 <paramref name="dateTime" />が適用タイミングを含む期間がサマータイム適用期間の場合はそのタイミングでオリジナルのtime1を採用した場合にずれる時刻情報。</param>
        /// <param name="ambiguous">ローカル時刻 <paramref name="dateTime" />が適用タイミングを含む期間がサマータイム適用期間かどうかの情報。</param>
        public static void ConvertTimeToUtc(DateTime dateTime, string convertInfo, out DateTime time1, out DateTime time2, out bool ambiguous)
        {
            // ConvertTimeZone returns the machine's local zone for text it cannot parse, so a bad
            // rule converts silently in local time instead of throwing.
            ConvertTimeToUtc(dateTime, ConvertTimeZone(convertInfo), out time1, out time2, out ambiguous);
        }
        /// <summary>
        /// 対象の地域の時刻情報を使用して、ローカル時刻からUTCへ変換を行った場合の代表的な変換結果を返す。
        /// </summary>
        /// <remarks>
        /// 現時点のOS標準のAPI・SDK で有効で利用可能なロジックの使用では、未来を予測する変換に表現ずれが生じることが分かっているため、
        /// 日時情報から得られる文字列表現をサポートすることを目的とした処理を行いたい場合には使用しないことを推奨する。
        /// 
        /// また、変換した現地時刻を現地時刻で表現したものが、変換元時刻が現地時刻であった場合に著しくずれる
        /// (この動作は元々の標準の Win32 API 固有ロジックと等しい)ため、使用は推奨されないロジック。
        /// </remarks>
        /// <param name="dateTime">変換元時刻。</param>
        /// <param name="timeZoneInfo">地域のタイムゾーン。</param>
        /// <param name="time1">UTCへの代表的な変換で採用する時刻情報。</param>
        /// <param name="time2">ローカル時刻 <paramref name="dateTime" />が適用タイミングを含む期間がサマータイム適用期間の場合はそのタイミングでオリジナルのtime1を採用した場合にずれる時刻情報。</param>
        /// <param name="ambiguous">ローカル時刻 <paramref name="dateTime" />が適用タイミングを含む期間がサマータイム適用期間かどうかの情報。</param>
        /// <exception cref="System.ArgumentException">無効な時刻情報指定を行った場合。</exception>
        public static void ConvertTimeToUtc(DateTime dateTime, TimeZoneInfo timeZoneInfo, out DateTime time1, out DateTime time2, out bool ambiguous)
        {
            // These defaults are what a caller sees for the unambiguous case: time2 stays MinValue
            // and ambiguous stays false.
            time1 = DateTime.MinValue;
            time2 = DateTime.MinValue;
            ambiguous = false;
            // Only a clock reading that occurs twice, at the end of daylight time, takes the
            // two-result path; ordinary and skipped times go to the else branch.
            if (timeZoneInfo.SupportsDaylightSavingTime && timeZoneInfo.IsAmbiguousTime(dateTime))
            {
                TimeZoneInfo.AdjustmentRule[] ruleList = timeZoneInfo.GetAdjustmentRules();
                if ((ruleList == null) || (ruleList.Length == 0))
                {
                    // An ambiguous time with no adjustment rules to read the daylight delta from
                    // cannot be resolved, so it is rejected.
                    throw new ArgumentException("Invalid Timezone ", timeZoneInfo.DisplayName);
                }
                foreach (TimeZoneInfo.AdjustmentRule rule in ruleList)
                {
                    // The rule's start and end are compared with the full dateTime; if no rule
                    // covers it, the loop ends and the throw after the if is reached.
                    if ((rule.DateStart > dateTime) || (rule.DateEnd < dateTime))
                    {
                        continue;
                    }
                    // TimeZoneInfo.ConvertTimeToUtc treats an ambiguous time as standard time.
                    // daylightUtc is the same clock reading taken as daylight time, DaylightDelta
                    // earlier. Example: with a delta of 1 hour, 06:00 UTC becomes 05:00 UTC.
                    DateTime standardUtc = TimeZoneInfo.ConvertTimeToUtc(dateTime, timeZoneInfo);
                    DateTime daylightUtc = standardUtc.Add(-rule.DaylightDelta);
                    ambiguous = true;
                    // Either way time1 is the earlier UTC instant and time2 the later one; for
                    // example, at UTC-5 with a +1 hour delta, an ambiguous 01:30 gives time1 05:30
                    // and time2 06:30 UTC.
                    if (TimeSpan.Zero < rule.DaylightDelta)
                    {
                        time1 = daylightUtc;
                        time2 = standardUtc;
                    }
                    else
                    {
                        time1 = standardUtc;
                        time2 = daylightUtc;
                    }
                    return;
                }
            }
            else
            {
                // TimeZoneInfo.ConvertTimeToUtc throws ArgumentException for a time skipped at the
                // start of daylight time, and for a Local-kind input when the zone is not the
                // local one.
                time1 = TimeZoneInfo.ConvertTimeToUtc(dateTime, timeZoneInfo);
                return;
            }
            // Reached only when the time is ambiguous but no adjustment rule's date range contains
            // it.
            throw new ArgumentException("Invalid Timezone ", timeZoneInfo.DisplayName);
        }
        /// <summary>
        /// 対象の地域の時刻情報のExifText表現から、WTZを生成する。
        /// </summary>
        /// <remarks>
        /// とりあえず適当なセマンティックチェックを行って失敗した場合には、Local Timeのタイムゾーン情報をセットする。
        /// </remarks>
        /// <param name="convertInfo">対象の地域の時刻情報のExifText表現</param>
        /// <returns>時刻変換情報。</returns>
        public static TimeZoneInfo ConvertTimeZone(string convertInfo)
        {
            TimeZoneInfo wtz;
            try
            {
                // Upper-casing makes the markers case-insensitive; after the replacements, any
                // other S or D left in the text also acts as a split point.
                convertInfo = convertInfo.ToUpper().Replace("STD", "S");
                convertInfo = convertInfo.ToUpper().Replace("DST", "D");
                string[] tzData = convertInfo.Split(new char[] { 'S', 'D' }, StringSplitOptions.RemoveEmptyEntries);
                string standardTimeInfo = null;
                string daylightTimeInfo = null;
                // With two pieces, whichever marker appears first decides which piece is the
                // standard part, so "S...D..." and "D...S..." are both accepted.
                if ((tzData.Length == 2) && convertInfo.Contains("S") && convertInfo.Contains("D"))
                {
                    if (convertInfo.IndexOf("S") < convertInfo.IndexOf("D"))
                    {
                        standardTimeInfo = tzData[0];
                        daylightTimeInfo = tzData[1];
                    }
                    else
                    {
                        standardTimeInfo = tzData[1];
                        daylightTimeInfo = tzData[0];
                    }
                }
                else if ((tzData.Length == 1) && convertInfo.Contains("S"))
                {
                    // A single piece counts only if an S marker is present; every other shape
                    // leaves standardTimeInfo null, throws, and ends in the local-zone fallback.
                    standardTimeInfo = tzData[0];
                }
                if (string.IsNullOrEmpty(standardTimeInfo))
                {
                    throw new ArgumentException("Unknown Format ", convertInfo);
                }
                // Example: a standard piece "-09:00:00" gives a base offset of +9 hours.
                TimeSpan baseTimeOffset = getBiasTimeSpan(standardTimeInfo);
                if (string.IsNullOrEmpty(daylightTimeInfo))
                {
                    // The whole normalized text serves as both the zone id and the display name,
                    // and the standard piece as the standard name.
                    wtz = TimeZoneInfo.CreateCustomTimeZone(convertInfo, baseTimeOffset, convertInfo, standardTimeInfo);
                }
                else
                {
                    // The daylight piece must split on '_' or ',' into exactly three parts: the
                    // daylight offset, the start rule and the end rule.
                    string[] daylightTimeInfoSplit = daylightTimeInfo.Split(new char[] { '_', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (daylightTimeInfoSplit.Length != 3)
                    {
                        throw new ArgumentException("Unknown Format ", convertInfo);
                    }
                    // Example: base "-09:00:00" (+9 h) and daylight "-10:00:00" (+10 h) give a
                    // delta of +1 hour.
                    TimeSpan delta = getBiasTimeSpan(daylightTimeInfoSplit[0]) - baseTimeOffset;
                    // The rule covers 0001-01-01 to 9999-12-31, so the same start and end
                    // transitions repeat every year.
                    TimeZoneInfo.AdjustmentRule adjustmentRule = TimeZoneInfo.AdjustmentRule.CreateAdjustmentRule(new DateTime(1, 1, 1), new DateTime(9999, 12, 31), delta, getTransitionTime(daylightTimeInfoSplit[1]), getTransitionTime(daylightTimeInfoSplit[2]));
                    wtz = TimeZoneInfo.CreateCustomTimeZone(convertInfo, baseTimeOffset, convertInfo, standardTimeInfo, daylightTimeInfo, new TimeZoneInfo.AdjustmentRule[] { adjustmentRule });
                }
            }
            catch
            {
                // Any failure, including a null convertInfo failing at ToUpper, returns the
                // machine's local zone instead of throwing.
                wtz = TimeZoneInfo.Local;
            }
            return wtz;
        }

        private static TimeSpan getBiasTimeSpan(string timestr)
        {
            // The text must split into exactly three numeric-looking pieces; the first two are
            // read as hours and minutes, and the third is not read.
            string[] biasStrs = timestr.Split(new char[] { '+', '-', ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (biasStrs.Length != 3)
            {
                throw new ArgumentException("Unknown Format", timestr);
            }
            TimeSpan baseTimeOffset = new TimeSpan(int.Parse(biasStrs[0]), int.Parse(biasStrs[1]), 0);
            // A '-' anywhere in the text means ahead of UTC: "-09:00:00" gives +9 hours, and
            // "+05:00:00" gives -5 hours.
            return timestr.Contains("-") ? baseTimeOffset : -baseTimeOffset;
        }
        private static TimeZoneInfo.TransitionTime getTransitionTime(string timetstr)
        {
            // The expected shape is M<month>.<week>.<day>/<hh>:<mm>:<ss>; for example
            // "M3.2.0/02:00:00" splits into 3, 2, 0, 02, 00, 00.
            string[] transitionTimeInfo = timetstr.Split(new char[] { 'M', '.', '/', ':' }, StringSplitOptions.RemoveEmptyEntries);
            if ((transitionTimeInfo.Length != 6) || (timetstr[0] != 'M'))
            {
                throw new ArgumentException("Unknown Format", timetstr);
            }
            // CreateFloatingDateRule only accepts a time of day whose date part is 0001-01-01,
            // hence the fixed date; the example gives the second Sunday of March at 02:00.
            return TimeZoneInfo.TransitionTime.CreateFloatingDateRule(new DateTime(1, 1, 1, int.Parse(transitionTimeInfo[3]), int.Parse(transitionTimeInfo[4]), int.Parse(transitionTimeInfo[5])), int.Parse(transitionTimeInfo[0]), int.Parse(transitionTimeInfo[1]), (DayOfWeek)int.Parse(transitionTimeInfo[2]));
        }
        /// <summary>
        /// 旧式の時刻情報指定部の文字列表現から、Windows固有形式に変換する。
        /// 文法エラーなどの場合は例外を返し、未定義の時刻であった場合はLocal Timeのタイムゾーン情報を返す。
        /// </summary>
        /// <param name="convertInfoOrg">旧式の時刻情報指定部を含む文字列表現。</param>
        /// <returns>各地域の時刻情報</returns>
        [EditorBrowsable(EditorBrowsableState.Always)]
        protected static TIME_ZONE_INFORMATION GetTimeZoneInfo(string convertInfoOrg)
        {
            TIME_ZONE_INFORMATION tzi = new TIME_ZONE_INFORMATION();
            tzi.DaylightName = "";
            tzi.StandardName = "";

            // Unlike ConvertTimeZone, this does no upper-casing and no fallback, so lower-case
            // markers or any format error end in an exception.
            string tzInfo = convertInfoOrg.Replace("STD", "S").Replace("DST", "D");
            string baseTimeInfoString = null;
            string daylightTimeInfoString = null;
            string[] baseOrDaylightInfo = tzInfo.Split(new char[] { 'S', 'D' }, StringSplitOptions.RemoveEmptyEntries);
            if (baseOrDaylightInfo.Length == 2)
            {
                int tzSIndex = tzInfo.IndexOf('S');
                int tzDIndex = tzInfo.IndexOf('D');
                // Two pieces can also come from repeated markers of one kind, so both markers are
                // checked explicitly.
                if ((tzSIndex == -1) || (tzDIndex == -1))
                {
                    throw new ArgumentException("Unknown Format ", convertInfoOrg);
                }
                if (tzSIndex <= tzDIndex)
                {
                    baseTimeInfoString = baseOrDaylightInfo[0];
                    daylightTimeInfoString = baseOrDaylightInfo[1];
                }
                else
                {
                    baseTimeInfoString = baseOrDaylightInfo[1];
                    daylightTimeInfoString = baseOrDaylightInfo[0];
                }
            }
            else if (baseOrDaylightInfo.Length == 1)
            {
                // A lone piece is taken as the standard offset whichever marker preceded it.
                baseTimeInfoString = baseOrDaylightInfo[0];
            }
            else
            {
                // No pieces, or more than two, cannot be assigned to standard and daylight parts.
                throw new ArgumentException("Unknown Format ", convertInfoOrg);
            }

            if (baseTimeInfoString != null)
            {
                // Example: "-09:00:00" gives Bias -540, so UTC = local + (-540) minutes.
                tzi.Bias = GetBiasMinute(baseTimeInfoString);
            }
            if (daylightTimeInfoString != null)
            {
                string[] daylightInfos = daylightTimeInfoString.Split(new char[] { ',', '_' }, StringSplitOptions.RemoveEmptyEntries);
                if (daylightInfos.Length != 3)
                {
                    throw new ArgumentException("Unknown Format ", convertInfoOrg);
                }
                // Stored relative to Bias: a daylight "-10:00:00" is -600 minutes, so DaylightBias
                // = -600 - (-540) = -60.
                tzi.DaylightBias = GetBiasMinute(daylightInfos[0]) - tzi.Bias;
                // The first rule marks the start of daylight time and the second its end; without
                // a daylight part both dates stay all zero, which Windows reads as no daylight
                // saving.
                tzi.DaylightDate = GetSystemTime(daylightInfos[1]);
                tzi.StandardDate = GetSystemTime(daylightInfos[2]);
            }

            return tzi;
        }
        [EditorBrowsable(EditorBrowsableState.Always)]
        protected static int GetBiasMinute(string dateTimeString)
        {
            string[] strs = dateTimeString.Split(new char[] { ':', '+', '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (strs.Length != 3)
            {
                throw new ArgumentException("Unknown Format", dateTimeString);
            }
            // A '-' anywhere makes the result negative, for example "-09:30:00" gives -(9 × 60 +
            // 30) = -570; a non-numeric hour or minute makes Convert.ToInt32 throw
            // FormatException.
            return (Convert.ToInt32(strs[0]) * 60 + Convert.ToInt32(strs[1])) * (dateTimeString.IndexOf('-') != -1 ? -1 : 1);
        }
        [EditorBrowsable(EditorBrowsableState.Always)]
        protected static SYSTEMTIME GetSystemTime(string dateTimeString)
        {
            string[] transitionTimeString = dateTimeString.Split(new char[] { '.', ':', '/', 'M' }, StringSplitOptions.RemoveEmptyEntries);
            if ((transitionTimeString.Length != 6) || (dateTimeString[0] != 'M'))
            {
                throw new ArgumentException("Unknown Format", dateTimeString);
            }
            SYSTEMTIME dt = new SYSTEMTIME();
            // A zero year selects the Win32 relative form, in which wDay is the occurrence of
            // wDayOfWeek within the month (5 meaning the last) and not a calendar day.
            dt.wYear = 0;
            dt.wMonth = Convert.ToUInt16(transitionTimeString[0]);
            dt.wDay = Convert.ToUInt16(transitionTimeString[1]);
            dt.wDayOfWeek = Convert.ToUInt16(transitionTimeString[2]);
            dt.wHour = Convert.ToUInt16(transitionTimeString[3]);
            dt.wMinute = Convert.ToUInt16(transitionTimeString[4]);
            dt.wSecond = Convert.ToUInt16(transitionTimeString[5]);
            return dt;
        }
    }
}
