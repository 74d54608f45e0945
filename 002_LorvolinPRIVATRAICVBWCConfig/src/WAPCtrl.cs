/*
 * Keeps a BWC's settings as typed objects loaded from XML files in the RAM folder's EXPORT
 * subfolder, and writes edits through a WAPConfigSerializer whose save folder is the IMPORT
 * subfolder. Each public Get or Set method first calls Initialize(), which, depending on
 * InitializeCounter, reloads every settings object from disk. Getters then pass the relevant
 * objects by ref to a ConfigCtrl helper that builds the info object. Setters let the helper change
 * those objects, then write each one back in a fixed order that stops at the first failure. Static
 * members load and resolve identity overwrites for a given RAM folder, import and apply .cfg
 * files, and forward firmware, clock, log and SD card commands to BWCAPI. The rest checks recorded
 * event folders and tracks the remembered camera ID and the CFN rule list.
 */
using Lorvolin.PRIVATRA.ICV.APFW;
using Lorvolin.PRIVATRA.ICV.BWCSDK3;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Instance state is the set of loaded settings objects plus the serializer that loaded them.
    /// Every reload replaces both wholesale, so a reference taken from a public field before a Get
    /// or Set call may point to an object the controller no longer holds afterwards. Changes made
    /// directly to such an old object are neither written nor seen by later calls.
    /// </summary>
    public class WAPCtrl
    {
        #region implementation
        /// <summary>
        /// Created by Initialize(bool) and null until the first reload. WriteToBWC, DeleteFromBWC,
        /// DeleteTempraryConfiguration, IsConfigurationUpdated, DeleteTemporaryFolder and
        /// LoadConfiguration(string) use it without a null check, so calling them before any Get,
        /// Set or ExportMenu call throws NullReferenceException. Setting InitializeCounter to 0
        /// before the first call keeps it null permanently.
        /// </summary>
        WAPConfigSerializer serializer;
        /// <summary>
        /// Recreated on every reload. ReloadCFNRule and DeleteCFNRule create one themselves when no
        /// reload has happened yet, so rule files can be handled without loaded settings.
        /// </summary>
        CFNRuleListSerializer cfnserializer;

        /// <summary>
        /// Editable copy of config0.xml that setters change and write. The Org field below is the
        /// same file loaded with the serializer's second argument true; it is only read, as the
        /// fallback source when overwrite values are resolved.
        /// </summary>
        public LoginInfoConfig loginInfoConfig;
        public LoginInfoConfig loginInfoConfigOrg;
        public LoginInfoAdminConfig loginInfoAdminConfig;
        public BasicInformationConfig basicInformationConfig;
        public SystemSettingsConfig systemSettingsConfig;
        /// <summary>
        /// Read-only counterpart of systemSettingsConfig, loaded from config2.xml with the flag
        /// true. It supplies the fallback camera ID during overwrite resolution and in
        /// GetCurrentCameraID, and it is not exported or written.
        /// </summary>
        public SystemSettingsConfig systemSettingsConfigOrg;
        public StreamSettingsConfig streamSettingsConfig;
        public RecordingSettingsConfig recordingSettingsConfig;
        public TimeSettingsConfig timeSettingsConfig;
        public NetworkSettingsConfig networkSettingsConfig;
        public WirelessSettingsConfig wirelessSettingsConfig;
        public ServerSettingsConfig serverSettingsConfig;
        public ProtocolSettingsConfig protocolSettingsConfig;
        public CameraSettingsConfig cameraSettingsConfig;
        public DeviceSettingsConfig deviceSettingsConfig;
        /// <summary>
        /// Loaded from config31.xml with the flag true. It is only read: it reaches
        /// ConfigCtrlBasicInformation.GetInfo and the export list, and no method here writes it.
        /// </summary>
        public OperatingInformationReader operatingInformationReader;
        public UEMS2Config uems2SettingsConfig;
        /// <summary>
        /// CFN rule list. Each reload and each successful ReloadCFNRule replace it. DeleteCFNRule
        /// sets it to an empty list. GetCFNRuleList returns this list reference itself.
        /// </summary>
        private List<Info> classifyInfoList;

        /// <summary>
        /// Only stored and returned; no member of this class reads the flag.
        /// </summary>
        public bool IsExiting
        {
            get { return isExiting; }
            set { isExiting = value; }
        }
        /// <summary>
        /// False until a reload has set pathForSave, and false when the data container's RamFolder
        /// was null, because getPathForSave then yields an empty string. Otherwise it reports
        /// whether the IMPORT folder exists on disk at the moment of the call.
        /// </summary>
        public bool PathForSaveExists
        {
            get
            {
                if (pathForSave == null) return false;
                if (pathForSave.Length == 0) return false;
                return Directory.Exists(pathForSave);
            }
        }
        #endregion

        #region General (interface methods)
        /// <summary>
        /// Nothing reads this flag. ConfigCtrlCamera.SetInfo() does not touch the camera ID whatever
        /// its value.
        /// </summary>
        public bool IsReplacingCameraIDToSerialIfNull = false;
        
        /// <summary>
        /// RAM folder plus EXPORT. It is recomputed on every reload from the data container's
        /// current RamFolder, so a RamFolder changed by ResetToFactoryDefault, FormatSDCard or the
        /// clock calls takes effect at the next reload, not before.
        /// </summary>
        private string pathForLoad;
        /// <summary>
        /// RAM folder plus IMPORT, the serializer's save folder. ResetToFactoryDefault empties it,
        /// and PathForSaveExists tests it.
        /// </summary>
        private string pathForSave;

        /// <summary>
        /// Cleanup temporary folder
        /// </summary>
        public static void CleanupTemporaryFolder(string serialNo)
        {
            // Static pass-through to the serializer; it needs no instance and no prior reload.
            WAPConfigSerializer.CleanUpTemporaryFolder(serialNo);
        }

        private bool isExiting = false;
        /// <summary>
        /// One helper per settings area. Each is created once with the controller and kept for its
        /// whole lifetime, unlike the settings objects that every reload replaces.
        /// </summary>
        private ConfigCtrlBasicInformation configCtrlBasic = new ConfigCtrlBasicInformation();
        private ConfigCtrlCamera configCtrlCamera = new ConfigCtrlCamera();
        private ConfigCtrlDevice configCtrlDevice = new ConfigCtrlDevice();
        private ConfigCtrlFiveFields configCtrlFiveFields = new ConfigCtrlFiveFields();
        private ConfigCtrlNetworkBE configCtrlNetworkBE = new ConfigCtrlNetworkBE();
        private ConfigCtrlNetworkRecorder configCtrlNetworkRecorder = new ConfigCtrlNetworkRecorder();
        private ConfigCtrlNetworkSP configCtrlNetworkSP = new ConfigCtrlNetworkSP();
        private ConfigCtrlRecording configCtrlRecording = new ConfigCtrlRecording();
        private ConfigCtrlStream configCtrlStream = new ConfigCtrlStream();
        private ConfigCtrlSystem configCtrlSystem = new ConfigCtrlSystem();
        private ConfigCtrlAdministrator configCtrlAdministrator = new ConfigCtrlAdministrator();
        private ConfigCtrlOfficer configCtrlOfficer = new ConfigCtrlOfficer();

        /// <summary>
        /// Requested identity values, applied only by Initialize(true), which only
        /// LoadConfiguration(string) calls. Ordinary reloads through Initialize() pass false and
        /// never read it. Setting the field to null turns off the overwrite step even for
        /// Initialize(true).
        /// </summary>
        public OverwritingValues OverwriteValue = new OverwritingValues();

        /// <summary>
        /// Decides whether Initialize() reloads. -1, the start value, reloads on every call and
        /// stays -1, as does any negative value. 0 stops reloading. A positive N reloads N more
        /// times while counting down to 0. Example: set to 2, three Get calls give reload, reload,
        /// then reuse of the objects already held.
        /// </summary>
        private int initializeCounter = -1;
        /// <summary>
        /// Write-only. Setting 0 before a batch of calls keeps the objects of the last reload for
        /// the whole batch, and setting -1 afterwards restores reloading on every call.
        /// </summary>
        public int InitializeCounter { set { initializeCounter = value; } }

        /// <summary>
        /// For long transaction. If enabled, it will no load the configuration when the settings are loading. When finished, need to to set false.
        /// </summary>
        private void Initialize()
        {
            // The bool result of Initialize(false) is discarded. A failed reload leaves the fields
            // partly replaced, and the caller goes on to its own null checks with whatever they
            // now hold.
            if (initializeCounter != 0)
                Initialize(false);
            // The countdown happens after the reload, so a counter of 1 still reloads once before
            // it reaches 0.
            if (initializeCounter > 0)
                initializeCounter--;
        }

        /// <summary>
        /// Example: RAM folder R gives R\EXPORT. A null folder gives an empty string instead of
        /// throwing, and a serializer built from it gets that empty path.
        /// </summary>
        private static string getPathForLoad(string RamFolder)
        {
            if (RamFolder == null) return "";
            return Path.Combine(RamFolder, "EXPORT");
        }
        /// <summary>
        /// Same rule with IMPORT. This is the serializer's save folder, the folder
        /// ResetToFactoryDefault empties, and the second folder passed to the static WriteFinal and
        /// DeleteFiles calls.
        /// </summary>
        private static string getPathForSave(string RamFolder)
        {
            if (RamFolder == null) return "";
            return Path.Combine(RamFolder, "IMPORT");
        }
        /// <summary>
        /// Keys the temporary setting folder by the last component of RamFolder's parent directory:
        /// for X:\A\B the key is A. Every serializer built in this class gets the same key as its
        /// last constructor argument, so static and instance paths agree. A null RamFolder passes
        /// through GetDirectoryName and GetFileName as null.
        /// </summary>
        private static string getPathForTemporary(string RamFolder)
        {
            return WAPConfigSerializer.GetTemporarySettingFolder(Path.GetFileName(Path.GetDirectoryName(RamFolder)));
        }
        /// <summary>
        /// Reads every settings file through a new serializer that reads from EXPORT and writes to
        /// IMPORT. When isOverwritingWithSavedValue is true and OverwriteValue is set, the camera
        /// ID, the officer, the officer password and fields 1 to 5 are resolved against
        /// OverwriteValue and written back. Any exception is caught at the end and gives false.
        /// Fields already assigned keep their new objects, later ones keep what they held before,
        /// and nothing further is written.
        /// </summary>
        private bool Initialize(bool isOverwritingWithSavedValue)
        {
            try
            {
                // RamFolder is read from the data container on every reload instead of being
                // cached, so folder changes made by the device commands below are picked up here.
                string RamFolder = StealthApplication.GetDataContainer().RamFolder;
                pathForLoad = getPathForLoad(RamFolder);
                pathForSave = getPathForSave(RamFolder);
                
                // A new serializer replaces the previous instance on every reload. The third
                // argument false and the RAM folder's parent name as the last argument are the
                // same as in the static LoadConfiguration, so both read and write the same
                // folders.
                serializer = new WAPConfigSerializer(pathForLoad, pathForSave, false, Path.GetFileName(Path.GetDirectoryName(RamFolder)));
                cfnserializer = new CFNRuleListSerializer();

                //Load current configurations
                basicInformationConfig = (BasicInformationConfig)serializer.Load("config1.xml", true);
                // config2.xml and config0.xml are each loaded twice, without and with the second
                // argument true, giving the editable object and its Org counterpart. A null result
                // passes the cast and leaves the field null for the Get and Set guards. An object
                // of another type throws InvalidCastException and the reload returns false.
                systemSettingsConfig = (SystemSettingsConfig)serializer.Load("config2.xml");
                systemSettingsConfigOrg = (SystemSettingsConfig)serializer.Load("config2.xml", true);
                cameraSettingsConfig = (CameraSettingsConfig)serializer.Load("config10.xml");
                timeSettingsConfig = (TimeSettingsConfig)serializer.Load("config5.xml");
                wirelessSettingsConfig = (WirelessSettingsConfig)serializer.Load("config7.xml");
                networkSettingsConfig = (NetworkSettingsConfig)serializer.Load("config6.xml");
                serverSettingsConfig = (ServerSettingsConfig)serializer.Load("config8.xml");
                streamSettingsConfig = (StreamSettingsConfig)serializer.Load("config3.xml");
                recordingSettingsConfig = (RecordingSettingsConfig)serializer.Load("config4.xml");
                protocolSettingsConfig = (ProtocolSettingsConfig)serializer.Load("config9.xml");
                loginInfoConfig = (LoginInfoConfig)serializer.Load("config0.xml");
                loginInfoConfigOrg = (LoginInfoConfig)serializer.Load("config0.xml", true);
                loginInfoAdminConfig = (LoginInfoAdminConfig)serializer.Load("config0a.xml");
                deviceSettingsConfig = (DeviceSettingsConfig)serializer.Load("config30.xml");
                // Loaded with the flag true here, while the static LoadConfiguration loads the
                // same file without it.
                operatingInformationReader = (OperatingInformationReader)serializer.Load("config31.xml", true);
                uems2SettingsConfig = (UEMS2Config)serializer.Load("config40.xml");
                // The bool this returns is not checked. The out list replaces classifyInfoList
                // whatever it holds, so a failed rule load can leave GetCFNRuleList returning null
                // or a partial list.
                cfnserializer.LoadListFromSettingFolder(out classifyInfoList);

                //Apply basic load settings
                //Load settings are read from temporary folder if modified settings exists, read from SD card if not.
                //Original values are read from SD card.
                //All subsequent changes are reflecting load settings (loginInfoConfig, systemSettingsConfig)
                serializer.BufferReference(loginInfoConfig, false);
                // Only these two objects are buffered at reload, because only they can be changed
                // by the overwrite step below. Each setter buffers the objects it is about to
                // change itself.
                serializer.BufferReference(systemSettingsConfig, false);

                // The version string is pushed into the shared data container on every reload. An
                // unreadable config1.xml clears it to an empty string instead of keeping the
                // previous device's value.
                if (basicInformationConfig != null)
                {
                    StealthApplication.GetDataContainer().Version = basicInformationConfig.BasicInformation.Version;
                }
                else
                {
                    StealthApplication.GetDataContainer().Version = "";
                }

                //Standard overwriting
                if ((OverwriteValue != null) && isOverwritingWithSavedValue)
                {
                    // Collects the resolved value of each identity property. It is a fresh
                    // instance, so its FieldValue array starts as five nulls and its
                    // OverwriteCheckOnly is empty; only the assignments below fill it.
                    OverwritingValues val = new OverwritingValues();
                    {
                        string cameraID = null;
                        string cameraIDorg = null;
                        // A null systemSettingsConfig or systemSettingsConfigOrg throws here, and
                        // the reload ends in the catch with false.
                        cameraID = systemSettingsConfig.SystemSettings.CameraID;
                        cameraIDorg = systemSettingsConfigOrg.SystemSettings.CameraID;
                        // Each property follows the same three-way rule. If the requested value or
                        // the loaded value is null, the Org value wins. Otherwise a missing or
                        // true OverwriteCheckOnly entry keeps the loaded value, and only an
                        // explicit false applies the requested one. Example: loaded C2, requested
                        // C1, Org C0: no entry gives C2, false gives C1, and a null requested
                        // value gives C0.
                        if (OverwriteValue.CameraID == null || cameraID == null)
                        {
                            val.CameraID = cameraIDorg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.CameraID) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.CameraID])
                        {
                            val.CameraID = cameraID;
                        }
                        else
                        {
                            val.CameraID = OverwriteValue.CameraID;
                        }
                    }
                    {
                        string officerId = null;
                        string officerIdOrg = null;
                        // A loaded copy without Officers or Officer counts as null here. The Org
                        // copy is dereferenced directly, so a missing Officers or Officer element
                        // there throws and the reload returns false.
                        officerId = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.OID;
                        officerIdOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.OID;
                        if (OverwriteValue.OfficerID == null || officerId == null)
                        {
                            val.OfficerID = officerIdOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerID = officerId;
                        }
                        else
                        {
                            val.OfficerID = OverwriteValue.OfficerID;
                        }
                    }
                    {
                        string officerPass = null;
                        string officerPassOrg = null;
                        // OfficerPassword sits directly under Login and not under Officers, so the
                        // loaded side needs no Officers check.
                        officerPass = loginInfoConfig.LoginInfo.Login.OfficerPassword;
                        officerPassOrg = loginInfoConfigOrg.LoginInfo.Login.OfficerPassword;
                        if (OverwriteValue.OfficerPassword == null || officerPass == null)
                        {
                            val.OfficerPassword = officerPassOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerPassword = officerPass;
                        }
                        else
                        {
                            val.OfficerPassword = OverwriteValue.OfficerPassword;
                        }
                    }
                    {
                        string officerFirst = null;
                        string officerFirstOrg = null;
                        officerFirst = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.First;
                        officerFirstOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.First;
                        if (OverwriteValue.OfficerNameFirst == null || officerFirst == null)
                        {
                            val.OfficerNameFirst = officerFirstOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameFirst = officerFirst;
                        }
                        else
                        {
                            val.OfficerNameFirst = OverwriteValue.OfficerNameFirst;
                        }
                    }
                    {
                        string officerMiddle = null;
                        string officerMiddleOrg = null;
                        officerMiddle = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.Middle;
                        officerMiddleOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.Middle;
                        if (OverwriteValue.OfficerNameMiddle == null || officerMiddle == null)
                        {
                            val.OfficerNameMiddle = officerMiddleOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameMiddle = officerMiddle;
                        }
                        else
                        {
                            val.OfficerNameMiddle = OverwriteValue.OfficerNameMiddle;
                        }
                    }
                    {
                        string officerLast = null;
                        string officerLastOrg = null;
                        officerLast = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.Last;
                        officerLastOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.Last;
                        if (OverwriteValue.OfficerNameLast == null || officerLast == null)
                        {
                            val.OfficerNameLast = officerLastOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameLast = officerLast;
                        }
                        else
                        {
                            val.OfficerNameLast = OverwriteValue.OfficerNameLast;
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        // First, not FirstOrDefault: a Fields array without an element of this id
                        // throws InvalidOperationException and the reload returns false. So field
                        // is null only when the Fields array itself is null.
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 1);
                        fieldvalue = field == null ? null : field.value;
                        // The Org copy must hold field ids 1 to 5; its Fields array is not
                        // null-checked, and a missing id throws like the loaded side.
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 1).value;
                        // FieldValue indices run from 0 to 4 for field ids 1 to 5, and each block
                        // uses the matching Field key: index 0 belongs to Field1.
                        if (OverwriteValue.FieldValue[0] == null || fieldvalue == null)
                        {
                            val.FieldValue[0] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field1) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field1])
                        {
                            val.FieldValue[0] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[0] = OverwriteValue.FieldValue[0];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        // Same as the id 1 block with id 2, index 1 and key Field2. The three
                        // blocks after it follow the pattern for ids 3, 4 and 5.
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 2);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 2).value;
                        if (OverwriteValue.FieldValue[1] == null || fieldvalue == null)
                        {
                            val.FieldValue[1] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field2) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field2])
                        {
                            val.FieldValue[1] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[1] = OverwriteValue.FieldValue[1];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 3);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 3).value;
                        if (OverwriteValue.FieldValue[2] == null || fieldvalue == null)
                        {
                            val.FieldValue[2] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field3) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field3])
                        {
                            val.FieldValue[2] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[2] = OverwriteValue.FieldValue[2];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 4);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 4).value;
                        if (OverwriteValue.FieldValue[3] == null || fieldvalue == null)
                        {
                            val.FieldValue[3] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field4) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field4])
                        {
                            val.FieldValue[3] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[3] = OverwriteValue.FieldValue[3];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 5);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 5).value;
                        if (OverwriteValue.FieldValue[4] == null || fieldvalue == null)
                        {
                            val.FieldValue[4] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field5) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field5])
                        {
                            val.FieldValue[4] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[4] = OverwriteValue.FieldValue[4];
                        }
                    }

                    // Runs after all resolution, so a blank result, even one taken from the Org
                    // copy, is replaced, while a non-blank result is kept. Example: requested ID
                    // null, Org ID empty, CameraIDToSetIfBlank S1: resolution gives the empty Org
                    // value, and this step turns it into S1.
                    if (OverwriteValue.CameraIDToSetIfBlank != null && string.IsNullOrEmpty(val.CameraID))
                    {
                        val.CameraID = OverwriteValue.CameraIDToSetIfBlank;
                    }

                    // Fields is rebuilt as exactly five elements with ids 1 to 5 in that order.
                    // Any other field ids present before are dropped, and a null resolved value is
                    // written as a null value instead of being left out.
                    List<LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement> fields = new List<LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement>();
                    for (int i = 0; i < 5; i++)
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement fieldel = new LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement();
                        fieldel.id = i + 1;
                        fieldel.value = val.FieldValue[i];
                        fields.Add(fieldel);
                    }
                    loginInfoConfig.LoginInfo.Login.Fields = fields.ToArray();
                    
                    // Officers and Officer are created when the loaded copy lacked them, so the
                    // five resolved officer values always have an element to go into.
                    if (loginInfoConfig.LoginInfo.Login.Officers == null)
                        loginInfoConfig.LoginInfo.Login.Officers = new LoginInfoConfig.LoginInfoElement.LoginElement.OfficersElement();
                    if (loginInfoConfig.LoginInfo.Login.Officers.Officer == null)
                        loginInfoConfig.LoginInfo.Login.Officers.Officer = new LoginInfoConfig.LoginInfoElement.LoginElement.OfficersElement.OfficerElement();
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.OID = val.OfficerID;
                    loginInfoConfig.LoginInfo.Login.OfficerPassword = val.OfficerPassword;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.First = val.OfficerNameFirst;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.Middle = val.OfficerNameMiddle;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.Last = val.OfficerNameLast;
                    // The login settings are written on every overwrite run and before the system
                    // settings. The WAPErrorID results of both writes are ignored, so the reload
                    // still returns true when a write fails.
                    serializer.Write(loginInfoConfig);

                    // The system settings are written only when the camera ID actually changes.
                    // String inequality compares values, and null against an empty string counts
                    // as a change.
                    if (systemSettingsConfig.SystemSettings.CameraID != val.CameraID)
                    {
                        systemSettingsConfig.SystemSettings.CameraID = val.CameraID;
                        serializer.Write(systemSettingsConfig);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is not logged or passed on; callers only see false, with the
                // fields in whatever state the failed step left them.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Load configuration file (without WAPCtrl object). Refer InitializeCounter to improve performance.
        /// </summary>
        /// <param name="RamFolder"></param>
        /// <param name="OverwriteValue"></param>
        /// <param name="isOverwritingWithSavedValue"></param>
        /// <returns></returns>
        private static bool LoadConfiguration(string RamFolder, OverwritingValues OverwriteValue, bool isOverwritingWithSavedValue)
        {
            bool flag = true;

            try
            {
                string pathForLoad = getPathForLoad(RamFolder);
                string pathForSave = getPathForSave(RamFolder);

                // Same folder layout and serializer arguments as Initialize(bool), but every
                // object lives in locals, so no instance field is touched. Unlike the instance
                // reload it neither sets the data container's Version nor loads the CFN rule list.
                WAPConfigSerializer serializer = new WAPConfigSerializer(pathForLoad, pathForSave, false, Path.GetFileName(Path.GetDirectoryName(RamFolder)));

                //Load current configurations
                BasicInformationConfig basicInformationConfig = (BasicInformationConfig)serializer.Load("config1.xml", true);
                SystemSettingsConfig systemSettingsConfig = (SystemSettingsConfig)serializer.Load("config2.xml");
                SystemSettingsConfig systemSettingsConfigOrg = (SystemSettingsConfig)serializer.Load("config2.xml", true);
                CameraSettingsConfig cameraSettingsConfig = (CameraSettingsConfig)serializer.Load("config10.xml");
                TimeSettingsConfig timeSettingsConfig = (TimeSettingsConfig)serializer.Load("config5.xml");
                WirelessSettingsConfig wirelessSettingsConfig = (WirelessSettingsConfig)serializer.Load("config7.xml");
                NetworkSettingsConfig networkSettingsConfig = (NetworkSettingsConfig)serializer.Load("config6.xml");
                ServerSettingsConfig serverSettingsConfig = (ServerSettingsConfig)serializer.Load("config8.xml");
                StreamSettingsConfig streamSettingsConfig = (StreamSettingsConfig)serializer.Load("config3.xml");
                RecordingSettingsConfig recordingSettingsConfig = (RecordingSettingsConfig)serializer.Load("config4.xml");
                ProtocolSettingsConfig protocolSettingsConfig = (ProtocolSettingsConfig)serializer.Load("config9.xml");
                LoginInfoConfig loginInfoConfig = (LoginInfoConfig)serializer.Load("config0.xml");
                LoginInfoConfig loginInfoConfigOrg = (LoginInfoConfig)serializer.Load("config0.xml", true);
                LoginInfoAdminConfig loginInfoAdminConfig = (LoginInfoAdminConfig)serializer.Load("config0a.xml");
                DeviceSettingsConfig deviceSettingsConfig = (DeviceSettingsConfig)serializer.Load("config30.xml");
                // Loaded without the true flag here, unlike Initialize(bool).
                OperatingInformationReader operatingInformationReader = (OperatingInformationReader)serializer.Load("config31.xml");
                UEMS2Config uems2SettingsConfig = (UEMS2Config)serializer.Load("config40.xml");

                //Apply basic load settings
                //Load settings are read from temporary folder if modified settings exists, read from SD card if not.
                //Original values are read from SD card.
                //All subsequent changes are reflecting load settings (loginInfoConfig, systemSettingsConfig)
                serializer.BufferReference(loginInfoConfig, false);
                serializer.BufferReference(systemSettingsConfig, false);

                //Standard overwriting
                if (OverwriteValue != null && isOverwritingWithSavedValue)
                {
                    OverwritingValues val = new OverwritingValues();
                    {
                        string cameraID = null;
                        string cameraIDorg = null;
                        cameraID = systemSettingsConfig.SystemSettings.CameraID;
                        cameraIDorg = systemSettingsConfigOrg.SystemSettings.CameraID;
                        if (OverwriteValue.CameraID == null || cameraID == null)
                        {
                            val.CameraID = cameraIDorg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.CameraID) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.CameraID])
                        {
                            val.CameraID = cameraID;
                        }
                        else
                        {
                            val.CameraID = OverwriteValue.CameraID;
                        }
                    }
                    {
                        string officerId = null;
                        string officerIdOrg = null;
                        officerId = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.OID;
                        officerIdOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.OID;
                        if (OverwriteValue.OfficerID == null || officerId == null)
                        {
                            val.OfficerID = officerIdOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerID = officerId;
                        }
                        else
                        {
                            val.OfficerID = OverwriteValue.OfficerID;
                        }
                    }
                    {
                        string officerPass = null;
                        string officerPassOrg = null;
                        officerPass = loginInfoConfig.LoginInfo.Login.OfficerPassword;
                        officerPassOrg = loginInfoConfigOrg.LoginInfo.Login.OfficerPassword;
                        if (OverwriteValue.OfficerPassword == null || officerPass == null)
                        {
                            val.OfficerPassword = officerPassOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerPassword = officerPass;
                        }
                        else
                        {
                            val.OfficerPassword = OverwriteValue.OfficerPassword;
                        }
                    }
                    {
                        string officerFirst = null;
                        string officerFirstOrg = null;
                        officerFirst = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.First;
                        officerFirstOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.First;
                        if (OverwriteValue.OfficerNameFirst == null || officerFirst == null)
                        {
                            val.OfficerNameFirst = officerFirstOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameFirst = officerFirst;
                        }
                        else
                        {
                            val.OfficerNameFirst = OverwriteValue.OfficerNameFirst;
                        }
                    }
                    {
                        string officerMiddle = null;
                        string officerMiddleOrg = null;
                        officerMiddle = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.Middle;
                        officerMiddleOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.Middle;
                        if (OverwriteValue.OfficerNameMiddle == null || officerMiddle == null)
                        {
                            val.OfficerNameMiddle = officerMiddleOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameMiddle = officerMiddle;
                        }
                        else
                        {
                            val.OfficerNameMiddle = OverwriteValue.OfficerNameMiddle;
                        }
                    }
                    {
                        string officerLast = null;
                        string officerLastOrg = null;
                        officerLast = (loginInfoConfig.LoginInfo.Login.Officers == null || loginInfoConfig.LoginInfo.Login.Officers.Officer == null) ? null : loginInfoConfig.LoginInfo.Login.Officers.Officer.Last;
                        officerLastOrg = loginInfoConfigOrg.LoginInfo.Login.Officers.Officer.Last;
                        if (OverwriteValue.OfficerNameLast == null || officerLast == null)
                        {
                            val.OfficerNameLast = officerLastOrg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Officer) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Officer])
                        {
                            val.OfficerNameLast = officerLast;
                        }
                        else
                        {
                            val.OfficerNameLast = OverwriteValue.OfficerNameLast;
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 1);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 1).value;
                        if (OverwriteValue.FieldValue[0] == null || fieldvalue == null)
                        {
                            val.FieldValue[0] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field1) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field1])
                        {
                            val.FieldValue[0] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[0] = OverwriteValue.FieldValue[0];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 2);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 2).value;
                        if (OverwriteValue.FieldValue[1] == null || fieldvalue == null)
                        {
                            val.FieldValue[1] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field2) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field2])
                        {
                            val.FieldValue[1] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[1] = OverwriteValue.FieldValue[1];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 3);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 3).value;
                        if (OverwriteValue.FieldValue[2] == null || fieldvalue == null)
                        {
                            val.FieldValue[2] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field3) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field3])
                        {
                            val.FieldValue[2] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[2] = OverwriteValue.FieldValue[2];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 4);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 4).value;
                        if (OverwriteValue.FieldValue[3] == null || fieldvalue == null)
                        {
                            val.FieldValue[3] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field4) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field4])
                        {
                            val.FieldValue[3] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[3] = OverwriteValue.FieldValue[3];
                        }
                    }
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                        string fieldvalue = null;
                        string fieldvaluerg = null;
                        field = loginInfoConfig.LoginInfo.Login.Fields == null ? null : loginInfoConfig.LoginInfo.Login.Fields.First(v => v.id == 5);
                        fieldvalue = field == null ? null : field.value;
                        fieldvaluerg = loginInfoConfigOrg.LoginInfo.Login.Fields.First(v => v.id == 5).value;
                        if (OverwriteValue.FieldValue[4] == null || fieldvalue == null)
                        {
                            val.FieldValue[4] = fieldvaluerg;
                        }
                        else if (!OverwriteValue.OverwriteCheckOnly.ContainsKey(OverwritingValues.PropertyName.Field5) || OverwriteValue.OverwriteCheckOnly[OverwritingValues.PropertyName.Field5])
                        {
                            val.FieldValue[4] = fieldvalue;
                        }
                        else
                        {
                            val.FieldValue[4] = OverwriteValue.FieldValue[4];
                        }
                    }

                    if (OverwriteValue.CameraIDToSetIfBlank != null && string.IsNullOrEmpty(val.CameraID))
                    {
                        val.CameraID = OverwriteValue.CameraIDToSetIfBlank;
                    }
                    // Here the system settings are written before the login settings, the reverse
                    // of Initialize(bool). As there, the system settings are written only on a
                    // changed camera ID, and neither write result is checked.
                    if (systemSettingsConfig.SystemSettings.CameraID != val.CameraID)
                    {
                        systemSettingsConfig.SystemSettings.CameraID = val.CameraID;
                        serializer.Write(systemSettingsConfig);
                    }

                    List<LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement> fields = new List<LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement>();
                    for (int i = 0; i < 5; i++)
                    {
                        LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement fieldel = new LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement();
                        fieldel.id = i + 1;
                        fieldel.value = val.FieldValue[i];
                        fields.Add(fieldel);
                    }
                    loginInfoConfig.LoginInfo.Login.Fields = fields.ToArray();
                    if (loginInfoConfig.LoginInfo.Login.Officers == null)
                        loginInfoConfig.LoginInfo.Login.Officers = new LoginInfoConfig.LoginInfoElement.LoginElement.OfficersElement();
                    if (loginInfoConfig.LoginInfo.Login.Officers.Officer == null)
                        loginInfoConfig.LoginInfo.Login.Officers.Officer = new LoginInfoConfig.LoginInfoElement.LoginElement.OfficersElement.OfficerElement();
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.OID = val.OfficerID;
                    loginInfoConfig.LoginInfo.Login.OfficerPassword = val.OfficerPassword;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.First = val.OfficerNameFirst;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.Middle = val.OfficerNameMiddle;
                    loginInfoConfig.LoginInfo.Login.Officers.Officer.Last = val.OfficerNameLast;
                    serializer.Write(loginInfoConfig);

                }

                flag = true;
            }
            catch (Exception e)
            {

            }

            return flag;
        }

        /// <summary>
        /// Carries requested identity values plus, per property, an OverwriteCheckOnly flag: a
        /// missing or true flag keeps the loaded value, and only false applies the requested one.
        /// Field values are held by index 0 to 4 for Field1 to Field5. CameraIDToSetIfBlank is a
        /// separate fallback applied after resolution.
        /// </summary>
        public class OverwritingValues
        {
            public enum PropertyName
            {
                Field1, Field2, Field3, Field4, Field5,
                Officer, CameraID, PropertyNameEnd
            }
            public string OfficerID;
            public string OfficerPassword;
            public string OfficerNameFirst;
            public string OfficerNameMiddle;
            public string OfficerNameLast;
            /// <summary>
            /// Always five slots by construction. Copy writes into this array element by element
            /// rather than replacing it, so an array reference taken earlier sees copied values.
            /// </summary>
            public string[] FieldValue = new string[5];
            public string CameraID;
            /// <summary>
            /// An empty dictionary means every property keeps its loaded value whenever both the
            /// requested and loaded values are non-null.
            /// </summary>
            public Dictionary<PropertyName, bool> OverwriteCheckOnly = new Dictionary<PropertyName, bool>();
            /// <summary>
            /// Applied after resolution, only when the resolved camera ID is null or empty; a null
            /// here leaves a blank ID blank.
            /// </summary>
            public string CameraIDToSetIfBlank;

            /// <summary>
            /// Deep copy
            /// </summary>
            /// <param name="value"></param>
            public void Copy(OverwritingValues value)
            {
                // The loop runs over the source's length and writes into this array, so a source
                // array longer than five throws IndexOutOfRangeException. With the default five
                // slots on each side every slot is copied.
                for (int i = 0; i < value.FieldValue.Length; i++) FieldValue[i] = value.FieldValue[i];
                OfficerID = value.OfficerID;
                OfficerPassword = value.OfficerPassword;
                OfficerNameFirst = value.OfficerNameFirst;
                OfficerNameMiddle = value.OfficerNameMiddle;
                OfficerNameLast = value.OfficerNameLast;
                CameraID = value.CameraID;
                CameraIDToSetIfBlank = value.CameraIDToSetIfBlank;
                // A new dictionary holding the same entries, so later flag changes on either
                // instance do not affect the other. A null source dictionary throws
                // ArgumentNullException.
                OverwriteCheckOnly = new Dictionary<PropertyName, bool>(value.OverwriteCheckOnly);
            }
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetFiveFieldsInfo(out System.Collections.Generic.List<FiveFieldsInfo> info)
        {
            Initialize();
            info = null;
            // info stays null when the system settings failed to load; callers get null rather
            // than an empty list.
            if (systemSettingsConfig == null) return;

            info = configCtrlFiveFields.GetInfo(ref systemSettingsConfig);

            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetFiveFieldsInfo(System.Collections.Generic.List<FiveFieldsInfo> info)
        {
            Initialize();
            // A missing system settings object is reported as a write error before anything is
            // changed or written.
            if (systemSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            // Every setter follows this order: buffer each object it will change, let the helper
            // change them, then write each under a lock. The buffering comes before the change so
            // the serializer is given the object before it is modified.
            serializer.BufferReference(systemSettingsConfig, false);
            configCtrlFiveFields.SetInfo(ref systemSettingsConfig, info);

            WAPErrorID ret;
            // The lock is taken on the settings object itself, so two writes of the same instance
            // cannot overlap.
            lock (systemSettingsConfig)
            {
                ret = serializer.Write(systemSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetBasicInfo(out BasicInfo info)
        {
            Initialize();
            info = null;
            // operatingInformationReader reaches the helper without a null check; only the basic
            // and network settings guard the call.
            if (basicInformationConfig == null || networkSettingsConfig == null) return;

            info = configCtrlBasic.GetInfo(ref basicInformationConfig, ref operatingInformationReader, ref networkSettingsConfig);

            return;
        }
        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetCameraInfo(out CameraInfo info)
        {
            Initialize();
            info = null;
            // Both camera and recording settings must have loaded, although only the camera
            // settings reach the helper.
            if (cameraSettingsConfig == null || recordingSettingsConfig == null) return;

            info = configCtrlCamera.GetInfo(ref cameraSettingsConfig);

            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetCameraInfo(CameraInfo info)
        {
            Initialize();
            if (cameraSettingsConfig == null || recordingSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            // Both objects are buffered because both are written below, the camera settings first.
            serializer.BufferReference(cameraSettingsConfig, false);
            serializer.BufferReference(recordingSettingsConfig, false);
            // SetInfo changes only the camera settings. The recording settings are written again
            // as they are, after the camera settings, and not at all if the camera write fails.
            configCtrlCamera.SetInfo(ref cameraSettingsConfig, ref recordingSettingsConfig, info);

            WAPErrorID ret;
            lock (cameraSettingsConfig)
            {
                ret = serializer.Write(cameraSettingsConfig);
            }
            if (ret != WAPErrorID.Success)
            {
                return ret;
            }

            lock (recordingSettingsConfig)
            {
                ret = serializer.Write(recordingSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetDeviceSettingInfo(out DeviceSettingInfo info)
        {
            Initialize();
            info = null;
            // Only four objects are checked. deviceSettingsConfig, loginInfoConfig and
            // uems2SettingsConfig are passed to the helper as they are, null included.
            if (basicInformationConfig == null || systemSettingsConfig == null || timeSettingsConfig == null || serverSettingsConfig == null)
                return;

            info = configCtrlDevice.GetInfo(ref basicInformationConfig, ref systemSettingsConfig,
                ref timeSettingsConfig, ref serverSettingsConfig, ref deviceSettingsConfig,
                ref loginInfoConfig, ref uems2SettingsConfig);

            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetDeviceSettingInfo(DeviceSettingInfo info)
        {
            // Returns Error_SetConfigFile_WriteError without changing anything when any of these six objects failed
            // to load.
            Initialize();
            if (systemSettingsConfig == null || timeSettingsConfig == null || serverSettingsConfig == null || deviceSettingsConfig == null || loginInfoConfig == null || uems2SettingsConfig == null)
                return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(systemSettingsConfig, false);
            serializer.BufferReference(timeSettingsConfig, false);
            serializer.BufferReference(serverSettingsConfig, false);
            serializer.BufferReference(deviceSettingsConfig, false);
            serializer.BufferReference(loginInfoConfig, false);
            serializer.BufferReference(uems2SettingsConfig, false);

            configCtrlDevice.SetInfo(ref systemSettingsConfig, ref timeSettingsConfig,
                ref serverSettingsConfig, ref deviceSettingsConfig, ref loginInfoConfig,
                ref uems2SettingsConfig, info);

            // Six writes in a fixed order, each returning at the first failure. Objects written
            // before the failing one stay written and are not rolled back, and objects after it
            // are changed in memory but not written. The other multi-object setters keep the same
            // rule.
            WAPErrorID ret;
            lock (systemSettingsConfig)
            {
                ret = serializer.Write(systemSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (timeSettingsConfig)
            {
                ret = serializer.Write(timeSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (serverSettingsConfig)
            {
                ret = serializer.Write(serverSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (deviceSettingsConfig)
            {
                ret = serializer.Write(deviceSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (loginInfoConfig)
            {
                ret = serializer.Write(loginInfoConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (uems2SettingsConfig)
            {
                ret = serializer.Write(uems2SettingsConfig);
            }
            return ret;
        }
        /// <summary>
        /// Returns the helper's timeZoneList field itself. No reload happens, so it works before
        /// any settings are loaded.
        /// </summary>
        public ConfigCtrlDevice.TimeZone[] GetTimeZoneList()
        {
            return configCtrlDevice.timeZoneList;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetNetworkBEInfo(out NetworkBEInfo info)
        {
            Initialize();
            info = null;
            // All eight objects must have loaded or info stays null.
            if (loginInfoConfig == null || basicInformationConfig == null || systemSettingsConfig == null ||
                wirelessSettingsConfig == null || networkSettingsConfig == null ||
                serverSettingsConfig == null || protocolSettingsConfig == null || 
                uems2SettingsConfig == null)
                return;

            info = configCtrlNetworkBE.GetInfo(ref loginInfoConfig, ref basicInformationConfig, ref systemSettingsConfig, 
                ref wirelessSettingsConfig, ref networkSettingsConfig, ref serverSettingsConfig, ref protocolSettingsConfig,
                ref uems2SettingsConfig);

            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetNetworkBEInfo(NetworkBEInfo info)
        {
            Initialize();
            // loginInfoConfig and basicInformationConfig, which the getter needs, are not required
            // here because the helper's SetInfo does not receive them.
            if (systemSettingsConfig == null || wirelessSettingsConfig == null || networkSettingsConfig == null || 
                serverSettingsConfig == null || protocolSettingsConfig == null || uems2SettingsConfig == null)
                return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(systemSettingsConfig, false);
            serializer.BufferReference(wirelessSettingsConfig, false);
            serializer.BufferReference(networkSettingsConfig, false);
            serializer.BufferReference(serverSettingsConfig, false);
            serializer.BufferReference(protocolSettingsConfig, false);
            serializer.BufferReference(uems2SettingsConfig, false);

            configCtrlNetworkBE.SetInfo(ref systemSettingsConfig, ref wirelessSettingsConfig, 
                ref networkSettingsConfig, ref serverSettingsConfig, ref protocolSettingsConfig,
                ref uems2SettingsConfig, info);

            WAPErrorID ret;
            // Writes follow the same order as the buffering above: system, wireless, network,
            // server, protocol, then UEMS2.
            lock (systemSettingsConfig)
            {
                ret = serializer.Write(systemSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (wirelessSettingsConfig)
            {
                ret = serializer.Write(wirelessSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (networkSettingsConfig)
            {
                ret = serializer.Write(networkSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (serverSettingsConfig)
            {
                ret = serializer.Write(serverSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (protocolSettingsConfig)
            {
                ret = serializer.Write(protocolSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (uems2SettingsConfig)
            {
                ret = serializer.Write(uems2SettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetNetworkRecorderInfo(out NetworkRecInfo info)
        {
            Initialize();
            info = null;
            // recordingSettingsConfig reaches the helper without being part of this null check.
            if (basicInformationConfig == null || loginInfoConfig == null || systemSettingsConfig == null || 
                wirelessSettingsConfig == null || networkSettingsConfig == null || deviceSettingsConfig == null) return;

            info = configCtrlNetworkRecorder.GetInfo(ref basicInformationConfig, ref loginInfoConfig, ref systemSettingsConfig, ref recordingSettingsConfig, 
                ref wirelessSettingsConfig, ref networkSettingsConfig, ref deviceSettingsConfig);
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetNetworkRecorderInfo(NetworkRecInfo info)
        {
            Initialize();
            // Five objects must have loaded; basic information and login settings, which the
            // getter reads, are not required because SetInfo does not receive them.
            if (systemSettingsConfig == null || recordingSettingsConfig == null || wirelessSettingsConfig == null || 
                networkSettingsConfig == null || deviceSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(systemSettingsConfig, false);
            serializer.BufferReference(recordingSettingsConfig, false);
            serializer.BufferReference(wirelessSettingsConfig, false);
            serializer.BufferReference(networkSettingsConfig, false);
            serializer.BufferReference(deviceSettingsConfig, false);

            configCtrlNetworkRecorder.SetInfo(ref systemSettingsConfig, ref recordingSettingsConfig, ref wirelessSettingsConfig, 
                ref networkSettingsConfig, ref deviceSettingsConfig, 
                info);

            WAPErrorID ret;
            lock (systemSettingsConfig)
            {
                ret = serializer.Write(systemSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (recordingSettingsConfig)
            {
                ret = serializer.Write(recordingSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (wirelessSettingsConfig)
            {
                ret = serializer.Write(wirelessSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (networkSettingsConfig)
            {
                ret = serializer.Write(networkSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (deviceSettingsConfig)
            {
                ret = serializer.Write(deviceSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetNetworkSPInfo(out NetworkSPInfo info)
        {
            Initialize();
            info = null;
            // Basic, system, network and wireless settings must all have loaded or info stays
            // null.
            if (basicInformationConfig == null || systemSettingsConfig == null || networkSettingsConfig == null || 
                wirelessSettingsConfig == null) return;

            info = configCtrlNetworkSP.GetInfo(ref basicInformationConfig, ref systemSettingsConfig, ref networkSettingsConfig, 
                ref wirelessSettingsConfig);
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetNetworkSPInfo(NetworkSPInfo info)
        {
            Initialize();
            // Only network and wireless settings are required. They are buffered wireless first,
            // but written network first.
            if (networkSettingsConfig == null || wirelessSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(wirelessSettingsConfig, false);
            serializer.BufferReference(networkSettingsConfig, false);

            configCtrlNetworkSP.SetInfo(ref networkSettingsConfig, ref wirelessSettingsConfig,
                info);

            WAPErrorID ret;
            lock (networkSettingsConfig)
            {
                ret = serializer.Write(networkSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (wirelessSettingsConfig)
            {
                ret = serializer.Write(wirelessSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetRecordingInfo(out RecordingInfo info)
        {
            Initialize();
            info = null;
            // Recording and stream settings must both have loaded or info stays null.
            if (recordingSettingsConfig == null || streamSettingsConfig == null) return;

            info = configCtrlRecording.GetInfo(ref recordingSettingsConfig, ref streamSettingsConfig);
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetRecordingInfo(RecordingInfo info)
        {
            Initialize();
            // The stream settings the getter reads are neither required nor written here; only the
            // recording settings change.
            if (recordingSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(recordingSettingsConfig, false);
            configCtrlRecording.SetInfo(ref recordingSettingsConfig, info);

            WAPErrorID ret;
            lock (recordingSettingsConfig)
            {
                ret = serializer.Write(recordingSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetStreamInfo(out StreamInfo info)
        {
            Initialize();
            info = null;
            // Five objects guard the call; any one missing leaves info null.
            if (basicInformationConfig == null || streamSettingsConfig == null || cameraSettingsConfig == null ||
                recordingSettingsConfig == null || networkSettingsConfig == null) return;

            info = configCtrlStream.GetInfo(ref basicInformationConfig, ref streamSettingsConfig, 
                ref cameraSettingsConfig, ref recordingSettingsConfig,
                ref networkSettingsConfig);
            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetStreamInfo(StreamInfo info)
        {
            Initialize();
            // Three objects must have loaded, and they are written in the order stream, camera,
            // recording.
            if (streamSettingsConfig == null || cameraSettingsConfig == null || recordingSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(streamSettingsConfig, false);
            serializer.BufferReference(cameraSettingsConfig, false);
            serializer.BufferReference(recordingSettingsConfig, false);

            configCtrlStream.SetInfo(ref streamSettingsConfig, ref cameraSettingsConfig, ref recordingSettingsConfig, 
                info);

            WAPErrorID ret;
            lock (streamSettingsConfig)
            {
                ret = serializer.Write(streamSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (cameraSettingsConfig)
            {
                ret = serializer.Write(cameraSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (recordingSettingsConfig)
            {
                ret = serializer.Write(recordingSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetSystemInfo(out SystemInfo info)
        {
            Initialize();
            info = null;
            // Five objects guard the call; any one missing leaves info null.
            if (basicInformationConfig == null || systemSettingsConfig == null || recordingSettingsConfig == null || 
                networkSettingsConfig == null || deviceSettingsConfig == null) return;

            info = configCtrlSystem.GetInfo(ref basicInformationConfig, ref systemSettingsConfig,
                ref recordingSettingsConfig, ref networkSettingsConfig, ref deviceSettingsConfig);
            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetSystemInfo(SystemInfo info)
        {
            Initialize();
            if (systemSettingsConfig == null || recordingSettingsConfig == null || networkSettingsConfig == null || 
                deviceSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            // ST23 is turned into a concrete mode from the current network settings before
            // saving. ST2 enabled gives ST2, otherwise ST3 enabled gives ST3, otherwise
            // Normal. ST2 is checked first, so when both are enabled the result is ST2.
            // The caller's info object is changed. The comparison ignores case through ToUpper,
            // and a null ST2, or a null ST3 when ST2 is not enabled, throws here.
            if (info.WiFiInitialState == WLANMode.ST23)
            {
                if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST2.ToUpper() == "ENABLE") info.WiFiInitialState = WLANMode.ST2;
                else if (networkSettingsConfig.NetworkSettings.WlanModeSwitch.ST3.ToUpper() == "ENABLE") info.WiFiInitialState = WLANMode.ST3;
                else info.WiFiInitialState = WLANMode.Normal;
            }

            // Buffering comes after the ST23 conversion, which only reads the network settings and
            // changes the caller's info object.
            serializer.BufferReference(systemSettingsConfig, false);
            serializer.BufferReference(recordingSettingsConfig, false);
            serializer.BufferReference(networkSettingsConfig, false);
            serializer.BufferReference(deviceSettingsConfig, false);

            configCtrlSystem.SetInfo(ref systemSettingsConfig, ref recordingSettingsConfig, ref networkSettingsConfig,
                ref deviceSettingsConfig,
                info);

            WAPErrorID ret;
            lock (systemSettingsConfig)
            {
                ret = serializer.Write(systemSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (recordingSettingsConfig)
            {
                ret = serializer.Write(recordingSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (networkSettingsConfig)
            {
                ret = serializer.Write(networkSettingsConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (deviceSettingsConfig)
            {
                ret = serializer.Write(deviceSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetAdministratorInfo(out AdministratorInfo info)
        {
            Initialize();
            info = null;
            // Administrator settings come from config0a.xml, separate from the officer login
            // settings in config0.xml.
            if (loginInfoAdminConfig == null || basicInformationConfig == null) return;
            info = configCtrlAdministrator.GetInfo(ref loginInfoAdminConfig, ref basicInformationConfig);

        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetAdministratorInfo(AdministratorInfo info)
        {
            Initialize();
            // Only the administrator login settings are required, buffered and written.
            if (loginInfoAdminConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(loginInfoAdminConfig, false);
            configCtrlAdministrator.SetInfo(ref loginInfoAdminConfig, info);

            WAPErrorID ret;
            lock (loginInfoAdminConfig)
            {
                ret = serializer.Write(loginInfoAdminConfig);
            }
            return ret;
        }

        /// <summary>
        /// Get info
        /// </summary>
        /// <param name="info"></param>
        public void GetOfficerInfo(out OfficerInfo info)
        {
            Initialize();
            info = null;
            // Login and system settings must both have loaded or info stays null.
            if (loginInfoConfig == null || systemSettingsConfig == null) return;
            info = configCtrlOfficer.GetInfo(ref loginInfoConfig, ref systemSettingsConfig);
            return;
        }
        /// <summary>
        /// Set info
        /// </summary>
        /// <param name="info"></param>
        public WAPErrorID SetOfficerInfo(OfficerInfo info)
        {
            Initialize();
            // The setter needs wireless settings instead of the system settings the getter reads.
            // Login settings are written first, and a failure there leaves the wireless settings
            // unwritten.
            if (loginInfoConfig == null || wirelessSettingsConfig == null) return WAPErrorID.Error_SetConfigFile_WriteError;

            serializer.BufferReference(loginInfoConfig, false);
            serializer.BufferReference(wirelessSettingsConfig, false);
            configCtrlOfficer.SetInfo(ref loginInfoConfig, ref wirelessSettingsConfig, info);

            WAPErrorID ret;
            lock (loginInfoConfig)
            {
                ret = serializer.Write(loginInfoConfig);
            }
            if (ret != WAPErrorID.Success) return ret;

            lock (wirelessSettingsConfig)
            {
                ret = serializer.Write(wirelessSettingsConfig);
            }
            return ret;
        }

        /// <summary>
        /// Delete firmware immediately from SD
        /// </summary>
        /// <param name="sdFolder"></param>
        /// <returns></returns>
        public static WAPErrorID DeleteFirmware(string sdFolder)
        {
            // Static pass-through to BWCAPI on the given SD folder; no settings need to be loaded.
            return BWCSDK3.BWCAPI.DeleteFirmware(sdFolder);
        }

        /// <summary>
        /// Update Firmware in the current instance set up
        /// </summary>
        /// <param name="vupFilePath"></param>
        /// <returns></returns>
        public WAPErrorID UpdateFirmware(string vupFilePath)
        {
            // Both folders are taken from the data container at call time, not from this
            // instance's paths.
            return UpdateFirmware(vupFilePath,
                            StealthApplication.GetDataContainer().SdFolder,
                            StealthApplication.GetDataContainer().RamFolder);
        }
        /// <summary>
        /// Update Firmware in the current instance set up
        /// </summary>
        /// <param name="vupFilePath"></param>
        /// <returns></returns>
        public static WAPErrorID UpdateFirmware(string vupFilePath, string sdFolder, string ramFolder)
        {
            return BWCSDK3.BWCAPI.UpdateFirmware(vupFilePath, sdFolder, ramFolder);
        }

        /// <summary>
        /// Return error not firmware file, not enough space or file already exists
        /// </summary>
        /// <param name="vupFilePath"></param>
        /// <returns></returns>
        public static bool FirmwareExists(string vupFilePath, string sdFolder)
        {            
            // Static pass-through to BWCAPI with the file and SD folder given by the caller.
            return BWCSDK3.BWCAPI.FirmwareExists(vupFilePath, sdFolder);
        }

        public WAPErrorID ResetToFactoryDefault()
        {
            // The API object is chosen from the data container's detector on each call.
            var api = BWCSDK3.BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

            string updatedRamFolder;
            string updatedSdFolder;
            // Files directly in IMPORT are deleted first; subfolders are left alone. Any failure,
            // including pathForSave still being null before the first reload, is swallowed, so the
            // reset is attempted regardless.
            try
            {
                //Import folder to be deleted from C#
                foreach (string file in new List<string>(Directory.GetFiles(pathForSave)))
                    File.Delete(file);
            }
            catch (Exception exp)
            {
            }

            // The reset may report new RAM and SD folders; only non-empty ones replace the data
            // container's values. This instance's paths and loaded settings stay as they are until
            // the next reload reads the new RamFolder.
            WAPErrorID err = api.ResetToFactoryDefault(StealthApplication.GetDataContainer().RamFolder, out updatedRamFolder, out updatedSdFolder);
            if (!string.IsNullOrEmpty(updatedRamFolder))
                StealthApplication.GetDataContainer().RamFolder = updatedRamFolder;
            if (!string.IsNullOrEmpty(updatedSdFolder))
                StealthApplication.GetDataContainer().SdFolder = updatedSdFolder;

            return err;
        }

        /// <summary>
        /// Export menu
        /// </summary>
        /// <param name="targetPath"></param>
        /// <returns></returns>
        public bool ExportMenu(string targetPath, bool doExportForBEA, List<string> listExcludeItems)
        {
            // Reloads first, subject to InitializeCounter, so with the default counter the export
            // reflects the files on disk at this moment.
            Initialize();
            List<object> targetObj = null;
            // Either branch builds the same fifteen objects in the same order, and the Org copies
            // are not among them. A settings object that failed to load is passed on as null.
            if (Path.GetExtension(targetPath).ToLower().EndsWith("cgz"))
            {
                targetObj = new List<object>()
                    {
                        this.loginInfoConfig,
                        this.loginInfoAdminConfig,
                        this.basicInformationConfig,
                        this.cameraSettingsConfig,
                        this.timeSettingsConfig,
                        this.serverSettingsConfig,
                        this.networkSettingsConfig,
                        this.wirelessSettingsConfig,
                        this.streamSettingsConfig,
                        this.recordingSettingsConfig,
                        this.protocolSettingsConfig,
                        this.systemSettingsConfig,
                        this.deviceSettingsConfig,
                        this.operatingInformationReader,
                        this.uems2SettingsConfig
                    };
            }
            else
            {
                targetObj = new List<object>()
                    {
                        this.loginInfoConfig,
                        this.loginInfoAdminConfig,
                        this.basicInformationConfig,
                        this.cameraSettingsConfig,
                        this.timeSettingsConfig,
                        this.serverSettingsConfig,
                        this.networkSettingsConfig,
                        this.wirelessSettingsConfig,
                        this.streamSettingsConfig,
                        this.recordingSettingsConfig,
                        this.protocolSettingsConfig,
                        this.systemSettingsConfig,
                        this.deviceSettingsConfig,
                        this.operatingInformationReader,
                        this.uems2SettingsConfig
                    };
            }

            // Names are matched case-insensitively through ToLower, and unknown names add nothing.
            // Each entry pairs a settings type with an XPath into that type's XML; officer expands
            // to two paths, Officers and Officer-Password. A null listExcludeItems throws
            // NullReferenceException.
            List<KeyValuePair<Type, string>> excludeItems = new List<KeyValuePair<Type, string>>();
            foreach (var exclude in listExcludeItems)
            {
                #region Get element
                if (exclude.ToLower() == "officer")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Officers"));
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Officer-Password"));
                }
                else if (exclude.ToLower() == "field1")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Field[@id=1]"));
                }
                else if (exclude.ToLower() == "field2")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Field[@id=2]"));
                }
                else if (exclude.ToLower() == "field3")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Field[@id=3]"));
                }
                else if (exclude.ToLower() == "field4")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Field[@id=4]"));
                }
                else if (exclude.ToLower() == "field5")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(LoginInfoConfig), "/WCAM/LoginInfo/Login/Field[@id=5]"));
                }
                else if (exclude.ToLower() == "cameraid")
                {
                    excludeItems.Add(new KeyValuePair<Type, string>(typeof(SystemSettingsConfig), "/WCAM/SystemSettings/CameraID"));
                }
                #endregion
            }

            // Uses the serializer from the reload above; when the counter blocked that reload, the
            // serializer and objects of the last reload are used instead.
            return serializer.ExportSettings(targetPath, targetObj, true, excludeItems);
        }

        /// <summary>
        /// Copy audit logs in the RAM folder to user specified folder
        /// </summary>
        /// <returns></returns>
        public WAPErrorID ExportAuditLog(string targetPath, bool isLogOnly)
        {
            var api = BWCSDK3.BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

            WAPErrorID ret = api.ExportLogs(StealthApplication.GetDataContainer().RamFolder, targetPath, isLogOnly);
            // Dump files are exported only after the logs succeed and when an SD folder is known.
            // A failure there is swallowed, so the result always reflects the log export alone.
            if (ret == WAPErrorID.Success && !string.IsNullOrEmpty(StealthApplication.GetDataContainer().SdFolder))
            {
                try
                {
                    api.ExportDumpFiles(StealthApplication.GetDataContainer().SdFolder, targetPath);
                }
                catch (Exception exp)
                {
                }
            }
            return ret;
        }

        public WAPErrorID FormatSDCard()
        {
            var api = BWCSDK3.BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

            string updatedRamFolder;
            string updatedSdFolder;

            // Same folder update rule as ResetToFactoryDefault, but the IMPORT folder is not
            // emptied first.
            WAPErrorID err = api.FormatSDCard(StealthApplication.GetDataContainer().RamFolder, out updatedRamFolder, out updatedSdFolder, 60000);
            if (!string.IsNullOrEmpty(updatedRamFolder))
                StealthApplication.GetDataContainer().RamFolder = updatedRamFolder;
            if (!string.IsNullOrEmpty(updatedSdFolder))
                StealthApplication.GetDataContainer().SdFolder = updatedSdFolder;

            return err;
        }

        /// <summary>
        /// perform restart
        /// </summary>
        /// <returns></returns>
        public WAPErrorID Restart()
        {
            // Static BWCAPI call with the current RAM folder; no new folders are read back, so the
            // data container is not changed.
            return BWCSDK3.BWCAPI.RestartAsync(StealthApplication.GetDataContainer().RamFolder);
        }

        /// <summary>
        /// make the BWC clock as same as the PC
        /// </summary>
        /// <returns></returns>
        public WAPErrorID SetBWCClock()
        {
            var api = BWCSDK3.BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

            string updatedRamFolder;
            string updatedSdFolder;

            // Same folder update rule as ResetToFactoryDefault: only non-empty returned folders
            // replace the data container's values.
            WAPErrorID err = api.SetBWCClock(StealthApplication.GetDataContainer().RamFolder, out updatedRamFolder, out updatedSdFolder);
            if (!string.IsNullOrEmpty(updatedRamFolder))
                StealthApplication.GetDataContainer().RamFolder = updatedRamFolder;
            if (!string.IsNullOrEmpty(updatedSdFolder))
                StealthApplication.GetDataContainer().SdFolder = updatedSdFolder;

            return err;
        }

        /// <summary>
        /// turn on LED and then acquire time
        /// </summary>
        /// <returns></returns>
        public WAPErrorID GetBWCClock(out DateTime bwcTime, out DateTime pcTime)
        {
            var api = BWCSDK3.BWCAPI.getAPI(StealthApplication.GetDataContainer().detector);

            string updatedRamFolder;
            string updatedSdFolder;

            // Both times come from the API call, and the folder update rule is the same as for the
            // other device commands.
            WAPErrorID err = api.LEDIndicationWithTime(StealthApplication.GetDataContainer().RamFolder, out updatedRamFolder, out updatedSdFolder,
                            out bwcTime, out pcTime);
            if (!string.IsNullOrEmpty(updatedRamFolder))
                StealthApplication.GetDataContainer().RamFolder = updatedRamFolder;
            if (!string.IsNullOrEmpty(updatedSdFolder))
                StealthApplication.GetDataContainer().SdFolder = updatedSdFolder;

            return err;
        }

        /// <summary>
        /// Is there command file exists (WCAM/cmd/) ? it indicates job is still in progress
        /// </summary>
        /// <returns></returns>
        public WAPErrorID CommandFileExists()
        {
            // Uses the data container's RAM folder at call time.
            return CommandFileExists(StealthApplication.GetDataContainer().RamFolder);
        }
        /// <summary>
        /// Is there command file exists (WCAM/cmd/) ? it indicates job is still in progress
        /// </summary>
        /// <returns></returns>
        public static WAPErrorID CommandFileExists(string ramFolder)
        {
            return BWCSDK3.BWCAPI.CommandFileExists(ramFolder);
        }

        public WAPErrorID CurrentNumberOfContents(out int number, out long size)
        {
            // Counts against the data container's SD folder at call time; no settings need to be
            // loaded.
            return BWCSDK3.BWCAPI.NumberOfContents(StealthApplication.GetDataContainer().SdFolder, out number, out size);
        }
        public static WAPErrorID CurrentNumberOfContents(string sdFolder, out int number, out long size)
        {
            return BWCSDK3.BWCAPI.NumberOfContents(sdFolder, out number, out size);
        }

        public WAPErrorID AllPathsOfContents(out List<string> list)
        {
            // Lists contents under the data container's SD folder at call time.
            return BWCSDK3.BWCAPI.AllPathsOfContents(StealthApplication.GetDataContainer().SdFolder, out list);
        }

        private static WAPErrorID AllPathsOfContents(string sdFolder, out List<string> list)
        {
            return BWCSDK3.BWCAPI.AllPathsOfContents(sdFolder, out list);
        }


        /// <summary>
        /// Write current configuration to BWC.
        /// If it is different the one on the BWC, then reboot will be done.
        /// As, of methods are required to call.
        /// </summary>
        /// <returns></returns>
        public WAPErrorID WriteToBWC()
        {
            // Uses the serializer from the last reload, so it writes with that reload's folders
            // even if the data container's RamFolder has changed since.
            return serializer.WriteFinal();
        }
        public static WAPErrorID WriteToBWC(string ramFolder)
        {
            // Builds the three folders from the given RAM folder in the order temporary, IMPORT,
            // EXPORT, the same order LoadAndApplyConfiguration passes.
            return WAPConfigSerializer.WriteFinal(getPathForTemporary(ramFolder), getPathForSave(ramFolder), getPathForLoad(ramFolder));
        }

        public WAPErrorID DeleteTempraryConfiguration()
        {
            var result = serializer.DeleteFiles(true, false);//Left in WCAM/Export/
            // On success the settings are reloaded through Initialize(), so a counter of 0 leaves
            // the objects from before the deletion in place.
            if (result == WAPErrorID.Success) Initialize();
            return result;
        }
        /// <summary>
        /// Delete at once
        /// </summary>
        /// <returns></returns>
        public WAPErrorID DeleteFromBWC()
        {
            // The two flags are the reverse of DeleteTempraryConfiguration, and no reload follows,
            // so the loaded objects remain as they were.
            return serializer.DeleteFiles(false, true);
        }

        /// <summary>
        /// Return true if any of configuration files are updated.
        /// </summary>
        /// <returns></returns>
        public bool IsConfigurationUpdated(bool anyChange)
        {
            // Asks the serializer from the last reload; no reload happens first.
            return this.serializer.ConfigurationUpdated(anyChange);
        }

        /// <summary>
        /// Get the configuration file (.cfg) and modify the applicable files on the SD card folder (including five fields lines).
        /// This is different from import.
        /// </summary>
        /// <param name="cfgFile"></param>
        public static bool LoadAndApplyConfiguration(string cfgFile, string ramFolder, OverwritingValues ovw)
        {
            string tempFolder = getPathForTemporary(ramFolder);
            // The work folder comes from the serializer and does not depend on ramFolder.
            string workFolder = WAPConfigSerializer.getWorkFolderForImport();
            string importFolder = getPathForSave(ramFolder);
            // The import copies into the BWC's temporary folder, which frmMain's start-up cleanup removes.
            Directory.CreateDirectory(tempFolder);
          
            // The import reads cfgFile into the temporary folder using the work folder and the
            // EXPORT folder; the log lines are written only after it succeeds.
            if (WAPConfigSerializer.ImportSettings(workFolder, tempFolder, cfgFile, getPathForLoad(ramFolder)))
            {
                AppLogger.Info("Import setting: Working folder= " + workFolder);
                AppLogger.Info("Import setting: Temporary folder= " + tempFolder);
                AppLogger.Info("Import setting: configuration file= " + cfgFile);
                AppLogger.Info("Import setting: ram folder= " + getPathForLoad(ramFolder));
                AppLogger.Info("------------------------------------");

                // The static load resolves ovw against the freshly loaded settings and writes the
                // identity values; a null ovw skips that step but still loads.
                if (LoadConfiguration(ramFolder, ovw, true))
                {
                    AppLogger.Info("Config loading: RAM folder= " + ramFolder);
                    AppLogger.Info("------------------------------------");

                    // WriteFinal then gets temporary, IMPORT and EXPORT folders, the same as the
                    // static WriteToBWC, and only Success counts as true.
                    return WAPConfigSerializer.WriteFinal(tempFolder, importFolder, getPathForLoad(ramFolder)).Equals(WAPErrorID.Success);
                }
                else
                    AppLogger.Error("Loading BWC configuration failed.");
            }
            else
                AppLogger.Error("Import setting failed.");

             // A failed import or load is logged before reaching here, and both cases return
             // false.
             return false;
        }
        /// <summary>
        /// Delete all the modified setting files from both the temporary folder and WCAM/Import.
        /// </summary>
        /// <returns></returns>
        public static WAPErrorID WipeOutConfiguration(string ramFolder)
        {
            return WAPConfigSerializer.DeleteFiles(getPathForTemporary(ramFolder), getPathForSave(ramFolder));
        }
        /// <summary>
        /// Import configurations from the cfg file exported before, and it applies to all the other files on the same WCAM/export folder.
        /// </summary>
        /// <param name="cfgFile"></param>
        public bool LoadConfiguration(string cfgFile)
        {
            // Imports through the serializer from the last reload, so a reload must have happened
            // first.
            bool result = serializer.ImportSettings(cfgFile);
            // Initialize(true) ignores InitializeCounter and applies OverwriteValue, so the
            // identity values set there are carried into the imported settings and written; its
            // failure is the result.
            if (result == true) { result = Initialize(true); } //temporary folder + sd card folder
            return result;
        }

        /// <summary>
        /// Delete temporary folder
        /// </summary>
        public void DeleteTemporaryFolder()
        {
            // Uses the serializer from the last reload; no reload follows.
            serializer.DeleteTemporaryFolder();
        }

        /// <summary>
        /// Retrieve nomber of contents and detected anomaly.
        /// Consider file log issue - find missing and number of underfined CESD (corrupt medata), and also metadata file size = 0 (failed locking) .
        /// Return 0 if no matching event folder holds any content. Return -1 if the folder is missing or an error occurs.
        /// </summary>
        /// <param name="SerialNumber">Specify NULL to check all files regardless serial number </param>
        /// <param name="dcContentsVsAnomaly">event folder name = (undefined, print) or (anomaly name) or (empty string = OK)</param>
        public int CheckContentAnomaly(string SerialNumber, out Dictionary<string, string> dcContentsVsAnomaly)
        {
            int totalEvent = -1;
            dcContentsVsAnomaly = null;

            try
            {
                // Data under the SD folder is the search root. A null SdFolder makes Path.Combine
                // throw, which ends here with -1 and a null dictionary.
                totalEvent = CheckContentAnomaly(SerialNumber, 
                    Path.Combine(StealthApplication.GetDataContainer().SdFolder, "Data"),
                    out dcContentsVsAnomaly);
            }
            catch (Exception exp)
            {
            }

            return totalEvent;
        }

        public static int CheckContentAnomaly(string SerialNumber, string topdir, out Dictionary<string, string> dcContentsVsAnomaly)
        {
            int totalEvent = -1;
            dcContentsVsAnomaly = null;

            // A null or empty serial number is replaced by eight wildcards, so any folder name of
            // that shape matches. Example: serial S gives S followed by an underscore, the
            // wildcard run, the letter e and one more wildcard.
            string pattern = (string.IsNullOrEmpty(SerialNumber) ? "????????" : SerialNumber) + "_??????????????e?";

            try
            {
                // Searches every level below topdir. A missing topdir throws before totalEvent and
                // the dictionary are set, so the result is -1 with a null dictionary.
                string[] workFolders = Directory.GetDirectories(topdir, pattern, SearchOption.AllDirectories);
                totalEvent = 0;
                dcContentsVsAnomaly = new Dictionary<string, string>();

                foreach (string path in workFolders)
                {
                    string eventFolderName = Path.GetFileName(path);

                    try
                    {
                        // Only media and metadata files are sized. Bookmark files are not entered,
                        // so a bookmark that lists another bookmark reports it as not existing.
                        Dictionary<string, long> dcFileVsSize = new Dictionary<string, long>();
                        string[] bookmarkFiles = Directory.GetFiles(path, "*b.xml");
                        string[] metadataFiles = Directory.GetFiles(path, "*m.xml");
                        string[] fpri = Directory.GetFiles(path, "*w.av3");
                        string[] fprp = Directory.GetFiles(path, "*w.mp4");
                        string[] surveillance = Directory.GetFiles(path, "*p.jpg");
                        Dictionary<string, long> extractedFiles;
                        string diag;

                        foreach (var fpriFile in fpri)
                        {
                            FileInfo info = new FileInfo(fpriFile);
                            dcFileVsSize.Add(Path.GetFileName(fpriFile), info.Length);
                        }
                        foreach (var fprpFile in fprp)
                        {
                            FileInfo info = new FileInfo(fprpFile);
                            dcFileVsSize.Add(Path.GetFileName(fprpFile), info.Length);
                        }
                        foreach (var surveillanceFile in surveillance)
                        {
                            FileInfo info = new FileInfo(surveillanceFile);
                            dcFileVsSize.Add(Path.GetFileName(surveillanceFile), info.Length);
                        }
                        foreach (var mFile in metadataFiles)
                        {
                            FileInfo info = new FileInfo(mFile);
                            dcFileVsSize.Add(Path.GetFileName(mFile), info.Length);
                        }

                        // A folder with none of the five file kinds is neither counted nor given a
                        // dictionary entry.
                        if (bookmarkFiles.Length == 0 && metadataFiles.Length == 0 && fpri.Length == 0 && fprp.Length == 0 && surveillance.Length == 0)
                        {
                            /*empty is ok*/
                            continue;
                        }

                        // Counted before the checks, so folders with anomalies count too. An
                        // exception thrown earlier, while sizing files, records an entry but does
                        // not count the folder.
                        totalEvent++;

                        //Bookmark file check
                        if (bookmarkFiles.Length == 0)
                        {
                            // Exactly one bookmark file is required before any content is parsed;
                            // zero or several record the anomaly and skip the folder.
                            dcContentsVsAnomaly[eventFolderName] = "Bookmark file does not exist.";
                            continue;
                        }
                        else if (bookmarkFiles.Length > 1)
                        {
                            dcContentsVsAnomaly[eventFolderName] = "2 or more bookmark files exist.";
                            continue;
                        }

                        // The bookmark is checked against every sized file, and extractedFiles
                        // receives only the files it lists that passed.
                        diag = checkEventAnomaly(bookmarkFiles[0], dcFileVsSize, out extractedFiles);

                        if (!string.IsNullOrEmpty(diag))
                        {
                            dcContentsVsAnomaly[eventFolderName] = diag;
                            continue;
                        }

                        // Each metadata file named in the bookmark is checked against only the
                        // bookmark-listed files; metadata files the bookmark does not list are
                        // skipped. The first anomaly stops the loop. With no metadata files, or
                        // none listed, diag keeps the bookmark's null result.
                        foreach (var mFile in metadataFiles)
                        {
                            string mFileName = Path.GetFileName(mFile);

                            if (extractedFiles.ContainsKey(mFileName))
                            {
                                diag = checkEventAnomaly(mFile, extractedFiles);
                                if (!string.IsNullOrEmpty(diag))
                                    break;
                            }
                        }

                        // A folder reaching the end is stored with a null value, so null marks a
                        // clean folder and any other value describes the first problem found.
                        if (!string.IsNullOrEmpty(diag))
                        {
                            dcContentsVsAnomaly[eventFolderName] = diag;
                            continue;
                        }

                        //No problem
                        dcContentsVsAnomaly[eventFolderName] = null;
                    }
                    catch (Exception exp)
                    {
                        // An exception inside one folder is recorded against that folder, and the
                        // scan goes on with the next one.
                        dcContentsVsAnomaly[eventFolderName] = "Exception: " + exp.Message;
                    }
                }
            }
            catch (Exception exp)
            {
            }
            return totalEvent;
        }

        /// <summary>
        /// check bookmark or metadata file content
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="dcFileVsSize"></param>
        /// <returns></returns>
        private static string checkEventAnomaly(string filePath, Dictionary<string, long> dcFileVsSize)
        {
            // Overload for callers that do not need the extracted sizes; the out dictionary is
            // discarded.
            Dictionary<string, long> s;
            return checkEventAnomaly(filePath, dcFileVsSize, out s);
        }

        /// <summary>
        /// check bookmark or metadata file content
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="dcFileVsSize"></param>
        /// <returns></returns>
        private static string checkEventAnomaly(string filePath, Dictionary<string, long> dcFileVsSize, out Dictionary<string, long> dcFileVsSizeExtracted)
        {
            string fileName = Path.GetFileName(filePath);
            // The file kind is decided by name alone: a name ending b.xml in any case is parsed as
            // a bookmark, anything else as metadata.
            bool isBFile = fileName.ToLower().EndsWith("b.xml");

            dcFileVsSizeExtracted = new Dictionary<string, long>();

            try
            {
                // Bookmarks are read from GENERAL/EVENTINFO elements, metadata from META/F-Info. A
                // missing root element makes Elements throw, reported below as an unexpected
                // format.
                string rootName = isBFile ? "GENERAL" : "META";
                string eventName = isBFile ? "EVENTINFO" : "F-Info";

                var xdoc = XDocument.Load(filePath);
                var eventinfoes = xdoc.Element(rootName).Elements(eventName);

                bool flagRecognized = false;

                foreach (var eventinfo in eventinfoes)
                {
                    XElement filelist = eventinfo.Element("FileList");
                    if (filelist != null)
                    {
                        foreach (var file in filelist.Elements("File"))
                        {
                            try
                            {
                                string fname = file.Element("F-Name").Value;
                                long fsize;
                                // A missing size attribute throws and is reported below. A
                                // non-numeric size becomes -1, which no file length equals, so it
                                // surfaces as a size mismatch.
                                fsize = long.TryParse(file.Attribute("size").Value, out fsize) ? fsize : -1;

                                // Set before the checks, so a listed entry that fails still counts
                                // as file information.
                                flagRecognized = true;
                                // Checks stop at the first problem: missing file, then size, then
                                // the first 25 characters of the checked file's name against the
                                // listed name. A name shorter than 25 characters makes Substring
                                // throw and is reported as an unexpected File tag format.
                                if (!dcFileVsSize.ContainsKey(fname))
                                    return "File not exist - " + fname + " at " + fileName;
                                else if (dcFileVsSize[fname] != fsize)
                                    return "File size mismatch - " + fname + " at " + fileName;
                                else if (fileName.Substring(0, 25) != fname.Substring(0, 25))
                                    return "File name mismatch - " + fname + " and " + fileName;

                                // Only entries passing all three checks are recorded; on an early
                                // return the caller ignores this partial dictionary.
                                dcFileVsSizeExtracted[fname] = fsize;
                            }
                            catch (Exception exp)
                            {
                                return "Unexpected file format in <File> tag - " + fileName + " >> "+exp.Message;
                            }
                        }
                    }
                }

                // A file whose entries lack FileList elements, or whose FileList elements hold no
                // File, reports no file information.
                if (!flagRecognized)
                    return "No file information exists - " + fileName;
                return null;
            }
            catch (Exception exp)
            {
                return "Unexpected file format - " + fileName + " >> "+exp.Message;
            }
        }
        #endregion[general]

        #region Camera ID and CFN rules (ported from 005)
        //Current camera state
        private string CurrentCameraID;
        /// <summary>
        /// The remembered camera ID is valid only for the serial number stored beside it;
        /// GetCurrentCameraID discards it when the loaded serial number differs.
        /// </summary>
        private string CurrentSerialNumber;

        /// <summary>
        /// Set last found Camera ID to Current Camera ID
        /// </summary>
        /// <param name="updatedCameraID"></param>
        public void SetLastCameraID(string updatedCameraID)
        {
            // With no basic information loaded, both values are cleared and the argument is
            // dropped.
            if (this.basicInformationConfig == null)
            {
                CurrentSerialNumber = null;
                CurrentCameraID = null;
                return;
            }
            // The serial number comes from the settings of the last reload; this method does not
            // reload itself.
            CurrentSerialNumber = this.basicInformationConfig.BasicInformation.SerialNumber;
            CurrentCameraID = updatedCameraID;
        }

        /// <summary>
        /// Get Current Camera ID
        /// </summary>
        /// <returns></returns>
        public string GetCurrentCameraID()
        {
            string decodedCameraID = null;

            // Precedence is the remembered ID for the same serial number, then the Org copy's
            // camera ID, then CameraIDName.Blank. With no basic information loaded the result is
            // Blank even if an ID was remembered. Example: serial A remembered with ID X, loaded
            // serial B: the memory is cleared and B's Org ID is returned.
            if (this.basicInformationConfig != null)
            {
                if (this.basicInformationConfig.BasicInformation.SerialNumber != CurrentSerialNumber)
                {
                    // A different serial number means another device. The remembered ID is
                    // discarded.
                    CurrentSerialNumber = this.basicInformationConfig.BasicInformation.SerialNumber;
                    CurrentCameraID = null;
                }
                decodedCameraID = CurrentCameraID;
                if (decodedCameraID == null && this.systemSettingsConfigOrg != null)
                {
                    decodedCameraID = this.systemSettingsConfigOrg.SystemSettings.CameraID;
                }
            }

            if (decodedCameraID == null)
            {
                // A null from every source is reported as Blank, so callers never receive null.
                return CameraIDName.Blank;
            }
            else
            {
                return decodedCameraID;
            }
        }

        /// <summary>
        /// The Case File Number rule list (classify tags) loaded from the setting folder by the
        /// last Initialize or ReloadCFNRule. Null before the first load.
        /// </summary>
        public List<Info> GetCFNRuleList()
        {
            return classifyInfoList;
        }

        /// <summary>
        /// Checks the rule file, copies it into the setting folder and reloads the list from there.
        /// SDK3's RecordingInfo holds no classify list, so the reloaded list itself is returned.
        /// </summary>
        public bool ReloadCFNRule(string filepath, out List<Info> info)
        {
            info = null;
            // A serializer is created on demand, so rule files can be handled before any reload.
            if (cfnserializer == null)
            {
                cfnserializer = new CFNRuleListSerializer();
            }
            // Each stage that returns false ends the call with info null and skips the later
            // stages.
            if (cfnserializer.IsNormalCFNRuleList(filepath) == false)
            {
                return false;
            }
            if (cfnserializer.CopyCFNRuleFile(filepath) == false)
            {
                return false;
            }
            // classifyInfoList takes the out value even when the load reports failure.
            if (cfnserializer.LoadListFromSettingFolder(out classifyInfoList) == false)
            {
                return false;
            }
            info = classifyInfoList;
            return true;
        }

        /// <summary>
        /// The result of the file deletion is not checked, and the list is emptied regardless.
        /// Afterwards GetCFNRuleList returns an empty list rather than null until a reload or
        /// ReloadCFNRule replaces it.
        /// </summary>
        public void DeleteCFNRule()
        {
            if (cfnserializer == null)
            {
                cfnserializer = new CFNRuleListSerializer();
            }
            cfnserializer.DeleteCFNRuleFile();
            classifyInfoList = new List<Info>();
        }
        #endregion
    }
}
