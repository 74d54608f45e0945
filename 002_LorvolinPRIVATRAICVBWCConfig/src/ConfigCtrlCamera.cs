/*
 * Converts camera settings between a string-based settings config and a CameraInfo object that
 * uses enum values. GetInfo reads only channel 0 and maps its strings to enums. SetInfo writes one
 * CameraInfo to channels 0 and 1. Both methods lock the config object itself, so their reads and
 * writes do not interleave with each other. GetInfo can also change the config: it fills a missing
 * image stabilization value with "ON".
 */
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    class ConfigCtrlCamera
    {
        /// <summary>
        /// AGC strings as stored in the config. SetInfo writes these values and GetInfo matches
        /// against them, so a rename must change both directions together.
        /// </summary>
        private class AGCLevel
        {
            public const string LOW = "LOW";
            public const string MID = "MID";
            public const string HIGH = "HIGH";
            public const string OFF = "OFF";
        }

        /// <summary>
        /// An AGC string outside the four cases, including null, matches no case and leaves
        /// camerainfo.AGC as the CameraInfo constructor set it.
        /// </summary>
        public CameraInfo GetInfo(ref CameraSettingsConfig cameraSettingsConfig)
        {
            CameraInfo camerainfo = new CameraInfo();

            lock (cameraSettingsConfig)
            {
                // AGC ゲインアップ
                switch (cameraSettingsConfig.CameraSettings.CH[0].AGC)
                {
                    case AGCLevel.LOW:
                        camerainfo.AGC = AGCLevelValue.Low;
                        break;
                    case AGCLevel.MID:
                        camerainfo.AGC = AGCLevelValue.Middle;
                        break;
                    case AGCLevel.HIGH:
                        camerainfo.AGC = AGCLevelValue.High;
                        break;
                    case AGCLevel.OFF:
                        camerainfo.AGC = AGCLevelValue.Off;
                        break;
                }

                // 輪郭強調
                camerainfo.Sharpness = cameraSettingsConfig.CameraSettings.CH[0].Sharpness;

                // 明度強調
                camerainfo.Brightness = cameraSettingsConfig.CameraSettings.CH[0].Brightness;

                // カメラの手ブレ補正
                if(cameraSettingsConfig.CameraSettings.CH[0].ImageStabilization == null)
                    cameraSettingsConfig.CameraSettings.CH[0].ImageStabilization = "ON"; //設定なしの場合はON
                // Any stored value other than "ON" reads as Off, including the "META" that SetInfo
                // writes for Off. Because a null was replaced just above, a missing value reads as
                // On.
                camerainfo.ImageStabilizationOnCamera = cameraSettingsConfig.CameraSettings.CH[0].ImageStabilization == "ON" ? SwitchValue.On : SwitchValue.Off;

                // デジタル黒伸ばし
                camerainfo.BlackStretch = cameraSettingsConfig.CameraSettings.CH[0].BlackStretch == "ON" ? SwitchValue.On : SwitchValue.Off;

                // デイ&ナイトモード
                camerainfo.DayNightMode = cameraSettingsConfig.CameraSettings.CH[0].DayNight == "AUTO" ? SwitchValue.On : SwitchValue.Off;
            }
            // Only "AUTO" maps to On. SetInfo writes "AUTO" or "OFF", so that pair round-trips
            // unchanged.
            return camerainfo;
        }

        /// <summary>
        /// Every pass copies the same values, so both channels end up identical. CH must hold at
        /// least two entries.
        /// </summary>
        public void SetInfo(ref CameraSettingsConfig cameraSettingsConfig, ref RecordingSettingsConfig recordingSettingsConfig, CameraInfo camerainfo)
        {
            // 本来ここで設定するのはカメラの台数分だが、ICVRからの設定は全カメラ共通で設定する
            for (int i = 0; i < 2; i++)
            {
                // The lock is taken once per channel, so between iterations another locker can see
                // channel 0 updated and channel 1 not yet.
                lock (cameraSettingsConfig)
                {
                    // AGC ゲインアップ
                    switch (camerainfo.AGC)
                    {
                        case AGCLevelValue.Low:
                            cameraSettingsConfig.CameraSettings.CH[i].AGC = AGCLevel.LOW;
                            break;
                        case AGCLevelValue.Middle:
                            cameraSettingsConfig.CameraSettings.CH[i].AGC = AGCLevel.MID;
                            break;
                        case AGCLevelValue.High:
                            cameraSettingsConfig.CameraSettings.CH[i].AGC = AGCLevel.HIGH;
                            break;
                        case AGCLevelValue.Off:
                            cameraSettingsConfig.CameraSettings.CH[i].AGC = AGCLevel.OFF;
                            break;
                    }

                    // デジタル黒伸ばし
                    cameraSettingsConfig.CameraSettings.CH[i].BlackStretch = camerainfo.BlackStretch == SwitchValue.On ? "ON" : "OFF";

                    // 輪郭強調
                    cameraSettingsConfig.CameraSettings.CH[i].Sharpness = camerainfo.Sharpness;

                    // 明度強調
                    cameraSettingsConfig.CameraSettings.CH[i].Brightness = camerainfo.Brightness;

                    // カメラの手ブレ補正
                    cameraSettingsConfig.CameraSettings.CH[i].ImageStabilization = 
                        camerainfo.ImageStabilizationOnCamera == SwitchValue.On ? "ON" : "META"; //カメラの手ぶれ補正は必ず設定

                    // デイ&ナイトモード
                    cameraSettingsConfig.CameraSettings.CH[i].DayNight = camerainfo.DayNightMode == SwitchValue.On ? "AUTO" : "OFF";
                }
            }
        }
    }
}
