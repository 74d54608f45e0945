/*
 * Describes a device configuration as a tree of data classes nested inside one container class. It
 * covers device identity and counters, camera image settings, clock and time zone, wireless and
 * wired networking, stream encodings, recording, indicators and buttons, administrator logins and
 * officer records. The classes only store values: most wrap a private field in a get/set property,
 * others expose public fields, and the [DataMember] mark on each field is what data-contract
 * serialization reads, so the serialized member name is the field name, not the property name.
 * Nested objects and lists come from field initializers, which run when code constructs an object;
 * data-contract deserialization of a [DataContract] class skips them, so a deserialized tree holds
 * only what the payload carried. The only logic is the null-to-empty setters in DateTimeInfo and
 * the channel table seeded by the NetworkSPInfo constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// Declares no fields, properties or methods of its own; it only groups the nested classes, so
    /// code names them as WAPConfig.BasicInfo, WAPConfig.NetworkBEInfo and so on.
    /// </summary>
    [DataContract]
    public class WAPConfig
    {
        /// <summary>
        /// One named entry with an int id, a FiveFieldsAttribute state and a default text. The
        /// properties pass values straight through, so negative ids, duplicate ids across entries
        /// and null names are all accepted and nothing here checks them.
        /// </summary>
        [DataContract]
        public class FiveFieldsInfo
        {
            [DataMember]
            private int id = 0;
            [DataMember]
            private string fieldName = null;
            /// <summary>
            /// No initializer, so a new entry's state is the enum's zero value until set.
            /// </summary>
            [DataMember]
            private FiveFieldsAttribute fieldState;
            [DataMember]
            private string fieldDefault = null;

            public int Id
            {
                get { return id; }
                set { id = value; }
            }

            public string FieldName
            {
                get { return fieldName; }
                set { fieldName = value; }
            }

            public FiveFieldsAttribute FieldState
            {
                get { return fieldState; }
                set { fieldState = value; }
            }

            public string FieldDefault
            {
                get { return fieldDefault; }
                set { fieldDefault = value; }
            }
        }

        /// <summary>
        /// Describes one device: identity and version strings, network addresses, storage figures,
        /// SD card status, and run-time counters in three groups prefixed cpu_, com_ and bat_.
        /// Dates, versions and addresses are kept as raw text with no parsing or format check here,
        /// so any format rule for them lies outside this class.
        /// </summary>
        [DataContract]
        public class BasicInfo
        {
            [DataMember]
            private string modelName = null;
            [DataMember]
            private string destination = null;
            [DataMember]
            private string serialNumber = null;
            [DataMember]
            private string version = null;
            [DataMember]
            private string micomVersion = null;
            [DataMember]
            private string secondCamera = null;
            [DataMember]
            private string batteryStatus = null;
            /// <summary>
            /// numberOfItem is held as a string, not an int, so code that counts with it must parse
            /// it and handle null, which is the value on a new instance.
            /// </summary>
            [DataMember]
            private string numberOfItem = null;
            [DataMember]
            private string lastUploadDateTime = null;
            [DataMember]
            private string mac = null;
            [DataMember]
            private string ip = null;
            [DataMember]
            private string macWired = null;
            [DataMember]
            private string ipWired = null;
            [DataMember]
            private string addressBLE = null;
            [DataMember]
            private string nameBLE = null;
            [DataMember]
            private string lastCTB = null;
            [DataMember]
            private string productName = null;
            /// <summary>
            /// These three storage ints start at 0 and carry no unit or relation here; for example,
            /// a FreeSpace larger than TotalCapacity is stored as given.
            /// </summary>
            [DataMember]
            private int totalCapacity = 0;
            [DataMember]
            private int freeSpace = 0;
            [DataMember]
            private int remainingRecordingTime = 0;
            [DataMember]
            private SDStatus sdStatus;
            /// <summary>
            /// The com_ fields that follow repeat this cpu_ set of four, and the four bat_ fields
            /// come after them. None has an initializer, so each starts at 0. Their properties
            /// further down use upper-case names such as CPU_OpeHour, while the serialized names
            /// keep these lower-case field spellings.
            /// </summary>
            [DataMember]
            private int cpu_OpeHour;
            [DataMember]
            private int cpu_ContPowerHour;
            [DataMember]
            private int cpu_PowerHour;
            [DataMember]
            private int cpu_PowerCycle;
            [DataMember]
            private int com_OpeHour;
            [DataMember]
            private int com_ContPowerHour;
            [DataMember]
            private int com_PowerHour;
            [DataMember]
            private int com_PowerCycle;
            [DataMember]
            private int bat_SOH;
            [DataMember]
            private int bat_AveCurrent;
            [DataMember]
            private int bat_Cycle;
            [DataMember]
            private int bat_Temp;
            /// <summary>
            /// isUEMS1 is a public field marked [DataMember], so it is serialized. isUEMS2 below
            /// has no mark and never reaches the payload: after deserialization it is false
            /// whatever the sender held, because the skipped initializer and the bool default both
            /// give false.
            /// </summary>
            [DataMember]
            public bool isUEMS1;
            public bool isUEMS2 = false;

            public string ModelName
            {
                get { return modelName; }
                set { modelName = value; }
            }
            public string Destination
            {
                get { return destination; }
                set { destination = value; }
            }
            public string SerialNumber
            {
                get { return serialNumber; }
                set { serialNumber = value; }
            }
            public string Version
            {
                get { return version; }
                set { version = value; }
            }
            public string MicomVersion
            {
                get { return micomVersion; }
                set { micomVersion = value; }
            }
            public string SecondCamera
            {
                get { return secondCamera; }
                set { secondCamera = value; }
            }
            public string BatteryStatus
            {
                get { return batteryStatus; }
                set { batteryStatus = value; }
            }
            public string NumberOfItem
            {
                get { return numberOfItem; }
                set { numberOfItem = value; }
            }
            public string LastUploadDateTime
            {
                get { return lastUploadDateTime; }
                set { lastUploadDateTime = value; }
            }
            public string ProductName
            {
                get { return productName; }
                set { productName = value; }
            }
            public int TotalCapacity
            {
                get { return totalCapacity; }
                set { totalCapacity = value; }
            }
            public int FreeSpace
            {
                get { return freeSpace; }
                set { freeSpace = value; }
            }
            public int RemainingRecordingTime
            {
                get { return remainingRecordingTime; }
                set { remainingRecordingTime = value; }
            }

            /// <summary>
            /// The property has the same name as its type, SDStatus. C# resolves the name by
            /// context, so inside this class the bare name can refer to either the property or the
            /// type.
            /// </summary>
            public SDStatus SDStatus
            {
                get { return sdStatus; }
                set { sdStatus = value; }
            }
            
            #region getter / setter
            /// <summary>
            /// These properties rename their fields, for example macWired becomes MAC_Wired and
            /// addressBLE becomes Address_BLE. Code that uses the class sees the property names;
            /// the serialized data uses the field names.
            /// </summary>
            public string MAC
            {
                get { return mac; }
                set { mac = value; }
            }
            public string IP
            {
                get { return ip; }
                set { ip = value; }
            }
            public string MAC_Wired
            {
                get { return macWired; }
                set { macWired = value; }
            }
            public string IP_Wired
            {
                get { return ipWired; }
                set { ipWired = value; }
            }
            public string Address_BLE
            {
                get { return addressBLE; }
                set { addressBLE = value; }
            }
            public string Name_BLE
            {
                get { return nameBLE; }
                set { nameBLE = value; }
            }
            public string LastCTB
            {
                get { return lastCTB; }
                set { lastCTB = value; }
            }

            public int CPU_OpeHour
            {
                get { return cpu_OpeHour; }
                set { cpu_OpeHour = value; }
            }
            public int CPU_ContPowerHour
            {
                get { return cpu_ContPowerHour; }
                set { cpu_ContPowerHour = value; }
            }
            public int CPU_PowerHour
            {
                get { return cpu_PowerHour; }
                set { cpu_PowerHour = value; }
            }
            public int CPU_PowerCycle
            {
                get { return cpu_PowerCycle; }
                set { cpu_PowerCycle = value; }
            }
            public int COM_OpeHour
            {
                get { return com_OpeHour; }
                set { com_OpeHour = value; }
            }
            public int COM_ContPowerHour
            {
                get { return com_ContPowerHour; }
                set { com_ContPowerHour = value; }
            }
            public int COM_PowerHour
            {
                get { return com_PowerHour; }
                set { com_PowerHour = value; }
            }
            public int COM_PowerCycle
            {
                get { return com_PowerCycle; }
                set { com_PowerCycle = value; }
            }
            public int BAT_SOH
            {
                get { return bat_SOH; }
                set { bat_SOH = value; }
            }
            public int BAT_AveCurrent
            {
                get { return bat_AveCurrent; }
                set { bat_AveCurrent = value; }
            }
            public int BAT_Cycle
            {
                get { return bat_Cycle; }
                set { bat_Cycle = value; }
            }
            public int BAT_Temp
            {
                get { return bat_Temp; }
                set { bat_Temp = value; }
            }
            #endregion
        }

        /// <summary>
        /// Camera image settings. Sharpness and brightness are plain ints with no range check, and
        /// the enum fields start at each enum's zero value.
        /// </summary>
        [DataContract]
        public class CameraInfo
        {
            [DataMember]
            private AGCLevelValue agc;
            [DataMember]
            private SwitchValue blackStretch;
            [DataMember]
            private SwitchValue dayNightMode;
            [DataMember]
            private int sharpness;
            [DataMember]
            private int brightness;
            /// <summary>
            /// The only nullable field in this class. A null value means no setting at all, which
            /// is distinct from every SwitchValue value, and null is also what a new instance
            /// holds.
            /// </summary>
            [DataMember]
            private SwitchValue? imageStabilizationOnCamera = null;

            public AGCLevelValue AGC
            {
                get { return agc; }
                set { agc = value; }
            }
            public SwitchValue BlackStretch
            {
                get { return blackStretch; }
                set { blackStretch = value; }
            }

            public SwitchValue DayNightMode
            {
                get { return dayNightMode; }
                set { dayNightMode = value; }
            }
            public int Sharpness
            {
                get { return sharpness; }
                set { sharpness = value; }
            }
            public int Brightness
            {
                get { return brightness; }
                set { brightness = value; }
            }
            public SwitchValue? ImageStabilizationOnCamera
            {
                get { return imageStabilizationOnCamera; }
                set { imageStabilizationOnCamera = value; }
            }
        }

        /// <summary>
        /// Device-wide settings exposed as public fields rather than properties. Clock is built
        /// together with the object, so a newly constructed instance never has a null Clock.
        /// </summary>
        public class DeviceSettingInfo
        {
            [DataMember]
            public TimeAdjustMethod TimeAdjust;
            [DataMember]
            public string NTPServer = null;
            [DataMember]
            public SwitchValue UseGPS;
            [DataMember]
            public int GPSInterval;
            [DataMember]
            public SpeedUnit GPSSpeedUnit;
            [DataMember]
            public string CameraID = null;
            [DataMember]
            public string SerialNumber = null;
            [DataMember]
            public bool UseBluetooth = false;
            [DataMember]
            public string BLEDeviceName = null;
            /// <summary>
            /// An int, not a bool, starting at 0; this file gives no meaning to any particular
            /// value.
            /// </summary>
            [DataMember]
            public int ClearPairedSmartphone = 0;
            [DataMember]
            public string Version;
            [DataMember]
            public bool AutomaticFirmwareUpdate = false;
            [DataMember]
            public bool AutomaticConfigUpdate = false;
	    [DataMember]
            public DateTimeInfo Clock = new DateTimeInfo();
        }

        /// <summary>
        /// Time zone and display-style values. The three string setters turn null into an empty
        /// string, so once assigned, those fields are never null. Their initializers are null,
        /// however, so a fresh instance returns null from each of those getters until its setter
        /// has run.
        /// </summary>
        public class DateTimeInfo
        {
            [DataMember]
            private TimeZoneValue tzValue;
            [DataMember]
            private string shortAreaName = null;
            [DataMember]
            private string longAreaName = null;
            [DataMember]
            private string timeDifference = null;
            [DataMember]
            private DateTimeStyle style;

            public TimeZoneValue TZValue
            {
                get { return tzValue; }
                set { tzValue = value; }
            }
            public string ShortAreaName
            {
                get { return shortAreaName; }
                // Worked case: new DateTimeInfo().ShortAreaName returns null, but after
                // ShortAreaName = null it returns an empty string. Code that reads these values
                // must handle both results.
                set { shortAreaName = value == null ? "" : value; }
            }
            public string LongAreaName
            {
                get { return longAreaName; }
                set { longAreaName = value == null ? "" : value; }
            }
            public string TimeDifference
            {
                get { return timeDifference; }
                set { timeDifference = value == null ? "" : value; }
            }
            public DateTimeStyle Style
            {
                get { return style; }
                set { style = value; }
            }
        }

        /// <summary>
        /// Groups one connection priority, a vehicle id, a list of access-point entries and one
        /// addressing block. The list starts empty and Nwconf starts non-null. Nothing here limits
        /// the list's length or keeps it ordered by APConf.ID or Index, so consumers must not
        /// assume either.
        /// </summary>
        [DataContract]
        public class APConnectionInfo
        {
            [DataMember]
            public WLANConnectionOrder Priority;
            [DataMember]
            public string VehicleID = null;
            [DataMember]
            public List<APConf> Apconf = new List<APConf>();
            [DataMember]
            public NetworkConnectionInfo Nwconf = new NetworkConnectionInfo();
        }

        /// <summary>
        /// A DHCP flag and a static address triple held as text. The fields are independent, so the
        /// address strings keep whatever was set even when IsUseDHCP is true, and nothing here
        /// validates their format.
        /// </summary>
        [DataContract]
        public class NetworkConnectionInfo
        {
            [DataMember]
            public bool IsUseDHCP;
            [DataMember]
            public string IpAddress = null;
            [DataMember]
            public string SubnetMask = null;
            [DataMember]
            public string DefaultGW = null;
        }

        /// <summary>
        /// The largest settings block. It holds station-mode flags, DNS choice and servers, MTU
        /// sizes, certificate check switches, two further access-point configurations, a further
        /// addressing block, two lists of BES ranges and a nested UEMS2 server configuration.
        /// Public fields and private fields behind properties are mixed, but both are serialized
        /// because each carries [DataMember].
        /// </summary>
        [DataContract]
        public class NetworkBEInfo
        {
            [DataMember]
            public string version;
            [DataMember]
            public bool IsForceStation2;
            [DataMember]
            public WLANMode InitialWLANState;
            [DataMember]
            private bool isUseStationMode2;
            [DataMember]
            public bool IsUseStationMode3;
            [DataMember]
            public DNSType DNSMethod;
            /// <summary>
            /// The DNS server addresses are plain strings with no format check. DNSMethod and these
            /// addresses are stored independently of each other.
            /// </summary>
            [DataMember]
            private string preferredDNSServerIp;
            [DataMember]
            private string alternateDNSServerIp;
            /// <summary>
            /// The field is spelled beScanPriod while its property is BeScanPeriod. The serialized
            /// name follows the field, so renaming the field changes the data format, and payloads
            /// written under the old name would no longer bind to it.
            /// </summary>
            [DataMember]
            private int beScanPriod;
            /// <summary>
            /// The three MTU values are unchecked ints that start at 0; any range rule has to be
            /// applied by whoever reads or writes them.
            /// </summary>
            [DataMember]
            public int MTUWired;
            [DataMember]
            public int MTUSize2;
            [DataMember]
            public int MTUSize3;
            [DataMember]
            public bool CertificateVerificationEnable;
            [DataMember]
            public bool FqdnVerificationEnable;
            [DataMember]
            public bool ProhibitSelfSignedCertificatesEnable;
            [DataMember]
            public bool DistanceUnitKilometer;

            public bool IsUseStationMode2
            {
                get { return isUseStationMode2; }
                set { isUseStationMode2 = value; }
            }

            public string PreferredDNSServerIp
            {
                get { return preferredDNSServerIp; }
                set { preferredDNSServerIp = value; }
            }
            public string AlternateDNSServerIp
            {
                get { return alternateDNSServerIp; }
                set { alternateDNSServerIp = value; }
            }
            public int BeScanPeriod
            {
                get { return beScanPriod; }
                set { beScanPriod = value; }
            }

            /// <summary>
            /// Apconf2 and Apconf3 are full APConnectionInfo objects, each with its own Nwconf, and
            /// Nwconf2 is yet another instance. After construction, Apconf2.Nwconf and Nwconf2 are
            /// two separate objects, so a change to one does not show in the other.
            /// </summary>
            [DataMember]
            public APConnectionInfo Apconf2 = new APConnectionInfo();
            [DataMember]
            public NetworkConnectionInfo Nwconf2 = new NetworkConnectionInfo();
            [DataMember]
            public APConnectionInfo Apconf3 = new APConnectionInfo();

            /// <summary>
            /// BesNames here and SsNames below are separate lists of the same BES pair type. Both
            /// start empty, and neither is linked to the other.
            /// </summary>
            [DataMember]
            public List<BES> BesNames = new List<BES>();

            /// <summary>
            /// A From/To pair of strings. Both start as empty strings rather than null, so a
            /// freshly added entry can be read without null checks. Nothing here checks that the
            /// two values are addresses or that From sorts before To.
            /// </summary>
            [DataContract]
            public class BES
            {
                [DataMember]
                private string serverIPFrom = "";

                public string ServerIPFrom
                {
                    get { return serverIPFrom; }
                    set { serverIPFrom = value; }
                }

                /// <summary>
                /// Declaring this field after the first property does not affect its place in the
                /// output: members without an explicit Order are written alphabetically, so
                /// declaration order can be rearranged freely.
                /// </summary>
                [DataMember]
                private string serverIPTo = "";

                public string ServerIPTo
                {
                    get { return serverIPTo; }
                    set { serverIPTo = value; }
                }

            }

            [DataMember]
            public List<BES> SsNames = new List<BES>();
            [DataMember]
            public UEMS2Config UEMS2 = new UEMS2Config();

            /// <summary>
            /// Server, fallback and proxy endpoints with their login IDs and passwords, plus
            /// notification and upload settings. Ports are plain ints, so values outside 0 to 65535
            /// are stored without complaint. The string fields have no initializers and stay null
            /// until set.
            /// </summary>
            [DataContract]
            public class UEMS2Config
            {
                [DataMember]
                public string CustomerID;
                [DataMember]
                public string ServerAddress;
                [DataMember]
                public int ServerPort;
                [DataMember]
                public int Heartbeat;
                [DataMember]
                public string ServerAuthID;
                [DataMember]
                public string ServerAuthPass;
                [DataMember]
                public string FallbackAddress;
                [DataMember]
                public int FallbackPort;
                [DataMember]
                public bool UseProxy;
                [DataMember]
                public string ProxyAddress;
                [DataMember]
                public int ProxyPort;
                [DataMember]
                public string ProxyAuthID;
                [DataMember]
                public string ProxyAuthPass;
                /// <summary>
                /// A double, unlike the int settings around it; it has no unit or range attached
                /// here.
                /// </summary>
                [DataMember]
                public double NotifyDistance;
                [DataMember]
                public int NotifyFrequency;
                [DataMember]
                public bool UploadWhenDocked;
            }
        }

        /// <summary>
        /// Settings under a version string: station flags, the communication method, Bluetooth and
        /// simultaneous-recording switches, a vehicle id, one access-point configuration and one
        /// SSID/key pair. Apconf and Link2VPU are created with the object, so on a new instance
        /// neither is null.
        /// </summary>
        [DataContract]
        public class NetworkRecInfo
        {
            [DataMember]
            public string version;
            [DataMember]
            public bool IsST1Default;
            [DataMember]
            public bool IsST1Enabled;
            [DataMember]
            public CommMethod MethodCommToVPU;
            [DataMember]
            public bool IsBluetoothOn;
            [DataMember]
            public bool IsSimulRecBtwBWCs;
            /// <summary>
            /// This VehicleID is separate from Apconf.VehicleID; nothing keeps the two values
            /// equal.
            /// </summary>
            [DataMember]
            public string VehicleID;
            [DataMember]
            public APConnectionInfo Apconf = new APConnectionInfo();

            [DataMember]
            public CLink2VPU Link2VPU = new CLink2VPU();
            /// <summary>
            /// An SSID and key pair with no initializers, so both stay null until set. The key is
            /// stored as given, with no length or format check.
            /// </summary>
            [DataContract]
            public class CLink2VPU
            {
                [DataMember]
                private string ssid;
                [DataMember]
                private string key;

                public string SSID
                {
                    get { return ssid; }
                    set { ssid = value; }
                }
                public string Key
                {
                    get { return key; }
                    set { key = value; }
                }
            }
        }

        /// <summary>
        /// Settings with identity strings, access-point switches, one access-point entry, a list of
        /// address entries and two channel tables. The tables are keyed by channel name, and each
        /// bool value is a per-channel switch.
        /// </summary>
        [DataContract]
        public class NetworkSPInfo
        {
            [DataMember]
            public string SerialNo = null;
            [DataMember]
            public string CameraID = null;
            [DataMember]
            private bool useAPMode;
            [DataMember]
            public bool IsAPModeDefault = false;
            [DataMember]
            private bool broadcastSSID;
            [DataMember]
            public bool use5GHz;
            /// <summary>
            /// selectedLAN is a free int. Nothing here ties it to a position or an ID in
            /// IPAddrListFixed, so code using it as an index must check the bounds itself.
            /// </summary>
            [DataMember]
            private int selectedLAN;
            [DataMember]
            public APConf apconf = new APConf();
            [DataMember]
            public List<WirelessLAN> IPAddrListFixed = new List<WirelessLAN>();
            [DataMember]
            public Dictionary<string, bool> channels24 = new Dictionary<string, bool>();
            [DataMember]
            public Dictionary<string, bool> channels50 = new Dictionary<string, bool>();

            /// <summary>
            /// Seeds channels24 with eleven keys, ch1 to ch11, and channels50 with five keys,
            /// ch149, ch153, ch157, ch161 and ch165, all set to false. Dictionary.Add throws
            /// ArgumentException on a key that is already present, so later code should change
            /// entries through the indexer: channels24["ch3"] = true works, but
            /// channels24.Add("ch3", true) throws. Deserialization skips this constructor, so a
            /// deserialized instance has exactly the keys that the payload carried.
            /// </summary>
            public NetworkSPInfo()
            {
                channels24.Add("ch1", false); channels24.Add("ch2", false); channels24.Add("ch3", false);
                channels24.Add("ch4", false); channels24.Add("ch5", false); channels24.Add("ch6", false);
                channels24.Add("ch7", false); channels24.Add("ch8", false); channels24.Add("ch9", false);
                channels24.Add("ch10", false); channels24.Add("ch11", false);

                channels50.Add("ch149", false); channels50.Add("ch153", false);
                channels50.Add("ch157", false); channels50.Add("ch161", false); channels50.Add("ch165", false);
            }

            public bool UseAPMode
            {
                get { return useAPMode; }
                set { useAPMode = value; }
            }
            public int SelectedLAN
            {
                get { return selectedLAN; }
                set { selectedLAN = value; }
            }
            public bool BroadcastSSID
            {
                get { return broadcastSSID; }
                set { broadcastSSID = value; }
            }

        }

        /// <summary>
        /// One access-point entry: an id, an on/off switch, SSID, security type, key and an index.
        /// ID and Index are two separate ints with no relation kept between them, and the SSID and
        /// key accept any string, including null.
        /// </summary>
        [DataContract]
        public class APConf
        {
            [DataMember]
            private int id;
            [DataMember]
            private bool sw;
            [DataMember]
            private string ssid = null;
            [DataMember]
            private BWCWLANEncryptionType security;
            [DataMember]
            private string key = null;
            [DataMember]
            private int index;

            public int ID
            {
                get { return id; }
                set { id = value; }
            }
            public bool Sw
            {
                get { return sw; }
                set { sw = value; }
            }
            public string SSID
            {
                get { return ssid; }
                set { ssid = value; }
            }
            public BWCWLANEncryptionType Security
            {
                get { return security; }
                set { security = value; }
            }
            public string Key
            {
                get { return key; }
                set { key = value; }
            }

            public int Index
            {
                get { return index; }
                set { index = value; }
            }
        }

        /// <summary>
        /// One address entry: an id, an addressing mode, and ip, mask and gateway text. Nothing
        /// here clears or checks the address strings according to Mode, so they hold whatever was
        /// last set.
        /// </summary>
        [DataContract]
        public class WirelessLAN
        {
            [DataMember]
            private int id;
            [DataMember]
            private DHCPType mode;
            [DataMember]
            private string ip = null;
            [DataMember]
            private string mask = null;
            [DataMember]
            private string gw = null;

            public int ID
            {
                get { return id; }
                set { id = value; }
            }
            public DHCPType Mode
            {
                get { return mode; }
                set { mode = value; }
            }
            public string IP
            {
                get { return ip; }
                set { ip = value; }
            }
            public string Mask
            {
                get { return mask; }
                set { mask = value; }
            }
            public string GW
            {
                get { return gw; }
                set { gw = value; }
            }
        }

        /// <summary>
        /// Stream settings under a version string, plus a pre-recording time and two capability
        /// flags.
        /// </summary>
        [DataContract]
        public class StreamInfo
        {
            [DataMember]
            public int PreRecTime;
            [DataMember]
            public string version;
            [DataMember]
            public bool isAllResolutionAvailableOnH265;
            [DataMember]
            public bool isMP4Available;

            /// <summary>
            /// Starts with exactly two Stream objects, so only indexes 0 and 1 are valid and any
            /// other index throws IndexOutOfRangeException. Assigning a new array, or deserializing
            /// one, can change that count.
            /// </summary>
            [DataMember]
            public Stream[] stream = new Stream[2] { new Stream(), new Stream() };

            /// <summary>
            /// One stream: an aspect index, an audio switch, on-screen-display settings and two
            /// StreamByAspect blocks, stream169 and stream43. All three nested objects exist from
            /// construction. Nothing here ties aspectAngleIndex to which block is used.
            /// </summary>
            [DataContract]
            public class Stream
            {

                [DataMember]
                public int aspectAngleIndex = 0;
                [DataMember]
                public bool isCheckedAudio = false;

                [DataMember]
                public OSDInfo osdInfo = new OSDInfo();

                [DataMember]
                public StreamByAspect stream169 = new StreamByAspect();
                [DataMember]
                public StreamByAspect stream43 = new StreamByAspect();

                /// <summary>
                /// Three groups of encoding settings told apart by suffix: _rec, _proxy and _live.
                /// The proxy and live groups each have a use_ switch that starts false, while the
                /// recording group has none. Resolutions are raw strings, and bitrates and frame
                /// rates are unchecked ints that start at 0.
                /// </summary>
                [DataContract]
                public class StreamByAspect
                {
                    //for recording
                    [DataMember]
                    public string resolution_rec = null;
                    [DataMember]
                    public int bitrate_rec;
                    [DataMember]
                    public int frameRate_rec;
                    [DataMember]
                    public int audioRate;
                    [DataMember]
                    public EncodingType videoEncoding_rec;
                    [DataMember]
                    public FileFormatType fileFormat_rec;
                    [DataMember]
                    public bool use_proxy = false;
                    [DataMember]
                    public string resolution_proxy = null;
                    [DataMember]
                    public int bitrate_proxy;
                    [DataMember]
                    public int frameRate_proxy;
                    [DataMember]
                    public bool audioDistribution_proxy = false;
                    [DataMember]
                    public EncodingType videoEncoding_proxy;
                    [DataMember]
                    public FileFormatType fileFormat_proxy;

                    [DataMember]
                    public bool use_live = false;
                    [DataMember]
                    public string resolution_live = null;
                    [DataMember]
                    public int bitrate_live;
                    [DataMember]
                    public int frameRate_live;
                    [DataMember]
                    public bool audioDistribution_live = false;
                    [DataMember]
                    public EncodingType videoEncoding_live;
                }


                /// <summary>
                /// An on/off date-time display and two ints named index and length. Nothing here
                /// checks that the index or the length is non-negative or that the two fit
                /// together.
                /// </summary>
                public class OSDInfo
                {
                    [DataMember]
                    public SwitchValue dateTimeOSD;
                    [DataMember]
                    public int OptionOSDIndex;
                    [DataMember]
                    public int OptionOSDLength;
                }
            }
        }

        /// <summary>
        /// Holds one Rec and one StartRecording, both built with the object, so neither is null on
        /// a new instance.
        /// </summary>
        [DataContract]
        public class RecordingInfo
        {
            [DataMember]
            public Rec rec = new Rec();
            [DataMember]
            public StartRecording startRecording = new StartRecording();

            /// <summary>
            /// Recording mode, continuation time, pre- and post-recording times for video and
            /// audio, gain, noise cut, and current bitrate and proxy switch. Pre-recording times
            /// are private fields behind properties and post-recording times are public fields;
            /// both serialize the same way because [DataMember] applies whatever the field's
            /// access.
            /// </summary>
            [DataContract]
            public class Rec
            {
                [DataMember]
                private BWCRecMode recordingMode;
                [DataMember]
                private RecContinueTime recContinueTime;
                [DataMember]
                private int preRecTimeVideo;
                [DataMember]
                private int preRecTimeAudio;
                [DataMember]
                public int PostRecTimeVideo;
                [DataMember]
                public int PostRecTimeAudio;
                [DataMember]
                public AudioGainType AudioGain;
                [DataMember]
                public int NoiseCutFrequency;
                /// <summary>
                /// Held separately from StreamByAspect.bitrate_rec, and nothing keeps the two
                /// values in step.
                /// </summary>
                [DataMember]
                public int CurrentMainRecordingBitrate;
                [DataMember]
                public bool CurrentProxyRecordingSwitch = false;

                public BWCRecMode RecordingMode
                {
                    get { return recordingMode; }
                    set { recordingMode = value; }
                }
                public RecContinueTime RecContinueTime
                {
                    get { return recContinueTime; }
                    set { recContinueTime = value; }
                }
                public int PreRecTimeVideo
                {
                    get { return preRecTimeVideo; }
                    set { preRecTimeVideo = value; }
                }
                public int PreRecTimeAudio
                {
                    get { return preRecTimeAudio; }
                    set { preRecTimeAudio = value; }
                }
            }

            /// <summary>
            /// Two switches that both start false; they are kept as private fields behind
            /// properties.
            /// </summary>
            [DataContract]
            public class StartRecording
            {
                [DataMember]
                private bool isPowerDisconnection = false;
                [DataMember]
                private bool isSimulRec = false;

                public bool IsPowerDisconnection
                {
                    get { return isPowerDisconnection; }
                    set { isPowerDisconnection = value; }
                }
                public bool IsSimulRec
                {
                    get { return isSimulRec; }
                    set { isSimulRec = value; }
                }
            }
        }

        /// <summary>
        /// System settings: a version, the initial WLAN mode, a docking switch, the list of modes
        /// allowed as the initial one, and the indicator and button blocks. Nothing here checks
        /// that WiFiInitialState appears in availableWiFiModeAsInitial.
        /// </summary>
        [DataContract]
        public class SystemInfo
        {
            [DataMember]
            public string version = null;
            [DataMember]
            public WLANMode WiFiInitialState;
            [DataMember]
            public bool ForceST2ModeOnDock;
            [DataMember]
            public List<WLANMode> availableWiFiModeAsInitial = new List<WLANMode>();
            [DataMember]
            public IndicatorElement Indicator = new IndicatorElement();
            [DataMember]
            public CustomButtonElement CustomButton = new CustomButtonElement();

            [DataContract]
            public class CustomButtonElement
            {
                [DataMember]
                public bool UseRecButton;
                [DataMember]
                public bool DisableMainRecOnSecondCamera;
                /// <summary>
                /// Btn starts with five slots, indexes 0 to 4, each holding the enum's zero value.
                /// Classify starts with three null strings, indexes 0 to 2. Replacing either array,
                /// directly or through deserialization, can change the count.
                /// </summary>
                [DataMember]
                public CustomButtonType[] Btn = new CustomButtonType[5];
                [DataMember]
                public string[] Classify = new string[3];

                [DataMember]
                public RecPressingTimeElement RecPressingTime = new RecPressingTimeElement();
                /// <summary>
                /// A switch plus two ints named toStart and toStop. They have no unit or ordering
                /// rule here, so toStop may be smaller than toStart.
                /// </summary>
                [DataContract]
                public class RecPressingTimeElement
                {
                    [DataMember]
                    private bool useButton;
                    [DataMember]
                    private int toStart;
                    [DataMember]
                    private int toStop;

                    public bool UseButton
                    {
                        get { return useButton; }
                        set { useButton = value; }
                    }
                    public int ToStart
                    {
                        get { return toStart; }
                        set { toStart = value; }
                    }
                    public int ToStop
                    {
                        get { return toStop; }
                        set { toStop = value; }
                    }
                }

                [DataMember]
                public MuteElement Mute = new MuteElement();
                /// <summary>
                /// A button switch and a default mute state. The field is named _default because
                /// default is a C# keyword, and the serialized name keeps that underscore, while
                /// code reads it through the Default property.
                /// </summary>
                [DataContract]
                public class MuteElement
                {
                    [DataMember]
                    private bool buttonEnabled;
                    [DataMember]
                    private MuteDefault _default;

                    public bool ButtonEnable
                    {
                        get { return buttonEnabled; }
                        set { buttonEnabled = value; }
                    }
                    public MuteDefault Default
                    {
                        get { return _default; }
                        set { _default = value; }
                    }
                }
            }

            /// <summary>
            /// LED and vibrator switches, four battery LED ints, an LED off time, a vibrator
            /// interval and initial indicator values. None of the ints is checked for range or for
            /// order against the others.
            /// </summary>
            [DataContract]
            public class IndicatorElement
            {
                [DataMember]
                public bool UseLED;
                [DataMember]
                public bool UseVibrator;
                [DataMember]
                public int BatteryLED1;
                [DataMember]
                public int BatteryLED2;
                [DataMember]
                private int batteryLEDRed;
                [DataMember]
                private int batteryLEDOrange;
                [DataMember]
                public int LEDOffTime;
                [DataMember]
                private int vibratorIntervalWhileRec;
                [DataMember]
                public IndicatorType InitialState;
                [DataMember]
                public LEDBrightnessType InitialLEDBrightnessLevel;

                public int BatteryLEDRed
                {
                    get { return batteryLEDRed; }
                    set { batteryLEDRed = value; }
                }
                public int BatteryLEDOrange
                {
                    get { return batteryLEDOrange; }
                    set { batteryLEDOrange = value; }
                }
                public int VibratorIntervalWhileRec
                {
                    get { return vibratorIntervalWhileRec; }
                    set { vibratorIntervalWhileRec = value; }
                }
            }

        }

        /// <summary>
        /// A version, an authentication-mode switch, and two login blocks: administrator, holding
        /// an OID and a password, and NetworkAccessor, holding a UID and a password. Both blocks
        /// are built with the object, but their strings stay null until set.
        /// </summary>
        [DataContract]
        public class AdministratorInfo
        {
            [DataMember]
            public string version;
            [DataMember]
            public bool BEAuthMode;

            [DataContract]
            public class Administrator
            {
                [DataMember]
                public string OID = null;
                [DataMember]
                public string AdminPassword = null;

            }
            [DataMember]
            public Administrator administrator = new Administrator();

            [DataContract]
            public class LoginUser
            {
                [DataMember]
                public string UID = null;
                [DataMember]
                public string Password = null;
            }
            [DataMember]
            public LoginUser NetworkAccessor = new LoginUser();
        }

        /// <summary>
        /// One officer record, holding an ID, a password and three name parts, plus three string
        /// lists that all start empty. The lists are independent, so nothing here keeps FieldInfo,
        /// FieldInfoDefault and FieldName the same length or matched by position.
        /// </summary>
        [DataContract]
        public class OfficerInfo
        {
            [DataContract]
            public class Officer
            {
                [DataMember]
                private string oid;
                [DataMember]
                private string password;
                [DataMember]
                private string firstName;
                [DataMember]
                private string middleName;
                [DataMember]
                private string lastName;

                public string OID
                {
                    get { return oid; }
                    set { oid = value; }
                }

                public string Password
                {
                    get { return password; }
                    set { password = value; }
                }

                public string FirstName
                {
                    get { return firstName; }
                    set { firstName = value; }
                }

                public string MiddleName
                {
                    get { return middleName; }
                    set { middleName = value; }
                }

                public string LastName
                {
                    get { return lastName; }
                    set { lastName = value; }
                }
            }

            /// <summary>
            /// Built with the containing object, so a new OfficerInfo always has an Officer, but
            /// every field inside it starts null.
            /// </summary>
            [DataMember]
            public Officer officer = new Officer();
            [DataMember]
            public List<string> FieldInfo = new List<string>();
            [DataMember]
            public List<string> FieldInfoDefault = new List<string>();
            [DataMember]
            public List<string> FieldName = new List<string>();

        }

    }
}
