/*
 * Loads a set of XML configuration files from an "EXPORT" folder under the RAM folder into typed
 * config objects, and exposes them through Get/Set pairs. Each pair converts to and from UI-level
 * info objects through one helper object per settings area, and changes are written back through
 * the serializer. Every Get and Set first calls Initialize, which reloads every file, so each call
 * works on newly loaded objects rather than on earlier in-memory edits. Set methods write each
 * touched config under a lock on that object and stop at the first failed write. Device actions go
 * through a BWCAPI built from the shared data container, and a separate camera ID tracker
 * remembers the serial number and ID last seen and whether that ID has been written into the
 * system settings.
 */
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
using Lorvolin.PRIVATRA.ICV.BWCSDK;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
namespace Lorvolin.PRIVATRA.ICV.WAP
{
    /// <summary>
    /// Configuration using class
    /// </summary>
    public class WAPCtrl
    {

#region Configuration file serializer
        //Configuration file serializer / deserializer
        private WAPConfigSerializer serializer = null;
        //CFN rule file serializer / deserializer
        private CFNRuleListSerializer cfnserializer = null;
#endregion


#region Fields
        /// <summary>
        /// Becomes true only when a load runs to the end without an exception, and is cleared
        /// before the forced reloads in ExportMenu, DeleteTempraryConfiguration and
        /// LoadConfiguration.
        /// </summary>
        private bool isInitialized = false;
        /// <summary>
        /// RAM folder plus "EXPORT"; this is the empty string when RamFolder is null, and it stays
        /// null until Initialize has run once.
        /// </summary>
        private string pathForLoad = null;
        /// <summary>
        /// RAM folder plus "IMPORT"; ResetToFactoryDefault empties this directory, and
        /// PathForSaveExists checks it.
        /// </summary>
        private string pathForSave = null;
        private bool isExiting = false;
        /// <summary>
        /// Passed unchanged to ExportSettings by ExportMenu; callers can only set it, through
        /// IsFullConfigExported.
        /// </summary>
        private bool isFullConfigExported = false;

        //Configuration in XML files
        public LoginInfoConfig loginInfoConfig;
        public LoginInfoAdminConfig loginInfoAdminConfig;
        public BasicInformationConfig basicInformationConfig;        //0x10
        public SystemSettingsConfig systemSettingsConfig;            //0x11
        /// <summary>
        /// A second load of config2.xml that passes an extra true argument; only GetCurrentCameraID
        /// reads it, as the fallback camera ID source.
        /// </summary>
        public SystemSettingsConfig systemSettingsConfigOrg;
        public StreamSettingsConfig streamSettingsConfig;            //0x13
        public RecordingSettingsConfig recordingSettingsConfig;      //0x14
        public TimeSettingsConfig timeSettingsConfig;                //0x15
        public NetworkSettingsConfig networkSettingsConfig;          //0x16
        public WirelessSettingsConfig wirelessSettingsConfig;        //0x17
        public ServerSettingsConfig serverSettingsConfig;            //0x18
        public ProtocolSettingsConfig protocolSettingsConfig;        //0x19
        public CameraSettingsConfig cameraSettingsConfig;            //0x1A

        //CFN Rules
        private List<Info>  classifyInfoList = null;

        //Current camera state
        private string CurrentCameraID;
        /// <summary>
        /// The basic-information serial number current when the camera ID was last recorded; when
        /// it differs from the loaded serial, the stored camera ID is discarded.
        /// </summary>
        private string CurrentSerialNumber;
        /// <summary>
        /// Set true by SetSystemInfo once the current ID has been handed to the system settings,
        /// and cleared whenever the serial number or camera ID changes or a configuration is
        /// imported.
        /// </summary>
        private bool IsSetCurrentCameraIDToConfig;
#endregion

        /// <summary>
        /// Write-only; the value only takes effect on the next ExportMenu call.
        /// </summary>
        public bool IsFullConfigExported
        {
            set
            {
                isFullConfigExported = value;
            }
        }

        public bool IsExiting
        {
            get
            {
                return isExiting;
            }
            set
            {
                isExiting = value;
            }
        }

        /// <summary>
        /// False for null, empty or nonexistent paths; before any Initialize the field is null, so
        /// this returns false.
        /// </summary>
        public bool PathForSaveExists
        {
            get
            {
                return pathForSave != null && pathForSave.Length > 0 && System.IO.Directory.Exists(pathForSave);
            }
        }

        /// <summary>
        /// Calls GetCurrentCameraID for its side effect and discards the ID: if the loaded serial
        /// number no longer matches the stored one, that call clears the flag, so this returns
        /// true.
        /// </summary>
        public bool NeedCameraIDUpdate
        {
            get
            {
                GetCurrentCameraID();
                return !IsSetCurrentCameraIDToConfig;
            }
        }

        /// <summary>
        /// Each helper is created once per WAPCtrl and reused; the Get/Set methods hand them the
        /// config fields by ref so the helper reads or edits the loaded objects in place.
        /// </summary>
        private ConfigCtrlBasicInformation configCtrlBasic = new ConfigCtrlBasicInformation();
        private ConfigCtrlCamera configCtrlCamera = new ConfigCtrlCamera();
        private ConfigCtrlDateTime configCtrlDateTime = new ConfigCtrlDateTime();
        private ConfigCtrlFiveFields configCtrlFiveFields = new ConfigCtrlFiveFields();
        private ConfigCtrlNetworkBE configCtrlNetworkBE = new ConfigCtrlNetworkBE();
        private ConfigCtrlNetworkRecorder configCtrlNetworkRecorder = new ConfigCtrlNetworkRecorder();
        private ConfigCtrlNetworkSP configCtrlNetworkSP = new ConfigCtrlNetworkSP();
        private ConfigCtrlRecording configCtrlRecording = new ConfigCtrlRecording();
        private ConfigCtrlSystem configCtrlSystem = new ConfigCtrlSystem();
        private ConfigCtrlAdministrator configCtrlAdministrator = new ConfigCtrlAdministrator();
        private ConfigCtrlOfficer configCtrlOfficer = new ConfigCtrlOfficer();

        public WAPCtrl()
        {
        }

        /// <summary>
        /// Static, so the temporary folder can be cleaned without an instance or a loaded
        /// serializer.
        /// </summary>
        public static void CleanupTemporaryFolder()
        {
            WAPConfigSerializer.CleanUpTemporaryFolder();
        }


        //Initialize
        private void Initialize()
        {
            // Creates new serializer instances and loads every file again on each call. A file
            // that fails to load leaves its field null, which the Get/Set methods test for. Any
            // exception is swallowed: fields assigned before the failure hold the new objects, the
            // rest keep their previous values, and isInitialized is not set.
            try
            {
                //check RAM disk path
                string sText = StealthApplication.GetDataContainer().RamFolder;
                //set diretory pathes
                pathForLoad = (sText != null ? System.IO.Path.Combine(StealthApplication.GetDataContainer().RamFolder, @"EXPORT") : "");
                // A null RamFolder gives empty strings rather than null paths, so the serializer
                // still gets constructed.
                pathForSave = (sText != null ? System.IO.Path.Combine(StealthApplication.GetDataContainer().RamFolder, @"IMPORT") : "");
                //Initialize WAPConfigSerializer
                serializer = new WAPConfigSerializer(pathForLoad, pathForSave, false);

                //Initialize CFNRuleListSerializer
                cfnserializer = new CFNRuleListSerializer();


                //load settings
                //config1 basic
                basicInformationConfig = (BasicInformationConfig)serializer.Load("config1.xml");
                //config2 system
                systemSettingsConfig = (SystemSettingsConfig)serializer.Load("config2.xml");
                // Kept apart from systemSettingsConfig, which Set methods edit, so camera ID
                // lookups read the copy loaded with the true argument.
                systemSettingsConfigOrg = (SystemSettingsConfig)serializer.Load("config2.xml", true);
                //config10 camera
                cameraSettingsConfig = (CameraSettingsConfig)serializer.Load("config10.xml");
                //config5 datetime
                timeSettingsConfig = (TimeSettingsConfig)serializer.Load("config5.xml");
                //config7 wireless
                wirelessSettingsConfig = (WirelessSettingsConfig)serializer.Load("config7.xml");
                //config6 network
                networkSettingsConfig = (NetworkSettingsConfig)serializer.Load("config6.xml");
                //config8 server
                serverSettingsConfig = (ServerSettingsConfig)serializer.Load("config8.xml");
                //config3 stream
                streamSettingsConfig = (StreamSettingsConfig)serializer.Load("config3.xml");
                //config4 record
                recordingSettingsConfig = (RecordingSettingsConfig)serializer.Load("config4.xml");
                //config9 protocol
                protocolSettingsConfig = (ProtocolSettingsConfig)serializer.Load("config9.xml");
                //config0 login
                loginInfoConfig = (LoginInfoConfig)serializer.Load("config0.xml");
                //config0'(for admin)
                loginInfoAdminConfig = (LoginInfoAdminConfig)serializer.Load("config0a.xml");

                // The boolean result is ignored here; on failure classifyInfoList holds whatever
                // the out parameter produced.
                cfnserializer.LoadListFromSettingFolder(out classifyInfoList);

                //if basic exists
                if (basicInformationConfig != null)
                {
                    // Publishes the loaded version into the shared data container for other parts
                    // of the program.
                    StealthApplication.GetDataContainer().Version = basicInformationConfig.BasicInformation.Version;
                }
                if (loginInfoConfig != null )
                {
                    // Takes the login field at index 4 as the vehicle ID; with fewer than five
                    // fields this throws, the catch below absorbs it, and isInitialized stays
                    // false.
                    StealthApplication.GetDataContainer().VehicleID = loginInfoConfig.LoginInfo.Login.Fields[4].value;
                }

                // Reached only when every load and container update above completed.
                isInitialized = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Set last found Camera ID to Current Camera ID
        /// </summary>
        /// <param name="updatedCameraID"></param>
        public void SetLastCameraID(string updatedCameraID)
        {
            // Without basic information there is no serial number to pair with, so both stored
            // values are cleared and the flag is left as it was.
            if (this.basicInformationConfig == null)
            {
                CurrentSerialNumber = null;
                CurrentCameraID = null;
                return;
            }
            // The flag is cleared only on a real change: with serial "S1" kept and the ID going
            // from "A" to "B" it clears, while the same serial and ID leave it unchanged.
            if (this.basicInformationConfig.BasicInformation.SerialNumber != CurrentSerialNumber
                || updatedCameraID != CurrentCameraID)
            {
                IsSetCurrentCameraIDToConfig = false;
            }

            CurrentSerialNumber = this.basicInformationConfig.BasicInformation.SerialNumber;
            CurrentCameraID = updatedCameraID;


        }

        /// <summary>
        /// Get Current Camera ID
        /// </summary>
        /// <returns></returns>
        public string GetCurrentCameraID()
        {
            // Does not call Initialize, so it works on whatever basicInformationConfig and
            // systemSettingsConfigOrg were last loaded. With a matching serial, a stored ID wins
            // and otherwise the ID from the second config2.xml load is used; a changed serial
            // resets the stored state first.
            string decodedCameraID = null;

            if (this.basicInformationConfig != null)
            {
                if (this.basicInformationConfig.BasicInformation.SerialNumber == CurrentSerialNumber
                    )
                {

                    if (CurrentCameraID == null)
                    {
                        if (this.systemSettingsConfigOrg != null)
                        {
                            decodedCameraID = this.systemSettingsConfigOrg.SystemSettings.CameraID;
                        }
                        else
                        {
                            // CurrentCameraID is null on this branch, so this assigns null and the
                            // result becomes Blank below.
                            decodedCameraID = CurrentCameraID;
                        }
                    }
                    else
                    {
                        decodedCameraID = CurrentCameraID;
                    }
                }
                else
                {
                    // A different device serial number invalidates the remembered ID. The ID read
                    // from systemSettingsConfigOrg is returned but not stored, so the next call
                    // with the same serial reads it again.
                    CurrentSerialNumber = this.basicInformationConfig.BasicInformation.SerialNumber;
                    CurrentCameraID = null;

                    IsSetCurrentCameraIDToConfig = false;
                    if (this.systemSettingsConfigOrg != null)
                    {
                        decodedCameraID = this.systemSettingsConfigOrg.SystemSettings.CameraID;
                    }
                    else
                    {
                        decodedCameraID = CurrentCameraID;
                    }
                }
            }

            // Callers never receive null: a missing basic config, a missing org config or an unset
            // ID all give CameraIDName.Blank.
            if (decodedCameraID == null)
            {
                return CameraIDName.Blank;
            }
            else
            {
                return decodedCameraID;
            }
        }



        /// <summary>
        /// Same pattern as every Get: reload, preset the out value to null, and return with null
        /// when a required config failed to load.
        /// </summary>
        public void GetFiveFieldsInfo(out List<WAPConfig.FiveFieldsInfo> info)
        {
            Initialize();

            info = null;
            if (this.systemSettingsConfig == null)
            {
                return;
            }
                
            // The helper receives the field by ref, so it could replace the loaded object as well
            // as read it.
            info = configCtrlFiveFields.GetInfo(ref systemSettingsConfig);
        }

        /// <summary>
        /// Set StatusBar Information and write back to configuration file
        /// </summary>
        /// <param name="info">Five field information which is not encrypted.</param>
        /// <returns>Result of writing back.</returns>
        public WAPErrorID SetFiveFieldsInfo(List<WAPConfig.FiveFieldsInfo> info)
        {
            Initialize();

            if (this.systemSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            configCtrlFiveFields.SetInfo(ref systemSettingsConfig, info);

            WAPErrorID result;
            // The lock is on the object held right now; Initialize replaces the field with a new
            // object on each call, so it only serializes writers that hold the same instance.
            lock (this.systemSettingsConfig)
            {
                // The serializer's status is returned unchanged to the caller.
                result = serializer.Write(systemSettingsConfig);
            }
            return result;
        }

        public void GetBasicInfo(out WAPConfig.BasicInfo info)
        {
            Initialize();

            info = null;
            if (this.basicInformationConfig == null)
            {
                return;
            }

                // Read-only access; there is no matching setter for basic information.
                info = configCtrlBasic.GetInfo(ref basicInformationConfig);
        }

        public void GetCameraInfo(out CameraInfo info)
        {
            Initialize();

            info = null;
            // Camera info is built from two files, so both must have loaded.
            if (this.cameraSettingsConfig == null || this.recordingSettingsConfig == null)
            {
                return;
            }

            info = configCtrlCamera.GetInfo(ref cameraSettingsConfig, ref recordingSettingsConfig);
        }

        public WAPErrorID SetCameraInfo(CameraInfo info)
        {
            Initialize();

            if (this.cameraSettingsConfig == null || this.recordingSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            configCtrlCamera.SetInfo(ref cameraSettingsConfig, ref recordingSettingsConfig, info);

            WAPErrorID result;
            lock (this.cameraSettingsConfig)
            {
                result = serializer.Write(cameraSettingsConfig);
            }
            // The recording file is written only after the camera file succeeds; a failed
            // recording write leaves the camera file already written.
            if (result == WAPErrorID.WAP_STATUS_SUCCESS)
            {
                lock (this.recordingSettingsConfig)
                {
                    result = serializer.Write(recordingSettingsConfig);
                }
            }
            return result;
        }

        public void GetDateTimeInfo(out DateTimeInfo info)
        {
            Initialize();
            info = null;
            if (this.timeSettingsConfig == null)
            {
                return;
            }

            info = configCtrlDateTime.GetInfo(ref timeSettingsConfig);
        }

        public WAPErrorID SetDateTimeInfo(DateTimeInfo info)
        {
            Initialize();

            if (this.timeSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            configCtrlDateTime.SetInfo(ref timeSettingsConfig, info);
            WAPErrorID result;
            lock (this.timeSettingsConfig)
            {
                result = serializer.Write(timeSettingsConfig);
            }
            return result;
        }

        /// <summary>
        /// Does not reload; it returns the helper's array reference, so changes the caller makes to
        /// elements are seen by later callers.
        /// </summary>
        public ConfigCtrlDateTime.TimeZone[] GetTimeZoneList()
        {
            return configCtrlDateTime.timeZoneList;
        }

        public void GetNetworkBEInfo(out NetworkBEInfo info)
        {
            Initialize();

            info = null;
            if (this.systemSettingsConfig == null
                || this.wirelessSettingsConfig == null
                || this.networkSettingsConfig == null
                || this.serverSettingsConfig == null
                || this.protocolSettingsConfig == null)
            {
                return;
            }
                
            // Network info is spread over five files, and all must have loaded.
            info = configCtrlNetworkBE.GetInfo(ref systemSettingsConfig, ref wirelessSettingsConfig
                , ref networkSettingsConfig, ref serverSettingsConfig, ref protocolSettingsConfig);
        }

        public WAPErrorID SetNetworkBEInfo(NetworkBEInfo info)
        {
            Initialize();

            if (this.systemSettingsConfig == null
                || this.wirelessSettingsConfig == null
                || this.networkSettingsConfig == null
                || this.serverSettingsConfig == null
                || this.protocolSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            configCtrlNetworkBE.SetInfo(ref systemSettingsConfig, ref wirelessSettingsConfig
                , ref networkSettingsConfig, ref serverSettingsConfig, ref protocolSettingsConfig, info);

            // Write order is system, wireless, network, server, protocol; the first failure is
            // returned and the files written before it stay written.
            WAPErrorID result;
            lock (this.systemSettingsConfig)
            {
                result = serializer.Write(systemSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.wirelessSettingsConfig)
            {
                result = serializer.Write(wirelessSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.networkSettingsConfig)
            {
                result = serializer.Write(networkSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.serverSettingsConfig)
            {
                result = serializer.Write(serverSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.protocolSettingsConfig)
            {
                result = serializer.Write(protocolSettingsConfig);
            }
            return result;
        }

        public void GetNetworkRecorderInfo(out NetworkRecInfo info)
        {
            Initialize();

            info = null;
            if (this.wirelessSettingsConfig == null || this.networkSettingsConfig == null)
            {
                return;
            }
                
            // Only the wireless and network files are involved in recorder settings.
            info = configCtrlNetworkRecorder.GetInfo(ref this.wirelessSettingsConfig, ref networkSettingsConfig);
        }

        public WAPErrorID SetNetworkRecorderInfo(NetworkRecInfo info)
        {
            Initialize();

            if (this.wirelessSettingsConfig == null || this.networkSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            
            // The helper edits both objects before either is written, so a failed write still
            // leaves both modified in memory until the next reload.
            configCtrlNetworkRecorder.SetInfo(ref wirelessSettingsConfig, ref networkSettingsConfig, info);

            WAPErrorID result;
            lock (this.wirelessSettingsConfig)
            {
                result = serializer.Write(wirelessSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.networkSettingsConfig)
            {
                result = serializer.Write(networkSettingsConfig);
            }
            return result;
        }

        public void GetNetworkSPInfo(out NetworkSPInfo info)
        {
            Initialize();

            info = null;
            if (this.networkSettingsConfig == null || this.wirelessSettingsConfig == null)
            {
                return;
            }
                
            // Same two files as the recorder settings, but passed and written in
            // network-then-wireless order.
            info = configCtrlNetworkSP.GetInfo(ref networkSettingsConfig, ref wirelessSettingsConfig);
        }

        public WAPErrorID SetNetworkSPInfo(NetworkSPInfo info)
        {
            Initialize();

            if (this.networkSettingsConfig == null || this.wirelessSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            // After the edit, network is written first and wireless only if that succeeds.
            configCtrlNetworkSP.SetInfo(ref networkSettingsConfig, ref wirelessSettingsConfig, info);

            WAPErrorID result;
            lock (this.networkSettingsConfig)
            {
                result = serializer.Write(networkSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.wirelessSettingsConfig)
            {
                result = serializer.Write(wirelessSettingsConfig);
            }
            return result;
        }

        public void GetRecordingInfo(out RecordingInfo info)
        {
            Initialize();

            info = null;
            if (this.recordingSettingsConfig == null || this.streamSettingsConfig == null)
            {
                return;
            }
                
            // Recording info also includes the CFN rule list loaded by Initialize or
            // ReloadCFNRule.
            info = configCtrlRecording.GetInfo(ref this.recordingSettingsConfig, ref this.streamSettingsConfig, ref classifyInfoList);
        }

        public WAPErrorID SetRecordingInfo(RecordingInfo info)
        {
            Initialize();

            if (this.recordingSettingsConfig == null || this.streamSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }
                
            // The rule list is not passed to SetInfo, so rules are changed only through
            // ReloadCFNRule and DeleteCFNRule.
            configCtrlRecording.SetInfo(ref this.recordingSettingsConfig, ref this.streamSettingsConfig, info);

            WAPErrorID result;
            lock (this.recordingSettingsConfig)
            {
                result = serializer.Write(recordingSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.streamSettingsConfig)
            {
                result = serializer.Write(streamSettingsConfig);
            }
            return result;
        }

        /// <summary>
        /// Does not call Initialize, so cfnserializer must already exist from an earlier Get or
        /// Set. Steps run validate, copy, reload; each failure returns false with null info. If the
        /// copy succeeds but the reload fails, the copied file stays in place.
        /// </summary>
        public bool ReloadCFNRule(string filepath, out RecordingInfo info)
        {
            
            if (cfnserializer.IsNormalCFNRuleList(filepath) == false)
            {
                info = null;
                return false;
            }
            if (cfnserializer.CopyCFNRuleFile(filepath) == false)
            {
                info = null;
                return false;
            }
            if (cfnserializer.LoadListFromSettingFolder(out classifyInfoList) == false)
            {
                info = null;
                return false;
            }
            // Built from the recording and stream objects currently in memory together with the
            // newly loaded rule list.
            info = configCtrlRecording.GetInfo(ref this.recordingSettingsConfig, ref this.streamSettingsConfig, ref classifyInfoList);
            return true;
        }

        /// <summary>
        /// Like ReloadCFNRule, this relies on cfnserializer having been created by an earlier
        /// Initialize.
        /// </summary>
        public void DeleteCFNRule()
        {
            cfnserializer.DeleteCFNRuleFile();
        }

        /// <summary>
        /// Needs both the system and server files; the camera ID is not merged into the returned
        /// info here.
        /// </summary>
        public void GetSystemInfo(out SystemInfo info)//SystemInfo
        {
            Initialize();
            info = null;
            if (this.systemSettingsConfig == null || this.serverSettingsConfig == null)
            {
                return;
            }
                
            info = configCtrlSystem.GetInfo(ref systemSettingsConfig, ref serverSettingsConfig);
        }

        public WAPErrorID SetSystemInfo(SystemInfo info)
        {
            Initialize();

            if (this.systemSettingsConfig == null || this.serverSettingsConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            // Set Current CameraID if info is not null 
            if (info != null)
            {
                // Any CameraID the caller supplied is replaced by the tracked current ID, or Blank
                // when none is known.
                info.CameraID = GetCurrentCameraID();
            }
            else
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            configCtrlSystem.SetInfo(ref systemSettingsConfig, ref serverSettingsConfig, info);
            // The flag is set before the writes, so it stays true even when a write below fails.
            IsSetCurrentCameraIDToConfig = true;

            WAPErrorID result;
            lock (this.systemSettingsConfig)
            {
                result = serializer.Write(systemSettingsConfig);
            }
            if (result != WAPErrorID.WAP_STATUS_SUCCESS)
            {
                return result;
            }
            lock (this.serverSettingsConfig)
            {
                result = serializer.Write(serverSettingsConfig);
            }
            return result;
        }

        /// <summary>
        /// administratorInfoによって計算されるConfigにアクセスする
        /// </summary>
        /// <param name="info"></param>
        public void GetAdministratorInfo(out WAPConfig.AdministratorInfo info)
        {
            // Uses the separate config0a.xml login object, not the one GetOfficerInfo uses.
            Initialize();

            info = null;
            if (this.loginInfoAdminConfig == null)
            {
                return;
            }
                
            info = configCtrlAdministrator.GetInfo(ref this.loginInfoAdminConfig);
        }

        /// <summary>
        /// administratorInfoによって計算されるConfigにアクセスする
        /// </summary>
        /// <param name="info"></param>
        /// <returns>function result</returns>
        public WAPErrorID SetAdministratorInfo(WAPConfig.AdministratorInfo info)
        {
            Initialize();

            if (this.loginInfoAdminConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            // The helper edits the admin login object in place before it is written.
            configCtrlAdministrator.SetInfo(ref this.loginInfoAdminConfig, info);
            WAPErrorID result;
            lock (this.loginInfoAdminConfig)
            {
                result = serializer.Write(loginInfoAdminConfig);
            }
            return result;
        }

        /// <summary>
        /// officerInfoによって計算されるConfigにアクセスする
        /// </summary>
        /// <param name="info"></param>
        public void GetOfficerInfo(out WAPConfig.OfficerInfo info)
        {
            Initialize();

            info = null;
            if (this.loginInfoConfig == null)
            {
                return;
            }
            // Reads config0.xml, the same login file whose field 4 Initialize copies into
            // VehicleID.
            info = configCtrlOfficer.GetInfo(ref this.loginInfoConfig);
        }

        /// <summary>
        /// officerInfoによって計算されるConfigにアクセスする
        /// </summary>
        /// <param name="info"></param>
        /// <returns>function result</returns>
        public WAPErrorID SetOfficerInfo(WAPConfig.OfficerInfo info)
        {
            Initialize();

            if (this.loginInfoConfig == null)
            {
                return WAPErrorID.WAP_STATUS_INVALID_OPERATION;
            }

            // Changes reach VehicleID in the data container only after a later Initialize reloads
            // config0.xml.
            configCtrlOfficer.SetInfo(ref this.loginInfoConfig, info);
            WAPErrorID result;
            lock (this.loginInfoConfig)
            {
                result = serializer.Write(loginInfoConfig);
            }
            return result;
        }

        /// <summary>
        /// Firmware Updateを実行する
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID UpdateFirmware(string vupFilePath)
        {
            // Works without loaded configs: a new BWCAPI is built from the container's detector,
            // and the SD folder is passed along with the update file path.
            WAPErrorID ret =
                (new BWCAPI(StealthApplication.GetDataContainer().detector))
                .UpdateFirmware(vupFilePath, StealthApplication.GetDataContainer().SdFolder);

            return ret;


        }

        /// <summary>
        /// Factory defaultに戻す
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID ResetToFactoryDefault()
        {
            BWCAPI bwcApi = new BWCAPI(StealthApplication.GetDataContainer().detector);
            string ramPath = null;
            string sdPath = null;
            try
            {
                // Clears the pending import files first; any exception here, such as a null path
                // before Initialize or a missing directory, is swallowed and the reset still runs.
                List<string> files = new List<string>(System.IO.Directory.GetFiles(pathForSave));
                foreach (string file in files)
                {
                    System.IO.File.Delete(file);
                }
            }
            catch (Exception)
            {
            }

            // Executor is assigned before the call; FormatSDCard does the same.
            bwcApi.Executor = StealthApplication.GetDataContainer().Executor;
            WAPErrorID ret = bwcApi.ResetToFactoryDefault(StealthApplication.GetDataContainer().RamFolder, out ramPath, out sdPath);
            // The device call may report new RAM and SD locations; the container paths change only
            // when a non-empty path comes back, and pathForLoad and pathForSave keep their old
            // values until the next Initialize.
            if (!string.IsNullOrEmpty(ramPath))
            {
                StealthApplication.GetDataContainer().RamFolder = ramPath;
            }
            if (!string.IsNullOrEmpty(sdPath))
            {
                StealthApplication.GetDataContainer().SdFolder = sdPath;
            }
            return ret;
        }


        /// <summary>
        /// 設定データリストを出力する
        /// </summary>
        /// <param name="targetPath">目標ファイルパス</param>
        /// <returns>返却値</returns>
        public bool ExportMenu(string targetPath)
        {
            // Forces a fresh load so the export reflects the files rather than earlier in-memory
            // edits.
            isInitialized = false;
            Initialize();

            // Twelve configs in a fixed order; a config that failed to load is added as null, and
            // systemSettingsConfigOrg is left out.
            List<Object> list = new List<Object>();
            list.Add(loginInfoConfig);
            list.Add(loginInfoAdminConfig);
            list.Add(basicInformationConfig);
            list.Add(cameraSettingsConfig);
            list.Add(timeSettingsConfig);
            list.Add(serverSettingsConfig);
            list.Add(networkSettingsConfig);
            list.Add(wirelessSettingsConfig);
            list.Add(streamSettingsConfig);
            list.Add(recordingSettingsConfig);
            list.Add(protocolSettingsConfig);
            list.Add(systemSettingsConfig);

            // The caller's IsFullConfigExported setting decides the export mode.
            bool ret = serializer.ExportSettings(targetPath, list,isFullConfigExported);

            return ret;
            
        }

        /// <summary>
        /// ﾛｸﾞﾃﾞｰﾀを出力する
        /// </summary>
        /// <param name="targetPath">目標ファイルパス</param>
        /// <returns>返却値</returns>
        public WAPErrorID ExportAuditLog(string targetPath)
        {
            // Needs no loaded configs; logs are taken from the container's RAM folder.
            BWCAPI bwcApi = new BWCAPI(StealthApplication.GetDataContainer().detector);
            return bwcApi.ExportLogs(StealthApplication.GetDataContainer().RamFolder, targetPath);
        }

        /// <summary>
        /// SDカードをフォーマットする
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID FormatSDCard()
        {
            BWCAPI bwcApi = new BWCAPI(StealthApplication.GetDataContainer().detector);
            string ramPath = null;
            string sdPath = null;
            // Follows the same sequence as ResetToFactoryDefault, except that no import files are
            // deleted first.
            bwcApi.Executor = StealthApplication.GetDataContainer().Executor;
            WAPErrorID ret = bwcApi.FormatSDCard(StealthApplication.GetDataContainer().RamFolder, out ramPath, out sdPath);
            if (!string.IsNullOrEmpty(ramPath))
            {
                StealthApplication.GetDataContainer().RamFolder = ramPath;
            }
            if (!string.IsNullOrEmpty(sdPath))
            {
                StealthApplication.GetDataContainer().SdFolder = sdPath;
            }
            return ret;
        }

        /// <summary>
        /// Set時に一時ファイルで保存されている設定データを
        /// BWCへ保存する
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID WriteToBWC()
        {
            // Set methods only call serializer.Write; this call, WriteFinal, is the separate step
            // that commits those writes.
            return serializer.WriteFinal();
        }

        /// <summary>
        /// テンポラリファイルを削除する
        /// テンポラリファイルが読み込みに失敗した時、BWC上のコンフィグファイルを削除して再度初期化する
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID DeleteTempraryConfiguration()
        {
            // The flag arguments are the reverse of those in DeleteFromBWC; a reload follows only
            // on success, so the fields match whatever files remain.
            WAPErrorID ret = serializer.DeleteFiles(true, false);
            if (ret == WAPErrorID.WAP_STATUS_SUCCESS)
            {
                isInitialized = false;
                Initialize();
            }
            return ret;
        }

        /// <summary>
        /// BWCのコンフィグファイルを削除する
        /// テンポラリファイルが読み込みに失敗した時、BWC上のコンフィグファイルを削除して再度初期化する
        /// </summary>
        /// <returns>返却値</returns>
        public WAPErrorID DeleteFromBWC()
        {
            // No reload follows, so the loaded objects keep their values until the next Get or
            // Set.
            return serializer.DeleteFiles(false, true);
        }

        /// <summary>
        /// The anyChange argument is passed straight to the serializer, which decides what counts
        /// as updated.
        /// </summary>
        public bool IsConfigurationUpdated(bool anyChange)
        {
            return serializer.ConfigurationUpdated(anyChange);
        }

        /// <summary>
        /// 設定データを取得する
        /// </summary>
        /// <param name="cfgFile">cfgファイル名</param>
        /// <returns>返却値</returns>
        public bool LoadConfiguration(string cfgFile)
        {
            // After a successful import everything is reloaded and the flag is cleared, so
            // NeedCameraIDUpdate reports that the camera ID must be written again.
            bool ret = serializer.ImportSettings(cfgFile);
            if (ret)
            {
                isInitialized = false;
                Initialize();
                IsSetCurrentCameraIDToConfig = false;
               
            }
            return ret;
        }

        #region Temporary folder
        /// <summary>
        /// Method to delete the symlinked file and clean the WAP temporary folder
        /// </summary>
        public void DeleteTemporaryFolder()
        {
            //Call the DeleteTemporaryFolder to delete the file and clean the folder
            serializer.DeleteTemporaryFolder();
        }
#endregion
    }
}
