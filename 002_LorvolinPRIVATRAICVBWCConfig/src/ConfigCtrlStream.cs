/*
 * Translates camera settings between the device's SDK config objects and a StreamInfo model:
 * GetInfo reads them into a new StreamInfo, and SetInfo writes a StreamInfo back into the same
 * objects. Entries with id 1 feed stream 0 and entries with id 2 feed stream 1. Each settings
 * block is read or written into a stream169 or a stream43 set. Each config object is locked only
 * for its own section, and no two locks are held at once. Most sections sit in their own try
 * block, so a failed lookup leaves that section at its defaults, or unchanged, while later
 * sections still run. SetInfo writes back everything except the version and the MP4 flag.
 */
using System;
using System.Linq;

using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// convert StreamInfo class from BWC info.
    /// </summary>
    class ConfigCtrlStream
    {
        /// <summary>
        /// Convert the application-specific information about camera to the common information about camera.
        /// </summary>
        /// <param name="basicInformation">the class for basic information SDK</param>
        /// <param name="streamSettingsConfig">the class for general settings SDK of the stream</param>
        /// <param name="cameraSettingsConfig">the class for general settings SDK of the camera</param>
        /// <param name="recordingSettingsConfig">the class for general settings SDK of the recording</param>
        /// <param name="networkSettingsConfig">the class for general settings SDK of the network</param>
        public StreamInfo GetInfo(ref BasicInformationConfig basicInformation, ref StreamSettingsConfig streamSettingsConfig, ref CameraSettingsConfig cameraSettingsConfig, ref RecordingSettingsConfig recordingSettingsConfig, ref NetworkSettingsConfig networkSettingsConfig)
        {
            // The new StreamInfo is filled field by field, and any field a failed section does not
            // reach keeps the value the constructor gave it. The code indexes info.stream[0] and
            // info.stream[1] directly, so it relies on that constructor providing both entries.
            StreamInfo info = new StreamInfo();

            //Get version
            try
            {
                // Locking the config instance keeps this read apart from any other code that locks
                // the same object. If BasicInformation cannot be read, the exception is discarded
                // and version keeps its default.
                lock (basicInformation)
                {
                    info.version = basicInformation.BasicInformation.Version;
                }
            }
            catch (Exception e)
            {
            }

            //Get FOV
            FOVValue[] fov = new FOVValue[ConfigCtrl.numberOfStreamType];
            // fov starts with FOVValue defaults. If the lookup for channel "1" throws, channel "2"
            // is never read either, and GetIndex later receives the defaults for both streams.
            try
            {
                lock (cameraSettingsConfig)
                {
                    // CH ids are compared as strings, unlike the integer ids of the
                    // stream-settings lists. LINQ First throws InvalidOperationException when no
                    // channel has the id.
                    fov[0] = AspectAngleConverter.SettingToFOV(cameraSettingsConfig.CameraSettings.CH.First(v => v.id.Equals("1")).FOV);
                    fov[1] = AspectAngleConverter.SettingToFOV(cameraSettingsConfig.CameraSettings.CH.First(v => v.id.Equals("2")).FOV);
                }
            }
            catch (Exception e)
            {
            }

            // The outer try covers everything read from streamSettingsConfig. The inner tries let
            // the aspect, OSD, audio and stream sections fail on their own. An exception thrown
            // outside them, such as from the two GetIndex calls, skips every remaining stream
            // section.
            try
            {
                lock (streamSettingsConfig)
                {
                    //Get Aspect Ratio
                    AspectRatio[] aspect = new AspectRatio[ConfigCtrl.numberOfStreamType] { AspectRatio.Aspect16to9, AspectRatio.Aspect16to9 };
                    // aspect is preset to 16:9 for both streams, so a missing Aspect entry falls
                    // back to 16:9. If id 1 is found but id 2 is not, stream 0 keeps the value it
                    // read and stream 1 keeps the default.
                    try
                    {
                        // Value 0 means 16:9, and any other value, not just 1, is read as 4:3.
                        aspect[0] = streamSettingsConfig.StreamSettings.Aspect.First(v => v.id == 1).value == 0 ? AspectRatio.Aspect16to9 : AspectRatio.Aspect4to3;
                        aspect[1] = streamSettingsConfig.StreamSettings.Aspect.First(v => v.id == 2).value == 0 ? AspectRatio.Aspect16to9 : AspectRatio.Aspect4to3;
                    }
                    catch (Exception e)
                    {
                    }
                    // Aspect and FOV are combined into one index per stream, with the stream
                    // number (0 or 1) also passed in. SetInfo splits this index back apart through
                    // GetAspect and GetFOV.
                    info.stream[0].aspectAngleIndex = AspectAngleConverter.GetIndex(0, aspect[0], fov[0]);
                    info.stream[1].aspectAngleIndex = AspectAngleConverter.GetIndex(1, aspect[1], fov[1]);

                    //Get OSD Info
                    StreamSettingsConfig.StreamSettingsElement.OSDElement[] _OSD = new StreamSettingsConfig.StreamSettingsElement.OSDElement[ConfigCtrl.numberOfStreamType];
                    // Both OSD entries are found before the loop starts, so a missing id 2 leaves
                    // the OSD fields of both streams untouched.
                    try
                    {
                        _OSD[0] = streamSettingsConfig.StreamSettings.OSD.First(v => v.id == 1);
                        _OSD[1] = streamSettingsConfig.StreamSettings.OSD.First(v => v.id == 2);

                        for (int i = 0; i < _OSD.Length; i++)
                        {
                            // Only the exact, case-sensitive string "ON" turns the date overlay
                            // on. Any other value, including "on", is read as Off.
                            info.stream[i].osdInfo.dateTimeOSD = _OSD[i].date.Equals("ON") ? SwitchValue.On : SwitchValue.Off;

                            string option = _OSD[i].OptionOSD;
                            string item1 = _OSD[i].OptionOSDs.First(v => v.id == 1).item;
                            string item2 = _OSD[i].OptionOSDs.First(v => v.id == 2).item;
                            // The OptionOSD switch and the two item strings are combined into a
                            // single index. SetInfo later recovers the switch and both items from
                            // that same index.
                            info.stream[i].osdInfo.OptionOSDIndex = OSDOptionConverter.GetIndex(option, item1, item2);

                            int len0 = _OSD[i].OptionOSDs.First(v => v.id == 1).len;
                            int len1 = _OSD[i].OptionOSDs.First(v => v.id == 2).len;
                            // k is 0 when the second item taken from the index is OFF, so only the
                            // first item's length counts.
                            int k = OSDOptionConverter.GetOptionOSDItem2(info.stream[i].osdInfo.OptionOSDIndex) == OptionOSDItem.OFF ? 0 : 1;
                            // With len0 = 10, len1 = 3 and a second item, the length is 10 + (1 +
                            // 3) * 1 = 14. With no second item, k = 0 and the result is 10. The
                            // added 1 matches the one-character "@" separator that SetInfo writes
                            // only when two items are shown.
                            info.stream[i].osdInfo.OptionOSDLength = len0 + (1 + len1) * k;
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    //Get Audio
                    try
                    {
                        // Both CameraIn entries are found first, so a missing id abandons the
                        // audio section for both streams, as does a null sw.
                        StreamSettingsConfig.StreamSettingsElement.CameraInElement[] CH = new StreamSettingsConfig.StreamSettingsElement.CameraInElement[ConfigCtrl.numberOfStreamType];
                        CH[0] = streamSettingsConfig.StreamSettings.CameraIn.First(v => v.id == 1);
                        CH[1] = streamSettingsConfig.StreamSettings.CameraIn.First(v => v.id == 2);

                        for (int i = 0; i < CH.Length; i++)
                        {
                            // ToUpper makes this comparison case-insensitive, unlike the other
                            // "ON" checks in this method.
                            info.stream[i].isCheckedAudio = CH[i].CamAudioIn.sw.ToUpper().Equals("ON");
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    //recording stream
                    try
                    {
                        //Get Stream Info
                        StreamSettingsConfig.StreamSettingsElement.RecordingElement[] recording = new StreamSettingsConfig.StreamSettingsElement.RecordingElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.ProxyElement[] proxy = new StreamSettingsConfig.StreamSettingsElement.ProxyElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.StreamingElement[] streaming = new StreamSettingsConfig.StreamSettingsElement.StreamingElement[ConfigCtrl.numberOfStreamType];

                        StreamSettingsConfig.StreamSettingsElement.RecordingElement[] recording_aspect = new StreamSettingsConfig.StreamSettingsElement.RecordingElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.ProxyElement[] proxy_aspect = new StreamSettingsConfig.StreamSettingsElement.ProxyElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.StreamingElement[] streaming_aspect = new StreamSettingsConfig.StreamSettingsElement.StreamingElement[ConfigCtrl.numberOfStreamType];
                        // All twelve lookups run before any field is copied. One missing id in any
                        // of the six lists therefore leaves every recording, proxy and live field
                        // of both streams at its default. The plain lists feed stream169, and the
                        // Aspect_Std lists feed stream43.
                        recording[0] = streamSettingsConfig.StreamSettings.Recording.First(v => v.id == 1);
                        recording[1] = streamSettingsConfig.StreamSettings.Recording.First(v => v.id == 2);
                        proxy[0] = streamSettingsConfig.StreamSettings.Proxy.First(v => v.id == 1);
                        proxy[1] = streamSettingsConfig.StreamSettings.Proxy.First(v => v.id == 2);
                        streaming[0] = streamSettingsConfig.StreamSettings.Streaming.First(v => v.id == 1);
                        streaming[1] = streamSettingsConfig.StreamSettings.Streaming.First(v => v.id == 2);
                        recording_aspect[0] = streamSettingsConfig.StreamSettings.Recording_Aspect_Std.First(v => v.id == 1);
                        recording_aspect[1] = streamSettingsConfig.StreamSettings.Recording_Aspect_Std.First(v => v.id == 2);
                        proxy_aspect[0] = streamSettingsConfig.StreamSettings.Proxy_Aspect_Std.First(v => v.id == 1);
                        proxy_aspect[1] = streamSettingsConfig.StreamSettings.Proxy_Aspect_Std.First(v => v.id == 2);
                        streaming_aspect[0] = streamSettingsConfig.StreamSettings.Streaming_Aspect_Std.First(v => v.id == 1);
                        streaming_aspect[1] = streamSettingsConfig.StreamSettings.Streaming_Aspect_Std.First(v => v.id == 2);

                        // Recording audiobps is copied as a rate, while the proxy and live
                        // audiobps values below are read as on/off flags.
                        for (int i = 0; i < recording.Length; i++)
                        {
                            info.stream[i].stream169.audioRate = recording[i].audiobps;
                            info.stream[i].stream169.bitrate_rec = recording[i].bps;
                            // File format 1 maps to MP4. Every other value, including unknown
                            // codes, maps to AV3.
                            info.stream[i].stream169.fileFormat_rec = recording[i].fileformat == 1 ? FileFormatType.MP4 : FileFormatType.AV3;
                            // fps and resolution are copied without conversion, as are bps and
                            // audiobps above, so the StreamInfo holds the device's own values.
                            info.stream[i].stream169.frameRate_rec = recording[i].fps;
                            info.stream[i].stream169.resolution_rec = recording[i].resolution;
                            // Video encoding 0 maps to H264 and any other value to H265. SetInfo
                            // writes back only 0 or 1, so other device codes are not preserved.
                            info.stream[i].stream169.videoEncoding_rec = recording[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                        // This is the same mapping as the loop above, applied to the stream43 set
                        // from Recording_Aspect_Std.
                        for (int i = 0; i < recording_aspect.Length; i++)
                        {
                            info.stream[i].stream43.audioRate = recording_aspect[i].audiobps;
                            info.stream[i].stream43.bitrate_rec = recording_aspect[i].bps;
                            info.stream[i].stream43.fileFormat_rec = recording_aspect[i].fileformat == 1 ? FileFormatType.MP4 : FileFormatType.AV3;
                            info.stream[i].stream43.frameRate_rec = recording_aspect[i].fps;
                            info.stream[i].stream43.resolution_rec = recording_aspect[i].resolution;
                            info.stream[i].stream43.videoEncoding_rec = recording_aspect[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                        // The proxy is enabled only when sw is exactly "ON". Audio distribution
                        // counts as on only when audiobps equals 1, and 0, 2 or any other value is
                        // read as off.
                        for (int i = 0; i < proxy.Length; i++)
                        {
                            info.stream[i].stream169.use_proxy = proxy[i].sw.Equals("ON");
                            info.stream[i].stream169.audioDistribution_proxy = proxy[i].audiobps == 1;
                            info.stream[i].stream169.bitrate_proxy = proxy[i].bps;
                            info.stream[i].stream169.fileFormat_proxy = proxy[i].fileformat == 1 ? FileFormatType.MP4 : FileFormatType.AV3;
                            info.stream[i].stream169.frameRate_proxy = proxy[i].fps;
                            info.stream[i].stream169.resolution_proxy = proxy[i].resolution;
                            info.stream[i].stream169.videoEncoding_proxy = proxy[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                        // This mirrors the proxy loop for the stream43 set, taken from
                        // Proxy_Aspect_Std.
                        for (int i = 0; i < proxy_aspect.Length; i++)
                        {
                            info.stream[i].stream43.use_proxy = proxy_aspect[i].sw.Equals("ON");
                            info.stream[i].stream43.audioDistribution_proxy = proxy_aspect[i].audiobps == 1;
                            info.stream[i].stream43.bitrate_proxy = proxy_aspect[i].bps;
                            info.stream[i].stream43.fileFormat_proxy = proxy_aspect[i].fileformat == 1 ? FileFormatType.MP4 : FileFormatType.AV3;
                            info.stream[i].stream43.frameRate_proxy = proxy_aspect[i].fps;
                            info.stream[i].stream43.resolution_proxy = proxy_aspect[i].resolution;
                            info.stream[i].stream43.videoEncoding_proxy = proxy_aspect[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                        // Live streaming has no file format field. Otherwise it follows the proxy
                        // rules, with sw and audiobps read the same way.
                        for (int i = 0; i < streaming.Length; i++)
                        {
                            info.stream[i].stream169.use_live = streaming[i].sw.Equals("ON");
                            info.stream[i].stream169.audioDistribution_live = streaming[i].audiobps == 1;
                            info.stream[i].stream169.bitrate_live = streaming[i].bps;
                            info.stream[i].stream169.frameRate_live = streaming[i].fps;
                            info.stream[i].stream169.resolution_live = streaming[i].resolution;
                            info.stream[i].stream169.videoEncoding_live = streaming[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                        // This is the stream43 side of live streaming, taken from
                        // Streaming_Aspect_Std.
                        for (int i = 0; i < streaming_aspect.Length; i++)
                        {
                            info.stream[i].stream43.use_live = streaming_aspect[i].sw.Equals("ON");
                            info.stream[i].stream43.audioDistribution_live = streaming_aspect[i].audiobps == 1;
                            info.stream[i].stream43.bitrate_live = streaming_aspect[i].bps;
                            info.stream[i].stream43.frameRate_live = streaming_aspect[i].fps;
                            info.stream[i].stream43.resolution_live = streaming_aspect[i].resolution;
                            info.stream[i].stream43.videoEncoding_live = streaming_aspect[i].videoencoding == 0 ? EncodingType.H264 : EncodingType.H265;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            catch (Exception e)
            {
            }

            //Get PreRecTime
            lock (recordingSettingsConfig)
            {
                // This read and the MP4 check below sit outside any try. An exception here, for
                // example from a null RecordingSettings, therefore reaches the caller and no
                // StreamInfo is returned.
                info.PreRecTime = recordingSettingsConfig.RecordingSettings.PreRec.video;
            }

            //Get MP4
            lock (networkSettingsConfig)
            {
                // MP4 is reported as available only when ST3 equals "ENABLE" exactly, compared
                // case-sensitively. SetInfo never writes this flag back.
                info.isMP4Available = networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST3 == "ENABLE";
            }


            // The returned object reflects whichever sections succeeded. Nothing here records
            // which sections failed.
            return info;
        }

        /// <summary>
        /// Converts from tool's parameters to camera's parameter and sets it to each class.
        /// </summary>
        /// <param name="streamSettingsConfig">the class for general settings SDK of the stream</param>
        /// <param name="cameraSettingsConfig">the class for general settings SDK of the camera</param>
        /// <param name="recordingSettingsConfig">the class for general settings SDK of the recording</param>
        /// <param name="info">the common information about camera</param>
        public void SetInfo(ref StreamSettingsConfig streamSettingsConfig, ref CameraSettingsConfig cameraSettingsConfig, ref RecordingSettingsConfig recordingSettingsConfig, StreamInfo info)
        {
            //SET Camera FOV
            try
            {
                // SetInfo edits only the elements already present in each config object and never
                // adds entries, so a setting whose id is missing is simply not written.
                lock (cameraSettingsConfig)
                {
                    // GetFOV recovers the FOV that GetIndex folded into aspectAngleIndex for this
                    // stream, and FOVToSetting turns it into the device value. A missing channel
                    // "1" also skips channel "2", leaving both FOVs unchanged.
                    cameraSettingsConfig.CameraSettings.CH.First(v => v.id.Equals("1")).FOV = AspectAngleConverter.FOVToSetting(AspectAngleConverter.GetFOV(0, info.stream[0].aspectAngleIndex));
                    cameraSettingsConfig.CameraSettings.CH.First(v => v.id.Equals("2")).FOV = AspectAngleConverter.FOVToSetting(AspectAngleConverter.GetFOV(1, info.stream[1].aspectAngleIndex));
                }
            }
            catch (Exception e)
            {
            }

            try
            {
                // Each inner try below writes one section. A failure partway through leaves that
                // section partly written, for example stream 0 done and stream 1 not, and the next
                // section still runs.
                lock (streamSettingsConfig)
                {
                    //SET Aspect Ratio
                    try
                    {
                        // The aspect comes from the same aspectAngleIndex as the FOV above, so
                        // changing the index changes both settings together.
                        streamSettingsConfig.StreamSettings.Aspect.First(v => v.id == 1).value = AspectAngleConverter.AspectToSetting(AspectAngleConverter.GetAspect(0, info.stream[0].aspectAngleIndex));
                        streamSettingsConfig.StreamSettings.Aspect.First(v => v.id == 2).value = AspectAngleConverter.AspectToSetting(AspectAngleConverter.GetAspect(1, info.stream[1].aspectAngleIndex));
                    }
                    catch (Exception e)
                    {
                    }

                    //SET OSD Info
                    StreamSettingsConfig.StreamSettingsElement.OSDElement[] _OSD = new StreamSettingsConfig.StreamSettingsElement.OSDElement[ConfigCtrl.numberOfStreamType];
                    try
                    {
                        _OSD[0] = streamSettingsConfig.StreamSettings.OSD.First(v => v.id == 1);
                        _OSD[1] = streamSettingsConfig.StreamSettings.OSD.First(v => v.id == 2);

                        for (int i = 0; i < _OSD.Length; i++)
                        {
                            // "ON" is written in upper case, which matches GetInfo's
                            // case-sensitive check when it is read back.
                            _OSD[i].date = info.stream[i].osdInfo.dateTimeOSD.Equals(SwitchValue.On) ? "ON" : "OFF";
                            _OSD[i].OptionOSD = OSDOptionConverter.GetOptionOSD(info.stream[i].osdInfo.OptionOSDIndex).Equals(SwitchValue.On) ? "ON" : "OFF";
                            // When the option OSD is off, the items, lengths and separator keep
                            // their current device values.
                            if (OSDOptionConverter.GetOptionOSD(info.stream[i].osdInfo.OptionOSDIndex).Equals(SwitchValue.On))
                            {
                                _OSD[i].OptionOSDs.First(v => v.id == 1).item = OSDOptionConverter.OptionOSDItemToSetting(OSDOptionConverter.GetOptionOSDItem1(info.stream[i].osdInfo.OptionOSDIndex));
                                _OSD[i].OptionOSDs.First(v => v.id == 2).item = OSDOptionConverter.OptionOSDItemToSetting(OSDOptionConverter.GetOptionOSDItem2(info.stream[i].osdInfo.OptionOSDIndex));

                                // The value is 1 when the second item is OFF and 2 otherwise,
                                // which mirrors the k factor in GetInfo.
                                int totalItem = OSDOptionConverter.GetOptionOSDItem2(info.stream[i].osdInfo.OptionOSDIndex) == OptionOSDItem.OFF ? 1 : 2;
                                // When two items are shown and the device's current lengths already
                                // add up to the combined length, they are kept as they are.
                                // Otherwise the combined length from GetInfo is reversed by an even
                                // split. With two items, 14 / 2 = 7 for the first and (14 - 1) / 2 = 6
                                // for the second. With one item the whole length goes to the first.
                                int curLen0 = _OSD[i].OptionOSDs.First(v => v.id == 1).len;
                                int curLen1 = _OSD[i].OptionOSDs.First(v => v.id == 2).len;
                                if (totalItem != 2 || curLen0 + 1 + curLen1 != info.stream[i].osdInfo.OptionOSDLength)
                                {
                                    // With a length of 11 and two items whose current lengths do
                                    // not add up to it, the first item gets 11 / 2 = 5 and the
                                    // second gets (11 - 1) / 2 = 5. Since 5 + 1 + 5 = 11,
                                    // GetInfo's formula returns the same length.
                                    _OSD[i].OptionOSDs.First(v => v.id == 1).len = info.stream[i].osdInfo.OptionOSDLength / totalItem;
                                    _OSD[i].OptionOSDs.First(v => v.id == 2).len = (totalItem == 2) ? (info.stream[i].osdInfo.OptionOSDLength - 1) / totalItem : 0;
                                }
                                // The separator is "@" only between two items. With one item it is
                                // emptied, which matches GetInfo leaving out the + 1 when k is 0.
                                _OSD[i].Separator.mark = (totalItem == 2) ? "@" : "";
                            }
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    //SET Audio
                    try
                    {
                        StreamSettingsConfig.StreamSettingsElement.CameraInElement[] CH = new StreamSettingsConfig.StreamSettingsElement.CameraInElement[ConfigCtrl.numberOfStreamType];
                        CH[0] = streamSettingsConfig.StreamSettings.CameraIn.First(v => v.id == 1);
                        CH[1] = streamSettingsConfig.StreamSettings.CameraIn.First(v => v.id == 2);

                        for (int i = 0; i < CH.Length; i++)
                        {
                            // The switch is written as upper-case "ON" or "OFF". GetInfo
                            // upper-cases the value before comparing, so it reads back either way.
                            CH[i].CamAudioIn.sw = info.stream[i].isCheckedAudio ? "ON" : "OFF";
                        }
                    }
                    catch (Exception e)
                    {
                    }

                    //SET Stream Info
                    try
                    {
                        // Again every lookup precedes every write, so a missing id in any list
                        // means no recording, proxy or live value is written for either stream.
                        StreamSettingsConfig.StreamSettingsElement.RecordingElement[] recording = new StreamSettingsConfig.StreamSettingsElement.RecordingElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.ProxyElement[] proxy = new StreamSettingsConfig.StreamSettingsElement.ProxyElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.StreamingElement[] streaming = new StreamSettingsConfig.StreamSettingsElement.StreamingElement[ConfigCtrl.numberOfStreamType];

                        StreamSettingsConfig.StreamSettingsElement.RecordingElement[] recording_aspect = new StreamSettingsConfig.StreamSettingsElement.RecordingElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.ProxyElement[] proxy_aspect = new StreamSettingsConfig.StreamSettingsElement.ProxyElement[ConfigCtrl.numberOfStreamType];
                        StreamSettingsConfig.StreamSettingsElement.StreamingElement[] streaming_aspect = new StreamSettingsConfig.StreamSettingsElement.StreamingElement[ConfigCtrl.numberOfStreamType];
                        recording[0] = streamSettingsConfig.StreamSettings.Recording.First(v => v.id == 1);
                        recording[1] = streamSettingsConfig.StreamSettings.Recording.First(v => v.id == 2);
                        proxy[0] = streamSettingsConfig.StreamSettings.Proxy.First(v => v.id == 1);
                        proxy[1] = streamSettingsConfig.StreamSettings.Proxy.First(v => v.id == 2);
                        streaming[0] = streamSettingsConfig.StreamSettings.Streaming.First(v => v.id == 1);
                        streaming[1] = streamSettingsConfig.StreamSettings.Streaming.First(v => v.id == 2);
                        recording_aspect[0] = streamSettingsConfig.StreamSettings.Recording_Aspect_Std.First(v => v.id == 1);
                        recording_aspect[1] = streamSettingsConfig.StreamSettings.Recording_Aspect_Std.First(v => v.id == 2);
                        proxy_aspect[0] = streamSettingsConfig.StreamSettings.Proxy_Aspect_Std.First(v => v.id == 1);
                        proxy_aspect[1] = streamSettingsConfig.StreamSettings.Proxy_Aspect_Std.First(v => v.id == 2);
                        streaming_aspect[0] = streamSettingsConfig.StreamSettings.Streaming_Aspect_Std.First(v => v.id == 1);
                        streaming_aspect[1] = streamSettingsConfig.StreamSettings.Streaming_Aspect_Std.First(v => v.id == 2);

                        for (int i = 0; i < recording.Length; i++)
                        {
                            // audioRate goes back into audiobps unchanged, while the proxy and
                            // live audiobps values below are written as 1 or 0 from a flag.
                            recording[i].audiobps = info.stream[i].stream169.audioRate;
                            recording[i].bps = info.stream[i].stream169.bitrate_rec;
                            // AV3 is written as 0. GetInfo maps every non-1 value to AV3.
                            recording[i].fileformat = info.stream[i].stream169.fileFormat_rec.Equals(FileFormatType.MP4) ? 1 : 0;
                            recording[i].fps = info.stream[i].stream169.frameRate_rec;
                            recording[i].resolution = info.stream[i].stream169.resolution_rec;
                            // H264 becomes 0 and every other EncodingType becomes 1.
                            recording[i].videoencoding = info.stream[i].stream169.videoEncoding_rec.Equals(EncodingType.H264) ? 0 : 1;
                        }
                        // stream43 values go to the Recording_Aspect_Std entries, mirroring
                        // GetInfo.
                        for (int i = 0; i < recording_aspect.Length; i++)
                        {
                            recording_aspect[i].audiobps = info.stream[i].stream43.audioRate;
                            recording_aspect[i].bps = info.stream[i].stream43.bitrate_rec;
                            recording_aspect[i].fileformat = info.stream[i].stream43.fileFormat_rec.Equals(FileFormatType.MP4) ? 1 : 0;
                            recording_aspect[i].fps = info.stream[i].stream43.frameRate_rec;
                            recording_aspect[i].resolution = info.stream[i].stream43.resolution_rec;
                            recording_aspect[i].videoencoding = info.stream[i].stream43.videoEncoding_rec.Equals(EncodingType.H264) ? 0 : 1;
                        }
                        for (int i = 0; i < proxy.Length; i++)
                        {
                            proxy[i].sw = info.stream[i].stream169.use_proxy ? "ON" : "OFF";
                            // Distribution on is written as 1, the only value GetInfo reads as on,
                            // and off is written as 0.
                            proxy[i].audiobps = info.stream[i].stream169.audioDistribution_proxy ? 1 : 0;
                            proxy[i].bps = info.stream[i].stream169.bitrate_proxy;
                            proxy[i].fileformat = info.stream[i].stream169.fileFormat_proxy.Equals(FileFormatType.MP4) ? 1 : 0;
                            proxy[i].fps = info.stream[i].stream169.frameRate_proxy;
                            proxy[i].resolution = info.stream[i].stream169.resolution_proxy;
                            proxy[i].videoencoding = info.stream[i].stream169.videoEncoding_proxy.Equals(EncodingType.H264) ? 0 : 1;
                        }
                        for (int i = 0; i < proxy_aspect.Length; i++)
                        {
                            proxy_aspect[i].sw = info.stream[i].stream43.use_proxy ? "ON" : "OFF";
                            proxy_aspect[i].audiobps = info.stream[i].stream43.audioDistribution_proxy ? 1 : 0;
                            proxy_aspect[i].bps = info.stream[i].stream43.bitrate_proxy;
                            proxy_aspect[i].fileformat = info.stream[i].stream43.fileFormat_proxy.Equals(FileFormatType.MP4) ? 1 : 0;
                            proxy_aspect[i].fps = info.stream[i].stream43.frameRate_proxy;
                            proxy_aspect[i].resolution = info.stream[i].stream43.resolution_proxy;
                            proxy_aspect[i].videoencoding = info.stream[i].stream43.videoEncoding_proxy.Equals(EncodingType.H264) ? 0 : 1;
                        }
                        // Live streaming writes no file format, matching GetInfo, which reads
                        // none.
                        for (int i = 0; i < streaming.Length; i++)
                        {
                            streaming[i].sw = info.stream[i].stream169.use_live ? "ON" : "OFF";
                            streaming[i].audiobps = info.stream[i].stream169.audioDistribution_live ? 1 : 0;
                            streaming[i].bps = info.stream[i].stream169.bitrate_live;
                            streaming[i].fps = info.stream[i].stream169.frameRate_live;
                            streaming[i].resolution = info.stream[i].stream169.resolution_live;
                            streaming[i].videoencoding = info.stream[i].stream169.videoEncoding_live.Equals(EncodingType.H264) ? 0 : 1;
                        }
                        for (int i = 0; i < streaming_aspect.Length; i++)
                        {
                            streaming_aspect[i].sw = info.stream[i].stream43.use_live ? "ON" : "OFF";
                            streaming_aspect[i].audiobps = info.stream[i].stream43.audioDistribution_live ? 1 : 0;
                            streaming_aspect[i].bps = info.stream[i].stream43.bitrate_live;
                            streaming_aspect[i].fps = info.stream[i].stream43.frameRate_live;
                            streaming_aspect[i].resolution = info.stream[i].stream43.resolution_live;
                            streaming_aspect[i].videoencoding = info.stream[i].stream43.videoEncoding_live.Equals(EncodingType.H264) ? 0 : 1;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            catch (Exception e)
            {
            }
            //SET PreRecTime
            {
                // The pre-record time is written outside any try. An exception here reaches the
                // caller after all earlier sections have already been applied to the config
                // objects.
                lock (recordingSettingsConfig)
                {
                    recordingSettingsConfig.RecordingSettings.PreRec.video = info.PreRecTime;
                }
            }
        }

        /// <summary>
        /// These are resolution strings in width x height form. As a nested class with default
        /// private access, they are reachable only from within ConfigCtrlStream.
        /// </summary>
        class ResolutionRec169
        {
            public const string _1920_1080 = "1920x1080";
            public const string _1280_720 = "1280x720";
            public const string _640_360 = "640x360";
        }

        /// <summary>
        /// This class holds the same two resolution strings as ResolutionLive169 below, kept under
        /// a separate name.
        /// </summary>
        class ResolutionProxy169
        {
            public const string _640_360 = "640x360";
            public const string _432_240 = "432x240";
        }

        class ResolutionLive169
        {
            public const string _640_360 = "640x360";
            public const string _432_240 = "432x240";
        }
    }
}
