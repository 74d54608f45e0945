/*
 * Translates recorder network settings between several configuration objects and one
 * NetworkRecInfo. GetInfo reads login, basic, recording, network, wireless and device settings
 * into a new NetworkRecInfo, and SetInfo writes a NetworkRecInfo back into the recording, network,
 * wireless and device settings. Each configuration object is locked on its own while it is
 * touched, so neither call is atomic across objects. The simultaneous-recording value, the ST1
 * switch and the connection route together encode the VPU communication method. GetInfo decodes
 * that method and SetInfo encodes it again.
 */
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;
using Lorvolin.PRIVATRA.ICV.SDK3;
using System.Collections.Generic;
using System.Linq;


namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    class ConfigCtrlNetworkRecorder
    {
        //Define mapping from config file to UI

        private Dictionary<CommMethod, BWCVPUConnection> FileToUI = new Dictionary<CommMethod, BWCVPUConnection>();

        private Dictionary<BWCVPUConnection, CommMethod> UIToFile = new Dictionary<BWCVPUConnection, CommMethod>();
        /// <summary>
        /// Priority strings as stored in the station settings. Any stored value other than ORDER is
        /// read as random order.
        /// </summary>
        private class AccessPointPriority
        {
            public const string ORDER = "ORDER";
            public const string RANDOM = "RANDOM";

        }
        /// <summary>
        /// Security strings for an access point. A stored value matching neither constant leaves
        /// the APConf security at its default.
        /// </summary>
        private class Security
        {
            public const string WPA2 = "WPA2";
            public const string NONE = "NONE";
        }
        /// <summary>
        /// LAN modes. CLIENT means DHCP, and every other mode string is read as static addressing.
        /// </summary>
        private class DHCPType
        {
            public const string CLIENT = "CLIENT";
            public const string STATIC = "STATIC";
        }


        /// <summary>
        /// The ref on deviceSettings matters: a null instance is replaced here, and the caller
        /// receives the new object. The other configs are read without null checks, so they and
        /// their nested elements must already exist.
        /// </summary>
        public NetworkRecInfo GetInfo(ref BasicInformationConfig basicConfig, ref LoginInfoConfig loginSettings, ref SystemSettingsConfig systemSettings, ref RecordingSettingsConfig recordingSettings, ref WirelessSettingsConfig wirelessSettings, ref NetworkSettingsConfig networkSettings, ref DeviceSettingsConfig deviceSettings)
        {
            NetworkRecInfo info = new NetworkRecInfo();
            lock (loginSettings)
            {
                // First throws InvalidOperationException when no login field has id 5. An empty or
                // null value falls through to the serial number below.
                info.VehicleID = loginSettings.LoginInfo.Login.Fields.First(v => v.id.Equals(5)).value;
            }
            lock (basicConfig)
            {
                info.version = basicConfig.BasicInformation.Version;
                if (string.IsNullOrEmpty(info.VehicleID))
                    info.VehicleID = basicConfig.BasicInformation.SerialNumber;
            }
            // set setting for AV sync
            VPUIntegrationDevice vpu = VPUIntegrationDevice.OFF;
            lock (recordingSettings)
            {
                // The string Equals calls throw NullReferenceException if SimulRec.value is null.
                // Mapping: ON gives VPU, CTB gives CTB, and CTB2 gives CTB2 with IsSimulRecBtwBWCs
                // false. Any other value, such as OFF, keeps vpu OFF and sets IsSimulRecBtwBWCs
                // true.
                if (recordingSettings.RecordingSettings.StartRecording.SimulRec.value.Equals("ON"))
                {
                    vpu = VPUIntegrationDevice.VPU;
                    info.IsSimulRecBtwBWCs = true;
                }
                else if (recordingSettings.RecordingSettings.StartRecording.SimulRec.value.Equals("CTB"))
                {
                    vpu = VPUIntegrationDevice.CTB;
                    info.IsSimulRecBtwBWCs = true;
                }
                else if (recordingSettings.RecordingSettings.StartRecording.SimulRec.value.Equals("CTB2"))
                {
                    vpu = VPUIntegrationDevice.CTB2;
                    info.IsSimulRecBtwBWCs = false;
                }
                else
                    info.IsSimulRecBtwBWCs = true;
            }

            lock (networkSettings)
            {
                info.IsST1Enabled = networkSettings.NetworkSettings.WlanModeSwitch.ST1.Equals("ENABLE");
                // The comparison is case-sensitive, so only the exact "ST1" makes ST1 the default.
                if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST1"))
                    info.IsST1Default = true;
                else
                    info.IsST1Default = false;
                // Only the entry with id 1 is copied. If several entries share that id, the last
                // one wins, and with none, Nwconf keeps whatever NetworkRecInfo holds by default.
                foreach (var lan in networkSettings.NetworkSettings.WirelessLAN)
                {

                    // Save Static routing for LAN 1
                    NetworkConnectionInfo nw = new NetworkConnectionInfo();
                    // Static routing
                    if (lan.id == 1)
                    {
                        // set LAN 1
                        nw.IsUseDHCP = (lan.mode == DHCPType.CLIENT);
                        nw.IpAddress = lan.Static.Addr.IP;
                        nw.SubnetMask = lan.Static.Addr.Mask;
                        nw.DefaultGW = lan.Static.Addr.GW;
                        info.Apconf.Nwconf = nw;

                    }

                }
            }



            lock (wirelessSettings)
            {
                info.Link2VPU.SSID = wirelessSettings.WirelessSettings.Station1.Link2VPU.SSID;
                info.Link2VPU.Key = wirelessSettings.WirelessSettings.Station1.Link2VPU.Key;
                // Only an exact "ORDER" gives Order. Anything else, including a misspelling,
                // becomes Random.
                info.Apconf.Priority = (wirelessSettings.WirelessSettings.Station1.priority.Equals(AccessPointPriority.ORDER)) ? WLANConnectionOrder.Order : WLANConnectionOrder.Random;
                foreach (var apconf in wirelessSettings.WirelessSettings.Station1.APConf)
                {
                    APConf conf = new APConf();

                    conf.ID = apconf.id;
                    // Sw is true only for the exact string "ON". "OFF" and any other text give
                    // false.
                    conf.Sw = (apconf.sw=="ON"?1:0)==1;
                    conf.SSID = apconf.SSID;
                    conf.Key = apconf.Key;
                    int index;
                    // An unparsable or missing index falls back to 1. For example, "3" gives 3 and
                    // "" gives 1.
                    conf.Index =  int.TryParse(apconf.Index, out index) ? index : 1;


                    switch (apconf.Security)
                    {
                        case Security.WPA2:
                            conf.Security = BWCWLANEncryptionType.WPA2;
                            break;
                        case Security.NONE:
                            conf.Security = BWCWLANEncryptionType.NONE;
                            break;
                    }


                    // Entries are appended in file order, so the list order follows the APConf
                    // order in the wireless settings.
                    info.Apconf.Apconf.Add(conf);
                }
            }

            // This runs before the lock below, since lock on a null reference throws
            // ArgumentNullException.
            if (deviceSettings == null)
                deviceSettings = new DeviceSettingsConfig();

            // Each missing part of the structure is rebuilt with defaults.
            // Bluetooth starts OFF, so IsBluetoothOn reads false, and ConnectionRoute starts at 0.
            if (deviceSettings.DeviceSettings == null)
            {
                deviceSettings.DeviceSettings = new DeviceSettingsConfig.DeviceSettingsElement();
                deviceSettings.DeviceSettings.Bluetooth = new DeviceSettingsConfig.DeviceSettingsElement.BluetoothElement();
                deviceSettings.DeviceSettings.Bluetooth.sw = "OFF";
                deviceSettings.DeviceSettings.Bluetooth.DeviceName = "";
            }
            if (deviceSettings.SystemSettings == null)
            {
                deviceSettings.SystemSettings = new DeviceSettingsConfig.SystemSettingsElement();
                deviceSettings.SystemSettings.VPUIntegration = new DeviceSettingsConfig.SystemSettingsElement.VPUIntegrationElement();
                deviceSettings.SystemSettings.VPUIntegration.ConnectionRoute = 0;

            }

            // Worked case: SimulRec "CTB2" with ST1 "ENABLE" yields CTBLAN with IsSimulRecBtwBWCs
            // false. SetInfo then writes "CTB2" and ST1 "ENABLE", so the values survive a round
            // trip.
            lock (deviceSettings)
            {
                info.IsBluetoothOn = (deviceSettings.DeviceSettings.Bluetooth.sw == "ON");

                if (vpu == VPUIntegrationDevice.OFF)
                {
                    info.MethodCommToVPU = CommMethod.OFF;
                }
                else if (vpu == VPUIntegrationDevice.VPU)
                {
                    info.MethodCommToVPU = CommMethod.VPULAN;

                }
                else
                {
                    // CTB and CTB2 both become a communication method chosen by the ST1 switch:
                    // CTBLAN when it is enabled, otherwise CTBBLE.
                    if (info.IsST1Enabled)
                    {
                        info.MethodCommToVPU = CommMethod.CTBLAN;
                    }
                    else
                        info.MethodCommToVPU = CommMethod.CTBBLE;
                }
            }
            
            return info;
        }



        /// <summary>
        /// The inverse of GetInfo for the VPU link, LAN 1 addressing and station 1 access points.
        /// Login and basic information are not written. Unlike GetInfo, a null deviceSettings is
        /// not replaced here, and SystemSettings is rebuilt only inside the lock.
        /// </summary>
        public void SetInfo(ref SystemSettingsConfig systemSettings, ref RecordingSettingsConfig recordingSettings, ref WirelessSettingsConfig wirelessSettings, ref NetworkSettingsConfig networkSettings, ref DeviceSettingsConfig deviceSettings, NetworkRecInfo info)
        {
            //Set config
            bool bST3 = true;
            bool bST1 = false;
            bool keepST1Switch = false;

            // Set the value which is related to simultaneous recording
            string strSyncRecord = "";
            // -1 marks "leave the stored route alone". The check before writing only accepts
            // values of 0 or more.
            int connectionRoute = -1;

            switch (info.MethodCommToVPU)
            {
                case CommMethod.VPULAN:
                    // bST3 is always true, so this sets bST1. VPULAN, CTBALL and CTBLAN therefore write ST1
                    // "ENABLE", while CTBBLE writes "DISABLE".
                    bST1 |= bST3;
                    strSyncRecord = "ON";
                    connectionRoute = 1;

                    break;
                // CTBALL writes the same ST1 and route as CTBLAN. A later GetInfo therefore reads
                // it back as CTBLAN, never as CTBALL.
                case CommMethod.CTBALL:
                    bST1 |= bST3;
                    // This reverses GetInfo: IsSimulRecBtwBWCs true is stored as CTB and false as
                    // CTB2.
                    strSyncRecord = (info.IsSimulRecBtwBWCs) ? "CTB" : "CTB2";
                    connectionRoute = 1;
                    break;
                case CommMethod.CTBBLE:
                    strSyncRecord = (info.IsSimulRecBtwBWCs) ? "CTB" : "CTB2";
                    connectionRoute = 1;
                    break;
                case CommMethod.CTBLAN:
                    bST1 |= bST3;
                    strSyncRecord = (info.IsSimulRecBtwBWCs) ? "CTB" : "CTB2";
                    connectionRoute = 1;

                    break;
                // OFF and any other unlisted method land here, and SimulRec "OFF" then reads back
                // as CommMethod.OFF in GetInfo.
                default:
                    keepST1Switch =true;
                    strSyncRecord = "OFF";
                    connectionRoute = -1;
                    break;
            }
            lock (recordingSettings)
            {
                recordingSettings.RecordingSettings.StartRecording.SimulRec.value = strSyncRecord;
            }

            // WirelessLAN setting
            lock (networkSettings)
            {

                // keepST1Switch is set only by the default case, so the ST1 switch is left untouched
                // when there is no VPU link.
                if (!keepST1Switch)
                    networkSettings.NetworkSettings.WlanModeSwitch.ST1 = (bST1) ? "ENABLE" : "DISABLE";

                // Save Static routing for LAN 1
                foreach (var lan in networkSettings.NetworkSettings.WirelessLAN)
                {
                    // Static routing
                    if (lan.id == 1)
                    {

                        // The static address fields are written even when DHCP is chosen, so the
                        // stored static values follow the UI in both modes. If no LAN has id 1,
                        // nothing is written.
                        lan.mode = (info.Apconf.Nwconf.IsUseDHCP) ? "CLIENT" : "STATIC";
                        lan.Static.Addr.IP = info.Apconf.Nwconf.IpAddress;
                        lan.Static.Addr.Mask = info.Apconf.Nwconf.SubnetMask;
                        lan.Static.Addr.GW = info.Apconf.Nwconf.DefaultGW;

                    }

                }
            }

            lock (wirelessSettings)
            {
                // Link to VPU (Station1)

                wirelessSettings.WirelessSettings.Station1.Link2VPU.SSID = info.Link2VPU.SSID;
                wirelessSettings.WirelessSettings.Station1.Link2VPU.Key = info.Link2VPU.Key;
                wirelessSettings.WirelessSettings.Station1.priority = (info.Apconf.Priority.Equals(WLANConnectionOrder.Order)) ? "ORDER" : "RANDOM";
                var accessPointConf = wirelessSettings.WirelessSettings.Station1.APConf;
                foreach (var conf in info.Apconf.Apconf)
                {
                    // Entries are only updated, never added. First throws
                    // InvalidOperationException when the file has no APConf with this id, and file
                    // entries absent from info stay unchanged.
                    var setting = accessPointConf.First(v => v.id == conf.ID);
                    // An encryption type other than WPA2 or NONE leaves the stored Security string
                    // as it was.
                    switch (conf.Security)
                    {
                        case BWCWLANEncryptionType.WPA2:
                            setting.Security = "WPA2";
                            break;
                        case BWCWLANEncryptionType.NONE:
                            setting.Security = "NONE";
                            break;
                    }
                    setting.SSID = conf.SSID;
                    setting.Key = conf.Key;
                    // The index is written as a decimal string, which GetInfo parses back with
                    // int.TryParse.
                    setting.Index = conf.Index.ToString();
                    setting.sw = conf.Sw ? "ON" : "OFF";
                }
            }

            lock (deviceSettings)
            {
                // Same default rebuild as in GetInfo, needed before the route can be assigned
                // below.
                if (deviceSettings.SystemSettings == null)
                {
                    deviceSettings.SystemSettings = new DeviceSettingsConfig.SystemSettingsElement();
                    deviceSettings.SystemSettings.VPUIntegration = new DeviceSettingsConfig.SystemSettingsElement.VPUIntegrationElement();
                    deviceSettings.SystemSettings.VPUIntegration.ConnectionRoute = 0;
                }

                // connectionRoute is 1 for every linked mode and -1 for NONE. The route is therefore set
                // to 1 when linked and otherwise keeps its current value.
                if (connectionRoute >=0)
                {
                    deviceSettings.SystemSettings.VPUIntegration.ConnectionRoute = connectionRoute;
                }
            }

        }

        /// <summary>
        /// Compare between UI setting and setting from XML file
        /// </summary>
        /// 
        private class BWCVPUConnection
        {
            /// <summary>
            /// The two values that together identify a VPU link in the file: the SimulRec string
            /// and the connection route.
            /// </summary>
            string SimulRec;
            int ConnectionRoute;
            public BWCVPUConnection(string sim, int route)
            {
                SimulRec = sim;
                ConnectionRoute = route;

            }

            /// <summary>
            /// Matches by field values rather than by reference. A null argument gives false, and
            /// SimulRec is compared with ordinal string equality.
            /// </summary>
            public bool isEqual(BWCVPUConnection c)
            {
                return c != null && c.SimulRec == SimulRec && c.ConnectionRoute == ConnectionRoute;
            }
        }
    }
}
