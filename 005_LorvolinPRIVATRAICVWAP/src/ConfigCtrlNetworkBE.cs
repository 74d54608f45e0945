/*
 * Moves the NetworkBE settings between one NetworkBEInfo object and five config objects: system,
 * network, server, wireless and protocol. GetInfo reads them and SetInfo writes the inverse
 * mapping. Each config is locked on its own, one after another, so the result is not a single
 * atomic snapshot across all five. Flags are stored as strings: "ON"/"OFF", "ENABLE"/"DISABLE" and
 * "MANUAL"/"DHCP". Reads compare exactly, so any other spelling counts as the negative case. Only
 * wireless LAN entry 2 and the Station2 access point list are touched.
 */
using System;
using System.Collections.Generic;

using System.Data.Odbc;
using System.Data.OleDb;

using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.Config;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlNetworkBE
    {
        #region SubClass

        /// <summary>
        /// Private string forms of the access-point priority, security and address-mode values as
        /// written in the config; the SDK enums of the same meaning are mapped to these.
        /// </summary>
        private class AccessPointPriority
        {
            public const string ORDER = "ORDER";
            public const string RANDOM = "RANDOM";
        }

        private class Security
        {
            public const string WEP = "WEP";
            public const string WPA = "WPA";
            public const string WPA2 = "WPA2";
            public const string NONE = "NONE";
        }

        private class DHCPType
        {
            public const string CLIENT = "CLIENT";
            public const string STATIC = "STATIC";
        }

        #endregion

        #region Method

        // 無線関連設定情報
        public NetworkBEInfo GetInfo(
               ref SystemSettingsConfig systemSettings
             , ref WirelessSettingsConfig wirelessSettings
             , ref NetworkSettingsConfig networkSettings
             , ref ServerSettingsConfig serverSettings
             , ref ProtocolSettingsConfig protocolSettings)
        {
            NetworkBEInfo info = new NetworkBEInfo();

            // システム設定(fl_thm/system.xml)より値を取得する。
            // CONFIG設定をもとにした値
            lock (systemSettings)
            {
                // Only the exact string "ON" gives true; SetInfo writes "OFF" for false, so the
                // value round-trips.
                info.IsForceStation2 = systemSettings.SystemSettings.ForceStation2Mode.sw == "ON";
            }

            // ネットワーク設定(fl_thm/lan_config.xml)より値を取得する。
            // CONFIG設定をもとにした値
            lock (networkSettings)
            {
                info.IsUseStationMode2 = networkSettings.NetworkSettings.WlanModeSwitch.ST2 == "ENABLE";
                foreach (NetworkSettingsConfig.NetworkSettingsElement.WirelessLANElement wle in networkSettings.NetworkSettings.WirelessLAN)
                {
                    // Only the entry with id 2 is copied. If none exists, info.wirelessLAN keeps
                    // its initial value.
                    if (wle.id == 2)
                    {
                        WirelessLAN wirelessLAN = new WirelessLAN();
                        wirelessLAN.ID = wle.id;
                        // Any mode other than exactly "CLIENT", including an empty string, is read
                        // as STATIC.
                        wirelessLAN.Mode = (wle.mode == DHCPType.CLIENT) ? SDK.DHCPType.CLIENT : SDK.DHCPType.STATIC;
                        wirelessLAN.IP = wle.Static.Addr.IP;
                        wirelessLAN.Mask = wle.Static.Addr.Mask;
                        wirelessLAN.GW = wle.Static.Addr.GW;
                        info.wirelessLAN = wirelessLAN;
                        break;
                    }
                }
            }

            // サーバ設定(fl_thm/server_config.xml)より値を取得する。
            // CONFIG設定をもとにした値
            lock (serverSettings)
            {
                info.IsUseSpecifiedDNS = serverSettings.ServerSettings.DNS.mode == "MANUAL";
                info.PreferredDNSServerIp = serverSettings.ServerSettings.DNS.Primary;
                info.AlternateDNSServerIp = serverSettings.ServerSettings.DNS.Secondary;

                // The resolver flag of BES slot 0 decides how all ten slots are interpreted. Slots
                // 0 to 9 are indexed directly, so the config must hold at least ten BES.IP
                // entries.
                info.bes.UseResolver = (serverSettings.ServerSettings.BES.IP[0].resolver == "ON");

                {// BEServer名
                    info.bes.ServerName = new List<string>();
                    if (true == info.bes.UseResolver)
                    {
                        for (int ii = 0; ii < 10; ii++)
                        {
                            info.bes.ServerName.Add(serverSettings.ServerSettings.BES.IP[ii].Start);
                        }
                        info.bes.ServerIPFrom = "";
                        info.bes.ServerIPTo = "";
                    }
                    else
                    {
                        for (int ii = 0; ii < 10; ii++)
                        {
                            info.bes.ServerName.Add("");
                        }
                        info.bes.ServerIPFrom = serverSettings.ServerSettings.BES.IP[0].Start;
                        info.bes.ServerIPTo = serverSettings.ServerSettings.BES.IP[0].End;
                    }
                }

                info.bes.BeScanEnabled = (serverSettings.ServerSettings.BES.BEScanEnable.sw == "ON");
            }

            // 無線制御設定(fl_thm/lan_wireless_config.xml)より値を取得する。
            lock (wirelessSettings)
            {
                // Anything other than exactly "ORDER" is read as RANDOM.
                info.APPriority = (wirelessSettings.WirelessSettings.Station2.priority == AccessPointPriority.ORDER) ? WLANConnectionOrder.ORDER : WLANConnectionOrder.RANDOM;

                // Every Station2 access point entry is appended in config order. info.apconf is
                // not created here, so it must already exist on a new NetworkBEInfo.
                foreach (WirelessSettingsConfig.WirelessSettingsElement.APConfElement apce in wirelessSettings.WirelessSettings.Station2.APConf)
                {
                    APConf apconf = new APConf();

                    apconf.ID = apce.id;
                    apconf.Sw = (apce.sw == "ON");
                    // An unrecognised security string leaves apconf.Security at its initial value.
                    switch (apce.Security)
                    {
                        case Security.WEP:
                            apconf.Security = BWCWLANEncryptionType.WEP;
                            break;

                        case Security.WPA:
                            apconf.Security = BWCWLANEncryptionType.WPA;
                            break;

                        case Security.WPA2:
                            apconf.Security = BWCWLANEncryptionType.WPA2;
                            break;

                        case Security.NONE:
                            apconf.Security = BWCWLANEncryptionType.NONE;
                            break;
                    }
                    apconf.SSID = apce.SSID;
                    apconf.Key = apce.Key;
                    apconf.Index = apce.Index;

                    info.apconf.Add(apconf);
                }
            }

            lock (protocolSettings)
            {
                // The wireless LAN scan period is copied as is from the protocol config.
                info.BeScanPeriod = protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN;
            }

            return info;
        }

        // 無線関連設定情報(NetworkBE)を設定する
        public void SetInfo(
               ref SystemSettingsConfig systemSettings
             , ref WirelessSettingsConfig wirelessSettings
             , ref NetworkSettingsConfig networkSettings
             , ref ServerSettingsConfig serverSettings
             , ref ProtocolSettingsConfig protocolSettings
             , NetworkBEInfo info)
        {
            // システム設定(fl_thm/system.xml)
            // CONFIG設定をもとにした値
            lock (systemSettings)
            {
                systemSettings.SystemSettings.ForceStation2Mode.sw = (info.IsForceStation2 == true) ? "ON" : "OFF";
            }

            // ネットワーク設定(fl_thm/lan_config.xml)
            // CONFIG設定をもとにした値
            lock (networkSettings)
            {
                networkSettings.NetworkSettings.WlanModeSwitch.ST2 = (info.IsUseStationMode2 == true) ? "ENABLE" : "DISABLE";
                foreach (NetworkSettingsConfig.NetworkSettingsElement.WirelessLANElement wle in networkSettings.NetworkSettings.WirelessLAN)
                {
                    if (wle.id == 2)
                    {
                        // Entry 2 must exist in info.wirelessLAN when the config has an entry with
                        // id 2; otherwise this dereference throws.
                        wle.mode = (info.wirelessLAN.Mode == SDK.DHCPType.CLIENT) ? DHCPType.CLIENT : DHCPType.STATIC;
                        wle.Static.Addr.IP = info.wirelessLAN.IP;
                        wle.Static.Addr.Mask = info.wirelessLAN.Mask;
                        wle.Static.Addr.GW = info.wirelessLAN.GW;
                        break;
                    }
                }
            }

            // サーバ設定(fl_thm/server_config.xml)
            // CONFIG設定をもとにした値
            lock (serverSettings)
            {
                serverSettings.ServerSettings.DNS.mode = (info.IsUseSpecifiedDNS == true) ? "MANUAL" : "DHCP";
                serverSettings.ServerSettings.DNS.Primary = info.PreferredDNSServerIp;
                serverSettings.ServerSettings.DNS.Secondary = info.AlternateDNSServerIp;

                // Both branches below rewrite the resolver flag of every slot 0 to 9, so all ten
                // slots end up with the same flag.
                serverSettings.ServerSettings.BES.IP[0].resolver = (info.bes.UseResolver == true) ? "ON" : "OFF";
                {// BEServer名
                    if (true == info.bes.UseResolver)
                    {
                        // ServerName is read at indexes 0 to 9 and needs at least ten entries,
                        // which GetInfo always supplies. End is cleared because names carry no
                        // range.
                        for (int ii = 0; ii < 10; ii++)
                        {
                            serverSettings.ServerSettings.BES.IP[ii].resolver = "ON";
                            serverSettings.ServerSettings.BES.IP[ii].Start = info.bes.ServerName[ii];
                            serverSettings.ServerSettings.BES.IP[ii].End = "";
                        }
                    }
                    else
                    {
                        // In range mode, slot 0 holds the From/To pair and slots 1 to 9 are
                        // emptied so no names from an earlier resolver setup remain.
                        serverSettings.ServerSettings.BES.IP[0].resolver = "OFF";
                        serverSettings.ServerSettings.BES.IP[0].Start = info.bes.ServerIPFrom;
                        serverSettings.ServerSettings.BES.IP[0].End = info.bes.ServerIPTo;

                        for (int ii = 1; ii < 10; ii++)
                        {
                            serverSettings.ServerSettings.BES.IP[ii].resolver = "OFF";
                            serverSettings.ServerSettings.BES.IP[ii].Start = "";
                            serverSettings.ServerSettings.BES.IP[ii].End = "";
                        }
                    }
                }
                serverSettings.ServerSettings.BES.BEScanEnable.sw = (info.bes.BeScanEnabled == true) ? "ON" : "OFF";
            }

            // 無線制御設定(fl_thm/lan_wireless_config.xml)
            lock (wirelessSettings)
            {
                wirelessSettings.WirelessSettings.Station2.priority = (info.APPriority == WLANConnectionOrder.ORDER) ? AccessPointPriority.ORDER : AccessPointPriority.RANDOM;
                // Each incoming access point is matched by ID against the Station2 list. Unmatched
                // IDs are ignored, config entries without a match keep their values, and the break
                // at the first match means duplicated IDs update only the first.
                foreach (APConf apconf in info.apconf)
                {
                    foreach (WirelessSettingsConfig.WirelessSettingsElement.APConfElement apce in wirelessSettings.WirelessSettings.Station2.APConf)
                    {
                        if (apce.id == apconf.ID)
                        {
                            // An unrecognised Security value leaves the stored string unchanged;
                            // SSID, key, index and switch are still written.
                            switch (apconf.Security)
                            {
                                case BWCWLANEncryptionType.WEP:
                                    apce.Security = Security.WEP;
                                    break;

                                case BWCWLANEncryptionType.WPA:
                                    apce.Security = Security.WPA;
                                    break;

                                case BWCWLANEncryptionType.WPA2:
                                    apce.Security = Security.WPA2;
                                    break;

                                case BWCWLANEncryptionType.NONE:
                                    apce.Security = Security.NONE;
                                    break;
                            }
                            apce.SSID = apconf.SSID;
                            apce.Key = apconf.Key;
                            apce.Index = apconf.Index;
                            apce.sw = (apconf.Sw == true) ? "ON" : "OFF";
                            break;
                        }
                    }
                }
            }

            lock (protocolSettings)
            {
                // The scan period is stored as given, with no range check here.
                protocolSettings.ProtocolSettings.BEScan.BEScanPeriod.WirelessLAN = info.BeScanPeriod;
            }
        }

        #endregion

    }
}
