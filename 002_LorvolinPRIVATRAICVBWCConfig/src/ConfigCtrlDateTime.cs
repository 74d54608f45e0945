/*
 * Translates between the device's time settings record and the DateTimeInfo object used elsewhere.
 * GetInfo first refreshes the last row of timeZoneList from the operating system. It then matches
 * the device's short zone name against the table and maps the stored format string to a
 * DateTimeStyle. SetInfo goes the other way: it writes the format string and the chosen row's long
 * name, short name and rule into the record. Both methods lock the passed TimeSettingsConfig while
 * they touch it, so other code that locks the same object waits until the copy is done.
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using Lorvolin.PRIVATRA.ICV.COMMON;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Apart from timeZoneList the class keeps no state, but GetInfo rewrites one row of that
    /// table, so every later call on the same instance sees the most recently fetched operating
    /// system zone.
    /// </summary>
    public class ConfigCtrlDateTime
    {
        /// <summary>
        /// Indexed by (int)TimeZoneValue, so the entry order must follow the enum order. OriginalTimeZone must
        /// be last, and its entry is overwritten with the operating system's zone on every GetInfo
        /// call. The last field is the rule string sent to the device.
        /// </summary>
        public TimeZone[] timeZoneList = {
        new TimeZone(TimeZoneValue.HawaiiStandardTime, "Hawaii", @"Hawaii Standard Time", "STD+10:00:00"),
        new TimeZone(TimeZoneValue.YukonStandardTime, "Yukon", @"Yukon Standard Time", "STD+09:00:00"),
        new TimeZone(TimeZoneValue.YukonDaylightSavingTime, "Yukon DST", @"Yukon Daylight Saving Time", "STD+09:00:00DST+08:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.PacificStandardTime, "Pacific",@"Pacific Standard Time", "STD+08:00:00"),
        new TimeZone(TimeZoneValue.PacificDaylightSavingTime, "Pacific DST", @"Pacific Daylight Saving Time", "STD+08:00:00DST+07:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.MountainStandardTime, "Mountain", @"Mountain Standard Time", "STD+07:00:00"),
        new TimeZone(TimeZoneValue.MountainDaylightSavingTime, "Mountain DST", @"Mountain Daylight Saving Time", "STD+07:00:00DST+06:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.CentralStandardTime, "Central", @"Central Standard Time", "STD+06:00:00"),
        new TimeZone(TimeZoneValue.CentralDaylightSavingTime, "Central DST", @"Central Daylight Saving Time", "STD+06:00:00DST+05:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.EasternStandardTime, "Eastern", @"Eastern Standard Time", "STD+05:00:00"),
        new TimeZone(TimeZoneValue.EasternDaylightSavingTime, "Eastern DST", @"Eastern Daylight Saving Time", "STD+05:00:00DST+04:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.AtlanticStandardTime, "Atlantic", @"Atlantic Standard Time", "STD+04:00:00"),
        new TimeZone(TimeZoneValue.AtlanticDaylightSavingTime, "Atlantic DST", @"Atlantic Daylight Saving Time", "STD+04:00:00DST+03:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00"),
        new TimeZone(TimeZoneValue.AsiaTokyo, "Asia Tokyo", @"Asia Tokyo", "STD-09:00:00"),
        new TimeZone(TimeZoneValue.OriginalTimeZone,"", "","")
        };

        /// <summary>
        /// One row of the zone table. The enum value identifies the row, and SetInfo matches on it.
        /// The short name is compared with the device's ShortName. The long name is shown to the
        /// user, and the last string becomes the device's Rule.
        /// </summary>
        public class TimeZone
        {
            private TimeZoneValue timeZone;

            public TimeZoneValue TimeZoneValue
            {
                get { return timeZone;}
                set { timeZone = value; }
            }

            private String shortAreaName = "";

            public String ShortAreaName
            {
                get { return shortAreaName; }
                // Null is stored as empty. A field starts as "" and every setter replaces null, so
                // the comparison in GetInfo never reads null from this side; if the operating
                // system lookup hands back null, the row simply holds "".
                set { shortAreaName = (value == null) ? "" : value; }
            }

            private String longAreaName = "";

            public String LongAreaName
            {
                get { return longAreaName; }
                set { longAreaName = (value == null) ? "" : value; }
            }
            private String timeDifference = "";

            public String TimeDifference
            {
                get { return timeDifference; }
                set { timeDifference = (value == null) ? "" : value; }
            }

            /// <summary>
            /// Assigns through the properties, so the null-to-empty rule also covers constructor
            /// arguments; the OriginalTimeZone row, for example, starts with three empty strings.
            /// </summary>
            public TimeZone(TimeZoneValue timeZone, string shortName, string longName, string td)
            {
                TimeZoneValue = timeZone;
                ShortAreaName = shortName;
                LongAreaName = longName;
                TimeDifference = td;
            }
        }

        /// <summary>
        /// Finds the device's zone by short name and falls back to Eastern DST when nothing
        /// matches. Because the OriginalTimeZone slot is refreshed first, a device set to the PC's own zone
        /// can also match.
        /// </summary>
        public DateTimeInfo GetInfo(ref TimeSettingsConfig timeSettingConfig)
        {
                // Any field not set below keeps the value DateTimeInfo starts with; Style is one
                // of these when the stored format string is unrecognised.
                DateTimeInfo info = new DateTimeInfo();
                string localTimeZoneTitle;
                string localTimeZoneStdName;
                string lovalTimeZoneDiff;
                // The three out values are written into the OriginalTimeZone row before the lock
                // is taken; the standard name becomes the row's short name, which is the value
                // compared with the device's ShortName.
                UtilFunc.SetOSTimeZoneInfo(out localTimeZoneTitle, out localTimeZoneStdName, out lovalTimeZoneDiff);
                // Indexing by the enum value relies on OriginalTimeZone being the last row, as the
                // table comment requires; an enum value past the end of the array would throw
                // IndexOutOfRangeException here.
                timeZoneList[(int)TimeZoneValue.OriginalTimeZone].ShortAreaName = localTimeZoneStdName;
                timeZoneList[(int)TimeZoneValue.OriginalTimeZone].LongAreaName = localTimeZoneTitle;
                timeZoneList[(int)TimeZoneValue.OriginalTimeZone].TimeDifference = lovalTimeZoneDiff;
                lock (timeSettingConfig)
                {
                    // Eastern DST is preloaded so that a name found in no row still yields a
                    // complete zone. For example, a device ShortName of "Tokyo" matches nothing,
                    // because the row says "Asia Tokyo", and info reports
                    // EasternDaylightSavingTime.
                    info.TZValue = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].TimeZoneValue;
                    info.ShortAreaName = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].ShortAreaName;
                    info.LongAreaName = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].LongAreaName;
                    info.TimeDifference = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].TimeDifference;
                    // The == test is ordinal and case-sensitive, so "eastern dst" would not match
                    // "Eastern DST" and would fall back to the default above.
                    foreach (TimeZone tz in timeZoneList)
                    {
                        // The first match wins. If the device's short name is empty and the
                        // operating system gives an empty name, the OriginalTimeZone slot matches.
                        if (timeSettingConfig.TimeSettings.TimeZone.ShortName == tz.ShortAreaName)
                        {
                            info.TZValue = tz.TimeZoneValue;
                            info.ShortAreaName = tz.ShortAreaName;
                            info.LongAreaName = tz.LongAreaName;
                            info.TimeDifference = tz.TimeDifference;
                            break;
                        }
                    }
                    // Only these two exact strings are recognised. They are the same text as the
                    // nested DateTimeStyle constants that SetInfo writes, so a style saved by
                    // SetInfo reads back unchanged; any other value leaves info.Style at its
                    // default.
                    switch (timeSettingConfig.TimeSettings.Style.value)
                    {
                        case @"YYYY-MM-DD hh:mm:ss":
                            info.Style = Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.ISO;
                            break;
                        case @"MM/DD/YYYY hh:mm:ss":
                            info.Style = Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.USA;
                            break;
                    }
                }
            return info;
        }

        /// <summary>
        /// Style and zone are written under a single lock. If info.Style is neither ISO nor USA,
        /// the stored format string is left as it was. If no row carries info.TZValue, the zone
        /// fields are left as they were.
        /// </summary>
        public void SetInfo(ref TimeSettingsConfig TimeSettingsConfig, DateTimeInfo info)
        {
            lock (TimeSettingsConfig)
            {
                switch(info.Style)
                {
                    case Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.ISO:
                        TimeSettingsConfig.TimeSettings.Style.value = DateTimeStyle.ISO_FORMAT;
                        break;
                    case Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.USA:
                        TimeSettingsConfig.TimeSettings.Style.value = DateTimeStyle.USA_FORMAT;
                        break;
                }

                // The row is found by its enum value rather than its index, and the first match
                // wins. Choosing OriginalTimeZone writes whatever the last GetInfo call on this
                // instance stored there, or three empty strings if GetInfo has not run yet.
                foreach (TimeZone tz in timeZoneList)
                {
                    if (tz.TimeZoneValue == info.TZValue)
                    {
                        TimeSettingsConfig.TimeSettings.TimeZone.LongName = tz.LongAreaName;
                        TimeSettingsConfig.TimeSettings.TimeZone.ShortName = tz.ShortAreaName;
                        // The row's TimeDifference text becomes the device's Rule unchanged.
                        TimeSettingsConfig.TimeSettings.TimeZone.Rule = tz.TimeDifference;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Inside ConfigCtrlDateTime the plain name DateTimeStyle refers to this nested class. That
        /// is why the SDK enum values in GetInfo and SetInfo are written with the full namespace.
        /// </summary>
        public class DateTimeStyle
        {
            public const string ISO_FORMAT = "YYYY-MM-DD hh:mm:ss";
            public const string USA_FORMAT = "MM/DD/YYYY hh:mm:ss";
        }
    }
}
