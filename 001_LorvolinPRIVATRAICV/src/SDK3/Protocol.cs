using System;
using log4net;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace Lorvolin.PRIVATRA.ICV.SDK3
{
  /// <summary>
  ///　データクラス web方式規定　暗号化・復号化規則ブロック定義クラス.
  /// </summary>
  [Serializable]
  public class CFNRule
  {
    /// <summary>データ要素値の範囲リスト</summary>
    public string Hash = null;

    /// <summary>暗号化・復号化ブロックリスト</summary>
    public Info[] HashBlock = null;
  }

  /// <summary>
  ///　データクラス web方式データ要素値の範囲ブロック定義クラス.
  /// </summary>
  [Serializable]
  public class Info
  {
    /// <summary>
    /// クラス名を取得する
    /// </summary>
    [XmlAttribute]
    public string clsname = null;

    /// <summary>
    ///データ要素値の範囲
    ///</summary>
    public CFN CFN = null;
  };

  /// <summary>
  ///　データクラス web方式データ要素値の範囲定義クラス.
  /// </summary>
  [Serializable]
  public class CFN
  {
    /// <summary>要素選択フォーマットの文字列最大数</summary>
    public const int MAX_LENGTH_FORMAT = 256;

    /// <summary>要素例の文字列最大数</summary>
    public const int MAX_LENGTH_EXAMPLE = 50;

    /// <summary>要素意味説明の文字列最大数</summary>
    public const int MAX_LENGTH_DESCRIPTION = 1024;

    /// <summary>
    /// 必須要素が存在しているかを判断する
    /// </summary>
    [XmlAttribute]
    public string req = null;

    /// <summary>
    /// 要素の値を設定可能とする範囲を判定する際に使用される規定（正規表現）
    /// </summary>
    public string Format = null;

    /// <summary>
    /// 要素選択フォーマットの記述からは読み取れなくなる値や省略文字列
    /// </summary>
    public string Example = null;

    /// <summary>
    /// 要素がとる値の意味
    /// </summary>
    public string Description = null;
  };


  /// <summary>
  ///　データクラス Web方式の各入力値のチェックなどに使われる定数を定義したクラス.
  /// </summary>
  public class WAPConstDefine
  {
    /// <summary>
    /// Web方式 config0.xml の定数
    /// </summary>
    public class FileName
    {
      /// <summary>
      /// logininfo
      /// </summary>
      public const string LoginInfoFileName = "config0.xml";

      /// <summary>
      /// logininfo admin
      /// </summary>
      public const string LoginInfoAdminFileName = "config0a.xml";

      /// <summary>
      /// basicsettings
      /// </summary>
      public const string BasicInformationFileName = "config1.xml";

      /// <summary>
      /// systemsettings
      /// </summary>
      public const string SystemSettingsFileName = "config2.xml";

      /// <summary>
      /// streamsettings
      /// </summary>
      public const string StreamSettingsFileName = "config3.xml";

      /// <summary>
      /// recordingsettings
      /// </summary>
      public const string RecordingSettingsFileName = "config4.xml";

      /// <summary>
      /// timesettings
      /// </summary>
      public const string TimeSettingsFileName = "config5.xml";

      /// <summary>
      /// networksettings
      /// </summary>
      public const string NetworkSettingsFileName = "config6.xml";

      /// <summary>
      /// wirelesssettins
      /// </summary>
      public const string WirelessSettingsFileName = "config7.xml";

      /// <summary>
      /// serversettings
      /// </summary>
      public const string ServerSettingsFileName = "config8.xml";

      /// <summary>
      /// protocolsettings
      /// </summary>
      public const string ProtocolSettingsFileName = "config9.xml";

      /// <summary>
      /// camerasettings
      /// </summary>
      public const string CameraSettingsFileName = "config10.xml";

      /// <summary>
      /// devicesettings
      /// </summary>
      public const string DeviceSettingsFileName = "config30.xml";

      /// <summary>
      /// operatinginformation
      /// </summary>
      public const string OperatingInformationFileName = "config31.xml";

      /// <summary>
      /// ems2settings
      /// </summary>
      public const string UEMS2SettingsFileName = "config40.xml";
    }

    /// <summary>TRUEに対する値</summary>
    public const string VALUE_ON = "ON";

    /// <summary>AUTOに対する値</summary>
    public const string VALUE_AUTO = "AUTO";

    /// <summary>FALSEに対する値</summary>
    public const string VALUE_OFF = "OFF";

    /// <summary>METAに対する値</summary>
    public const string VALUE_META = "META";

    /// <summary>ENABLEに対する値</summary>
    public const string VALUE_ENABLE = "ENABLE";

    /// <summary>DISABLEに対する値</summary>
    public const string VALUE_DISABLE = "DISABLE";

    /// <summary>IPアドレス用の正規表現</summary>
    public const string ipAddressRegex = @"(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)";

    /// <summary>URL用の正規表現</summary>
    public const string urlRegex = @"[\w/:%#\$&\?\(\)~\.=\+\-]+";

    /// <summary>ドメイン用の正規表現^[\w\-]+(\.[\w\-]+)*$</summary>
    public const string domainRegex = @"^[\w\-]+(\.[\w\-]+)*$";
  }


  /// <summary>
  /// ログイン情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class LoginInfoConfig
  {
    /// <summary>
    /// ログイン情報
    /// </summary>
    [XmlElement("LoginInfo")]
    public LoginInfoElement LoginInfo;

    /// <summary>
    /// ログイン情報
    /// </summary>
    public class LoginInfoElement
    {
      /// <summary>
      /// Login
      /// </summary>
      [XmlElement("Login")]
      public LoginElement Login;

      /// <summary>
      /// Login設定
      /// </summary>
      public class LoginElement
      {
        /// <summary>
        /// ts
        /// </summary>
        [XmlAttribute("ts")]
        public string ts;

        /// <summary>
        /// ビデオグラファー
        /// </summary>
        [XmlElement("Officers")]
        public OfficersElement Officers;

        /// <summary>
        /// Fieldリスト
        /// </summary>
        [XmlElement("Field")]
        public FieldElement[] Fields;

        /// <summary>
        /// Officer-Password
        /// </summary>
        [XmlElement("Officer-Password")]
        public string OfficerPassword;

        /// <summary>
        /// ClearPairedSmartphone
        /// </summary>
        [XmlElement("ClearPairedSmartphone")]
        public string ClearPairedSmartphone;

        /// <summary>
        /// ビデオグラファー
        /// </summary>
        public class OfficersElement
        {

          /// <summary>
          /// Officer
          /// </summary>
          [XmlElement("Officer")]
          public OfficerElement Officer;

          /// <summary>
          /// Officer設定
          /// </summary>
          public class OfficerElement
          {
            /// <summary>
            /// id
            /// </summary>
            [XmlAttribute("id")]
            public int id;

            /// <summary>
            /// First Name
            /// </summary>
            [XmlElement("First")]
            public string First;

            /// <summary>
            /// Middle Name
            /// </summary>
            [XmlElement("Middle")]
            public string Middle;

            /// <summary>
            /// Last Name
            /// </summary>
            [XmlElement("Last")]
            public string Last;

            /// <summary>
            /// O-ID
            /// </summary>
            [XmlElement("O-ID")]
            public string OID;
          }
        }

        /// <summary>
        /// Field設定
        /// </summary>
        public class FieldElement
        {
          /// <summary>
          /// id
          /// </summary>
          [XmlAttribute("id")]
          public int id;

          /// <summary>
          /// value
          /// </summary>
          [XmlText]
          public string value;
        }
      }
    }
  }


  /// <summary>
  /// ログイン情報設定画面(Admin).
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class LoginInfoAdminConfig
  {
    /// <summary>
    /// ログイン情報
    /// </summary>
    [XmlElement("LoginInfo")]
    public LoginInfoElement LoginInfo;

    /// <summary>
    /// ログイン情報
    /// </summary>
    public class LoginInfoElement
    {
      /// <summary>
      /// Login
      /// </summary>
      [XmlElement("Login")]
      public LoginElement Login;

      /// <summary>
      /// Login設定
      /// </summary>
      public class LoginElement
      {
        /// <summary>
        /// ts
        /// </summary>
        [XmlAttribute("ts")]
        public string ts;

        /// <summary>
        /// Administrator
        /// </summary>
        [XmlElement("Administrator")]
        public AdministratorElement Administrator;

        /// <summary>
        /// Admin-Fieldリスト
        /// </summary>
        [XmlElement("Admin-Field")]
        public AdminFieldElement[] AdminFields;

        /// <summary>
        /// Admin-Password
        /// </summary>
        [XmlElement("Admin-Password")]
        public string AdminPassword;

        /// <summary>
        /// BE-ID
        /// </summary>
        [XmlElement("BE-ID")]
        public string BEID;

        /// <summary>
        /// BE-Password
        /// </summary>
        [XmlElement("BE-Password")]
        public string BEPassword;

        /// <summary>
        /// BE-AuthMode
        /// </summary>
        [XmlElement("BE-AuthMode")]
        public string BEAuthMode;
        
        /// <summary>
        /// 管理者
        /// </summary>
        public class AdministratorElement
        {
          /// <summary>
          /// Admin
          /// </summary>
          [XmlElement("Admin")]
          public AdminElement Admin;

          /// <summary>
          /// Admin設定
          /// </summary>
          public class AdminElement
          {
            /// <summary>
            /// id
            /// </summary>
            [XmlAttribute("id")]
            public string id;

            /// <summary>
            /// First Name
            /// </summary>
            [XmlElement("First")]
            public string First;

            /// <summary>
            /// Middle Name
            /// </summary>
            [XmlElement("Middle")]
            public string Middle;

            /// <summary>
            /// Last Name
            /// </summary>
            [XmlElement("Last")]
            public string Last;

            /// <summary>
            /// O-ID
            /// </summary>
            [XmlElement("O-ID")]
            public string OID;
          }
        }

        /// <summary>
        /// Admin-Field設定
        /// </summary>
        public class AdminFieldElement
        {
          /// <summary>
          /// id
          /// </summary>
          [XmlAttribute("id")]
          public string id;

          /// <summary>
          /// value
          /// </summary>
          [XmlText]
          public string value;
        }
      }
    }
  }


  /// <summary>
  /// ビデオ制御情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class BasicInformationConfig
  {
    /// <summary>
    /// ビデオ制御基本情報
    /// </summary>
    [XmlElement("BasicInformation")]
    public BasicInformationElement BasicInformation;

    /// <summary>
    /// ビデオ制御基本情報
    /// </summary>
    public class BasicInformationElement
    {
      /// <summary>
      /// Model Name
      /// </summary>
      [XmlElement("ModelName")]
      public string ModelName;

      /// <summary>
      /// Destination
      /// </summary>
      [XmlElement("Destination")]
      public string Destination;

      /// <summary>
      /// Serial Number
      /// </summary>
      [XmlElement("SerialNumber")]
      public string SerialNumber;

      /// <summary>
      /// Version
      /// </summary>
      [XmlElement("Version")]
      public string Version;

      /// <summary>
      /// Micom Version
      /// </summary>
      [XmlElement("MicomVersion")]
      public string MicomVersion;

      /// <summary>
      /// 2台目カメラ
      /// </summary>
      [XmlElement("SecondCamera")]
      public string SecondCamera;
      
      /// <summary>
      /// Battery Status
      /// </summary>
      [XmlElement("BatteryStatus")]
      public string BatteryStatus;

      /// <summary>
      /// SD Card
      /// </summary>
      [XmlElement("SDCard")]
      public SDCardElement SDCard;

      /// <summary>
      /// Number Of Item
      /// </summary>
      [XmlElement("NumberOfItem")]
      public string NumberOfItem;

      /// <summary>
      /// Last Upload Date-Time
      /// </summary>
      [XmlElement("LastUploadDateTime")]
      public string LastUploadDateTime;

      /// <summary>
      /// Wireless-LAN
      /// </summary>
      [XmlElement("Wireless-LAN")]
      public EtherElement WirelessLAN;

      /// <summary>
      /// Wired-LAN
      /// </summary>
      [XmlElement("Wired-LAN")]
      public EtherElement WiredLAN;

      /// <summary>
      /// Bluetooth
      /// </summary>
      [XmlElement("Bluetooth")]
      public BLEDeviceElement Bluetooth;

      /// <summary>
      /// SDカード情報
      /// </summary>
      public class SDCardElement
      {
        /// <summary>
        /// ProductName
        /// </summary>
        [XmlElement("ProductName")]
        public string ProductName;

        /// <summary>
        /// TotalCapacity
        /// </summary>
        [XmlElement("TotalCapacity")]
        public int TotalCapacity;

        /// <summary>
        /// FreeSpace
        /// </summary>
        [XmlElement("FreeSpace")]
        public int FreeSpace;

        /// <summary>
        /// RemainingRecordingTime
        /// </summary>
        [XmlElement("RemainingRecordingTime")]
        public int RemainingRecordingTime;

        /// <summary>
        /// SDStatus
        /// </summary>
        [XmlElement("SDStatus")]
        public int SDStatus;
      }

      /// <summary>
      /// Etherインターフェース
      /// </summary>
      public class EtherElement
      {
        /// <summary>
        /// MACアドレス
        /// </summary>
        [XmlElement("MAC")]
        public string MAC;

        /// <summary>
        /// IPアドレス
        /// </summary>
        [XmlElement("IP")]
        public string IP;
      }

      /// <summary>
      /// BLEインターフェース
      /// </summary>
      public class BLEDeviceElement
      {
        /// <summary>
        /// Addr
        /// </summary>
        [XmlElement("Address")]
        public string Address;

        /// <summary>
        /// Name
        /// </summary>
        [XmlElement("Name")]
        public string Name;

        /// <summary>
        /// LastPairedCTB
        /// </summary>
        [XmlElement("LastPairedCTB")]
        public string LastPairedCTB;
      }
    }
  }


  /// <summary>
  /// システム設定情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class SystemSettingsConfig
  {
    /// <summary>
    /// システム設定情報
    /// </summary>
    [XmlElement("SystemSettings")]
    public SystemSettingsElement SystemSettings;

    /// <summary>
    /// デバイス設定
    /// </summary>
    [XmlElement("DeviceSettings")]
    public DeviceSettingsElement DeviceSettings;

    /// <summary>
    /// デバイス情報
    /// </summary>
    [XmlElement("DeviceInformation")]
    public DeviceInformationElement DeviceInformation;

    /// <summary>
    /// システム設定情報
    /// </summary>
    public class SystemSettingsElement
    {
      /// <summary>
      /// Camera ID
      /// </summary>
      [XmlElement("CameraID")]
      public string CameraID;

      /// <summary>
      /// Time Adjustment Method
      /// </summary>
      [XmlElement("TimeAdjustMethod")]
      public string TimeAdjustMethod;

      /// <summary>
      /// 2台持ち設定値
      /// </summary>
      [XmlElement("Shared")]
      public string Shared;

      /// <summary>
      /// Upload Mode
      /// </summary>
      [XmlElement("UploadMode")]
      public string UploadMode;

      /// <summary>
      /// ステーション2モードの指定
      /// </summary>
      [XmlElement("ForceStation2Mode")]
      public ForceStation2ModeElement ForceStation2Mode;

      /// <summary>
      /// 表示灯
      /// </summary>
      [XmlElement("Indicator")]
      public IndicatorElement Indicator;

      /// <summary>
      /// Field Definition Data(0-2)
      /// </summary>
      [XmlElement("FieldDefinition")]
      public FieldDefinitionElement[] FieldDefinitions;

      /// <summary>
      /// ステーション2モードの指定
      /// </summary>
      public class ForceStation2ModeElement
      {
        /// <summary>
        /// SW
        /// </summary>
        [XmlAttribute("sw")]
        public string sw;
      }

      /// <summary>
      /// 表示灯
      /// </summary>
      public class IndicatorElement
      {
        /// <summary>
        /// Vibrator Interval While Recording
        /// </summary>
        [XmlElement("VibratorIntervalWhileRecording")]
        public int VibIntWhileRec;

        /// <summary>
        /// Indicator Brightness
        /// </summary>
        [XmlElement("IndicatorBrightness")]
        public string IndicatorBrightness;

        /// <summary>
        /// Led
        /// </summary>
        [XmlAttribute("led")]
        public string led;

        /// <summary>
        /// Vibrator
        /// </summary>
        [XmlAttribute("vibrator")]
        public string vibrator;

        /// <summary>
        /// Beep
        /// </summary>
        [XmlAttribute("beep")]
        public string beep;

        /// <summary>
        /// Default
        /// </summary>
        [XmlAttribute("default")]
        public string defaultVal;
      }

      /// <summary>
      /// 付加情報フィールド定義情報
      /// </summary>
      public class FieldDefinitionElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// Field 1 Name
        /// </summary>
        [XmlElement("FieldName")]
        public string FieldName;

        /// <summary>
        /// Field 1 State
        /// </summary>
        [XmlElement("FieldState")]
        public string FieldState;

        /// <summary>
        /// Field Default Status
        /// </summary>
        [XmlElement("FieldDefault")]
        public string FieldDefault;
      }
    }

    /// <summary>
    /// デバイス設定
    /// </summary>
    public class DeviceSettingsElement
    {
      /// <summary>
      /// GPS設定
      /// </summary>
      [XmlElement("GPS")]
      public GPSElement GPS;

      /// <summary>
      /// SDカード設定
      /// </summary>
      [XmlElement("SDCard")]
      public SDCardElement SDCard;

      /// <summary>
      /// GPS（本体）
      /// </summary>
      public class GPSElement
      {
        /// <summary>
        /// スイッチ
        /// </summary>
        [XmlAttribute("sw")]
        public string sw;

        /// <summary>
        /// 更新周期
        /// </summary>
        [XmlElement("G-Period")]
        public int GPeriod;
      }

      /// <summary>
      /// SDカード設定
      /// </summary>
      public class SDCardElement
      {
        /// <summary>
        /// 総記録可能時間(min)
        /// </summary>
        [XmlElement("TotalWritable")]
        public int TotalWritable;
      }

      /// <summary>
      /// 電池容量
      /// </summary>
      public class BatteryElement
      {
        /// <summary>
        /// 警告レベル指示(LED)
        /// </summary>
        [XmlElement("LEDWarningLevel")]
        public LEDWarningLevelElement LEDWarningLevel;

        /// <summary>
        /// Warning levels for the LED, read from the "red" and "orange" attributes of the
        /// LEDWarningLevel element. Both are int fields, so if an attribute is missing its field
        /// stays at 0, and a value that is not a whole number makes XmlSerializer fail to read the
        /// whole document. Nothing in this class relates the two levels to each other or limits
        /// their range.
        /// </summary>
        public class LEDWarningLevelElement
        {

          /// <summary>
          /// 赤
          /// </summary>
          [XmlAttribute("red")]
          public int red;

          /// <summary>
          /// 橙
          /// </summary>
          [XmlAttribute("orange")]
          public int orange;

        }
      }
    }

    /// <summary>
    /// デバイス情報
    /// </summary>
    public class DeviceInformationElement
    {
      /// <summary>
      /// S-Unit
      /// </summary>
      [XmlElement("S-Unit")]
      public string SUnit;
    }
  }


  /// <summary>
  /// 画像設定情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class StreamSettingsConfig
  {
    /// <summary>
    /// 画像設定情報
    /// </summary>
    [XmlElement("StreamSettings")]
    public StreamSettingsElement StreamSettings;

    /// <summary>
    /// 画像設定情報
    /// </summary>
    public class StreamSettingsElement
    {
      /// <summary>
      /// カメラ
      /// </summary>
      [XmlElement("CameraIn")]
      public CameraInElement[] CameraIn;

      /// <summary>
      /// アスペクト比
      /// </summary>
      [XmlElement("Aspect")]
      public AspectElement[] Aspect;

      /// <summary>
      /// 画像のみ（記録／ストリーミング共通設定）
      /// </summary>
      [XmlElement("Recording")]
      public RecordingElement[] Recording;

      /// <summary>
      /// Proxy画質
      /// </summary>
      [XmlElement("Proxy")]
      public ProxyElement[] Proxy;

      /// <summary>
      /// Wi-fiストリーミング
      /// </summary>
      [XmlElement("Streaming")]
      public StreamingElement[] Streaming;

      /// <summary>
      /// 画像のみ（記録／ストリーミング共通設定）
      /// </summary>
      [XmlElement("Recording_Aspect_Std")]
      public RecordingElement[] Recording_Aspect_Std;

      /// <summary>
      /// Proxy画質
      /// </summary>
      [XmlElement("Proxy_Aspect_Std")]
      public ProxyElement[] Proxy_Aspect_Std;

      /// <summary>
      /// Wi-fiストリーミング
      /// </summary>
      [XmlElement("Streaming_Aspect_Std")]
      public StreamingElement[] Streaming_Aspect_Std;

      /// <summary>
      /// 映像情報
      /// </summary>
      [XmlElement("OSD")]
      public OSDElement[] OSD;

      /// <summary>
      /// Digital signature
      /// </summary>
      [XmlElement("DigitalSignature")]
      public string DigitalSignature;

      /// <summary>
      /// Personal information restriction
      /// </summary>
      [XmlElement("Scramble")]
      public ScrambleElement Scramble;

      /// <summary>
      /// カメラ
      /// </summary>
      public class CameraInElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// Cam-AudioIn
        /// </summary>
        [XmlElement("Cam-AudioIn")]
        public CamAudioInElement CamAudioIn;

        /// <summary>
        /// Cam-AudioIn
        /// </summary>
        public class CamAudioInElement
        {
          /// <summary>
          /// SW
          /// </summary>
          [XmlAttribute("sw")]
          public string sw;
        }
      }

      /// <summary>
      /// アスペクト比
      /// </summary>
      public class AspectElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// value
        /// </summary>
        [XmlText]
        public int value;
      }

      /// <summary>
      /// 画像のみ（記録／ストリーミング共通設定）
      /// </summary>
      public class RecordingElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// resolution
        /// </summary>
        [XmlAttribute("resolution")]
        public string resolution;

        /// <summary>
        /// bps
        /// </summary>
        [XmlAttribute("bps")]
        public int bps;

        /// <summary>
        /// fps
        /// </summary>
        [XmlAttribute("fps")]
        public int fps;

        /// <summary>
        /// audio-bps
        /// </summary>
        [XmlAttribute("audio-bps")]
        public int audiobps;

        /// <summary>
        /// VideoEncoding
        /// </summary>
        [XmlAttribute("VideoEncoding")]
        public int videoencoding;

        /// <summary>
        /// FileFormat
        /// </summary>
        [XmlAttribute("FileFormat")]
        public int fileformat;
      }

      /// <summary>
      /// Proxy画質
      /// </summary>
      public class ProxyElement
      {
        /// <summary>
        /// sw
        /// </summary>
        [XmlAttribute("sw")]
        public string sw;

        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// resolution
        /// </summary>
        [XmlAttribute("resolution")]
        public string resolution;

        /// <summary>
        /// bps
        /// </summary>
        [XmlAttribute("bps")]
        public int bps;

        /// <summary>
        /// fps
        /// </summary>
        [XmlAttribute("fps")]
        public int fps;

        /// <summary>
        /// audio-bps
        /// </summary>
        [XmlAttribute("audio-bps")]
        public int audiobps;

        /// <summary>
        /// VideoEncoding
        /// </summary>
        [XmlAttribute("VideoEncoding")]
        public int videoencoding;

        /// <summary>
        /// FileFormat
        /// </summary>
        [XmlAttribute("FileFormat")]
        public int fileformat;
      }

      /// <summary>
      /// Wi-fiストリーミング
      /// </summary>
      public class StreamingElement
      {
        /// <summary>
        /// sw
        /// </summary>
        [XmlAttribute("sw")]
        public string sw;

        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// resolution
        /// </summary>
        [XmlAttribute("resolution")]
        public string resolution;

        /// <summary>
        /// bps
        /// </summary>
        [XmlAttribute("bps")]
        public int bps;

        /// <summary>
        /// fps
        /// </summary>
        [XmlAttribute("fps")]
        public int fps;

        /// <summary>
        /// audio-bps
        /// </summary>
        [XmlAttribute("audio-bps")]
        public int audiobps;

        /// <summary>
        /// VideoEncoding
        /// </summary>
        [XmlAttribute("VideoEncoding")]
        public int videoencoding;
      }

      /// <summary>
      /// 映像情報
      /// </summary>
      public class OSDElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// date
        /// </summary>
        [XmlAttribute("date")]
        public string date;

        /// <summary>
        /// OptionOSD
        /// </summary>
        [XmlAttribute("OptionOSD")]
        public string OptionOSD;

        /// <summary>
        /// pos
        /// </summary>
        [XmlAttribute("pos")]
        public string pos;

        /// <summary>
        /// OptionOSD1
        /// </summary>
        [XmlElement("OptionOSD")]
        public OptionOSDElement[] OptionOSDs;

        /// <summary>
        /// Separator
        /// </summary>
        [XmlElement("Separator")]
        public SeparatorElement Separator;

        /// <summary>
        /// OptionOSD1
        /// </summary>
        public class OptionOSDElement
        {
          /// <summary>
          /// id
          /// </summary>
          [XmlAttribute("id")]
          public int id;

          /// <summary>
          /// item
          /// </summary>
          [XmlAttribute("item")]
          public string item;

          /// <summary>
          /// len
          /// </summary>
          [XmlAttribute("len")]
          public int len;
        
        }

        /// <summary>
        /// セパレータ
        /// </summary>
        public class SeparatorElement
        {
          /// <summary>
          /// mark
          /// </summary>
          [XmlAttribute("mark")]
          public string mark;
        }
      }

      /// <summary>
      /// Personal information restriction
      /// </summary>
      public class ScrambleElement
      {
        /// <summary>
        /// rec
        /// </summary>
        [XmlAttribute("rec")]
        public string rec;

        /// <summary>
        /// live
        /// </summary>
        [XmlAttribute("live")]
        public string live;

        /// <summary>
        /// audio
        /// </summary>
        [XmlAttribute("audio")]
        public string audio;
      }
    }
  }


  /// <summary>
  /// 記録設定情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class RecordingSettingsConfig
  {
    /// <summary>
    /// 記録設定情報
    /// </summary>
    [XmlElement("RecordingSettings")]
    public RecordingSettingsElement RecordingSettings;

    /// <summary>
    /// 記録設定情報
    /// </summary>
    public class RecordingSettingsElement
    {
      /// <summary>
      /// レックモード
      /// </summary>
      [XmlElement("RecordingMode")]
      public string RecordingMode;

      /// <summary>
      /// 記録継続時間
      /// </summary>
      [XmlElement("RecContinueTime")]
      public string RecContinueTime;

      /// <summary>
      /// プリレック
      /// </summary>
      [XmlElement("PreRec")]
      public PreRecElement PreRec;

      /// <summary>
      /// ポストレック
      /// </summary>
      [XmlElement("PostRec")]
      public PostRecElement PostRec;

      /// <summary>
      /// 記録開始ボタン押下時のレック時間
      /// </summary>
      [XmlElement("RecPressingTime")]
      public RecPressingTimeElement RecPressingTime;

      /// <summary>
      /// 記録ボタン自動無効化
      /// </summary>
      [XmlElement("RecButtonAutoDisable")]
      public RecButtonAutoDisableElement RecButtonAutoDisable;

      /// <summary>
      /// レック時事件分類機能
      /// </summary>
      [XmlElement("Classify")]
      public ClassifyElement Classify;

      /// <summary>
      /// ミュート
      /// </summary>
      [XmlElement("Mute")]
      public MuteElement Mute;

      /// <summary>
      /// StartRecording
      /// </summary>
      [XmlElement("StartRecording")]
      public StartRecordingElement StartRecording;

      /// <summary>
      /// Audio Gain
      /// </summary>
      [XmlElement("AudioGain")]
      public string AudioGain;

      /// <summary>
      /// Noise Filter
      /// </summary>
      [XmlElement("NoiseFilter")]
      public NoiseFilterElement NoiseFilter;

      /// <summary>
      /// プリレック
      /// </summary>
      public class PreRecElement
      {
        /// <summary>
        /// video
        /// </summary>
        [XmlAttribute("video")]
        public int video;

        /// <summary>
        /// audio
        /// </summary>
        [XmlAttribute("audio")]
        public int audio;
      }

      /// <summary>
      /// ポストレック
      /// </summary>
      public class PostRecElement
      {
        /// <summary>
        /// video
        /// </summary>
        [XmlAttribute("video")]
        public int video;

        /// <summary>
        /// audio
        /// </summary>
        [XmlAttribute("audio")]
        public int audio;
      }

      /// <summary>
      /// レック押下時間
      /// </summary>
      public class RecPressingTimeElement
      {
        /// <summary>
        /// レックボタン押下時間
        /// </summary>
        [XmlAttribute("button")]
        public string button;

        /// <summary>
        /// レック開始押下時間
        /// </summary>
        [XmlAttribute("start")]
        public int start;

        /// <summary>
        /// レック停止押下時間
        /// </summary>
        [XmlAttribute("stop")]
        public int stop;
      }

      /// <summary>
      /// 記録ボタン自動無効化
      /// </summary>
      public class RecButtonAutoDisableElement
      {
        /// <summary>
        /// スイッチ
        /// </summary>
        [XmlAttribute("sw")]
        public string sw;
      }

      /// <summary>
      /// レック時事件分類機能
      /// </summary>
      public class ClassifyElement
      {
        /// <summary>
        /// スイッチ
        /// </summary>
        [XmlAttribute("default")]
        public string Default;

        /// <summary>
        /// ClassifySwitch
        /// </summary>
        [XmlElement("ClassifySwitch")]
        public ClassifySwitchElement[] ClassifySwitch;

        /// <summary>
        /// ClassifySwitch
        /// </summary>
        public class ClassifySwitchElement
        {
          /// <summary>
          /// id
          /// </summary>
          [XmlAttribute("id")]
          public int id;

          /// <summary>
          /// value
          /// </summary>
          [XmlText]
          public string value;
        }
      }

      /// <summary>
      /// ミュート
      /// </summary>
      public class MuteElement
      {
        /// <summary>
        /// スイッチ
        /// </summary>
        [XmlAttribute("button")]
        public string button;

        /// <summary>
        /// デフォルト値
        /// </summary>
        [XmlAttribute("default")]
        public string Default;
      }

      /// <summary>
      /// StartRecording
      /// </summary>
      public class StartRecordingElement
      {
        /// <summary>
        /// PowerDisconnection
        /// </summary>
        [XmlElement("PowerDisconnection")]
        public string PowerDisconnection;

        /// <summary>
        /// SimulRec
        /// </summary>
        [XmlElement("SimulRec")]
        public SimulRecElement SimulRec;

        /// <summary>
        /// SimulRec
        /// </summary>
        public class SimulRecElement
        {
          /// <summary>
          /// waitresp_timer
          /// </summary>
          [XmlAttribute("waitresp_timer")]
          public int waitresp_timer;

          /// <summary>
          /// waitregon_timer
          /// </summary>
          [XmlAttribute("waitregon_timer")]
          public int waitregon_timer;

          /// <summary>
          /// Resned_Timer
          /// </summary>
          [XmlAttribute("Resned_Timer")]
          public int resned_timer;

          /// <summary>
          /// value
          /// </summary>
          [XmlText]
          public string value;
        }
      }

      /// <summary>
      /// Noise Filter
      /// </summary>
      public class NoiseFilterElement
      {
        /// <summary>
        /// AudioWindFilter
        /// </summary>
        [XmlElement("AudioWindFilter")]
        public AudioWindFilterElement AudioWindFilter;

        /// <summary>
        /// AudioWindFilter
        /// </summary>
        public class AudioWindFilterElement
        {
          /// <summary>
          /// Cut-off-Frequency
          /// </summary>
          [XmlAttribute("Cut-off-Frequency")]
          public int CutOffFrequency;

          /// <summary>
          /// value
          /// </summary>
          [XmlText]
          public string value;
        }
      }
    }
  }


  /// <summary>
  /// 時刻設定情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class TimeSettingsConfig
  {
    /// <summary>
    /// Time Settings
    /// </summary>
    [XmlElement("TimeSettings")]
    public TimeSettingsElement TimeSettings;

    /// <summary>
    /// Time Settings
    /// </summary>
    public class TimeSettingsElement
    {
      /// <summary>
      /// TimeZone
      /// </summary>
      [XmlElement("TimeZone")]
      public TimeZoneElement TimeZone;

      /// <summary>
      /// Style
      /// </summary>
      [XmlElement("Style")]
      public StyleElement Style;

      /// <summary>
      /// TimeZone
      /// </summary>
      public class TimeZoneElement
      {
        /// <summary>
        /// ShortName
        /// </summary>
        [XmlElement("ShortName")]
        public string ShortName;

        /// <summary>
        /// LongName
        /// </summary>
        [XmlElement("LongName")]
        public string LongName;

        /// <summary>
        /// Rule
        /// </summary>
        [XmlElement("Rule")]
        public string Rule;
      }

      /// <summary>
      /// Style
      /// </summary>
      public class StyleElement
      {
        /// <summary>
        /// Type
        /// </summary>
        [XmlAttribute("type")]
        public string type;

        /// <summary>
        /// Value
        /// </summary>
        [XmlText]
        public string value;
      }
    }
  }


  /// <summary>
  /// 通信設定情報設定画面.
  /// </summary>
  [XmlRoot(ElementName = "WCAM", Namespace = "")]
  public class NetworkSettingsConfig
  {
    /// <summary>
    /// 通信設定情報
    /// </summary>
    [XmlElement("NetworkSettings")]
    public NetworkSettingsElement NetworkSettings;

    /// <summary>
    /// 通信設定情報
    /// </summary>
    public class NetworkSettingsElement
    {
      /// <summary>
      /// WlanModeSwitch
      /// </summary>
      [XmlElement("WlanModeSwitch")]
      public WlanModeSwitchElement WlanModeSwitch;

      /// <summary>
      /// Wireless-LAN
      /// </summary>
      [XmlElement("Wireless-LAN")]
      public EtherLANElement[] WirelessLAN;

      /// <summary>
      /// AP-LAN
      /// </summary>
      [XmlElement("AP-LAN")]
      public APLANElement APLAN;

      /// <summary>
      /// Wired-LAN
      /// </summary>
      [XmlElement("Wired-LAN")]
      public EtherLANElement[] WiredLAN;

      /// <summary>
      /// WlanModeSwitch
      /// </summary>
      public class WlanModeSwitchElement
      {
        /// <summary>
        /// ST3
        /// </summary>
        [XmlAttribute("ST3")]
        public string ST3;

        /// <summary>
        /// ST2
        /// </summary>
        [XmlAttribute("ST2")]
        public string ST2;

        /// <summary>
        /// ST1
        /// </summary>
        [XmlAttribute("ST1")]
        public string ST1;

        /// <summary>
        /// AP
        /// </summary>
        [XmlAttribute("AP")]
        public string AP;

        /// <summary>
        /// OFF
        /// </summary>
        [XmlAttribute("OFF")]
        public string OFF;

        /// <summary>
        /// Default
        /// </summary>
        [XmlAttribute("default")]
        public string defaultValue;
      }

      /// <summary>
      /// Etherインターフェース
      /// </summary>
      public class EtherLANElement
      {
        /// <summary>
        /// id
        /// </summary>
        [XmlAttribute("id")]
        public int id;

        /// <summary>
        /// mode
        /// </summary>
        [XmlAttribute("mode")]
        public string mode;

        /// <summary>
        /// static
        /// </summary>
        [XmlElement("Static")]
        public StaticElement Static;
      }

      /// <summary>
      /// APモードでの通信設定
      /// </summary>
      public class APLANElement
      {
        /// <summary>
        /// mode
        /// </summary>
        [XmlAttribute("mode")]
        public string mode;

        /// <summary>
        /// DHCP
        /// </summary>
        [XmlElement("DHCP")]
        public DHCPElement DHCP;

        /// <summary>
        /// static
        /// </summary>
        [XmlElement("Static")]
        public StaticElement Static;

        /// <summary>
        /// DHCP
        /// </summary>
        public class DHCPElement
        {
          /// <summary>
          /// selected
          /// </summary>
          [XmlAttribute("selected")]
          public string selected;

          /// <summary>
          /// DHCP-ADDR
          /// </summary>
          [XmlElement("Addr")]
          public DHCPAddrElement[] Addr;

          /// <summary>
          /// Etherインターフェース
          /// </summary>
          public class DHCPAddrElement : AddrElement
          {
            /// <summary>
            /// id
            /// </summary>
            [XmlAttribute("id")]
            public int id;
          }
        }
      }

      /// <summary>
      /// static
      /// </summary>
      public class StaticElement
      {
        /// <summary>
        /// static-Addrdr
        /// </summary>
        [XmlElement("Addr")]
        public AddrElement Addr;
      }

      /// <summary>
      /// Addr
      /// </summary>
      public class AddrElement
      {
        /// <summary>
        /// IP
        /// </summary>
        [XmlElement("IP")]
        public string IP;

        /// <summary>
        /// Mask
        /// </summary>
        [XmlElement("Mask")]
        public string Mask;

        /// <summary>
        /// GW
        /// </summary>
        [XmlElement("GW")]
        public string GW;
      }
    }
  }
}
