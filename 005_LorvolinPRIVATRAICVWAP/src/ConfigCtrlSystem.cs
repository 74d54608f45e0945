/*
 * Converts device settings between the string-valued SystemSettingsConfig and ServerSettingsConfig
 * objects and the enum-based SystemInfo. GetInfo reads both configs into a new SystemInfo, and
 * SetInfo writes a SystemInfo back, using matching string and enum mappings. Each config object is
 * locked only while its own fields are read or written. Both methods take the system lock first,
 * then the server lock, and never hold the two at once.
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
namespace Lorvolin.PRIVATRA.ICV.WAP
{
	internal class ConfigCtrlSystem
	{
		/// <summary>
		/// Time adjust method strings as they are stored in SystemSettings.TimeAdjustMethod.
		/// </summary>
		private class TimeAdjust
		{
			public const string NTP = "NTP";
			public const string GPS = "GPS";
			public const string OFF = "OFF";
		}

		/// <summary>
		/// Speed unit strings as they are stored in DeviceInformation.SUnit.
		/// </summary>
		private class SUnit
		{
			public const string MPH = "MPH";
			public const string KPH = "KPH";
		}

		/// <summary>
		/// Returns a new SystemInfo, so later changes to it do not reach the configs until it is
		/// passed to SetInfo.
		/// </summary>
		public SystemInfo GetInfo(ref SystemSettingsConfig SystemSettingsConfig, ref ServerSettingsConfig ServerSettingsConfig)
		{
			SystemInfo _SystemInfo = new SystemInfo();
			if (true)
			{
				lock (SystemSettingsConfig)
				{
					_SystemInfo.CameraID = SystemSettingsConfig.SystemSettings.CameraID;

					// The match is case-sensitive, so any other value, for example "gps" or an
					// empty string, is reported as NTP.
					switch (SystemSettingsConfig.SystemSettings.TimeAdjustMethod)
					{
						case TimeAdjust.GPS:
							_SystemInfo.TimeAdjustMethod = TimeAdjustMethod.GPS;
							break;
						case TimeAdjust.OFF:
							_SystemInfo.TimeAdjustMethod = TimeAdjustMethod.OFF;
							break;
						default:
							_SystemInfo.TimeAdjustMethod = TimeAdjustMethod.NTP;
							break;
					}
					//GPS
					_SystemInfo.gps.SW = (SystemSettingsConfig.DeviceSettings.GPS.sw == "ON" ? SwitchValue.On : SwitchValue.Off);
					_SystemInfo.gps.GPeriod = SystemSettingsConfig.DeviceSettings.GPS.GPeriod;
					// Only the exact string "MPH" maps to MPH, and every other value maps to KPH.
					// The switches above likewise count as on only for exactly "ON".
					_SystemInfo.gps.SpeedUnit = (SystemSettingsConfig.DeviceInformation.SUnit == SUnit.MPH ? SpeedUnit.MPH : SpeedUnit.KPH);
					//indicator
					_SystemInfo.indicator.LedSw = (SystemSettingsConfig.SystemSettings.Indicator.led == "ON" ? SwitchValue.On : SwitchValue.Off);
					_SystemInfo.indicator.VibratorSw = (SystemSettingsConfig.SystemSettings.Indicator.vibrator == "ON" ? SwitchValue.On : SwitchValue.Off);

					// If any of these three assignments throws, the ones after it are skipped and
					// keep their defaults, and the method still goes on to the NTP settings.
					try
					{
						_SystemInfo.indicator.BatteryLEDRed = SystemSettingsConfig.DeviceSettings.Battery.LEDWarningLevel.red;
						_SystemInfo.indicator.BatteryLEDOrange = SystemSettingsConfig.DeviceSettings.Battery.LEDWarningLevel.orange;
						_SystemInfo.indicator.VibratorIntervalWhileRec = SystemSettingsConfig.SystemSettings.Indicator.VibIntWhileRec;
					}
					catch (Exception e)
					{
					}
				}
				// This lock is taken after the system lock has been released, so a reader never
				// holds both locks together.
				lock (ServerSettingsConfig)
				{
					_SystemInfo.ntp.UseResolver = (ServerSettingsConfig.ServerSettings.NTP.NTPIP.resolver == "ON" ? true : false);
					_SystemInfo.ntp.NTPServer = ServerSettingsConfig.ServerSettings.NTP.NTPIP.value;
				}
			}

			return _SystemInfo;
		}

		/// <summary>
		/// Mirrors GetInfo: every enum value is written back as its config string. Any time method
		/// other than GPS or OFF is stored as "NTP".
		/// </summary>
		public void SetInfo(ref SystemSettingsConfig SystemSettingsConfig, ref ServerSettingsConfig ServerSettingsConfig, SystemInfo info)
		{
			if (true)
			{
				lock (SystemSettingsConfig)
				{
					SystemSettingsConfig.SystemSettings.CameraID = info.CameraID;

					switch (info.TimeAdjustMethod)
					{
						case TimeAdjustMethod.GPS:
							SystemSettingsConfig.SystemSettings.TimeAdjustMethod = TimeAdjust.GPS;
							break;
						case TimeAdjustMethod.OFF:
							SystemSettingsConfig.SystemSettings.TimeAdjustMethod = TimeAdjust.OFF;
							break;
						default:
							SystemSettingsConfig.SystemSettings.TimeAdjustMethod = TimeAdjust.NTP;
							break;
					}
					//GPS
					SystemSettingsConfig.DeviceSettings.GPS.sw = (info.gps.SW == SwitchValue.On ? "ON" : "OFF");
					SystemSettingsConfig.DeviceSettings.GPS.GPeriod = info.gps.GPeriod;
					SystemSettingsConfig.DeviceInformation.SUnit = (info.gps.SpeedUnit == SpeedUnit.MPH ? SUnit.MPH : SUnit.KPH);
					//indicator
					SystemSettingsConfig.SystemSettings.Indicator.led = (info.indicator.LedSw == SwitchValue.On ? "ON" : "OFF");
					SystemSettingsConfig.SystemSettings.Indicator.vibrator = (info.indicator.VibratorSw == SwitchValue.On ? "ON" : "OFF");
					// If any of these writes throws, the later ones are skipped while the NTP
					// settings below are still written.
					try
					{
						SystemSettingsConfig.DeviceSettings.Battery.LEDWarningLevel.red = info.indicator.BatteryLEDRed;
						SystemSettingsConfig.DeviceSettings.Battery.LEDWarningLevel.orange = info.indicator.BatteryLEDOrange;
						SystemSettingsConfig.SystemSettings.Indicator.VibIntWhileRec = info.indicator.VibratorIntervalWhileRec;
					}
					catch (Exception e)
					{
					}
				}
				lock (ServerSettingsConfig)
				{
					ServerSettingsConfig.ServerSettings.NTP.NTPIP.resolver = (info.ntp.UseResolver ? "ON" : "OFF");
					ServerSettingsConfig.ServerSettings.NTP.NTPIP.value = info.ntp.NTPServer;
				}
			}
		}

	}
}
