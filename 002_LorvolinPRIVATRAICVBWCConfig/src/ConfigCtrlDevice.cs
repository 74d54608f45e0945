/*
 * Converts device settings between several shared config objects and one DeviceSettingInfo in both
 * directions: GetInfo gathers values from the configs, and SetInfo writes a possibly edited
 * DeviceSettingInfo back. Each config is locked only while it is read or written. Textual config
 * values are translated through the time-adjust dictionaries, the timeZoneList table and the
 * DateTimeStyle strings, with fixed fallbacks when a value is not recognised. The last
 * timeZoneList entry is refreshed from UtilFunc on each GetInfo call, so SetInfo on the same
 * instance writes whatever that call stored.
 */
using System;
using System.Collections.Generic;
using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System.Text.RegularExpressions;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Holds per-instance state: the time-zone table, whose last entry changes at run time, and the
    /// two lookup dictionaries filled by the constructor.
    /// </summary>
    public class ConfigCtrlDevice
    {
        /// <summary>
        /// Time Zone
        /// </summary>
        public TimeZone[] timeZoneList = new TimeZone[]  
            {
                        new TimeZone( TimeZoneValue.HawaiiStandardTime         , "Hawaii"        , "Hawaii Standard Time"     , "STD+10:00:00")                                                                , 
                        new TimeZone( TimeZoneValue.YukonStandardTime          , "Yukon"         , "Yukon Standard Time"      , "STD+09:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.YukonDaylightSavingTime    , "Yukon DST"     , "Yukon Daylight Saving Time" , "STD+09:00:00DST+08:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.PacificStandardTime        , "Pacific"       , "Pacific Standard Time"    , "STD+08:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.PacificDaylightSavingTime  , "Pacific DST"   , "Pacific Daylight Saving Time" , "STD+08:00:00DST+07:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.MountainStandardTime       , "Mountain"      , "Mountain Standard Time"   , "STD+07:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.MountainDaylightSavingTime , "Mountain DST"  , "Mountain Daylight Saving Time" , "STD+07:00:00DST+06:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.CentralStandardTime        , "Central"       , "Central Standard Time"    , "STD+06:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.CentralDaylightSavingTime  , "Central DST"   , "Central Daylight Saving Time" , "STD+06:00:00DST+05:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.EasternStandardTime        , "Eastern"       , "Eastern Standard Time"    , "STD+05:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.EasternDaylightSavingTime  , "Eastern DST"   , "Eastern Daylight Saving Time" , "STD+05:00:00DST+04:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.AtlanticStandardTime       , "Atlantic"      , "Atlantic Standard Time"   , "STD+04:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.AtlanticDaylightSavingTime , "Atlantic DST"  , "Atlantic Daylight Saving Time" , "STD+04:00:00DST+03:00:00_M03.2.0/02:00:00_M11.1.0/02:00:00")                 ,
                        new TimeZone( TimeZoneValue.AsiaTokyo                  , "Asia Tokyo"    , "Asia Tokyo"               , "STD-09:00:00")                                                                ,
                        new TimeZone( TimeZoneValue.OriginalTimeZone           , "Current Setting", ""                        , "")
                        // Source : http://www.iana.org/time-zones
            };
        /// <summary>
        /// conversion table: TimeAdjustMethod - string.
        /// </summary>
        private Dictionary<TimeAdjustMethod, string> dicMethodToString = new Dictionary<TimeAdjustMethod, string>();
        /// <summary>
        /// Inverse of dicMethodToString; GetInfo uses this one to parse the stored method name and
        /// SetInfo uses the other to format it. Both must list the same three pairs or a round trip
        /// changes the value.
        /// </summary>
        private Dictionary<string, TimeAdjustMethod> dicStringToMethod = new Dictionary<string, TimeAdjustMethod>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each method and each name may be added only
        /// once.
        /// </summary>
        public ConfigCtrlDevice()
        {
            dicMethodToString.Add(TimeAdjustMethod.NTP, "NTP");
            dicMethodToString.Add(TimeAdjustMethod.GPS, "GPS");
            dicMethodToString.Add(TimeAdjustMethod.OFF, "OFF");

            dicStringToMethod.Add("NTP", TimeAdjustMethod.NTP);
            dicStringToMethod.Add("GPS", TimeAdjustMethod.GPS);
            dicStringToMethod.Add("OFF", TimeAdjustMethod.OFF);

        }
        /// <summary>
        /// Get Device setting data from config command.
        /// </summary>
        public DeviceSettingInfo GetInfo(ref BasicInformationConfig basicInfoConfig, ref SystemSettingsConfig systemSettingsConfig, ref TimeSettingsConfig timeSettingsConfig, ref ServerSettingsConfig serverSettingsConfig, ref DeviceSettingsConfig deviceSettingsConfig, ref LoginInfoConfig loginInfoConfig, ref UEMS2Config uems2SettingsConfig)
        {
            var info                     = new DeviceSettingInfo();

            lock (basicInfoConfig)
            {
                info.SerialNumber        = basicInfoConfig.BasicInformation.SerialNumber;
                // Any exception while reading Version is swallowed, leaving info.Version at its
                // default while SerialNumber is still returned.
                try
                {
                    info.Version             = basicInfoConfig.BasicInformation.Version;
                }
                catch (Exception)
                { }
            }

            lock (loginInfoConfig)
            {
                // ClearPairedSmartphone is tri-state: -1 when the element is absent, the parsed
                // number when numeric, and 0 when present but not numeric, e.g. "1" gives 1 and
                // "yes" gives 0. SetInfo writes back only 0 or 1 and only when the element exists,
                // so -1 round-trips as no change.
                if (loginInfoConfig.LoginInfo.Login.ClearPairedSmartphone == null)
                {
                    info.ClearPairedSmartphone = -1;
                }
                else
                {
                    int tmp;
                    info.ClearPairedSmartphone = Int32.TryParse(loginInfoConfig.LoginInfo.Login.ClearPairedSmartphone, out tmp) ? tmp : 0;
                }
            }

            lock (systemSettingsConfig) {
                info.CameraID       = systemSettingsConfig.SystemSettings.CameraID;
				var timeAdjust = systemSettingsConfig.SystemSettings.TimeAdjustMethod;
                // Names are matched exactly; an unknown or differently cased name such as "ntp"
                // falls back to NTP.
                info.TimeAdjust     = dicStringToMethod.ContainsKey(timeAdjust) ? dicStringToMethod[timeAdjust] : TimeAdjustMethod.NTP;
                // Only the exact strings "ON" and "KPH" select On and KPH; any other non-null text
                // yields Off and MPH.
                info.UseGPS         = systemSettingsConfig.DeviceSettings.GPS.sw.Equals("ON") ? SwitchValue.On : SwitchValue.Off;
                info.GPSInterval    = systemSettingsConfig.DeviceSettings.GPS.GPeriod;
                info.GPSSpeedUnit   = systemSettingsConfig.DeviceInformation.SUnit.Equals("KPH") ? SpeedUnit.KPH : SpeedUnit.MPH;
            }

            string tz, area, rule;
            // The three out values are stored into the OriginalTimeZone entry before the lookup
            // below, so that entry reflects this call rather than the "Current Setting"
            // placeholders, and a config ShortName equal to the returned area can match it.
            UtilFunc.SetOSTimeZoneInfo(out tz, out area, out rule);
            // Indexing by (int)TimeZoneValue assumes each enum value equals its entry's position
            // in timeZoneList; reordering the table or the enum makes these lookups and the
            // Eastern DST default below pick the wrong entry.
            timeZoneList[(int)TimeZoneValue.OriginalTimeZone].ShortAreaName = area;
            timeZoneList[(int)TimeZoneValue.OriginalTimeZone].LongAreaName  = tz;
            timeZoneList[(int)TimeZoneValue.OriginalTimeZone].TimeDifference = rule;

            lock (timeSettingsConfig)
            {
                // Xml's Time Zone value may different, So default TZ set to Eastern DST.
                info.Clock.TZValue = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].TimeZoneValue;
                info.Clock.ShortAreaName = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].ShortAreaName;
                info.Clock.LongAreaName = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].LongAreaName;
                info.Clock.TimeDifference = timeZoneList[(int)TimeZoneValue.EasternDaylightSavingTime].TimeDifference;

                // The first entry whose ShortAreaName equals the configured ShortName wins, e.g.
                // "Pacific DST" selects PacificDaylightSavingTime. The match is exact, and with no
                // match the Eastern DST default stays.
                foreach (var tzData in timeZoneList)
                {
					if (timeSettingsConfig.TimeSettings.TimeZone.ShortName == tzData.ShortAreaName)
                    {
                        info.Clock.TZValue = tzData.TimeZoneValue;
                        info.Clock.ShortAreaName = tzData.ShortAreaName;
                        info.Clock.LongAreaName = tzData.LongAreaName;
                        info.Clock.TimeDifference = tzData.TimeDifference;
                        break;
                    }
                }

                // The stored Style string is compared with the DateTimeStyle constants below; any
                // other text leaves info.Clock.Style at its default.
                switch (timeSettingsConfig.TimeSettings.Style.value)
                {
                    case DateTimeStyle.ISO_FORMAT:
                        info.Clock.Style = Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.ISO;
                        break;
                    case DateTimeStyle.USA_FORMAT:
                        info.Clock.Style = Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.USA;
                        break;
                    default:break;
                }
            }

            lock (serverSettingsConfig) {
                info.NTPServer      = serverSettingsConfig.ServerSettings.NTP.NTPIP.value;
            }


            // The device config is optional here; when it is null UseBluetooth keeps its default
            // and the name becomes an empty string.
            if (deviceSettingsConfig != null) {
                lock (deviceSettingsConfig) {
                    info.UseBluetooth = deviceSettingsConfig.DeviceSettings.Bluetooth.sw == "ON";
                    info.BLEDeviceName = deviceSettingsConfig.DeviceSettings.Bluetooth.DeviceName;
                }
            }
            else {
                info.BLEDeviceName = "";
            }

            // A null UEMS2 config leaves both automatic-update flags at DeviceSettingInfo's
            // defaults.
            if (uems2SettingsConfig != null)
            {
                lock (uems2SettingsConfig)
                {
                    if (uems2SettingsConfig.UpdateTimingSettings != null)
                    {
                        // The values are upper-cased before comparison, so "on" and "On" both
                        // count as ON.
                        info.AutomaticFirmwareUpdate = uems2SettingsConfig.UpdateTimingSettings.AutomaticUpdate.Firmware.ToUpper().Equals("ON");
                        info.AutomaticConfigUpdate = uems2SettingsConfig.UpdateTimingSettings.AutomaticUpdate.Configuration.ToUpper().Equals("ON");
                    }
                    else
                    {
                        // It is ON only at this point because it is not in the xml if it is OFF
                        info.AutomaticFirmwareUpdate = false;
                        info.AutomaticConfigUpdate = true;
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Set Device setting data into config command.
        /// </summary>
        public void SetInfo(ref SystemSettingsConfig systemSettingsConfig, ref TimeSettingsConfig timeSettingsConfig, ref ServerSettingsConfig serverSettingsConfig, ref DeviceSettingsConfig deviceSettingsConfig, ref LoginInfoConfig loginInfoConfig, ref UEMS2Config uems2SettingsConfig, DeviceSettingInfo info)
        {
            // Unlike GetInfo, SetInfo does not check deviceSettingsConfig or uems2SettingsConfig
            // for null; every config passed here must be non-null because lock throws
            // ArgumentNullException on null.
            lock (systemSettingsConfig) {
                systemSettingsConfig.SystemSettings.CameraID                     = info.CameraID;
				var method                                                       = info.TimeAdjust;
                // A method missing from dicMethodToString is stored as "NTP", matching the
                // fallback GetInfo uses when reading.
                systemSettingsConfig.SystemSettings.TimeAdjustMethod             = dicMethodToString.ContainsKey(method) ? dicMethodToString[method] : "NTP";
                systemSettingsConfig.DeviceSettings.GPS.sw                       = (info.UseGPS.Equals(SwitchValue.On) ? "ON" : "OFF");
                systemSettingsConfig.DeviceSettings.GPS.GPeriod                  = (info.GPSInterval);
                systemSettingsConfig.DeviceInformation.SUnit                     = (info.GPSSpeedUnit.Equals(SpeedUnit.KPH) ? "KPH" : "MPH");
            }

            lock (timeSettingsConfig) {
                // Only ISO and USA map to a stored string; any other style leaves the config's
                // current Style value untouched.
                switch (info.Clock.Style)
                {
                    case Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.ISO:
                        timeSettingsConfig.TimeSettings.Style.value = DateTimeStyle.ISO_FORMAT;
                        break;
                    case Lorvolin.PRIVATRA.ICV.SDK3.DateTimeStyle.USA:
                        timeSettingsConfig.TimeSettings.Style.value = DateTimeStyle.USA_FORMAT;
                        break;
                }

                // The zone is written by enum value; if info.Clock.TZValue matches no entry the
                // stored zone is left as is. Choosing OriginalTimeZone writes the area, name and
                // rule captured by the most recent GetInfo on this instance, or "Current Setting"
                // with empty name and rule if none ran.
                foreach (var tzData in timeZoneList)
                {
                    if (tzData.TimeZoneValue == info.Clock.TZValue)
                    {
                        timeSettingsConfig.TimeSettings.TimeZone.LongName = tzData.LongAreaName;
                        timeSettingsConfig.TimeSettings.TimeZone.ShortName = tzData.ShortAreaName;
                        timeSettingsConfig.TimeSettings.TimeZone.Rule = tzData.TimeDifference;
                        break;
                    }
                }
            }

            lock (loginInfoConfig)
            {
                // Values other than 0 and 1, including GetInfo's -1 for an absent element, are not
                // written, and an absent element is never created.
                if (info.ClearPairedSmartphone == 0 || info.ClearPairedSmartphone == 1)
                {
                    if (loginInfoConfig.LoginInfo.Login.ClearPairedSmartphone != null)
                    {
                        loginInfoConfig.LoginInfo.Login.ClearPairedSmartphone = info.ClearPairedSmartphone.ToString();
                    }
                }
            }

            lock (serverSettingsConfig) {
				if (info.NTPServer != null && Regex.IsMatch(info.NTPServer, @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)"))
					serverSettingsConfig.ServerSettings.NTP.NTPIP.resolver	    = "OFF";
				else
					serverSettingsConfig.ServerSettings.NTP.NTPIP.resolver	    = "ON";
				serverSettingsConfig.ServerSettings.NTP.NTPIP.value             = info.NTPServer;
            }

            // Bluetooth
            lock (deviceSettingsConfig) {
                deviceSettingsConfig.DeviceSettings.Bluetooth.sw                = info.UseBluetooth ? "ON" : "OFF";
                deviceSettingsConfig.DeviceSettings.Bluetooth.DeviceName        = info.BLEDeviceName;
            }

            lock (uems2SettingsConfig)
            {
                // The timing element and its AutomaticUpdate child are created together when the
                // timing element is missing, so the two writes below have a target; an existing
                // timing element is expected to carry its child already.
                if (uems2SettingsConfig.UpdateTimingSettings == null)
                {
                    uems2SettingsConfig.UpdateTimingSettings = new UEMS2Config.UpdateTimingSettingsElement();
                    uems2SettingsConfig.UpdateTimingSettings.AutomaticUpdate = new UEMS2Config.UpdateTimingSettingsElement.AutomaticUpdateElement();
                }
                uems2SettingsConfig.UpdateTimingSettings.AutomaticUpdate.Firmware = info.AutomaticFirmwareUpdate ? "ON" : "OFF";
                uems2SettingsConfig.UpdateTimingSettings.AutomaticUpdate.Configuration = info.AutomaticConfigUpdate ? "ON" : "OFF";
            }
        }

        /// <summary>
        /// TimeZone data class
        /// </summary>
        public class TimeZone
        {
            /// <summary>
            /// TimeZone
            /// </summary>
            private TimeZoneValue timeZone;
            public TimeZoneValue TimeZoneValue { get { return timeZone; } set { timeZone = value; } }
            /// <summary>
            /// shortName
            /// </summary>
            private String shortAreaName = "";
            /// <summary>
            /// Null is stored as an empty string, so comparisons against ShortAreaName never see
            /// null; the other two string properties do the same.
            /// </summary>
            public String ShortAreaName { get { return shortAreaName; } set { shortAreaName = value == null ? "" : value; } }

            /// <summary>
            /// LongName
            /// </summary>
            private String longAreaName = "";
            public String LongAreaName { get { return longAreaName; } set { longAreaName = value == null ? "" : value; } }

            /// <summary>
            /// TimeDifference
            /// </summary>
            private String timeDifference = "";
            public String TimeDifference { get { return timeDifference; } set { timeDifference = value == null ? "" : value; } }

            /// <summary>
            /// Assigns through the properties so null arguments become empty strings.
            /// </summary>
            public TimeZone(TimeZoneValue timeZone, String shortName, String longName, String td) {
                TimeZoneValue=timeZone;
                ShortAreaName = shortName;
                LongAreaName   = longName;
                TimeDifference = td;
            }
        }
        /// <summary>
        /// Holds the exact strings the time settings config uses for its Style value; GetInfo and
        /// SetInfo translate between these and the SDK3 DateTimeStyle enum, which is written fully
        /// qualified because this nested class takes the short name inside ConfigCtrlDevice.
        /// </summary>
        public class DateTimeStyle
        {
            public const string ISO_FORMAT = "YYYY-MM-DD hh:mm:ss";
            public const string USA_FORMAT = "MM/DD/YYYY hh:mm:ss";
        }
    }
}
