/*
 * Copies camera image settings and the audio wind-filter settings between two config objects,
 * which hold them as strings, and an SDK CameraInfo object, which holds them as enums. GetInfo
 * reads the config into a new CameraInfo, and SetInfo writes a CameraInfo back into the same
 * fields. Each method locks the camera config and then the recording config, one after the other
 * and never nested. Optional settings are read or written only when the config already has them.
 */
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP {
    class ConfigCtrlCamera {
        /// <summary>
        /// String forms of the AGC level as stored in the config; both directions use these
        /// constants, so a read followed by a write gives back the same text.
        /// </summary>
        private class AGCLevel {
            public const string LOW = "LOW";
            public const string MID = "MID";
            public const string HIGH = "HIGH";
            public const string OFF = "OFF";
        }
        /// <summary>
        /// The ref parameters are only read here, never reassigned; every value goes into a fresh
        /// CameraInfo.
        /// </summary>
        public CameraInfo GetInfo(ref CameraSettingsConfig CameraSettingsConfig,
                                  ref RecordingSettingsConfig RecordingSettingsConfig) {
            CameraInfo retVal = new CameraInfo();
            lock (CameraSettingsConfig) {
                // String switches are case-sensitive and fall through silently, so "low" or null
                // matches no case and retVal.AGC keeps CameraInfo's default.
                switch (CameraSettingsConfig.CameraSettings.CH.AGC) {
                    case AGCLevel.LOW: retVal.AGC = SDK.AGCLevelValue.LOW; break;
                    case AGCLevel.MID: retVal.AGC = SDK.AGCLevelValue.MID; break;
                    case AGCLevel.HIGH: retVal.AGC = SDK.AGCLevelValue.HIGH; break;
                    case AGCLevel.OFF: retVal.AGC = SDK.AGCLevelValue.OFF; break;
                }
                // Any text other than exactly "ON" or "OFF" leaves WideDynamicRange at its
                // default.
                switch (CameraSettingsConfig.CameraSettings.CH.WideDynamicRange) {
                    case "ON": retVal.WideDynamicRange = SwitchValue.ON; break;
                    case "OFF": retVal.WideDynamicRange = SwitchValue.OFF; break;
                }
                retVal.Sharpness = CameraSettingsConfig.CameraSettings.CH.Sharpness;
                retVal.Brightness = CameraSettingsConfig.CameraSettings.CH.Brightness;
                // Null means the setting is absent, so the field keeps its default; any non-null
                // text other than "ON", such as "on", becomes OFF.
                if (CameraSettingsConfig.CameraSettings.CH.ImageStabilization != null) {
                    retVal.ImageStabilization = CameraSettingsConfig.CameraSettings.CH.ImageStabilization == "ON" ? SwitchValue.ON : SwitchValue.OFF;
                }
                if (CameraSettingsConfig.CameraSettings.CH.ImageSensorMode != null) {
                    retVal.ImageSensorMode = CameraSettingsConfig.CameraSettings.CH.ImageSensorMode == "ON" ? SwitchValue.ON : SwitchValue.OFF;
                }
            }

            lock (RecordingSettingsConfig) {
                // Both null checks guard the nested access. If the section is missing, the filter
                // switch, coefficient and order all stay at their defaults.
                if ((RecordingSettingsConfig.RecordingSettings.NoiseFilter != null) &&
                    (RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter != null)) {
                    retVal.AudioWindFilter = RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.value == "ON" ? SwitchValue.ON : SwitchValue.OFF;
                    retVal.AudioWindFilterCoeff = RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.cof;
                    retVal.AudioWindFilterOrder = RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.order;
                }
            }
            return retVal;
        }
        public void SetInfo(ref CameraSettingsConfig CameraSettingsConfig,
                            ref RecordingSettingsConfig RecordingSettingsConfig, CameraInfo camerainfo) {
            lock (CameraSettingsConfig) {
                // An AGC value outside the four cases leaves the stored config string unchanged.
                switch (camerainfo.AGC) {
                    case SDK.AGCLevelValue.LOW: CameraSettingsConfig.CameraSettings.CH.AGC = AGCLevel.LOW; break;
                    case SDK.AGCLevelValue.MID: CameraSettingsConfig.CameraSettings.CH.AGC = AGCLevel.MID; break;
                    case SDK.AGCLevelValue.HIGH: CameraSettingsConfig.CameraSettings.CH.AGC = AGCLevel.HIGH; break;
                    case SDK.AGCLevelValue.OFF: CameraSettingsConfig.CameraSettings.CH.AGC = AGCLevel.OFF; break;
                }
                switch (camerainfo.WideDynamicRange) {
                    case SwitchValue.ON: CameraSettingsConfig.CameraSettings.CH.WideDynamicRange = "ON"; break;
                    case SwitchValue.OFF: CameraSettingsConfig.CameraSettings.CH.WideDynamicRange = "OFF"; break;
                }
                CameraSettingsConfig.CameraSettings.CH.Sharpness = camerainfo.Sharpness;
                CameraSettingsConfig.CameraSettings.CH.Brightness = camerainfo.Brightness;
                // Only overwritten when the config already holds a value, so a config without this
                // setting never gains it and the camerainfo value is dropped.
                if (CameraSettingsConfig.CameraSettings.CH.ImageStabilization != null) {
                    CameraSettingsConfig.CameraSettings.CH.ImageStabilization = camerainfo.ImageStabilization == SwitchValue.ON ? "ON" : "OFF";
                }
                if (CameraSettingsConfig.CameraSettings.CH.ImageSensorMode != null) {
                    CameraSettingsConfig.CameraSettings.CH.ImageSensorMode = camerainfo.ImageSensorMode == SwitchValue.ON ? "ON" : "OFF";
                }
            }
            lock (RecordingSettingsConfig) {
                // Without a NoiseFilter section holding an AudioWindFilter, all three wind-filter
                // values from camerainfo are discarded rather than added.
                if ((RecordingSettingsConfig.RecordingSettings.NoiseFilter != null) &&
                    (RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter != null)) {
                    RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.value = camerainfo.AudioWindFilter == SwitchValue.ON ? "ON" : "OFF";
                    RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.cof = camerainfo.AudioWindFilterCoeff;
                    RecordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.order = camerainfo.AudioWindFilterOrder;
                }
            }
        }
    }
}
