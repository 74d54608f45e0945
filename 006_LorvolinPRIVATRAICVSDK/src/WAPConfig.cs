///<summary>
///typedef struct _WAPCONFIG_
///{
///	BASICINFO stBasicInfo;
///	CAMERAINFO stCameraInfo;
///	SYSTEMINFO stSystemInfo;
///	NETWORKINFO stNetworkInfo;
///	OSDINFO stOsdInfo;
///	RECORDINGINFO stRecInfo;
///	ADMINISTRATORINFO stAdministratorInfo;
///	LAWEXAMINE stLawExamine;
///} WAPCONFIG;
///</summary>
using Lorvolin.PRIVATRA.ICV.SDK.ConvertCode;
using System;
using System.Runtime.Serialization;

namespace Lorvolin.PRIVATRA.ICV.SDK
{
    /// <summary>
    /// WAPConfig declares no fields or properties of its own and serves only as a container for the
    /// nested types, which outside code names as WAPConfig.BasicInfo, WAPConfig.APConf and so on. A
    /// serialized WAPConfig instance therefore carries no data, and each settings group is
    /// serialized through its own nested type.
    /// </summary>
    [DataContract()]
    public class WAPConfig
    {

        /// <summary>
        /// typedef struct _FIVEFIELDSINFO_
        /// {
        ///	int Id;
        ///	TCHAR[32] FieldName;
        ///	FiveFieldsAttribute FieldState;
        ///	TCHAR[32] FieldDefault;
        /// } FIVEFIELDSINFO;
        /// </summary>
        [DataContract()]
        public class FiveFieldsInfo
        {
            /// <summary>
            /// In these types [DataMember] sits on the private fields rather than on the public
            /// properties. With DataContractSerializer the element names therefore come from the
            /// field names (here "id", "fieldName" and so on), so renaming a field changes the
            /// stored or transmitted form even though the public property name stays the same.
            /// </summary>
            [DataMember]
            private int id;

            [DataMember]
            private string fieldName;

            [DataMember]
            private FiveFieldsAttribute fieldState;

            [DataMember]
            private string fieldDefault;



            /// <summary>
            /// Like most properties in this file, Id is a plain pass-through to its field with no
            /// validation, range check or change notification. Whatever a caller sets, including
            /// null for the string properties, is what gets serialized.
            /// </summary>
            public int Id
            {
                get { return this.id; }
                set { this.id = value; }
            }

            public string FieldName
            {
                get { return this.fieldName; }
                set { this.fieldName = value; }
            }

            /// <summary>
            /// FieldState is an enum, so a new instance holds the enum's zero value until it is
            /// set. By contrast, fieldName and fieldDefault start as null, not as empty strings.
            /// </summary>
            public FiveFieldsAttribute FieldState
            {
                get { return this.fieldState; }
                set { this.fieldState = value; }
            }

            public string FieldDefault
            {
                get { return this.fieldDefault; }
                set { this.fieldDefault = value; }
            }
        }

        /// <summary>
        /// stBasicInfo;
        /// </summary>
        [DataContract()]
        public class BasicInfo
        {
            /// <summary>
            /// BasicInfo is mostly text. Model, serial, version, second camera, battery status,
            /// item count and last upload time are all strings, so nothing here parses or checks
            /// them. A caller that needs a number from NumberOfItem or a date from
            /// LastUploadDateTime must convert the text itself and handle text that does not
            /// convert.
            /// </summary>
            [DataMember]
            private string modelName;

            [DataMember]
            private string serialNumber;

            [DataMember]
            private string version;

            [DataMember]
            private string secondCamera;

            [DataMember]
            private string batteryStatus;

            [DataMember]
            private string numberOfItem;

            [DataMember]
            private string lastUploadDateTime;

            /// <summary>
            /// MAC and IP are kept as plain strings with no format check, so any text, including an
            /// empty string, is stored and serialized as given.
            /// </summary>
            [DataMember]
            private string mac;

            [DataMember]
            private string ip;

            [DataMember]
            private string productName;

            /// <summary>
            /// TotalCapacity, FreeSpace and RemainingRecordingTime are Int32, so each holds at most
            /// 2,147,483,647 and can be negative if set so. Nothing here relates FreeSpace to
            /// TotalCapacity, so a FreeSpace larger than TotalCapacity is stored unchanged.
            /// </summary>
            [DataMember]
            private Int32 totalCapacity;

            [DataMember]
            private Int32 freeSpace;

            [DataMember]
            private Int32 remainingRecordingTime;

            [DataMember]
            private SDStatus sdStatus;

            public string ModelName
            {
                get { return this.modelName; }
                set { this.modelName = value; }
            }

            public string SerialNumber
            {
                get { return this.serialNumber; }
                set { this.serialNumber = value; }
            }

            public string Version
            {
                get { return this.version; }
                set { this.version = value; }
            }

            public string SecondCamera
            {
                get { return this.secondCamera; }
                set { this.secondCamera = value; }
            }

            public string BatteryStatus
            {
                get { return this.batteryStatus; }
                set { this.batteryStatus = value; }
            }

            public string NumberOfItem
            {
                get { return this.numberOfItem; }
                set { this.numberOfItem = value; }
            }

            public string LastUploadDateTime
            {
                get { return this.lastUploadDateTime; }
                set { this.lastUploadDateTime = value; }
            }

            public string MAC
            {
                get { return this.mac; }
                set { this.mac = value; }
            }

            public string IP
            {
                get { return this.ip; }
                set { this.ip = value; }
            }

            public string ProductName
            {
                get { return this.productName; }
                set { this.productName = value; }
            }

            public Int32 TotalCapacity
            {
                get { return this.totalCapacity; }
                set { this.totalCapacity = value; }
            }

            public Int32 FreeSpace
            {
                get { return this.freeSpace; }
                set { this.freeSpace = value; }
            }

            public Int32 RemainingRecordingTime
            {
                get { return this.remainingRecordingTime; }
                set { this.remainingRecordingTime = value; }
            }

            /// <summary>
            /// The property shares its name with its enum type SDStatus, which C# permits. The same
            /// pattern recurs below for RecContinueTime, TimeAdjustMethod and SpeedUnit.
            /// </summary>
            public SDStatus SDStatus
            {
                get { return this.sdStatus; }
                set { this.sdStatus = value; }
            }
        }

        /// <summary>
        /// stCameraInfo;
        /// </summary>
        [DataContract()]
        public class CameraInfo
        {
            /// <summary>
            /// agc and wideDynamicRange are plain enums, so they carry the enum's zero value on a
            /// fresh instance. The three Nullable&lt;SwitchValue&gt; fields below can instead be
            /// null, meaning no value was set.
            /// </summary>
            [DataMember]
            private AGCLevelValue agc;
            [DataMember]
            private SwitchValue wideDynamicRange;
            [DataMember]
            private Int32 sharpness;
            [DataMember]
            private Int32 brightness;
            /// <summary>
            /// Because imageStabilization, imageSensorMode and audioWindFilter are Nullable,
            /// callers must check HasValue or compare with null before reading Value, which throws
            /// InvalidOperationException while the field is null. DataContractSerializer writes a
            /// null here as a nil element.
            /// </summary>
            [DataMember]
            private Nullable<SwitchValue> imageStabilization;
            [DataMember]
            private Nullable<SwitchValue> imageSensorMode; // Added for IT-NW6000.
            [DataMember]
            private Nullable<SwitchValue> audioWindFilter; // Added for IT-NW6000.
            /// <summary>
            /// Unlike the audioWindFilter switch, its coefficient and order are plain Int32, so a
            /// never-set instance reads 0 and that cannot be told apart from an explicit zero. Code
            /// that must know whether they were supplied needs a separate signal, such as the
            /// AudioWindFilter switch.
            /// </summary>
            [DataMember]
            private Int32 audioWindFilterCoeff;
            [DataMember]
            private Int32 audioWindFilterOrder;

            public AGCLevelValue AGC
            {
                get { return this.agc; }
                set { this.agc = value; }
            }

            public SwitchValue WideDynamicRange
            {
                get { return this.wideDynamicRange; }
                set { this.wideDynamicRange = value; }
            }
            
            /// <summary>
            /// Sharpness and Brightness accept any Int32. No range is applied here, so a value such
            /// as -5 or 1000 is stored and serialized unchanged.
            /// </summary>
            public Int32 Sharpness
            {
                get { return this.sharpness; }
                set { this.sharpness = value; }
            }
            
            public Int32 Brightness
            {
                get { return this.brightness; }
                set { this.brightness = value; }
            }

            /// <summary>
            /// Not support IT-NW5000
            /// </summary>
            public Nullable<SwitchValue> ImageStabilization
            {
                get { return this.imageStabilization; }
                set { this.imageStabilization = value; }
            }

            /// <summary>
            /// Support for IT-NW6000
            /// </summary>
            public Nullable<SwitchValue> ImageSensorMode
            {
                get { return this.imageSensorMode; }
                set { this.imageSensorMode = value; }
            }

            /// <summary>
            /// Support for IT-NW6000
            /// </summary>
            public Nullable<SwitchValue> AudioWindFilter
            {
                get { return this.audioWindFilter; }
                set { this.audioWindFilter = value; }
            }

            /// <summary>
            /// Support for IT-NW6000
            /// </summary>
            public Int32 AudioWindFilterCoeff
            {
                get { return this.audioWindFilterCoeff; }
                set { this.audioWindFilterCoeff = value; }
            }

            /// <summary>
            /// Support for IT-NW6000
            /// </summary>
            public Int32 AudioWindFilterOrder
            {
                get { return this.audioWindFilterOrder; }
                set { this.audioWindFilterOrder = value; }
            }
        }

        /// <summary>
        /// stDateTimeInfo
        /// </summary>
        public class DateTimeInfo
        {
            [DataMember]
            private TimeZoneValue tzValue;
            [DataMember]
            private string shortAreaName;
            [DataMember]
            private string longAreaName;
            [DataMember]
            private string timeDifference;
            [DataMember]
            private DateTimeStyle style;
            /// <summary>
            /// TZValue and Style are enums whose setters store the value as given, unlike the three
            /// string setters below.
            /// </summary>
            public TimeZoneValue TZValue
            {
                get { return this.tzValue; }
                set { this.tzValue = value; }
            }

            /// <summary>
            /// ShortAreaName, LongAreaName and TimeDifference turn a null assignment into an empty
            /// string, so after any set their getters do not return null. Before any set, the
            /// fields are still null. For example, ShortAreaName = null followed by a read gives
            /// "", while reading it on a fresh instance gives null.
            /// </summary>
            public string ShortAreaName
            {
                get { return this.shortAreaName; }
                set { this.shortAreaName = (value == null) ? "" : value; }
            }

            public string LongAreaName
            {
                get { return this.longAreaName; }
                set { this.longAreaName = (value == null) ? "" : value; }
            }

            /// <summary>
            /// TimeDifference is kept as text, so no offset parsing or arithmetic happens here.
            /// Nothing keeps it consistent with TZValue when either one changes.
            /// </summary>
            public string TimeDifference
            {
                get { return this.timeDifference; }
                set { this.timeDifference = (value == null) ? "" : value; }
            }
            public DateTimeStyle Style
            {
                get { return this.style; }
                set { this.style = value; }
            }
        }

        /// <summary>
        /// stNetwork.beInfo;
        /// add beScanPeriod for NW-7000
        /// </summary>
        [DataContract()]
        public class NetworkBEInfo
        {
            /// <summary>
            /// The public fields bes, wirelessLAN and apconf below are created by their
            /// initializers when a NetworkBEInfo is built with new, so callers can write through
            /// them without a null check. DataContractSerializer does not run field initializers
            /// when it reads an object back, so any of them absent from the input stays null on a
            /// deserialized instance.
            /// </summary>
            [DataMember]
            private bool isUseStationMode2;
            [DataMember]
            private bool isForceStation2;
            /// <summary>
            /// The station flags, the DNS flag and the two DNS address strings are independent
            /// fields. Setting IsUseSpecifiedDNS to false does not clear PreferredDNSServerIp or
            /// AlternateDNSServerIp, so earlier addresses stay in the object and are serialized.
            /// </summary>
            [DataMember]
            private bool isUseSpecifiedDNS;
            [DataMember]
            private string preferredDNSServerIp;
            [DataMember]
            private string alternateDNSServerIp;
            /// <summary>
            /// apPriority is a WLANConnectionOrder enum exposed as APPriority, and a fresh instance
            /// holds that enum's zero value.
            /// </summary>
            [DataMember]
            private WLANConnectionOrder apPriority;
            /// <summary>
            /// The field is spelled beScanPriod while its property is BeScanPeriod. Because
            /// [DataMember] is on the field, the serialized element follows the field's spelling,
            /// and renaming the field would change that element name.
            /// </summary>
            [DataMember]
            private Int32 beScanPriod;

            public bool IsUseStationMode2
            {
                get { return this.isUseStationMode2; }
                set { this.isUseStationMode2 = value; }
            }
            public bool IsForceStation2
            {
                get { return this.isForceStation2; }
                set { this.isForceStation2 = value; }
            }
            public bool IsUseSpecifiedDNS
            {
                get { return this.isUseSpecifiedDNS; }
                set { this.isUseSpecifiedDNS = value; }
            }
            public string PreferredDNSServerIp
            {
                get { return this.preferredDNSServerIp; }
                set { this.preferredDNSServerIp = value; }
            }
            public string AlternateDNSServerIp
            {
                get { return this.alternateDNSServerIp; }
                set { this.alternateDNSServerIp = value; }
            }
            public WLANConnectionOrder APPriority
            {
                get { return this.apPriority; }
                set { this.apPriority = value; }
            }

            /// <summary>
            /// Supported IT-NW7000
            /// </summary>
            public Int32 BeScanPeriod
            {
                get { return this.beScanPriod; }
                set { this.beScanPriod = value; }
            }

            /// <summary>
            /// stNetwork.beInfo.BE_S
            /// </summary>
            [DataMember]
            public BES bes = new BES();

            /// <summary>
            /// stNetwork.beInfo.WIRELESSLAN
            /// </summary>
            [DataMember]
            public WirelessLAN wirelessLAN = new WirelessLAN();

            /// <summary>
            /// stNetwork.apconf
            /// </summary>
            [DataMember]
            public System.Collections.Generic.List<APConf> apconf = new System.Collections.Generic.List<APConf>();


            /// <summary>
            /// typedef struct _BE_SINFO_
            /// {
            ///	bool	bBeScanenabled;
            ///	bool	bUseResolver;
            ///	TCHAR	tServer[5][128];
            ///	TCHAR	tServerIPFrom[16];
            ///	TCHAR	tServerIPTo[16];
            /// } BE_SINFO;
            /// </summary>
            [DataContract()]
            public class BES
            {
                /// <summary>
                /// ServerName is an auto-property carrying [DataMember], so it is serialized under
                /// the property name "ServerName". It has no initializer, so on a new BES it is
                /// null and ServerName.Add throws NullReferenceException until a list is assigned.
                /// The lists declared as fields elsewhere in this file start out empty instead.
                /// </summary>
                [DataMember]
                public System.Collections.Generic.List<string> ServerName
                { get; set; }

                /// <summary>
                /// beScanEnabled and useResolver are independent booleans. Turning scanning off
                /// does not clear ServerName or the address range, which stay in the object.
                /// </summary>
                [DataMember]
                private bool beScanEnabled;

                [DataMember]
                private bool useResolver;

                [DataMember]
                private string serverIPFrom;

                [DataMember]
                private string serverIPTo;

                public bool BeScanEnabled
                {
                    get { return this.beScanEnabled; }
                    set { this.beScanEnabled = value; }
                }
                public bool UseResolver
                {
                    get { return this.useResolver; }
                    set { this.useResolver = value; }
                }
                public string ServerIPFrom
                {
                    get { return this.serverIPFrom; }
                    set { this.serverIPFrom = value; }
                }
                public string ServerIPTo
                {
                    get { return this.serverIPTo; }
                    set { this.serverIPTo = value; }
                }
            }

        }


        /// <summary>
        /// stNetwork.recInfo;
        /// </summary>
        [DataContract()]
        public class NetworkRecInfo
        {
            /// <summary>
            /// UseStationMode1 is a SwitchValue enum, whereas the station-mode flags in
            /// NetworkBEInfo are bool, so code copying settings between the two groups must map
            /// between the types. As in NetworkBEInfo, link2VPU, apconf and wirelessLAN are created
            /// by initializers for objects built with new, but can be null after deserialization
            /// when absent.
            /// </summary>
            [DataMember]
            private SwitchValue useStationMode1;
            public SwitchValue UseStationMode1
            {
                get { return useStationMode1; }
                set { this.useStationMode1 = value; }
            }

            /// <summary>
            /// stNetwork.recInfo.LINK2VPU
            /// </summary>
            [DataMember]
            public Link2VPU link2VPU = new Link2VPU();

            /// <summary>
            /// stNetwork.recInfo.APCONF
            /// </summary>
            [DataMember]
            public System.Collections.Generic.List<APConf> apconf = new System.Collections.Generic.List<APConf>();

            /// <summary>
            /// /// stNetwork.recInfo.WIRELESSLAN
            /// </summary>
            [DataMember]
            public WirelessLAN wirelessLAN = new WirelessLAN();

            /// <summary>
            /// SSID and Key are stored as plain strings with no length or character check. Link2VPU
            /// is independent of the APConf entries in the same NetworkRecInfo, so one network name
            /// can appear in both with different keys.
            /// </summary>
            [DataContract()]
            public class Link2VPU
            {
                [DataMember]
                private string ssid;

                [DataMember]
                private string key;

                public string SSID
                {
                    get { return ssid; }
                    set { this.ssid = value; }
                }

                public string Key
                {
                    get { return this.key; }
                    set { this.key = value; }
                }
            }
        }


        /// <summary>
        /// stNetwork.spInfo;
        /// add broadcastSSID for IT-NW5000.
        /// </summary>
        [DataContract()]
        public class NetworkSPInfo
        {
            /// <summary>
            /// IPAddrList below starts as an empty list, and the class fixes no element count. Code
            /// reading IPAddrList[1] must first check that Count is at least 2, or List&lt;T&gt;
            /// throws ArgumentOutOfRangeException. The apconf member here is a single APConf
            /// object, not a list as in NetworkBEInfo and NetworkRecInfo.
            /// </summary>
            [DataMember]
            private bool useAPMode;
            [DataMember]
            private Int32 selectedLAN;
            [DataMember]
            private bool broadcastSSID;

            public bool UseAPMode
            {
                get { return this.useAPMode; }
                set { this.useAPMode = value; }
            }

            /// <summary>
            /// SelectedLAN is a plain Int32 and nothing ties it to a position in IPAddrList, so a
            /// value of 5 is stored even when the list holds two entries.
            /// </summary>
            public Int32 SelectedLAN
            {
                get { return this.selectedLAN; }
                set { this.selectedLAN = value; }
            }

            /// <summary>
            /// BroadcastSSID is false on a new instance, as are UseAPMode and every other bool
            /// field in these types, since none has an initializer.
            /// </summary>
            public bool BroadcastSSID
            {
                get { return this.broadcastSSID; }
                set { this.broadcastSSID = value; }
            }

            /// <summary>
            /// stNetwork.spInfo.IPADDR(Changed: Element Count(1=>2))
            /// </summary>
            [DataMember]
            public System.Collections.Generic.List<WirelessLAN> IPAddrList =
                new System.Collections.Generic.List<WirelessLAN>();

            /// <summary>
            /// stNetwork.spInfo.APCONF
            /// </summary>
            /// 
            [DataMember]
            public APConf apconf = new APConf();
        }

        /// <summary>
        /// stNetwork.beInfo.APCONF;
        /// stNetwork.recInfo.APCONF;
        /// stNetwork.spInfo.APCONF;
        /// </summary>
        [DataContract()]
        public class APConf
        {
            /// <summary>
            /// typedef struct _APCONF_
            ///{
            ///	int ID;
            ///	bool bSw;
            ///	TCHAR[256/2] tSsid;
            ///	BWCWLANEncryptionType eSecurity;
            ///	TCHAR[256] tKey;
            ///	int nIndex;
            /// } APCONF;
            /// </summary>
            /// 

            [DataMember]
            private Int32 id;

            /// <summary>
            /// ID and Index are separate integers. Nothing here relates them to each other or to
            /// the entry's position in a containing list, so lookups by ID must search the list
            /// rather than index it, and duplicate IDs are accepted.
            /// </summary>
            [DataMember]
            private bool sw;

            /// <summary>
            /// SSID and Key are plain strings. The character counts in the struct comment above are
            /// not applied, so longer text is kept and serialized as given.
            /// </summary>
            [DataMember]
            private string ssid;

            /// <summary>
            /// Security and Key are set independently, and no consistency between the encryption
            /// type and the presence or form of a key is checked here.
            /// </summary>
            [DataMember]
            private BWCWLANEncryptionType security;

            [DataMember]
            private string key;

            [DataMember]
            private Int32 index;

            public Int32 ID
            {
                get { return this.id; }
                set { this.id = value; }
            }

            public bool Sw
            {
                get { return this.sw; }
                set { this.sw = value; }
            }

            public string SSID
            {
                get { return this.ssid; }
                set { this.ssid = value; }
            }

            public BWCWLANEncryptionType Security
            {
                get { return this.security; }
                set { this.security = value; }
            }

            public string Key
            {
                get { return this.key; }
                set { this.key = value; }
            }

            public Int32 Index
            {
                get { return this.index; }
                set { this.index = value; }
            }
        }

        /// <summary>
        ///  008	typedef struct _WIRELESSLAN_
        ///  009	{
        ///  010		int		ID;
        ///  011		DHCPType eMode; //DHCPENABLE=0, DHCPDISABLE, NOIP
        ///  012		TCHAR	tIP[32];
        ///  013		TCHAR	tMask[32];
        ///  014		TCHAR	tGw[32];
        ///  015	} WIRELESSLAN;
        /// </summary>
        [DataContract()]
        public class WirelessLAN
        {
            /// <summary>
            /// WirelessLAN is used by NetworkBEInfo, NetworkRecInfo and NetworkSPInfo (in the last
            /// as list elements), so changing its members alters the serialized form of all three
            /// groups.
            /// </summary>
            [DataMember]
            private Int32 id;

            /// <summary>
            /// Mode is a DHCPType enum. IP, Mask and GW are kept whatever Mode holds, so switching
            /// Mode does not clear addresses entered earlier.
            /// </summary>
            [DataMember]
            private DHCPType mode;

            /// <summary>
            /// IP, Mask and GW accept any text. No address parsing or subnet check happens here, so
            /// a gateway outside the mask's subnet is stored as given.
            /// </summary>
            [DataMember]
            private string ip;

            [DataMember]
            private string mask;

            [DataMember]
            private string gw;

            public Int32 ID
            {
                get { return this.id; }
                set { this.id = value; }
            }

            public DHCPType Mode
            {
                get { return this.mode; }
                set { this.mode = value; }
            }

            public string IP
            {
                get { return this.ip; }
                set { this.ip = value; }
            }

            public string Mask
            {
                get { return this.mask; }
                set { this.mask = value; }
            }

            public string GW
            {
                get { return this.gw; }
                set { this.gw = value; }
            }
        }

        /// <summary>
        /// typedef struct _OSDINFO_
        /// {
        ///	OSDDisplayPosition	eOSDPosition;
        ///	SwitchValue	eTimeSw;
        ///	SwitchValue	eOffiAndCameSw;
        ///	SwitchValue	eOfficeridSw;
        ///	SwitchValue	eCameraidSw;
        ///	TCHAR	tOfficerid[PROFILEOFFICERIDLEN/2];
        ///	TCHAR	tCameraid[PROFILECAMERAIDLEN/2];
        ///	int		nOfficeridLen;
        ///	int		nCameraidLen;
        ///	TCHAR	tSeparator[PROFILESEPARATORLEN/2];
        /// } OSDINFO;
        /// </summary>
        public class OSDInfo
        {

            /// <summary>
            /// Position and the four SwitchValue toggles below are enums, each holding the enum's
            /// zero value on a fresh instance until set.
            /// </summary>
            [DataMember]
            private OSDDisplayPosition position;

            [DataMember]
            private SwitchValue time;

            [DataMember]
            private SwitchValue officerAndCamera;

            [DataMember]
            private SwitchValue officerIdSw;

            [DataMember]
            private SwitchValue cameraIdSw;

            [DataMember]
            private string officerId;

            /// <summary>
            /// CameraId here is separate from SystemInfo.CameraID, and nothing in these types keeps
            /// the two values in sync.
            /// </summary>
            [DataMember]
            private string cameraId;

            /// <summary>
            /// OfficerIdLen and CameraIdLen are stored apart from the strings and are not updated
            /// when OfficerId or CameraId changes. For example, setting OfficerId to "AB12" leaves
            /// OfficerIdLen at its earlier value (0 on a new instance), so code that relies on the
            /// length must set both.
            /// </summary>
            [DataMember]
            private Int32 officerIdLen;

            [DataMember]
            private Int32 cameraIdLen;

            /// <summary>
            /// Separator is free text with no length check here.
            /// </summary>
            [DataMember]
            private string separator;


            public OSDDisplayPosition Position
            {
                get { return this.position; }
                set { this.position = value; }
            }

            public SwitchValue Time
            {
                get { return this.time; }
                set { this.time = value; }
            }

            public SwitchValue OfficerAndCamera
            {
                get { return this.officerAndCamera; }
                set { this.officerAndCamera = value; }
            }

            public SwitchValue OfficerIdSw
            {
                get { return this.officerIdSw; }
                set { this.officerIdSw = value; }
            }

            public SwitchValue CameraIdSw
            {
                get { return this.cameraIdSw; }
                set { this.cameraIdSw = value; }
            }

            public string OfficerId
            {
                get { return this.officerId; }
                set { this.officerId = value ; }
            }

            public string CameraId
            {
                get { return this.cameraId; }
                set { this.cameraId = value; }
            }

            public Int32 OfficerIdLen
            {
                get { return this.officerIdLen; }
                set { this.officerIdLen = value; }
            }

            public Int32 CameraIdLen
            {
                get { return this.cameraIdLen; }
                set { this.cameraIdLen = value; }
            }

            public string Separator
            {
                get { return this.separator; }
                set { this.separator = value; }
            }
        }

        /// <summary>
        /// typedef struct _RECORDINGINFO_
        /// {
        ///	RECINFO stRecinfo;
        ///	MUTEINFO stMuteInfo;
        ///	SNAPSHOTINFO stSnapshotInfo;
        ///	RECPRESSINGTIME stRecordPressTime;
        ///	CONSOLESTREAMINFO stConsoleStream;
        ///	CONSOLESTREAMINFO stSimpleStream;
        ///	CONSOLESTREAMINFO stWallStream;
        ///	STARTRECINFO stStartRecInfo;
        ///	CLASSIFYINFO stClassifyInfo;
        /// } RECORDINGINFO;
        /// </summary>
        [DataContract()]
        public class RecordingInfo
        {

            /// <summary>
            /// classifyInfolist reuses the Info type from the XML rule classes (a clsname attribute
            /// plus a CFN holding Format, Example and Description). As an auto-property with no
            /// initializer, it is null on a new RecordingInfo, unlike the rec, mute, snapshot and
            /// other members below, which field initializers create. It is serialized under the
            /// property name.
            /// </summary>
            [DataMember]
            public System.Collections.Generic.List<Info> classifyInfolist
            { get; set; }

            /// <summary>
            /// stRecordingInfo.rec
            /// </summary>
            [DataMember]
            public Rec rec = new Rec();

            /// <summary>
            /// stRecordingInfo.mute
            /// </summary>
            [DataMember]
            public Mute mute = new Mute();

            /// <summary>
            /// stRecordingInfo.Snapshot
            /// </summary>
            [DataMember]
            public Snapshot snapshot = new Snapshot();

            /// <summary>
            /// stRecordingInfo.RecPressingTime
            /// </summary>
            [DataMember]
            public RecPressingTime recPressingTime = new RecPressingTime();

            /// <summary>
            /// stRecordingInfo.Stream
            /// </summary>
            [DataMember]
            public Stream stream = new Stream();

            /// <summary>
            /// stRecordingInfo.startRecording
            /// </summary>
            [DataMember]
            public StartRecording startRecording = new StartRecording();

            /// <summary>
            /// stRecordingInfo.Classify
            /// </summary>
            [DataMember]
            public Classify classify = new Classify();

            /// <summary>
            /// typedef struct _RECINFO_
            ///{
            ///	BWCRecMode	recordingMode;
            ///	RecContinueTime RecContinueTime; // RecContinueTime2 replaced
            ///	int	preRecTimeVideo; /** 0~30 sec,
            ///	int	preRecTimeAudio; /** 0~30 sec,
            ///	bool	bAutoDisable;
            /// } RECINFO;
            /// </summary>
            [DataContract()]
            public class Rec
            {

                /// <summary>
                /// The setters below clamp nothing. A PreRecTimeVideo of 45 is stored as 45 even
                /// though the struct comment gives 0 to 30 seconds, so keeping values in range is
                /// up to callers.
                /// </summary>
                [DataMember]
                private BWCRecMode recordingMode;

                [DataMember]
                private RecContinueTime recContinueTime;

                [DataMember]
                private Int32 preRecTimeVideo;

                /// <summary>
                /// The audio and video pre-record times are independent fields, so the two can hold
                /// different lengths.
                /// </summary>
                [DataMember]
                private Int32 preRecTimeAudio;

                [DataMember]
                private bool autoDisable;

                public BWCRecMode RecordingMode
                {
                    get { return this.recordingMode; }
                    set { this.recordingMode = value; }
                }

                public RecContinueTime RecContinueTime
                {
                    get { return this.recContinueTime; }
                    set { this.recContinueTime = value; }
                }

                public Int32 PreRecTimeVideo
                {
                    get { return this.preRecTimeVideo; }
                    set { this.preRecTimeVideo = value; }
                }

                public Int32 PreRecTimeAudio
                {
                    get { return this.preRecTimeAudio; }
                    set { this.preRecTimeAudio = value; }
                }

                public bool AutoDisable
                {
                    get { return this.autoDisable; }
                    set { this.autoDisable = value; }
                }
            }
            /// <summary>
            ///typedef struct _MUTEINFO_
            ///{
            ///	bool bUseMuteButton;
            ///	bool bEnableMute;
            ///} MUTEINFO;
            /// </summary>
            [DataContract()]
            public class Mute
            {

                [DataMember]
                private MuteButton button;

                /// <summary>
                /// Because default is a C# keyword and cannot be a plain identifier, the field is
                /// named _default. The serialized element takes that field name, while callers use
                /// the Default property.
                /// </summary>
                [DataMember]
                private MuteDefault _default;

                public MuteButton Button
                {
                    get { return this.button; }
                    set { this.button = value; }
                }

                public MuteDefault Default
                {
                    get { return this._default; }
                    set { this._default = value; }
                }
            }
            /// <summary>
            /// typedef struct _SNAPSHOTINFO_
            /// {
            ///	bool bUseSnapshotButton;
            /// } SNAPSHOTINFO;
            /// </summary>
            [DataContract()]
            public class Snapshot
            {

                /// <summary>
                /// Snapshot holds one enum, so a new instance reports the SnapshotButton zero value
                /// until Button is set.
                /// </summary>
                [DataMember]
                private SnapshotButton button;

                public SnapshotButton Button
                {
                    get { return this.button; }
                    set { this.button = value; }
                }
            }
            /// <summary>
            /// typedef struct _RECPRESSINGTIME_
            /// {
            ///	TCHAR tButton[32]; // WIDE1-Toggle,RECORD-Long Press,NONE
            /// int nRecStart; /** 0-5 sec,
            /// int nRecStop; /** 0-0 sec,
            /// } RECPRESSINGTIME;
            /// </summary>
            [DataContract()]
            public class RecPressingTime
            {

                /// <summary>
                /// Button is a string rather than an enum, so any text is accepted. Code comparing
                /// it must match the exact stored spelling, since no case or whitespace
                /// normalization happens here.
                /// </summary>
                [DataMember]
                private string button;

                /// <summary>
                /// ToStart and ToStop are plain Int32 with no range applied here. Their serialized
                /// names come from the fields toStart and toStop, not from the struct names in the
                /// comment above.
                /// </summary>
                [DataMember]
                private Int32 toStart;

                [DataMember]
                private Int32 toStop;

                public string Button
                {
                    get { return this.button; }
                    set { this.button = value; }
                }

                public Int32 ToStart
                {
                    get { return this.toStart; }
                    set { this.toStart = value; }
                }

                public Int32 ToStop
                {
                    get { return this.toStop; }
                    set { this.toStop = value; }
                }
            }
            /// <summary>
            /// typedef struct _CONSOLESTREAMINFO_
            /// {
            ///	bool bCheckedAudio;
            ///	BWCResolution BWCResolution;
            ///	BitRate BitRate;
            ///	int frameRate;
            ///	int audioRate;
            /// } CONSOLESTREAMINFO;
            /// </summary>
            /// 

            [DataContract()]
            public class Stream
            {

                /// <summary>
                /// This nested class is named Stream, so inside RecordingInfo the bare name Stream
                /// refers to it rather than to System.IO.Stream. Code in that scope that needs the
                /// I/O type must qualify it.
                /// </summary>
                [DataMember]
                private bool isCheckedAudio;

                [DataMember]
                private BWCResolution resolution;

                /// <summary>
                /// transferRate is exposed as TransferRate of type BitRate, and the serialized
                /// element uses the field name transferRate.
                /// </summary>
                [DataMember]
                private BitRate transferRate;

                /// <summary>
                /// FrameRate and AudioRate are plain Int32 with no range applied, and a new
                /// instance holds 0 in both.
                /// </summary>
                [DataMember]
                private Int32 frameRate;

                [DataMember]
                private Int32 audioRate;

                public bool IsCheckedAudio
                {
                    get { return this.isCheckedAudio; }
                    set { this.isCheckedAudio = value; }
                }

                public BWCResolution Resolution
                {
                    get { return this.resolution; }
                    set { this.resolution = value; }
                }

                public BitRate TransferRate
                {
                    get { return this.transferRate; }
                    set { this.transferRate = value; }
                }

                public Int32 FrameRate
                {
                    get { return this.frameRate; }
                    set { this.frameRate = value; }
                }

                public Int32 AudioRate
                {
                    get { return this.audioRate; }
                    set { this.audioRate = value; }
                }
            }
            /// <summary>
            /// typedef struct _STARTRECINFO_
            /// {
            ///	bool bPowerDiscon; /* valid for PAKCR808GP
            ///	bool bSimulRec; /* valid for PAKCR808GP
            /// } STARTRECINFO;
            /// </summary>
            [DataContract()]
            public class StartRecording
            {

                /// <summary>
                /// IsPowerDisconnection and IsSimulRec are independent booleans, both false on a
                /// new instance, and nothing here stops both from being true at once.
                /// </summary>
                [DataMember]
                private bool isPowerDisconnection;

                [DataMember]
                private bool isSimulRec;

                public bool IsPowerDisconnection
                {
                    get { return this.isPowerDisconnection; }
                    set { this.isPowerDisconnection = value; }
                }

                public bool IsSimulRec
                {
                    get { return this.isSimulRec; }
                    set { this.isSimulRec = value; }
                }
            }

            /// <summary>
            /// typedef struct _CLASSIFYINFO_
            /// {
            ///	CLASSIFYBUTTON Button;
            ///	CLASSIFYDEFAULT Default;
            ///	CLASSIFYSW Class1;
            ///	CLASSIFYSW Class2;
            ///	CLASSIFYSW Class3;
            ///	CLASSIFYSW Class4;
            ///	CLASSIFYSW Class5;
            ///	CLASSIFYSW Class6;
            ///	CLASSIFYSW Class7;
            ///	CLASSIFYSW Class8;
            ///	CLASSIFYSW Class9;
            ///	CLASSIFYSW Class10;
            ///	CLASSIFYSW Class11;   // added for FW Ver4.1+.
            ///	CLASSIFYSW Class12;   // added for FW Ver4.1+.
            /// } CLASSIFYINFO;
            /// </summary>
            [DataContract()]
            public class Classify
            {

                [DataMember]
                private ClassifyButton button;

                /// <summary>
                /// As in Mute, _default is the field behind the Default property and supplies the
                /// serialized element name.
                /// </summary>
                [DataMember]
                private ClassifyDefault _default;

                public ClassifyButton Button
                {
                    get { return this.button; }
                    set { this.button = value; }
                }

                public ClassifyDefault Default
                {
                    get { return this._default; }
                    set { this._default = value; }
                }

                /// <summary>
                /// unified for 16 classify.
                /// </summary>
                [DataMember]
                public System.Collections.Generic.List<ClassifySwitch> classifysw =
                    new System.Collections.Generic.List<ClassifySwitch>();

                /// <summary>
                /// classifysw above starts as an empty list and the class enforces no count. Each
                /// ClassifySwitch carries its own Id, which need not match its list position and
                /// may repeat, so entries should be found by Id (for example with Find) rather than
                /// by index.
                /// </summary>
                [DataContract()]
                public class ClassifySwitch
                {
                    [DataMember]
                    private Int32 id;
                    /// <summary>
                    /// Value holds the switch setting as a string, so any text is accepted and
                    /// nothing maps it to an enum here.
                    /// </summary>
                    [DataMember]
                    private string value;

                    public Int32 Id
                    {
                        get { return this.id; }
                        set { this.id = value; }
                    }

                    /// <summary>
                    /// this.value is required in the setter because its implicit parameter is also
                    /// named value. Without this., the assignment would write the parameter to
                    /// itself and leave the field unchanged.
                    /// </summary>
                    public string Value
                    {
                        get { return this.value; }
                        set { this.value = value; }
                    }
                }
            }
        }

        /// <summary>
        /// typedef struct _SYSTEMINFO_
        /// {
        ///	TCHAR tCameraid[PROFILECAMERAIDLEN/2+1];
        ///	NTPINFO stNtpInfo;
        ///	GPSINFO stGpsInfo;
        ///	INDICATORINFO stIndicatorInfo;
        ///	TimeAdjustMethod eTimeAdjustMethod;
        /// } SYSTEMINFO;
        /// </summary>
        /// 
        [DataContract()]
        public class SystemInfo
        {

            /// <summary>
            /// The ntp, gps and indicator fields below are created by initializers for objects
            /// built with new. When DataContractSerializer reads them back and they are absent from
            /// the input, they remain null.
            /// </summary>
            [DataMember]
            private string cameraID;

            /// <summary>
            /// stSystemInfo.ntpInfo
            /// </summary>
            [DataMember]
            public NTP ntp = new NTP();

            /// <summary>
            /// stSystemInfo.gpsInfo
            /// </summary>
            [DataMember]
            public GPS gps = new GPS();

            /// <summary>
            /// stSystemInfo.indicatorInfo
            /// </summary>
            [DataMember]
            public Indicator indicator = new Indicator();

            /// <summary>
            /// timeAdjustMethod is a TimeAdjustMethod enum. Nothing here links it to ntp or gps, so
            /// those settings stay as set whichever method is chosen.
            /// </summary>
            [DataMember]
            private TimeAdjustMethod timeAdjustMethod;

            public string CameraID
            {
                get { return this.cameraID; }
                set { this.cameraID = value; }
            }

            public TimeAdjustMethod TimeAdjustMethod
            {
                get { return this.timeAdjustMethod; }
                set { this.timeAdjustMethod = value; }
            }

            /// <summary>
            /// typedef struct _NTPINFO_
            /// {
            ///	bool bUseResolver;
            ///	TCHAR tNtpServer[128];
            /// } NTPINFO;
            /// </summary>
            /// 
            [DataContract()]
            public class NTP
            {
                /// <summary>
                /// When useResolver is false, the ntpServer text is still kept and serialized. The
                /// string is not checked as a host name or address.
                /// </summary>
                [DataMember]
                private bool useResolver;

                [DataMember]
                private string ntpServer;

                public bool UseResolver
                {
                    get { return this.useResolver; }
                    set { this.useResolver = value; }
                }

                public string NTPServer
                {
                    get { return this.ntpServer; }
                    set { this.ntpServer = value; }
                }
            }

            /// <summary>
            /// typedef struct _GPSINFO_
            /// {
            ///	SwitchValue eGSw;
            ///	GPSperiod nGperiod;
            ///	speedunit eSpeedUnit;
            ///	TCHAR[32] tTimezone;
            /// } GPSINFO;
            /// </summary>
            /// 
            [DataContract()]
            public class GPS
            {
                [DataMember]
                private SwitchValue sw;

                /// <summary>
                /// gPeriod is a plain Int32 rather than an enum, so any integer, including zero or
                /// a negative number, is accepted as the period.
                /// </summary>
                [DataMember]
                private Int32 gPeriod;

                [DataMember]
                private SpeedUnit speedUnit;

                public SwitchValue SW
                {
                    get { return this.sw; }
                    set { this.sw = value; }
                }

                public Int32 GPeriod
                {
                    get { return this.gPeriod; }
                    set { this.gPeriod = value; }
                }

                public SpeedUnit SpeedUnit
                {
                    get { return speedUnit; }
                    set { this.speedUnit = value; }
                }
            }
            /// <summary>
            /// typedef struct _INDICATORINFO_
            /// {
            /// SwitchValue eLedSw;
            /// SwitchValue eVibratorSw;
            /// int	nBatteryLedRed;
            /// int	nBatteryLedOrange;
            /// int	nVibratorIntervalWhileRec;
            /// } INDICATORINFO;
            /// </summary>
            /// 
            [DataContract()]
            public class Indicator
            {
                [DataMember]
                private SwitchValue ledsw;

                [DataMember]
                private SwitchValue vibratorsw;

                /// <summary>
                /// The battery LED levels and the vibrator interval are plain Int32. Nothing here
                /// bounds them or orders the red value relative to the orange one.
                /// </summary>
                [DataMember]
                private Int32 batteryLEDRed;

                [DataMember]
                private Int32 batteryLEDOrange;

                [DataMember]
                private Int32 vibratorIntervalWhileRec;

                public SwitchValue LedSw
                {
                    get { return this.ledsw; }
                    set { this.ledsw = value; }
                }

                public SwitchValue VibratorSw
                {
                    get { return this.vibratorsw; }
                    set { this.vibratorsw = value; }
                }

                public Int32 BatteryLEDRed
                {
                    get { return this.batteryLEDRed; }
                    set { this.batteryLEDRed = value; }
                }

                public Int32 BatteryLEDOrange
                {
                    get { return this.batteryLEDOrange; }
                    set { this.batteryLEDOrange = value; }
                }

                public Int32 VibratorIntervalWhileRec
                {
                    get { return this.vibratorIntervalWhileRec; }
                    set { this.vibratorIntervalWhileRec = value; }
                }
            }

        }

        /// <summary>
        /// stAdministratorInfo
        /// </summary>
        [DataContract()]
        public class AdministratorInfo
        {
            /// <summary>
            /// stAdministratorInfo.administrator
            /// </summary>
            [DataMember]
            public Administrator administrator = new Administrator();

            /// <summary>
            /// typedef struct _ADMINISTRATORINFO_
            /// {
            ///	TCHAR tOID[UPLOADOFFICERIDLEN/2+1];
            ///	TCHAR tPassword[UPLOADOFFICERIDLEN/2+1];
            /// } ADMINISTRATORINFO;
            /// </summary>
            [DataContract()]
            public class Administrator
            {
                /// <summary>
                /// OID and AdminPassword are public fields with [DataMember] placed directly on
                /// them, so they serialize under those names and are read and written without
                /// property logic. The administrator field above is created by its initializer for
                /// objects built with new.
                /// </summary>
                [DataMember]
                public string OID;
                [DataMember]
                public string AdminPassword;
            }
        }

        /// <summary>
        /// stLawExamine
        /// </summary>
        /// 
        [DataContract()]
        public class OfficerInfo
        {
            /// <summary>
            /// stLawExamine.officer
            /// </summary>
            [DataMember]
            public Officer officer = new Officer();

            ///<summary>
            ///int nLawfieldBitSetHigh+nLawfieldBitSetLow
            ///</summary>
            [DataMember]
            public System.Collections.Generic.List<string> FieldInfo = new System.Collections.Generic.List<string>();

            /// <summary>
            /// typedef struct _LAWEXAMINE_
            /// {
            ///
            /// {	
            ////// Upload officer information. 
            ///	TCHAR[32] tOID, 
            ///	TCHAR[32] tPassword, 
            ///	TCHAR[32] tFirstname, 
            ///	TCHAR[32] tMiddlename, 
            ///	TCHAR[32] tLastname; 
            ///	int		nFieldInfoId[10]         
            /// } OFFICER;
            /// </summary>
            [DataContract()]
            public class Officer
            {
                /// <summary>
                /// officer and FieldInfo above are created by initializers, FieldInfo as an empty
                /// list of strings with no fixed count. The officer strings below carry no length
                /// check, so text longer than the struct's character counts is kept.
                /// </summary>
                [DataMember]
                private string oid;

                [DataMember]
                private string password;

                /// <summary>
                /// FirstName, MiddleName and LastName are stored separately. Nothing joins them or
                /// requires MiddleName, which stays null until set.
                /// </summary>
                [DataMember]
                private string firstName;

                [DataMember]
                private string middleName;

                [DataMember]
                private string lastName;

                public string OID
                {
                    get { return this.oid; }
                    set { this.oid = value; }
                }

                public string Password
                {
                    get { return this.password; }
                    set { this.password = value; }
                }

                public string FirstName
                {
                    get { return this.firstName; }
                    set { this.firstName = value; }
                }

                public string MiddleName
                {
                    get { return this.middleName; }
                    set { this.middleName = value; }
                }

                public string LastName
                {
                    get { return this.lastName; }
                    set { this.lastName = value; }
                }
            }

        }
    }
}
