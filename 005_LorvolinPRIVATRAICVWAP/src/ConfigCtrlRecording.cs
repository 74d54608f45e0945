/*
 * Converts recording behavior and recording-stream settings between two shared config objects,
 * whose values are mostly strings, and the RecordingInfo used by callers. GetInfo reads the
 * recording config and then the stream config, each under its own lock, and attaches a copy of the
 * caller's classify list. SetInfo writes a RecordingInfo back with the inverse mappings.
 * Unrecognized strings on read and unmatched enum values on write fall to a fixed default in each
 * switch, so a round trip keeps known values but turns unknown ones into that default. On the
 * stream side, reading uses only the recording entry with id 1, while writing updates every
 * recording entry.
 */
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
using System.Collections.Generic;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlRecording
    {
        protected int classifyMaxCount;

        /// <summary>
        /// Recording Settings情報を取得する
        /// </summary>
        /// <param name="RecordingSettingsConfig">RecordingSettingsConfig情報</param>
        /// <param name="StreamSettingsConfig">StreamSettingsConfig情報</param>
        /// <param name="classifyInfoList">Classify情報リスト</param>
        /// <returns>RecordingInfo情報</returns>
        public RecordingInfo GetInfo(ref RecordingSettingsConfig RecordingSettingsConfig, ref StreamSettingsConfig StreamSettingsConfig, ref List<Info> classifyInfoList)
        {
            // A new RecordingInfo is built on each call. Fields left unassigned, such as the
            // stream values when no recording entry has id 1, keep the values RecordingInfo starts
            // with.
            RecordingInfo info = new RecordingInfo();

            // The lock is held for the whole recording-settings read, so these values come from
            // one state of the config as seen by code locking the same instance. Only the exact
            // text "ContStop" gives ContStop; any other mode text reads as Event.
            lock (RecordingSettingsConfig)
            {
                // Recordng MOde
                info.rec.RecordingMode = (RecordingSettingsConfig.RecordingSettings.RecordingMode == RecMode.CONTSTOP) ? BWCRecMode.ContStop : BWCRecMode.Event;
                // Record Continue Time
                switch (RecordingSettingsConfig.RecordingSettings.RecContinueTime)
                {
                    // Only "10", "15", "30" and "60" map to timed values. Any other text,
                    // including "Continue", reads as Continue, which SetInfo writes back as
                    // "Continue".
                    case RecContinue._10:
                        info.rec.RecContinueTime = RecContinueTime._10;
                        break;
                    case RecContinue._15:
                        info.rec.RecContinueTime = RecContinueTime._15;
                        break;
                    case RecContinue._30:
                        info.rec.RecContinueTime = RecContinueTime._30;
                        break;
                    case RecContinue._60:
                        info.rec.RecContinueTime = RecContinueTime._60;
                        break;
                    default:
                        info.rec.RecContinueTime = RecContinueTime.Continue;
                        break;
                }
                // Pre-record times are copied as they are in both directions, with no range check.
                info.rec.PreRecTimeVideo = RecordingSettingsConfig.RecordingSettings.PreRec.video;
                info.rec.PreRecTimeAudio = RecordingSettingsConfig.RecordingSettings.PreRec.audio;

                // Config flags are compared as exact, case-sensitive strings: only "ON" or
                // "ENABLE" sets a flag, so "on" or an empty value reads as off or disabled.
                info.rec.AutoDisable = (RecordingSettingsConfig.RecordingSettings.RecButtonAutoDisable.sw == "ON") ? true : false;

                info.mute.Button = (RecordingSettingsConfig.RecordingSettings.Mute.button == "ENABLE") ? MuteButton.Enable : MuteButton.Disable;
                switch (RecordingSettingsConfig.RecordingSettings.Mute.Default)
                {
                    // The mute default has three states: "ON", "LAST", and every other value,
                    // which reads as OFF.
                    case "ON":
                        info.mute.Default = MuteDefault.ON;
                        break;
                    case "LAST":
                        info.mute.Default = MuteDefault.Last;
                        break;
                    default:
                        info.mute.Default = MuteDefault.OFF;
                        break;
                }

                info.snapshot.Button = (RecordingSettingsConfig.RecordingSettings.Snapshot.button == "ENABLE") ? SnapshotButton.Enable : SnapshotButton.Disable;
                
                info.recPressingTime.Button  = RecordingSettingsConfig.RecordingSettings.RecPressingTime.button;
                info.recPressingTime.ToStart = RecordingSettingsConfig.RecordingSettings.RecPressingTime.start;
                info.recPressingTime.ToStop  = RecordingSettingsConfig.RecordingSettings.RecPressingTime.stop;

                info.startRecording.IsPowerDisconnection = (RecordingSettingsConfig.RecordingSettings.StartRecording.PowerDisconnection == "ON") ? true : false;
                info.startRecording.IsSimulRec = (RecordingSettingsConfig.RecordingSettings.StartRecording.SimulRec.value == "ON") ? true : false;

                info.classify.Button = (RecordingSettingsConfig.RecordingSettings.Classify.button == "ENABLE") ? ClassifyButton.Enable : ClassifyButton.Disable;
                // Only the exact text "NONE" gives NONE; any other text reads as UNCLASSIFIED.
                info.classify.Default = (RecordingSettingsConfig.RecordingSettings.Classify.Default == "NONE") ? SDK.ClassifyDefault.NONE : SDK.ClassifyDefault.UNCLASSIFIED;
                foreach (RecordingSettingsConfig.RecordingSettingsElement.ClassifyElement.ClassifySwitchElement classifySwElement in RecordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch)
                {
                    // Each switch keeps its config id, and SetInfo uses that id to find the entry
                    // to update. Order and count follow the config.
                    RecordingInfo.Classify.ClassifySwitch classifySw = new RecordingInfo.Classify.ClassifySwitch();
                    classifySw.Id    = classifySwElement.id;
                    classifySw.Value = classifySwElement.value;
                    info.classify.classifysw.Add(classifySw);
                }
            }

            lock (StreamSettingsConfig)
            {
                // Audio counts as on only when both camera inputs 0 and 1 are ON. One ON and one
                // OFF reads as false, and SetInfo then writes OFF to both. CameraIn must have at
                // least two entries.
                if ((StreamSettingsConfig.StreamSettings.CameraIn[0].CamAudioIn.sw == "ON") && (StreamSettingsConfig.StreamSettings.CameraIn[1].CamAudioIn.sw == "ON"))
                {
                    info.stream.IsCheckedAudio = true;
                }
                else
                {
                    info.stream.IsCheckedAudio = false;
                }

                foreach (StreamSettingsConfig.StreamSettingsElement.RecordingElement recAttr in StreamSettingsConfig.StreamSettings.Recording)
                {
                    // Only the first entry with id 1 supplies the stream values, because the break
                    // at the end of this block ends the loop. Resolutions other than 640x360 and
                    // 432x240, including 320x240, read as 1280x720.
                    if (recAttr.id == 1)
                    {
                        switch (recAttr.resolution)
                        {
                            case Resolution._640_360:
                                info.stream.Resolution = BWCResolution._640_360;
                                break;
                            case Resolution._432_240:
                                info.stream.Resolution = BWCResolution._432_240;
                                break;
                            default:
                                info.stream.Resolution = BWCResolution._1280_720;
                                break;
                        }
                        // The bit rate is matched exactly: 4096 gives HIGH_STANDARD and 768 gives
                        // LOWEST. Any other number, such as 6144 or 5000, reads as HIGH, which
                        // SetInfo writes back as 6144.
                        switch (recAttr.bps)
                        {
                            case 4096:
                                info.stream.TransferRate = BitRate.HIGH_STANDARD;
                                break;
                            case 3072:
                                info.stream.TransferRate = BitRate.MEDIUM;
                                break;
                            case 2048:
                                info.stream.TransferRate = BitRate.LOW;
                                break;
                            case 1024:
                                info.stream.TransferRate = BitRate.BELOW_LOW;
                                break;
                            case 768:
                                info.stream.TransferRate = BitRate.LOWEST;
                                break;
                            default:
                                info.stream.TransferRate = BitRate.HIGH;
                                break;
                        }
                        info.stream.FrameRate = recAttr.fps;
                        info.stream.AudioRate = recAttr.audiobps;
                        break;
                    }
                }
            }

            // A null or empty list leaves classifyInfolist as RecordingInfo created it. Otherwise
            // a new list is built under a lock on the caller's list, so later adds or removes on
            // that list do not change the returned one.
            if (classifyInfoList != null && classifyInfoList.Count > 0)
            {
                lock (classifyInfoList)
                {
                    info.classifyInfolist = new List<Info>();
                    foreach (Info element in classifyInfoList)
                    {
                        info.classifyInfolist.Add(element);
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Recording設定情報を設定する
        /// </summary>
        /// <param name="RecordingSettingsConfig">RecordingSettingsConfig</param>
        /// <param name="StreamSettingsConfig">StreamSettingsConfig</param>
        /// <param name="info">Recording設定情報</param>
        public void SetInfo(ref RecordingSettingsConfig RecordingSettingsConfig, ref StreamSettingsConfig StreamSettingsConfig, RecordingInfo info)
        {
            lock (RecordingSettingsConfig)
            {
                // Only ContStop is matched; every other mode is written as "Event".
                switch (info.rec.RecordingMode)
                {
                    case BWCRecMode.ContStop:
                        RecordingSettingsConfig.RecordingSettings.RecordingMode = RecMode.CONTSTOP;
                        break;
                    default:
                        RecordingSettingsConfig.RecordingSettings.RecordingMode = RecMode.EVENT;
                        break;
                }
                // Record Continue Time
                switch (info.rec.RecContinueTime)
                {
                    case RecContinueTime._10:
                        RecordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._10;
                        break;
                    case RecContinueTime._15:
                        RecordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._15;
                        break;
                    case RecContinueTime._30:
                        RecordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._30;
                        break;
                    case RecContinueTime._60:
                        RecordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._60;
                        break;
                    default:
                        // Continue and any other unmatched value are written as "Continue".
                        RecordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue.CONTINUTE;
                        break;
                }
                RecordingSettingsConfig.RecordingSettings.PreRec.video = info.rec.PreRecTimeVideo;
                RecordingSettingsConfig.RecordingSettings.PreRec.audio = info.rec.PreRecTimeAudio;

                RecordingSettingsConfig.RecordingSettings.RecButtonAutoDisable.sw = (info.rec.AutoDisable) ? "ON" : "OFF";

                // Booleans and two-state enums are written as the exact uppercase strings GetInfo
                // compares against, so they read back unchanged.
                RecordingSettingsConfig.RecordingSettings.Mute.button = (info.mute.Button == MuteButton.Enable) ? "ENABLE" : "DISABLE";
                switch (info.mute.Default)
                {
                    case MuteDefault.ON:
                        RecordingSettingsConfig.RecordingSettings.Mute.Default = "ON";
                        break;
                    case MuteDefault.Last:
                        RecordingSettingsConfig.RecordingSettings.Mute.Default = "LAST";
                        break;
                    default:
                        RecordingSettingsConfig.RecordingSettings.Mute.Default = "OFF";
                        break;
                }

                RecordingSettingsConfig.RecordingSettings.Snapshot.button = (info.snapshot.Button == SnapshotButton.Enable) ? "ENABLE" : "DISABLE";

                RecordingSettingsConfig.RecordingSettings.RecPressingTime.button = info.recPressingTime.Button;
                RecordingSettingsConfig.RecordingSettings.RecPressingTime.start = info.recPressingTime.ToStart;
                RecordingSettingsConfig.RecordingSettings.RecPressingTime.stop  = info.recPressingTime.ToStop;

                RecordingSettingsConfig.RecordingSettings.StartRecording.PowerDisconnection = (info.startRecording.IsPowerDisconnection) ? "ON" : "OFF";
                RecordingSettingsConfig.RecordingSettings.StartRecording.SimulRec.value     = (info.startRecording.IsSimulRec) ? "ON" : "OFF";

                RecordingSettingsConfig.RecordingSettings.Classify.button = (info.classify.Button == ClassifyButton.Enable) ? "ENABLE" : "DISABLE";

                // Every value other than NONE, not just UNCLASSIFIED, is written as
                // "UNCLASSIFIED".
                RecordingSettingsConfig.RecordingSettings.Classify.Default = (info.classify.Default == SDK.ClassifyDefault.NONE) ? "NONE" : "UNCLASSIFIED";

                // Only switches already in the config are updated, and they are matched by id. A
                // RecordingInfo switch whose id is not in the config is ignored, and a config
                // switch with no match keeps its value. If two RecordingInfo switches share an id,
                // the first one wins because of the break.
                var selected = RecordingSettingsConfig.RecordingSettings.Classify.ClassifySwitch;
                foreach (RecordingSettingsConfig.RecordingSettingsElement.ClassifyElement.ClassifySwitchElement classifySwElement in selected)
                {
                    foreach (RecordingInfo.Classify.ClassifySwitch classifySw in info.classify.classifysw)
                    {
                        if (classifySwElement.id == classifySw.Id)
                        {
                            classifySwElement.value = classifySw.Value;
                            break;
                        }
                    }
                }
            }

            lock (StreamSettingsConfig)
            {
                // The single audio flag is written to both camera inputs, so they are always equal
                // after SetInfo. CameraIn must have at least two entries.
                StreamSettingsConfig.StreamSettings.CameraIn[0].CamAudioIn.sw = (info.stream.IsCheckedAudio) ? "ON" : "OFF";
                StreamSettingsConfig.StreamSettings.CameraIn[1].CamAudioIn.sw = (info.stream.IsCheckedAudio) ? "ON" : "OFF";                

                // GetInfo reads only the entry with id 1, but here every recording entry receives
                // the same resolution, bit rate, frame rate and audio rate, so any differing
                // per-entry values are overwritten.
                foreach (StreamSettingsConfig.StreamSettingsElement.RecordingElement streamAttr in StreamSettingsConfig.StreamSettings.Recording)
                {
                    // Values other than 640x360 and 432x240 are written as "1280x720".
                    switch (info.stream.Resolution)
                    {
                        case BWCResolution._640_360:
                            streamAttr.resolution = Resolution._640_360;
                            break;
                        case BWCResolution._432_240:
                            streamAttr.resolution = Resolution._432_240;
                            break;
                        default:
                            streamAttr.resolution = Resolution._1280_720;
                            break;
                    }
                    // Any rate without a case here falls to the default and is written as 6144.
                    switch (info.stream.TransferRate)
                    {
                        // These five rates use the same numbers GetInfo matches, so each of them
                        // round-trips exactly.
                        case BitRate.HIGH_STANDARD:
                            streamAttr.bps = 4096;
                            break;
                        case BitRate.MEDIUM:
                            streamAttr.bps = 3072;
                            break;
                        case BitRate.LOW:
                            streamAttr.bps = 2048;
                            break;
                        case BitRate.BELOW_LOW:
                            streamAttr.bps = 1024;
                            break;
                        case BitRate.LOWEST:
                            streamAttr.bps = 768;
                            break;
                        default:
                            streamAttr.bps = 6144;
                            break;
                    }
                    streamAttr.fps = info.stream.FrameRate;
                    streamAttr.audiobps = info.stream.AudioRate;
                }
            }
        }

        /// <summary>
        /// Classify Default Tag
        /// </summary>
        public class DefaultClassifyTag
        {
            /// <summary>
            /// A plain holder for one tag string, which starts as an empty string rather than null.
            /// </summary>
            private string defaultTag = string.Empty;
            public string DefaultTag
            {
                get { return defaultTag; }
                set { defaultTag = value; }
            }
           
        }

        private class ClassifyDefault
        {
            /// <summary>
            /// String forms of the classify default. Inside ConfigCtrlRecording this nested class
            /// hides the SDK's ClassifyDefault, which is why GetInfo and SetInfo write the SDK
            /// prefix.
            /// </summary>
            public const string DEFAULT_NONE         = "NONE";
            public const string DEFAULT_UNCLASSIFIED = "UNCLASSIFIED";
        }
         
    
        private class Resolution
        {
            /// <summary>
            /// Resolution strings as the stream config stores them, written as width x height in
            /// pixels.
            /// </summary>
            public const string _1280_720 = "1280x720";
            public const string _640_360  = "640x360";
            public const string _432_240  = "432x240";
            public const string _320_240  = "320x240";
        }

        private class RecMode
        {
            /// <summary>
            /// Recording mode strings as the config stores them; GetInfo matches them
            /// case-sensitively.
            /// </summary>
            public const string EVENT      = "Event";
            public const string CONTSTOP   = "ContStop";
        }

        private class RecContinue
        {
            /// <summary>
            /// Continue-time values as the config stores them. The numeric ones are held as text,
            /// so matching is by exact string.
            /// </summary>
            public const string CONTINUTE = "Continue";
            public const string _10       = "10";
            public const string _15       = "15";
            public const string _30       = "30";
            public const string _60       = "60";
        }
    }
}
