/*
 * Maps network, wireless, server, protocol, system and remote-management settings between several
 * configuration objects and one flat NetworkBEInfo model. GetInfo reads each configuration under a
 * lock on that object and returns a new NetworkBEInfo. It turns string switches such as "ON",
 * "ENABLE" or "ORDER" into booleans and enums, and parses numeric strings with fallbacks. SetInfo
 * does the reverse, writing the model's values back into the same configuration objects as
 * strings. Both methods create missing optional sections (wired LAN, MTU, SSL switches, proxy,
 * notify and connect settings) with defaults inside the caller's objects, so even a read can
 * change them. ExtractURLElements splits the fallback address back into domain and path when
 * SetInfo stores it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Keeps no state of its own: all data passes through the method parameters, and the nested
    /// classes only hold string constants.
    /// </summary>
    class ConfigCtrlNetworkBE
    {

        #region MEMBER
        /// <summary>
        /// String values the configuration stores for access point security; GetInfo's switch
        /// compares each access point's Security field against these, and a value matching neither
        /// leaves the APConf security at its default.
        /// </summary>
        private class Security
        {
            public const string WPA2 = "WPA2";
            public const string NONE = "NONE";
        }
        /// <summary>
        /// String values for a station's access point selection order as stored in the
        /// configuration; the read and write code compares and writes these literals directly
        /// rather than through this class.
        /// </summary>
        private class AccessPointPriority
        {
            public const string ORDER = "ORDER";
            public const string RANDOM = "RANDOM";
            public const string HIGHEST = "HIGHEST";
        }
        /// <summary>
        /// String values for an interface's address mode; "CLIENT" is the value the code treats as
        /// DHCP, and any other mode counts as static addressing.
        /// </summary>
        private class DHCPType
        {
            public const string CLIENT = "CLIENT";
            public const string STATIC = "STATIC";
        }
        #endregion

        #region CONSTRUCTION
        #endregion

        #region PROPERTY
        #endregion

        #region METHOD

        /// <summary>
        /// This method is used to retrieve Network and  BE setting from configurations in different element
        /// </summary>
        public NetworkBEInfo GetInfo(ref LoginInfoConfig loginInformation, ref BasicInformationConfig basicInformation, ref SystemSettingsConfig systemSettings, ref WirelessSettingsConfig wirelessSettings, ref NetworkSettingsConfig networkSettings, ref ServerSettingsConfig serverSettings, ref ProtocolSettingsConfig protocolSettings, ref UEMS2Config uems2Settings)
        {
          // NetworkBEInfo's constructor must already create Apconf2, Apconf3 (with their Apconf
          // lists) and UEMS2, since the code below writes into them without creating them; a
          // section whose lookup fails into a catch leaves its part at the default.
          NetworkBEInfo info = new NetworkBEInfo();
          // Each configuration is locked only for its own section and the locks are never nested,
          // so the returned snapshot is not taken atomically across configurations.
          lock (basicInformation) {
            try {
              // Any failure reading the version, such as a missing element, is swallowed and the
              // version stays at its default.
              info.version = basicInformation.BasicInformation.Version;
            } catch (Exception) { }
          }

          // The vehicle ID field definition found here is used after this lock is released, to
          // find the matching login field by id.
          SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement fd = null;
          lock (systemSettings) {
                // Only the exact string "ON" enables force station 2 mode; any other value,
                // including a different case, gives false.
                info.IsForceStation2 = (systemSettings.SystemSettings.ForceStation2Mode.sw == "ON");
                // Read here because the notify distance conversion at the end of this method
                // depends on it; "KPH" counts as kilometres, and any other value makes that
                // conversion divide by 1.60934.
                info.DistanceUnitKilometer = systemSettings.DeviceInformation.SUnit=="KPH"; //<ver2.0.2.57/>
                try
                {
                    // The name match ignores case; First throws when no definition matches, and
                    // the catch turns that into a null fd, which later gives an empty vehicle ID.
                    fd = systemSettings.SystemSettings.FieldDefinitions.First((v) => v.FieldName.ToLower() == "vehicleid");
                }
                catch { }

            }
          lock (loginInformation) {
                // Both station models receive the same vehicle ID; it is empty when the definition
                // or the login field with the same id is missing, or when the field value is null.
                if (fd != null)
                {
                    LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement field = null;
                    try
                    {
                        // The login field is matched by the definition's id, not by name; First
                        // throws when none matches and the catch leaves field null.
                        field = loginInformation.LoginInfo.Login.Fields.First((v) => v.id == fd.id);
                    }
                    catch { }
                    if (field != null)
                    {
                        string val = field.value;
                        if (val == null) val = "";
                        info.Apconf2.VehicleID = val;
                        info.Apconf3.VehicleID = val;
                    }
                    else
                    {
                        info.Apconf2.VehicleID = "";
                        info.Apconf3.VehicleID = "";
                    }
                }
                else
                {
                    info.Apconf2.VehicleID = "";
                    info.Apconf3.VehicleID = "";
                }


            }
            lock (networkSettings) {
                {   
                    // The default WLAN mode string is compared case-sensitively; a value other
                    // than LAST, OFF, AP, ST1, ST2 or ST3 leaves InitialWLANState at its default,
                    // and SetInfo does not write this value back.
                    if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("LAST"))
                        info.InitialWLANState = (WLANMode.LAST);
                    else if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("OFF"))
                        info.InitialWLANState = (WLANMode.OFF);
                    else if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("AP"))
                        info.InitialWLANState = (WLANMode.AP);
                    else if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST1"))
                        info.InitialWLANState = (WLANMode.ST1);
                    else if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST2"))
                    {
                        // ST2 and ST3 both map to the combined ST23 state. Which stations are
                        // enabled is carried separately by IsUseStationMode2 and
                        // IsUseStationMode3.
                        info.InitialWLANState = (WLANMode.ST23);
                    }
                    else if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("ST3"))
                    {
                        info.InitialWLANState = (WLANMode.ST23);
                    }
                    // Station enable flags are true only for the exact string "ENABLE"; SetInfo
                    // writes "ENABLE" or "DISABLE".
                    info.IsUseStationMode2 = (networkSettings.NetworkSettings.WlanModeSwitch.ST2 == "ENABLE");
                    info.IsUseStationMode3 = (networkSettings.NetworkSettings.WlanModeSwitch.ST3 == "ENABLE");

                //</ver2.0.20.1/>
                foreach (NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement xml in networkSettings.NetworkSettings.WirelessLAN)
                    {
                        // Wireless LAN entries are routed by id: id 2 fills station 2's address
                        // settings, id 3 fills station 3's, other ids are ignored, and a repeated
                        // id lets the later entry win. Each routed entry needs Static.Addr
                        // present, since it is read without null checks.
                        NetworkConnectionInfo config = new NetworkConnectionInfo();
                        if (xml.id == 2)
                        {
                            // The static address fields are copied whether or not DHCP is used,
                            // and SetInfo writes them back in both cases too.
                            config.IsUseDHCP = (xml.mode == "CLIENT");
                            config.IpAddress = xml.Static.Addr.IP;
                            config.SubnetMask = xml.Static.Addr.Mask;
                            config.DefaultGW = xml.Static.Addr.GW;
                            info.Apconf2.Nwconf = config;
                        }
                        else if (xml.id == 3)
                        {
                            config.IsUseDHCP = (xml.mode == "CLIENT");
                            config.IpAddress = xml.Static.Addr.IP;
                            config.SubnetMask = xml.Static.Addr.Mask;
                            config.DefaultGW = xml.Static.Addr.GW;
                            info.Apconf3.Nwconf = config;
                        }
                    }

                    // A null wired LAN section is created in the caller's configuration with DHCP
                    // mode and empty address strings, so the read of WiredLAN[0] below has an
                    // element to use.
                    if (networkSettings.NetworkSettings.WiredLAN == null)
                    {
                        networkSettings.NetworkSettings.WiredLAN = new NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement[1];
                        networkSettings.NetworkSettings.WiredLAN[0] = new NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement();
                        networkSettings.NetworkSettings.WiredLAN[0].mode = "CLIENT";
                        networkSettings.NetworkSettings.WiredLAN[0].Static = new NetworkSettingsConfig.NetworkSettingsElement.StaticElement();
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr = new NetworkSettingsConfig.NetworkSettingsElement.AddrElement();
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.IP = "";
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.Mask = "";
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.GW = "";
                    }
                }
              // Only the first wired LAN entry is used; its settings become Nwconf2.
              NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement xmlEther = networkSettings.NetworkSettings.WiredLAN[0];
              NetworkConnectionInfo configEther = new NetworkConnectionInfo();
              configEther.IsUseDHCP = (xmlEther.mode == "CLIENT");
              configEther.IpAddress = xmlEther.Static.Addr.IP;
              configEther.SubnetMask = xmlEther.Static.Addr.Mask;
              configEther.DefaultGW = xmlEther.Static.Addr.GW;
              info.Nwconf2 = configEther;
            }
            lock (wirelessSettings) {

                {
                    // Only "ORDER" maps to Order; any other stored value, including "RANDOM" or
                    // "HIGHEST", maps to Random.
                    info.Apconf2.Priority = (wirelessSettings.WirelessSettings.Station2.priority == "ORDER" ? WLANConnectionOrder.Order : WLANConnectionOrder.Random);
                    info.Apconf3.Priority = (wirelessSettings.WirelessSettings.Station3.priority == "ORDER" ? WLANConnectionOrder.Order : WLANConnectionOrder.Random);
                    // Cleared first so the lists hold only the access points read below.
                    info.Apconf2.Apconf.Clear();
                    info.Apconf3.Apconf.Clear();
                    // Pass 0 copies station 2's access points and pass 1 copies station 3's,
                    // sharing one loop body through the model and net pair.
                    for (int i = 0; i < 2; i++)
                    {
                        List<APConf> net = null;
                        WirelessSettingsConfig.WirelessSettingsElement.APConfElement[] model = null;

                        if (i == 0)
                        {
                            model = wirelessSettings.WirelessSettings.Station2.APConf;
                            net = info.Apconf2.Apconf;
                        }
                        else
                        {
                            model = wirelessSettings.WirelessSettings.Station3.APConf;
                            net = info.Apconf3.Apconf;
                        }

                        foreach (WirelessSettingsConfig.WirelessSettingsElement.APConfElement xml in model)
                        {
                            APConf conf = new APConf();
                            conf.ID = xml.id;
                            conf.Sw = (xml.sw == "ON");
                            // A Security string other than "WPA2" or "NONE" matches no case,
                            // leaving conf.Security at its default.
                            switch (xml.Security)
                            {
                                case Security.WPA2: conf.Security = (BWCWLANEncryptionType.WPA2); break;
                                case Security.NONE: conf.Security = (BWCWLANEncryptionType.NONE); break;
                            }
                            conf.SSID = xml.SSID;
                            conf.Key = xml.Key;
                            int index;
                            // A missing or non-numeric index becomes 1; for example "3" gives 3
                            // and "" gives 1.
                            conf.Index = (Int32.TryParse(xml.Index, out index) ? index : 1);

                            net.Add(conf);
                        }
                    }
                }
            }
          lock (serverSettings) {
                // The switch not being "ON" gives Off; "ON" with mode "MANUAL" gives Specific;
                // "ON" with any other mode gives Obtain. Both server addresses are copied in all
                // three cases.
                bool isDNSEnable = (serverSettings.ServerSettings.DNS.sw == "ON");
                bool isManual = (serverSettings.ServerSettings.DNS.mode == "MANUAL");
                info.DNSMethod = (isDNSEnable ? (isManual ? (DNSType.Specific) : (DNSType.Obtain)) : (DNSType.Off));
                info.PreferredDNSServerIp = serverSettings.ServerSettings.DNS.Primary;
                info.AlternateDNSServerIp = serverSettings.ServerSettings.DNS.Secondary;
                info.BesNames = new List<NetworkBEInfo.BES>();
                // Exactly ten BES ranges are read, so BES.IP must hold at least ten entries or the
                // indexer throws; each entry's Start and End become the from and to addresses.
                for (int i = 0; i < 10; i++)
                {
                    NetworkBEInfo.BES bes = new NetworkBEInfo.BES();
                    bes.ServerIPFrom = serverSettings.ServerSettings.BES.IP[i].Start;
                    bes.ServerIPTo = serverSettings.ServerSettings.BES.IP[i].End;
                    info.BesNames.Add(bes);
                }
                info.SsNames = new List<NetworkBEInfo.BES>();
                // Ten secondary server entries are read the same way, but each has a single value,
                // so ServerIPTo is always empty here.
                for (int i = 0; i < 10; i++)
                {
                    NetworkBEInfo.BES ss = new NetworkBEInfo.BES();
                    ss.ServerIPFrom = serverSettings.ServerSettings.BESS.IP[i].value;
                    ss.ServerIPTo = "";
                    info.SsNames.Add(ss);
                }

                // Holds only 0 or 1 at this point; the protocol section multiplies it by the
                // wireless LAN scan period. For example, enabled with a period of 30 gives 30, and
                // disabled gives 0 whatever the period.
                info.BeScanPeriod = (serverSettings.ServerSettings.BES.BEScanEnable.sw == "ON") ? 1 : 0;
            }
          lock (protocolSettings) {
                // Depends on BeScanPeriod set in the server section above, so these two sections
                // must stay in this order.
                info.BeScanPeriod = info.BeScanPeriod * protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN;//<ver1.1.0.5/>
                // A missing MTU section is created in the caller's configuration with 1500 for
                // every interface, and those values are then reported.
                if (protocolSettings.ProtocolSettings.MTU == null)
                {
                    protocolSettings.ProtocolSettings.MTU = new ProtocolSettingsConfig.ProtocolSettingsElement.MTUElement();
                    protocolSettings.ProtocolSettings.MTU.WiredLAN = 1500;
                    protocolSettings.ProtocolSettings.MTU.Station1 = 1500;
                    protocolSettings.ProtocolSettings.MTU.Station2 = 1500;
                    protocolSettings.ProtocolSettings.MTU.Station3 = 1500;
                    protocolSettings.ProtocolSettings.MTU.AP = 1500;
                }
                info.MTUWired = protocolSettings.ProtocolSettings.MTU.WiredLAN;//<ver1.1.0.5/>
                info.MTUSize2 = protocolSettings.ProtocolSettings.MTU.Station2;
                info.MTUSize3 = protocolSettings.ProtocolSettings.MTU.Station3;
                // Each missing SSL level is created with its switch "OFF", so the three flags
                // below read as false instead of failing on null.
                if (protocolSettings.ProtocolSettings.SSL == null)
                    protocolSettings.ProtocolSettings.SSL = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement();
                if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable == null)
                {
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement();
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.sw = "OFF";
                }
                if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable == null)
                {
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement.SwitchElement();
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable.sw = "OFF";
                }
                if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable == null)
                {
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement.SwitchElement();
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable.sw = "OFF";
                }
                    // These switches are upper-cased before comparing, so "on" and "On" count as
                    // enabled here, unlike most other switches in this method.
                    info.CertificateVerificationEnable = (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.sw.ToUpper() == "ON");
                    info.FqdnVerificationEnable = (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable.sw.ToUpper() == "ON");
                    info.ProhibitSelfSignedCertificatesEnable = (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable.sw.ToUpper() == "ON");
                }
            lock (uems2Settings) {
                // The device management server's customer ID, domain, credentials and keep-alive
                // are copied; only its port text is validated.
                info.UEMS2.CustomerID = uems2Settings.UEMS2Settings.DMInfo.CustomerID;
                string domain;

                domain = uems2Settings.UEMS2Settings.DMInfo.Domain;
                string str2 = uems2Settings.UEMS2Settings.DMInfo.Port;
                int port;
                // Port text is kept only when it parses to 1 through 65535; empty, non-numeric or
                // out-of-range text gives 0. For example "8443" gives 8443 and "70000" gives 0.
                if (string.IsNullOrEmpty(str2))
                {
                    port = 0;
                }
                else if (!Int32.TryParse(str2, out port) || port <= 0 || port >= 65536)
                {
                    port = 0;
                }

                info.UEMS2.ServerAddress = domain;
                info.UEMS2.ServerPort = port;

                // A keep-alive that does not parse becomes 0.
                info.UEMS2.Heartbeat = (Int32.TryParse(uems2Settings.UEMS2Settings.DMInfo.KeepAlive, out int value) ? value : 0);
                info.UEMS2.ServerAuthID = uems2Settings.UEMS2Settings.DMInfo.UserName;
                info.UEMS2.ServerAuthPass = uems2Settings.UEMS2Settings.DMInfo.Password;
                string fallbackuri;
                domain = uems2Settings.UEMS2Settings.CMInfo.Domain;
                str2 = uems2Settings.UEMS2Settings.CMInfo.Port;
                var urlPath = uems2Settings.UEMS2Settings.CMInfo.UrlPath;
                
                // The fallback address joins domain and URL path with "/", so domain "host" and
                // path "api" give "host/api"; an empty domain gives an empty address even when a
                // path is set. Its port stays separate in FallbackPort, and SetInfo splits the
                // address again with ExtractURLElements.
                if (string.IsNullOrEmpty(domain))
                {
                    fallbackuri = "";
                }
                else
                {
                    fallbackuri = domain + "/" + urlPath;
                }
                // Same port rule as the management server: only 1 through 65535 is kept, anything
                // else becomes 0.
                if (string.IsNullOrEmpty(str2))
                {
                    port = 0;
                }
                else if (!Int32.TryParse(str2, out port) || port <= 0 || port >= 65536)
                {
                    port = 0;
                }
                info.UEMS2.FallbackAddress = fallbackuri;
                info.UEMS2.FallbackPort = port;

                // A missing proxy section is created in the caller's configuration, switched off
                // with empty strings, before it is read.
                if (uems2Settings.UEMS2Settings.Proxy == null)
                {
                    uems2Settings.UEMS2Settings.Proxy = new UEMS2Config.UEMS2SettingsElement.ProxyElement();
                    uems2Settings.UEMS2Settings.Proxy.UseProxy = "OFF";
                    uems2Settings.UEMS2Settings.Proxy.ProxyURL = "";
                    uems2Settings.UEMS2Settings.Proxy.ProxyPort = "";
                    uems2Settings.UEMS2Settings.Proxy.ProxyUser = "";
                    uems2Settings.UEMS2Settings.Proxy.ProxyPassword = "";
                }
                info.UEMS2.UseProxy = (uems2Settings.UEMS2Settings.Proxy.UseProxy == "ON");
                info.UEMS2.ProxyAddress = uems2Settings.UEMS2Settings.Proxy.ProxyURL;
                // A proxy port that does not parse becomes 0; unlike the server ports, no range
                // check is applied when reading.
                info.UEMS2.ProxyPort = (Int32.TryParse(uems2Settings.UEMS2Settings.Proxy.ProxyPort, out value) ? value : 0);
                info.UEMS2.ProxyAuthID = uems2Settings.UEMS2Settings.Proxy.ProxyUser;
                info.UEMS2.ProxyAuthPass = uems2Settings.UEMS2Settings.Proxy.ProxyPassword;
                //</v1.1.0.18/>
                if (uems2Settings.NotifySettings == null)
                {
                    // These defaults are stored in the caller's configuration and feed the
                    // distance conversion below; with latitude "0.001" the reported distance is
                    // about 0.1112, or about 0.0691 when the unit is not kilometres.
                    uems2Settings.NotifySettings = new UEMS2Config.NotifySettingsElement();
                    uems2Settings.NotifySettings.GPS = new UEMS2Config.NotifySettingsElement.GPSElement();
                    uems2Settings.NotifySettings.GPS.Latitude = "0.001";
                    uems2Settings.NotifySettings.GPS.Longitude = "0.001";
                    uems2Settings.NotifySettings.NotifyFrequency = "60";
                }


                double d;
                // Only the latitude is read. Its value is multiplied by 3.1416 * 6371 / 180, about
                // 111.195, so "0.001" gives about 0.1112; a value that does not parse gives 0.
                d = double.TryParse(uems2Settings.NotifySettings.GPS.Latitude, out d) ? (((d * 3.1416 * 6371) / 180)) : 0;//<ver2.0.3.5 change “ * 40030/360” to “ * 3.1416 * 6371/ 180”/>
                if (!info.DistanceUnitKilometer)//<ver2.0.2.57/>
                {
                    // SetInfo reverses both steps, but divides by 40030 / 360 (about 111.194), so
                    // a value written and read back can differ slightly in the last digits.
                    d /= 1.60934;
                }
                info.UEMS2.NotifyDistance = d;//<ver2.0.2.57/>
                // A frequency that does not parse becomes 0.
                info.UEMS2.NotifyFrequency = (Int32.TryParse(uems2Settings.NotifySettings.NotifyFrequency, out value) ? value : 0);
                //</v1.1.0.18 add for upload only when docked/>
                if (uems2Settings.ConnectSettings == null)
                {
                    // Missing connect settings are created with upload timing 0; only timing 1
                    // means upload when docked.
                    uems2Settings.ConnectSettings = new UEMS2Config.ConnectSettingsElement();
                    uems2Settings.ConnectSettings.upload = new UEMS2Config.ConnectSettingsElement.UploadElement();
                    uems2Settings.ConnectSettings.upload.Timing = 0;
                }
                info.UEMS2.UploadWhenDocked = (uems2Settings.ConnectSettings.upload.Timing == 1);
            }
          // Besides the returned info, the call leaves any defaults it created inside the caller's
          // configuration objects.
          return info;
            }

            /// <summary>
            /// This method is used to overwrite setting value to configurations in different element
            /// </summary>
            public void SetInfo(ref SystemSettingsConfig systemSettings, ref WirelessSettingsConfig wirelessSettings, ref NetworkSettingsConfig networkSettings, ref ServerSettingsConfig serverSettings, ref ProtocolSettingsConfig protocolSettings, ref UEMS2Config uems2Settings, NetworkBEInfo info)
            {
              // Leaves the version, vehicle ID, initial WLAN mode and distance unit untouched,
              // though it uses info.DistanceUnitKilometer to convert the notify distance. The
              // configurations are locked one at a time, in a different order from GetInfo, and
              // the locks are never nested.
              lock (networkSettings) {
                    networkSettings.NetworkSettings.WlanModeSwitch.ST2 = (info.IsUseStationMode2 == true) ? "ENABLE" : "DISABLE";
                    networkSettings.NetworkSettings.WlanModeSwitch.ST3 = (info.IsUseStationMode3 == true) ? "ENABLE" : "DISABLE";

                    // Only existing wireless LAN entries with id 2 or 3 are updated, and no entry
                    // is added when one is missing; each needs Static.Addr present, since it is
                    // written without checks.
                    foreach (NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement xml in networkSettings.NetworkSettings.WirelessLAN)
                    {

                        if (xml.id == 2)
                        {
                            // IsUseDHCP true writes "CLIENT" and false writes "STATIC"; the
                            // address fields are written in both cases.
                            xml.mode = info.Apconf2.Nwconf.IsUseDHCP == true ? "CLIENT" : "STATIC";
                            xml.Static.Addr.IP = info.Apconf2.Nwconf.IpAddress;
                            xml.Static.Addr.Mask = info.Apconf2.Nwconf.SubnetMask;
                            xml.Static.Addr.GW = info.Apconf2.Nwconf.DefaultGW;
                        }
                        else if (xml.id == 3)
                        {
                            xml.mode = info.Apconf3.Nwconf.IsUseDHCP == true ? "CLIENT" : "STATIC";
                            xml.Static.Addr.IP = info.Apconf3.Nwconf.IpAddress;
                            xml.Static.Addr.Mask = info.Apconf3.Nwconf.SubnetMask;
                            xml.Static.Addr.GW = info.Apconf3.Nwconf.DefaultGW;
                        }
                    }

                    // Same wired LAN default as in GetInfo, so this also works on a configuration
                    // that never went through GetInfo.
                    if (networkSettings.NetworkSettings.WiredLAN == null)
                    {
                        networkSettings.NetworkSettings.WiredLAN = new NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement[1];
                        networkSettings.NetworkSettings.WiredLAN[0] = new NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement();
                        networkSettings.NetworkSettings.WiredLAN[0].mode = "CLIENT";
                        networkSettings.NetworkSettings.WiredLAN[0].Static = new NetworkSettingsConfig.NetworkSettingsElement.StaticElement();
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr = new NetworkSettingsConfig.NetworkSettingsElement.AddrElement();
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.IP = "";
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.Mask = "";
                        networkSettings.NetworkSettings.WiredLAN[0].Static.Addr.GW = "";
                    }

                    // The first wired LAN entry receives Nwconf2, which must be non-null in info.
                    NetworkSettingsConfig.NetworkSettingsElement.EtherLANElement xmlEther = networkSettings.NetworkSettings.WiredLAN[0];
                    xmlEther.mode = info.Nwconf2.IsUseDHCP == true ? "CLIENT" : "STATIC";
                    xmlEther.Static.Addr.IP = info.Nwconf2.IpAddress;
                    xmlEther.Static.Addr.Mask = info.Nwconf2.SubnetMask;
                    xmlEther.Static.Addr.GW = info.Nwconf2.DefaultGW;
                }

                lock (wirelessSettings) {
                    // Station 2 writes "ORDER" or "RANDOM", while station 3 writes "ORDER" or
                    // "HIGHEST" for any non-Order priority; GetInfo reads both "RANDOM" and
                    // "HIGHEST" back as Random.
                    wirelessSettings.WirelessSettings.Station2.priority = info.Apconf2.Priority.Equals(WLANConnectionOrder.Order) ? "ORDER" : "RANDOM";
                    wirelessSettings.WirelessSettings.Station3.priority = info.Apconf3.Priority.Equals(WLANConnectionOrder.Order) ? "ORDER" : "HIGHEST";
                    for (int i = 0; i < 2; i++)
                    {
                        List<APConf> net = null;
                        WirelessSettingsConfig.WirelessSettingsElement.APConfElement[] model = null;

                        if (i == 0)
                        {
                            model = wirelessSettings.WirelessSettings.Station2.APConf;
                            net = info.Apconf2.Apconf;
                        }
                        else
                        {
                            model = wirelessSettings.WirelessSettings.Station3.APConf;
                            net = info.Apconf3.Apconf;
                        }

                        // Each APConf is matched to the configuration element with the same ID;
                        // when none matches, First throws, the catch skips that APConf, and no
                        // element is ever added or removed.
                        foreach (APConf conf in net)
                        {
                            WirelessSettingsConfig.WirelessSettingsElement.APConfElement xml = null;
                            try
                            {
                                xml = model.First((v) => v.id == conf.ID);
                                // A security type other than WPA2 or NONE leaves the element's
                                // Security string unchanged.
                                switch (conf.Security)
                                {
                                    case BWCWLANEncryptionType.WPA2: xml.Security = "WPA2"; break;
                                    case BWCWLANEncryptionType.NONE: xml.Security = "NONE"; break;
                                }
                                xml.SSID = conf.SSID;
                                xml.Key = conf.Key;
                                // The index is stored as its decimal string, the form GetInfo
                                // parses back.
                                xml.Index = conf.Index+"";

                                xml.sw = (conf.Sw == true) ? "ON" : "OFF";
                            }
                            catch { }
                        }
                    }
                }
              lock (serverSettings) {
                    // Off writes switch "OFF"; Specific writes "ON" with "MANUAL"; Obtain writes
                    // "ON" with "DHCP". Off also writes mode "DHCP", since only Specific yields
                    // "MANUAL".
                    serverSettings.ServerSettings.DNS.sw = info.DNSMethod.Equals(DNSType.Off) ? "OFF" : "ON";
                    serverSettings.ServerSettings.DNS.mode = info.DNSMethod.Equals(DNSType.Specific) ? "MANUAL" : "DHCP";
                    serverSettings.ServerSettings.DNS.Primary = info.PreferredDNSServerIp;
                    serverSettings.ServerSettings.DNS.Secondary = info.AlternateDNSServerIp;

                    // Writes exactly ten BES entries with ids 1 to 10, so info.BesNames and BES.IP
                    // both need at least ten items. An entry with an empty end address gets
                    // resolver "ON", one with an end address gets "OFF", and null addresses are
                    // stored as empty strings.
                    for (int i = 0; i < 10; i++)
                    {
                        serverSettings.ServerSettings.BES.IP[i].id = (i + 1);
                        serverSettings.ServerSettings.BES.IP[i].resolver = (String.IsNullOrEmpty(info.BesNames[i].ServerIPTo)) ? "ON" : "OFF";
                        serverSettings.ServerSettings.BES.IP[i].Start = (String.IsNullOrEmpty(info.BesNames[i].ServerIPFrom)) ? "" : info.BesNames[i].ServerIPFrom;
                        serverSettings.ServerSettings.BES.IP[i].End = (String.IsNullOrEmpty(info.BesNames[i].ServerIPTo)) ? "" : info.BesNames[i].ServerIPTo;
                    }

                    // The secondary list follows the same rule; GetInfo always returns an empty
                    // ServerIPTo for these, so a read-then-write round trip sets every resolver
                    // here to "ON".
                    for (int i = 0; i < 10; i++)
                    {
                        serverSettings.ServerSettings.BESS.IP[i].id = (i + 1);
                        serverSettings.ServerSettings.BESS.IP[i].resolver = (String.IsNullOrEmpty(info.SsNames[i].ServerIPTo)) ? "ON" : "OFF";
                        serverSettings.ServerSettings.BESS.IP[i].value = (String.IsNullOrEmpty(info.SsNames[i].ServerIPFrom)) ? "" : info.SsNames[i].ServerIPFrom;
                    }

                    // Any positive scan period enables the scan; 0 or less switches it off.
                    serverSettings.ServerSettings.BES.BEScanEnable.sw = (info.BeScanPeriod > 0) ? "ON" : "OFF";
                }

              lock (protocolSettings) {
                    // A positive period is written to both the wireless LAN and upload LAN
                    // periods; otherwise both keep their stored values, so switching the scan off
                    // keeps the old period in the configuration.
                    protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN = (info.BeScanPeriod > 0) ? info.BeScanPeriod : protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN;
                    protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.UploadLAN = (info.BeScanPeriod > 0) ? info.BeScanPeriod : protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.UploadLAN;

                    // A newly created MTU section gets 1500 here only for station 1 and AP,
                    // because the other three values are assigned right after.
                    if (protocolSettings.ProtocolSettings.MTU == null)
                    {
                        protocolSettings.ProtocolSettings.MTU = new ProtocolSettingsConfig.ProtocolSettingsElement.MTUElement();
                        protocolSettings.ProtocolSettings.MTU.Station1 = 1500;
                        protocolSettings.ProtocolSettings.MTU.AP = 1500;
                    }

                    // Non-positive MTU values fall back to 1500; for example 0 writes 1500 and
                    // 1400 writes 1400.
                    protocolSettings.ProtocolSettings.MTU.WiredLAN = (info.MTUWired > 0) ? info.MTUWired : 1500;
                    protocolSettings.ProtocolSettings.MTU.Station2 = (info.MTUSize2 > 0) ? info.MTUSize2 : 1500;
                    protocolSettings.ProtocolSettings.MTU.Station3 = (info.MTUSize3 > 0) ? info.MTUSize3 : 1500;
                    // Missing SSL levels are created without setting switches, because all three
                    // switch values are assigned right below.
                    if (protocolSettings.ProtocolSettings.SSL == null)
                        protocolSettings.ProtocolSettings.SSL = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement();
                    if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable == null)
                        protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement();
                    if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable == null)
                        protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement.SwitchElement();
                    if (protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable == null)
                        protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable = new ProtocolSettingsConfig.ProtocolSettingsElement.SSLElement.CertificateVerificationEnableElement.SwitchElement();

                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.sw = info.CertificateVerificationEnable ? "ON" : "OFF";
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.FqdnVerificationEnable.sw = info.FqdnVerificationEnable ? "ON" : "OFF";
                    protocolSettings.ProtocolSettings.SSL.CertificateVerificationEnable.ProhibitSelfSignedCertificatesEnable.sw = info.ProhibitSelfSignedCertificatesEnable ? "ON" : "OFF";
                }

              lock (systemSettings) {
                    // Only the force station 2 switch is written to system settings.
                    systemSettings.SystemSettings.ForceStation2Mode.sw = info.IsForceStation2 ? "ON" : "OFF";
                }

              lock(uems2Settings){
                uems2Settings.UEMS2Settings.DMInfo.CustomerID = info.UEMS2.CustomerID;
                uems2Settings.UEMS2Settings.DMInfo.Domain = info.UEMS2.ServerAddress;
                // Port 0 is stored as an empty string, which GetInfo reads back as 0.
                int p = info.UEMS2.ServerPort;
                uems2Settings.UEMS2Settings.DMInfo.Port = p == 0 ? "" : p.ToString();
                // The heartbeat is always written as a number, so 0 becomes "0", not an empty
                // string.
                uems2Settings.UEMS2Settings.DMInfo.KeepAlive = info.UEMS2.Heartbeat.ToString();
                uems2Settings.UEMS2Settings.DMInfo.UserName = info.UEMS2.ServerAuthID;
                uems2Settings.UEMS2Settings.DMInfo.Password = info.UEMS2.ServerAuthPass;
                // The fallback address is split back into domain and path. The port found in the
                // address is discarded, and CMInfo.Port comes from FallbackPort instead. For
                // "host/api" the domain is "host" and the path "api"; without "/" the path is
                // null, and a failed split stores null for both. FallbackAddress must be non-null,
                // since ExtractURLElements calls IndexOf on it.
                ExtractURLElements(info.UEMS2.FallbackAddress, out string domain, out string port, out string path);
                uems2Settings.UEMS2Settings.CMInfo.Domain = domain;
                uems2Settings.UEMS2Settings.CMInfo.UrlPath = path;



                p = info.UEMS2.FallbackPort;
                uems2Settings.UEMS2Settings.CMInfo.Port = p == 0 ? "" : p.ToString();
                //</v1.1.0.18/>
                if (uems2Settings.UEMS2Settings.Proxy == null)
                {
                    // A newly created proxy section gets every field from info right below.
                    uems2Settings.UEMS2Settings.Proxy = new UEMS2Config.UEMS2SettingsElement.ProxyElement();
                }

                uems2Settings.UEMS2Settings.Proxy.UseProxy = (info.UEMS2.UseProxy ? "ON" : "OFF");
                uems2Settings.UEMS2Settings.Proxy.ProxyUser = info.UEMS2.ProxyAuthID;
                uems2Settings.UEMS2Settings.Proxy.ProxyPassword = info.UEMS2.ProxyAuthPass;
                uems2Settings.UEMS2Settings.Proxy.ProxyURL = info.UEMS2.ProxyAddress;
                // The proxy port is kept only within 1 through 65535; anything else is stored as
                // empty, which GetInfo reads back as 0.
                uems2Settings.UEMS2Settings.Proxy.ProxyPort = info.UEMS2.ProxyPort > 0 && info.UEMS2.ProxyPort < 65536 ? info.UEMS2.ProxyPort.ToString() : "";
                //</v1.1.0.18 add for Location info/>
                if (uems2Settings.NotifySettings == null)
                {
                    uems2Settings.NotifySettings = new UEMS2Config.NotifySettingsElement();
                    uems2Settings.NotifySettings.GPS = new UEMS2Config.NotifySettingsElement.GPSElement();
                }

                double r;
                // Turns the notify distance back into the stored value: kilometre distances are
                // used as they are, others are multiplied by 1.60934 first, and the result is
                // divided by 40030 / 360. For example, 1 in kilometres gives about 0.008993.
                r = (info.UEMS2.NotifyDistance*(info.DistanceUnitKilometer?1.0 :1.60934)  / (40030.0 / 360));//<ver2.0.3.5 change “ * 3.1416 * 6371/ 180”  to “/ (40030.0 / 360)”/>
                                                                                 //<ver2.0.2.57/>

                string latitude = r.ToString("0.000000000");
                // The formatted string is cut to its first 11 characters, which keeps all nine
                // decimals for values below 10, such as "0.008993255"; a value of 10 or more loses
                // its last decimal.
                latitude = latitude.Substring(0, 11);
                uems2Settings.NotifySettings.GPS.Latitude = latitude;
                // The same value goes to both latitude and longitude; GetInfo reads only the
                // latitude.
                uems2Settings.NotifySettings.GPS.Longitude = latitude;
                uems2Settings.NotifySettings.NotifyFrequency = info.UEMS2.NotifyFrequency.ToString();

                //</v1.1.0.18 add for upload only when docked/>
                if (uems2Settings.ConnectSettings == null)
                {
                    uems2Settings.ConnectSettings = new UEMS2Config.ConnectSettingsElement();
                    uems2Settings.ConnectSettings.upload = new UEMS2Config.ConnectSettingsElement.UploadElement();
                }
                // Upload when docked is stored as timing 1 and anything else as 0; GetInfo treats
                // only 1 as true.
                uems2Settings.ConnectSettings.upload.Timing =  (info.UEMS2.UploadWhenDocked?1:0) ;
              }
            }

    /// <summary>
    /// Splits an address of the form domain[:port][/path] at the first ':' and the first '/'. The
    /// case is chosen by those two positions: neither present, only '/', only ':' after position 0,
    /// or ':' before '/'. Any other layout returns false with all three outputs null.
    /// </summary>
    public static bool ExtractURLElements(string ServerURL, out string domain, out string port, out string path)
    {
      bool ret = true;
      int cutA = ServerURL.IndexOf(':');
      int cutB = ServerURL.IndexOf('/');
      // With neither separator the whole string is the domain, so "host" gives domain "host" and
      // null port and path.
      if (cutA < 0 && cutB < 0)
      {
        // 両方ない
        domain = ServerURL;
        port = null;
        path = null; ;
      }
      else if (cutA < 0 && cutB >= 0)
      {
        // ":" はない
        domain = ServerURL.Substring(0, cutB);
        // Only '/' is present: "host/api/v1" gives domain "host", no port, and path "api/v1",
        // everything after the first '/'.
        port = null;
        path = ServerURL.Substring(cutB + 1);
        if (path == null) path = "";
      }
      else if (cutA > 0 && cutB < 0)
      {
        // "/" はない
        domain = ServerURL.Substring(0, cutA);
        // Only ':' is present, past position 0: "host:8080" gives domain "host" and port "8080",
        // and the path stays null.
        port = ServerURL.Substring(cutA + 1);
        if (port == null) port = "";
        path = null;
      }
      else if (cutA < cutB)
      {
        // 正常
        domain = ServerURL.Substring(0, cutA);
        // With ':' before '/', "host:8080/api" gives domain "host", port "8080" (the text between
        // them) and path "api"; a leading ':' also lands here, as in ":8080/api", giving an empty
        // domain.
        port = ServerURL.Substring(cutA + 1, cutB - cutA - 1);
        if (port == null) port = "";
        path = ServerURL.Substring(cutB + 1);
        if (path == null) path = "";
      }
      else
      {
        // "/" と ":" の位置関係が変
        domain = null;
        port = null;
        path = null;

        // Reached when '/' comes before ':', as in "host/a:b", or when ':' is first with no '/',
        // as in ":8080".
        ret = false;
      }

      // True for every layout except the one rejected above.
      return ret;
    }

        #endregion


        #region EVENT
        #endregion

    }
}
