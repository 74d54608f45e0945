/*
 * Converts recording settings between the stored recording and stream config objects and a
 * RecordingInfo model. GetInfo maps stored strings for the recording mode, continue time, audio
 * gain and wind filter into enum and numeric values. It takes the current main bitrate and proxy
 * switch from whichever stream list the aspect setting selects. SetInfo writes the recording
 * values back as the same strings and leaves stream settings unchanged. Unknown stored strings
 * fall to defaults on read, so a round trip can rewrite them; for example, an unknown continue
 * time reads as Continue and is stored as "CONTINUE".
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
  internal class ConfigCtrlRecording {
    protected int classifyMaxCount;

    public RecordingInfo GetInfo(ref RecordingSettingsConfig recordingSettingsConfig, ref StreamSettingsConfig streamSettingsConfig) {
      RecordingInfo info = new RecordingInfo();

      lock (recordingSettingsConfig) {
        // Only "ContStop" in exact case means continuous; any other mode string reads as Event.
        info.rec.RecordingMode = (recordingSettingsConfig.RecordingSettings.RecordingMode == RecMode.CONTSTOP) ? BWCRecMode.Continuous : BWCRecMode.Event;

        switch (recordingSettingsConfig.RecordingSettings.RecContinueTime) {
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

        info.rec.PreRecTimeVideo = recordingSettingsConfig.RecordingSettings.PreRec.video;
        info.rec.PreRecTimeAudio = recordingSettingsConfig.RecordingSettings.PreRec.audio;
        info.rec.PostRecTimeVideo = recordingSettingsConfig.RecordingSettings.PostRec.video;
        info.rec.PostRecTimeAudio = recordingSettingsConfig.RecordingSettings.PostRec.audio;

        info.startRecording.IsPowerDisconnection = (recordingSettingsConfig.RecordingSettings.StartRecording.PowerDisconnection == "ON") ? true : false;

        // A missing gain is written back into the stored config as "MID" before it is read, so
        // this read changes the config.
        if (recordingSettingsConfig.RecordingSettings.AudioGain == null)
        {
          recordingSettingsConfig.RecordingSettings.AudioGain = "MID";
        }
        // Gain is matched without regard to case through ToUpper. Text other than LOW, MID or HIGH
        // leaves info.rec.AudioGain at RecordingInfo's starting value.
        if (recordingSettingsConfig.RecordingSettings.AudioGain.ToUpper() == "LOW") {
          info.rec.AudioGain = AudioGainType.Low;
        }
        else if (recordingSettingsConfig.RecordingSettings.AudioGain.ToUpper() == "MID") {
          info.rec.AudioGain = AudioGainType.Mid;
        }
        else if (recordingSettingsConfig.RecordingSettings.AudioGain.ToUpper() == "HIGH") {
          info.rec.AudioGain = AudioGainType.High;
        }
        // A wind filter set to "OFF" in any case is reported as cutoff 0, which SetInfo treats as
        // the off signal; any other value reports the stored frequency.
        if (recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.value.ToUpper() == "OFF") {
          info.rec.NoiseCutFrequency = 0;
        }
        else {
          info.rec.NoiseCutFrequency = recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.CutOffFrequency;
        }
      }

      lock (streamSettingsConfig) {
        // The first aspect entry picks the stream lists: value 0 uses Recording and Proxy, and
        // anything else uses the _Aspect_Std lists. Only the first entry of each list is read.
        if (streamSettingsConfig.StreamSettings.Aspect[0].value == 0) {
          info.rec.CurrentMainRecordingBitrate = streamSettingsConfig.StreamSettings.Recording[0].bps;
          info.rec.CurrentProxyRecordingSwitch = streamSettingsConfig.StreamSettings.Proxy[0].sw == "ON";
        }
        else {
          info.rec.CurrentMainRecordingBitrate = streamSettingsConfig.StreamSettings.Recording_Aspect_Std[0].bps;
          info.rec.CurrentProxyRecordingSwitch = streamSettingsConfig.StreamSettings.Proxy_Aspect_Std[0].sw == "ON";
        }

      }

      return info;
    }

    /// <summary>
    /// Writes only the recording settings; the bitrate and proxy switch that GetInfo took from the
    /// stream config are not stored.
    /// </summary>
    public void SetInfo(ref RecordingSettingsConfig recordingSettingsConfig, RecordingInfo info) {
      lock (recordingSettingsConfig) {
        if (info.rec.RecordingMode == BWCRecMode.Continuous) {
          recordingSettingsConfig.RecordingSettings.RecordingMode = RecMode.CONTSTOP;
        }
        else {
          recordingSettingsConfig.RecordingSettings.RecordingMode = RecMode.EVENT;
        }

        // Any continue time outside the four listed values, including Continue, is stored as
        // "CONTINUE".
        switch (info.rec.RecContinueTime) {
          case RecContinueTime._10:
            recordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._10;
            break;
          case RecContinueTime._15:
            recordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._15;
            break;
          case RecContinueTime._30:
            recordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._30;
            break;
          case RecContinueTime._60:
            recordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue._60;
            break;
          default:
            recordingSettingsConfig.RecordingSettings.RecContinueTime = RecContinue.CONTINUTE;
            break;
        }

        recordingSettingsConfig.RecordingSettings.PreRec.video = info.rec.PreRecTimeVideo;
        recordingSettingsConfig.RecordingSettings.PreRec.audio = info.rec.PreRecTimeAudio;
        recordingSettingsConfig.RecordingSettings.PostRec.video = info.rec.PostRecTimeVideo;
        recordingSettingsConfig.RecordingSettings.PostRec.audio = info.rec.PostRecTimeAudio;

        recordingSettingsConfig.RecordingSettings.StartRecording.PowerDisconnection = info.startRecording.IsPowerDisconnection ? "ON" : "OFF";

        // Any gain outside the three named values is stored as "LOW", whereas the read side
        // defaults a missing gain to "MID".
        switch (info.rec.AudioGain) {
          case AudioGainType.Low:
            recordingSettingsConfig.RecordingSettings.AudioGain = "LOW";
            break;
          case AudioGainType.Mid:
            recordingSettingsConfig.RecordingSettings.AudioGain = "MID";
            break;
          case AudioGainType.High:
            recordingSettingsConfig.RecordingSettings.AudioGain = "HIGH";
            break;
          default:
            recordingSettingsConfig.RecordingSettings.AudioGain = "LOW";
            break;
        }

        // A cutoff of 0 means the filter is off, and 300 is stored as the frequency. A stored OFF
        // filter therefore reads back as 0 whatever its frequency, while a nonzero value such as
        // 200 stores "ON" with 200.
        if (0 == info.rec.NoiseCutFrequency) {
          recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.value = "OFF";
          recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.CutOffFrequency = 300;
        }
        else {
          recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.value = "ON";
          recordingSettingsConfig.RecordingSettings.NoiseFilter.AudioWindFilter.CutOffFrequency = info.rec.NoiseCutFrequency;
        }
      }
    }

    private class ClassifyDefault {
      public const string DEFAULT_NONE = "NONE";
      public const string DEFAULT_UNCLASSIFIED = "UNCLASSIFIED";
    };

    private class Resolution {
      public const string _1280_720 = "1280x720";
      public const string _640_360 = "640x360";
      public const string _432_240 = "432x240";
      public const string _320_240 = "320x240";
    };

    /// <summary>
    /// Stored recording mode strings; GetInfo compares against them case-sensitively.
    /// </summary>
    private class RecMode {
      public const string EVENT = "Event";
      public const string CONTSTOP = "ContStop";
    };

    /// <summary>
    /// Stored continue-time strings; CONTINUTE holds "CONTINUE" and is the fallback used in
    /// SetInfo.
    /// </summary>
    private class RecContinue {
      public const string CONTINUTE = "CONTINUE";
      public const string _10 = "10";
      public const string _15 = "15";
      public const string _30 = "30";
      public const string _60 = "60";
    };

    /// <summary>
    /// Holds a default tag string that starts empty rather than null.
    /// </summary>
    public class DefaultClassifyTag {
      public string DefaultTag {
        get {
          return this.defaultTag;
        }
        set {
          this.defaultTag = value;
        }
      }
      private string defaultTag = string.Empty;
    }
  }
}
