/*
 * Converts between the device's string-valued settings objects and a typed SystemInfo snapshot, in
 * both directions. GetInfo builds a new SystemInfo from the version, indicator, recording-button,
 * WLAN and device/battery settings. While doing so it writes defaults for some missing config
 * elements and clamps battery thresholds in the config itself. SetInfo turns a SystemInfo back
 * into "ON"/"OFF", "ENABLE"/"DISABLE" and mode strings in the same objects. Each config object is
 * locked separately for its own section, so the call as a whole is not atomic across the objects.
 */
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Linq;
namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Stateless translator: all data comes in through parameters, and the config objects passed by
    /// ref double as the lock targets.
    /// </summary>
    internal class ConfigCtrlSystem
    {
        /// <summary>
        /// Reads each config under its own lock and returns a fresh SystemInfo. Config strings must
        /// be non-null apart from the ones defaulted here, because calling Equals on a null string
        /// throws NullReferenceException.
        /// </summary>
        public SystemInfo GetInfo(ref BasicInformationConfig basicInformation, ref SystemSettingsConfig systemSettingsConfig, ref RecordingSettingsConfig recordingSettingsConfig, ref NetworkSettingsConfig networkSettingsConfig, ref DeviceSettingsConfig deviceSettingsConfig)
        {
            SystemInfo result = new SystemInfo();
            // Locking the config instance keeps out other code that locks the same object while
            // the version is copied.
            lock (basicInformation)
            {
                try
                {
                    // Any exception here, such as a missing BasicInformation, is swallowed and
                    // leaves version as the new SystemInfo had it.
                    result.version = basicInformation.BasicInformation.Version;
                }
                catch (Exception)
                {}
            }
            lock (systemSettingsConfig)
            {
                // Comparison is exact and case-sensitive: "on" or any other text gives false.
                result.Indicator.UseLED = systemSettingsConfig.SystemSettings.Indicator.led.Equals("ON");
                result.Indicator.UseVibrator = systemSettingsConfig.SystemSettings.Indicator.vibrator.Equals("ON");
                // Default to LAST
                if (systemSettingsConfig.SystemSettings.Indicator.defaultVal == null) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "LAST";
                // The chain takes the first match; an unrecognised string matches nothing and
                // leaves InitialState as constructed. The null default above is written back into
                // the shared config, not just used locally.
                if (systemSettingsConfig.SystemSettings.Indicator.defaultVal.Equals("LAST")) result.Indicator.InitialState = IndicatorType.Last;
                else if (systemSettingsConfig.SystemSettings.Indicator.defaultVal.Equals("NONE")) result.Indicator.InitialState = IndicatorType.None;
                else if (systemSettingsConfig.SystemSettings.Indicator.defaultVal.Equals("VIB")) result.Indicator.InitialState = IndicatorType.Vib;
                else if (systemSettingsConfig.SystemSettings.Indicator.defaultVal.Equals("LED")) result.Indicator.InitialState = IndicatorType.LED;
                else if (systemSettingsConfig.SystemSettings.Indicator.defaultVal.Equals("V+L")) result.Indicator.InitialState = IndicatorType.LEDVib;
                result.Indicator.VibratorIntervalWhileRec = systemSettingsConfig.SystemSettings.Indicator.VibIntWhileRec;
                result.Indicator.InitialLEDBrightnessLevel = LEDBrightnessConverter.GetTypeEnumFromSetting(systemSettingsConfig.SystemSettings.Indicator.IndicatorBrightness);
            }
            // True whenever simultaneous recording is anything but "OFF". Both ST1 assignments
            // below also require this flag, so ST1 reaches the result only when it is set.
            bool useST1 = false;
            lock (recordingSettingsConfig)
            {
                // Array slots 0..2 map to ClassifySwitch ids 1..3. First throws
                // InvalidOperationException if no entry has the id.
                result.CustomButton.Classify[0] = recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 1).value;
                result.CustomButton.Classify[1] = recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 2).value;
                result.CustomButton.Classify[2] = recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 3).value;
                // Only the exact string "ENABLE" turns the button on.
                result.CustomButton.UseRecButton = recordingSettingsConfig.RecordingSettings.RecPressingTime.button.Equals("ENABLE");
                result.CustomButton.RecPressingTime.ToStop = recordingSettingsConfig.RecordingSettings.RecPressingTime.stop;
                result.CustomButton.RecPressingTime.ToStart = recordingSettingsConfig.RecordingSettings.RecPressingTime.start;
                result.CustomButton.DisableMainRecOnSecondCamera = recordingSettingsConfig.RecordingSettings.RecButtonAutoDisable.sw.Equals("ON");
                result.CustomButton.Mute.ButtonEnable = recordingSettingsConfig.RecordingSettings.Mute.button.Equals("ENABLE");
                useST1 = !recordingSettingsConfig.RecordingSettings.StartRecording.SimulRec.value.Equals("OFF");
                // Any value other than "OFF" or "ON", including "LAST" or unknown text, becomes
                // MuteDefault.LAST.
                if (recordingSettingsConfig.RecordingSettings.Mute.Default.Equals("OFF")) result.CustomButton.Mute.Default = MuteDefault.OFF;
                else if (recordingSettingsConfig.RecordingSettings.Mute.Default.Equals("ON")) result.CustomButton.Mute.Default = MuteDefault.ON;
                else result.CustomButton.Mute.Default = MuteDefault.LAST;
            }
            lock (networkSettingsConfig)
            {
                // Example: defaultValue "ST1" with simultaneous recording off matches no branch,
                // as does any unknown string, so WiFiInitialState keeps its constructed value.
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("LAST")) result.WiFiInitialState = WLANMode.LAST;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("OFF")) result.WiFiInitialState = WLANMode.OFF;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("AP")) result.WiFiInitialState = WLANMode.AP;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST1") & useST1) result.WiFiInitialState = WLANMode.ST1;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST2")) result.WiFiInitialState = WLANMode.ST2;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST3")) result.WiFiInitialState = WLANMode.ST3;
                // Emptied first so the list holds only the modes enabled here, in the order AP,
                // ST1, ST2, ST3. OFF and LAST are never added.
                result.availableWiFiModeAsInitial.Clear();
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.AP.Equals("ENABLE")) result.availableWiFiModeAsInitial.Add(WLANMode.AP);
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST1.Equals("ENABLE") & useST1) result.availableWiFiModeAsInitial.Add(WLANMode.ST1);
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST2.Equals("ENABLE")) result.availableWiFiModeAsInitial.Add(WLANMode.ST2);
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST3.Equals("ENABLE")) result.availableWiFiModeAsInitial.Add(WLANMode.ST3);
            }
            // Missing elements are filled in the shared config itself, so a read also changes what
            // later code sees in deviceSettingsConfig.
            lock (deviceSettingsConfig)
            {
                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.ConfigurableButton == null)
                {
                    // With these defaults the buttons resolve to Classify1, Classify2, Classify3,
                    // Brightness and Snapshot.
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton = new DeviceSettingsConfig.DeviceSettingsElement.ConfigurableButtonElement();
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton.B1 = "Classify1";
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton.B2 = "Classify2";
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton.B3 = "Classify3";
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton.B4 = "Brightness";
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton.B5 = "Snapshot";
                }
                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel == null)
                {
                    // Creates only the LED1 element and then writes into the LED2 and LED3
                    // elements, so those must already exist.
                    deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel = new DeviceSettingsConfig.DeviceSettingsElement.BatteryElement.LED12WarnLevelElement();
                    deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel.green = 85;
                    deviceSettingsConfig.DeviceSettings.Battery.LED2WarnLevel.green = 30;
                    deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.green = 15;
                    deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.orange = 5;
                }
                // Caps the config values before they are copied into the result, e.g. green 25
                // becomes 20 and orange 8 becomes 5. Values at or below the caps are kept.
                if (deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.green > 20)
                {deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.green = 20;}
                if (deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.orange > 5)
                {deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.orange = 5;}

                // Button slots 0..4 correspond to B1..B5. SetInfo writes them back in the same
                // order.
                result.CustomButton.Btn[0] = CustomButtonConverter.GetTypeEnumFromSetting(deviceSettingsConfig.DeviceSettings.ConfigurableButton.B1);
                result.CustomButton.Btn[1] = CustomButtonConverter.GetTypeEnumFromSetting(deviceSettingsConfig.DeviceSettings.ConfigurableButton.B2);
                result.CustomButton.Btn[2] = CustomButtonConverter.GetTypeEnumFromSetting(deviceSettingsConfig.DeviceSettings.ConfigurableButton.B3);
                result.CustomButton.Btn[3] = CustomButtonConverter.GetTypeEnumFromSetting(deviceSettingsConfig.DeviceSettings.ConfigurableButton.B4);
                result.CustomButton.Btn[4] = CustomButtonConverter.GetTypeEnumFromSetting(deviceSettingsConfig.DeviceSettings.ConfigurableButton.B5);
                // Copied after the clamping above, so BatteryLEDOrange is at most 20 and
                // BatteryLEDRed at most 5.
                result.Indicator.BatteryLED1 = deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel.green;
                result.Indicator.BatteryLED2 = deviceSettingsConfig.DeviceSettings.Battery.LED2WarnLevel.green;
                result.Indicator.BatteryLEDOrange = deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.green;
                result.Indicator.BatteryLEDRed = deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.orange;
                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.Battery.PowerSaving == null)
                {
                    // Default is off with ledtime 10, which yields an LEDOffTime of 0 below.
                    deviceSettingsConfig.DeviceSettings.Battery.PowerSaving = new DeviceSettingsConfig.DeviceSettingsElement.BatteryElement.PowerSavingModeElement();
                    deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.sw = "OFF";
                    deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.ledtime = 10;
                }
                // The switch is upper-cased, so "on" and "On" count too. Example: sw "on" with
                // ledtime 10 gives LEDOffTime 10, and sw "OFF" gives 0 whatever ledtime is.
                int i = (deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.sw.ToUpper().Equals("ON")) ? 1 : 0;
                result.Indicator.LEDOffTime = i * deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.ledtime;
            }

            return result;
        }
        /// <summary>
        /// Writes info back into the four configs, each under its own lock. The version and the
        /// available WLAN mode list are not written.
        /// </summary>
        public void SetInfo(ref SystemSettingsConfig systemSettingsConfig, ref RecordingSettingsConfig recordingSettingsConfig, ref NetworkSettingsConfig networkSettingsConfig, ref DeviceSettingsConfig deviceSettingsConfig, SystemInfo info)
        {
            lock (systemSettingsConfig)
            {
                systemSettingsConfig.SystemSettings.Indicator.led = info.Indicator.UseLED ? "ON" : "OFF";
                systemSettingsConfig.SystemSettings.Indicator.vibrator = info.Indicator.UseVibrator ? "ON" : "OFF";
                // These are independent ifs, so an InitialState outside the five cases leaves the
                // existing defaultVal unchanged.
                if (info.Indicator.InitialState.Equals(IndicatorType.Last)) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "LAST";
                if (info.Indicator.InitialState.Equals(IndicatorType.None)) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "NONE";
                if (info.Indicator.InitialState.Equals(IndicatorType.Vib)) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "VIB";
                if (info.Indicator.InitialState.Equals(IndicatorType.LED)) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "LED";
                if (info.Indicator.InitialState.Equals(IndicatorType.LEDVib)) systemSettingsConfig.SystemSettings.Indicator.defaultVal = "V+L";
                systemSettingsConfig.SystemSettings.Indicator.VibIntWhileRec = info.Indicator.VibratorIntervalWhileRec;
                systemSettingsConfig.SystemSettings.Indicator.IndicatorBrightness = LEDBrightnessConverter.GetSetting(info.Indicator.InitialLEDBrightnessLevel);
            }
            lock (recordingSettingsConfig)
            {
                // Uses the same id-to-slot mapping as GetInfo. A missing id throws before any
                // later field in this block is written.
                recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 1).value = info.CustomButton.Classify[0];
                recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 2).value = info.CustomButton.Classify[1];
                recordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch.First(v => v.id == 3).value = info.CustomButton.Classify[2];
                recordingSettingsConfig.RecordingSettings.RecPressingTime.button = info.CustomButton.UseRecButton ? "ENABLE" : "DISABLE";
                recordingSettingsConfig.RecordingSettings.RecPressingTime.start = info.CustomButton.RecPressingTime.ToStart;
                recordingSettingsConfig.RecordingSettings.RecPressingTime.stop = info.CustomButton.RecPressingTime.ToStop;
                recordingSettingsConfig.RecordingSettings.RecButtonAutoDisable.sw = info.CustomButton.DisableMainRecOnSecondCamera ? "ON" : "OFF";
                recordingSettingsConfig.RecordingSettings.Mute.button = info.CustomButton.Mute.ButtonEnable ? "ENABLE" : "DISABLE";
                // MuteDefault values other than OFF and ON are stored as "LAST".
                if (info.CustomButton.Mute.Default == MuteDefault.OFF) recordingSettingsConfig.RecordingSettings.Mute.Default = "OFF";
                else if (info.CustomButton.Mute.Default == MuteDefault.ON) recordingSettingsConfig.RecordingSettings.Mute.Default = "ON";
                else recordingSettingsConfig.RecordingSettings.Mute.Default = "LAST";
            }
            lock (networkSettingsConfig)
            {
                // "ST1" is stored regardless of the simultaneous-recording setting, and GetInfo
                // maps it back only when that setting is not "OFF".
                if (info.WiFiInitialState == WLANMode.LAST) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "LAST";
                else if (info.WiFiInitialState == WLANMode.OFF) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "OFF";
                else if (info.WiFiInitialState == WLANMode.AP) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "AP";
                else if (info.WiFiInitialState == WLANMode.ST1) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "ST1";
                else if (info.WiFiInitialState == WLANMode.ST2) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "ST2";
                else if (info.WiFiInitialState == WLANMode.ST3) networkSettingsConfig.NetworkSettings.WlanModeSwitch.defaultValue = "ST3";
            }
            lock (deviceSettingsConfig)
            {

                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.ConfigurableButton == null)
                {
                    // Created empty; B1..B5 are all assigned just below, so no defaults are needed
                    // here.
                    deviceSettingsConfig.DeviceSettings.ConfigurableButton = new DeviceSettingsConfig.DeviceSettingsElement.ConfigurableButtonElement();
                }
                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel == null)
                {
                    // The new element receives its green value from info a few lines below.
                    deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel = new DeviceSettingsConfig.DeviceSettingsElement.BatteryElement.LED12WarnLevelElement();
                }
                deviceSettingsConfig.DeviceSettings.ConfigurableButton.B1 = CustomButtonConverter.GetSettings(info.CustomButton.Btn[0]);
                deviceSettingsConfig.DeviceSettings.ConfigurableButton.B2 = CustomButtonConverter.GetSettings(info.CustomButton.Btn[1]);
                deviceSettingsConfig.DeviceSettings.ConfigurableButton.B3 = CustomButtonConverter.GetSettings(info.CustomButton.Btn[2]);
                deviceSettingsConfig.DeviceSettings.ConfigurableButton.B4 = CustomButtonConverter.GetSettings(info.CustomButton.Btn[3]);
                deviceSettingsConfig.DeviceSettings.ConfigurableButton.B5 = CustomButtonConverter.GetSettings(info.CustomButton.Btn[4]);
                // Unlike GetInfo, SetInfo stores these thresholds without clamping, so
                // out-of-range values reach the config and are capped only on the next GetInfo.
                deviceSettingsConfig.DeviceSettings.Battery.LED1WarnLevel.green = info.Indicator.BatteryLED1;
                deviceSettingsConfig.DeviceSettings.Battery.LED2WarnLevel.green = info.Indicator.BatteryLED2;
                deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.green = info.Indicator.BatteryLEDOrange;
                deviceSettingsConfig.DeviceSettings.Battery.LED3WarnLevel.orange = info.Indicator.BatteryLEDRed;
                // 暫定対応
                if (deviceSettingsConfig.DeviceSettings.Battery.PowerSaving == null)
                {
                    deviceSettingsConfig.DeviceSettings.Battery.PowerSaving = new DeviceSettingsConfig.DeviceSettingsElement.BatteryElement.PowerSavingModeElement();
                }
                // Example: LEDOffTime 0 gives "OFF" and keeps the previous ledtime, and LEDOffTime
                // 15 gives "ON" with ledtime 15. A negative value gives "ON" but also keeps the
                // previous ledtime.
                deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.sw = (info.Indicator.LEDOffTime == 0) ? "OFF" : "ON";
                deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.ledtime = (info.Indicator.LEDOffTime > 0) ? info.Indicator.LEDOffTime : deviceSettingsConfig.DeviceSettings.Battery.PowerSaving.ledtime;
            }
        }

        /// <summary>
        /// Config string tokens, each constant equal to its own name.
        /// </summary>
        private class TimeAdjust
        {
            public const string NTP = "NTP";
            public const string GPS = "GPS";
            public const string OFF = "OFF";
        }
        /// <summary>
        /// Config string tokens for units, each equal to its own name.
        /// </summary>
        private class SUnit
        {
            public const string MPH = "MPH";
            public const string KPH = "KPH";
        }
    }
}
