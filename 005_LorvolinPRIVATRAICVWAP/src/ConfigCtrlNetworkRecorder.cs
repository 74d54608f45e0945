/*
 * Moves the recorder's Station1 wireless settings between a NetworkRecInfo and the wireless and
 * network config objects. These are the Link2VPU SSID and key, access point entry 1, wireless LAN
 * entry 1 and the ST1 mode switch. GetInfo reads and SetInfo writes the inverse, each under a lock
 * on the config object it touches. The config objects are locked one after the other, not
 * together.
 */
using System;

using System.Data.Odbc;
using System.Data.OleDb;

using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.Config;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlNetworkRecorder
    {
        #region SubClass

        /// <summary>
        /// Private string forms of the security and address-mode values as stored in the config,
        /// mapped to the SDK enums of the same name.
        /// </summary>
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
        public NetworkRecInfo GetInfo(
               ref WirelessSettingsConfig wirelessSettings
             , ref NetworkSettingsConfig networkSettings)
        {
            
            NetworkRecInfo info = new NetworkRecInfo();

            // 無線制御設定(fl_thm/lan_wireless_config.xml)より値を取得する。
            lock (wirelessSettings)
            {
                // INFO設定をもとにした値
                info.link2VPU.SSID = wirelessSettings.WirelessSettings.Station1.Link2VPU.SSID;
                info.link2VPU.Key = wirelessSettings.WirelessSettings.Station1.Link2VPU.Key;

                // Station-1のみINFO要求があるので、他は無視
                foreach (WirelessSettingsConfig.WirelessSettingsElement.APConfElement apce in wirelessSettings.WirelessSettings.Station1.APConf)
                {
                    // The loop does not stop at the first match, so every element with id 1 adds
                    // one entry to info.apconf. info.apconf must already exist on a new
                    // NetworkRecInfo.
                    if (apce.id == 1)
                    {
                        APConf apconf = new APConf();

                        // Only the exact string "ON" reads as enabled.
                        apconf.Sw = (apce.sw == "ON") ? true : false;

                        apconf.SSID = apce.SSID;
                        apconf.Key = apce.Key;
                        apconf.Index = apce.Index;
                        // An unrecognised security string leaves apconf.Security at its initial
                        // value.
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
                        info.apconf.Add(apconf);
                    }
                }
            }

            // ネットワーク設定(fl_thm/lan_config.xml)より値を取得する。
            // CONFIG設定をもとにした値
            lock (networkSettings)
            {
                // Only the exact string "ENABLE" gives ON; SetInfo writes "DISABLE" for anything
                // else.
                info.UseStationMode1 = (networkSettings.NetworkSettings.WlanModeSwitch.ST1 == "ENABLE") ? SwitchValue.ON : SwitchValue.OFF;
                foreach (NetworkSettingsConfig.NetworkSettingsElement.WirelessLANElement wle in networkSettings.NetworkSettings.WirelessLAN)
                {
                    if (wle.id == 1)
                    {
                        WirelessLAN wirelessLAN = new WirelessLAN();
                        // A mode that is neither "CLIENT" nor "STATIC" leaves Mode at its initial
                        // value, while the address fields are still copied.
                        switch (wle.mode)
                        {
                            case DHCPType.CLIENT:
                                { wirelessLAN.Mode = SDK.DHCPType.CLIENT; }
                                break;
                            case DHCPType.STATIC:
                                { wirelessLAN.Mode = SDK.DHCPType.STATIC; }
                                break;
                        }
                        wirelessLAN.IP = wle.Static.Addr.IP;
                        wirelessLAN.Mask = wle.Static.Addr.Mask;
                        wirelessLAN.GW = wle.Static.Addr.GW;
                        info.wirelessLAN = wirelessLAN;
                        break;
                    }
                }
            }
            return info;
        }

        // 無線関連設定情報(NetworkRec)を設定する
        public void SetInfo(
               ref WirelessSettingsConfig wirelessSettings
             , ref NetworkSettingsConfig networkSettings
             , NetworkRecInfo info)
        {
            // 無線制御設定(fl_thm/lan_wireless_config.xml)
            lock (wirelessSettings)
            {
                // INFO設定をもとにした値
                wirelessSettings.WirelessSettings.Station1.Link2VPU.SSID = info.link2VPU.SSID;
                wirelessSettings.WirelessSettings.Station1.Link2VPU.Key = info.link2VPU.Key;

                // Station-1のみINFO要求があるので、他は無視
                foreach (WirelessSettingsConfig.WirelessSettingsElement.APConfElement apce in wirelessSettings.WirelessSettings.Station1.APConf)
                {
                    if (apce.id == 1)
                    {
                        // Only info.apconf[0] is written, so the list needs at least one entry
                        // when the config has an element with id 1. Index is not written back, so
                        // the stored index stays as it was.
                        apce.sw = (info.apconf[0].Sw == true) ? "ON" : "OFF";
                        apce.SSID = info.apconf[0].SSID;
                        apce.Key = info.apconf[0].Key;
                        // An unrecognised Security value keeps the previously stored string.
                        switch (info.apconf[0].Security)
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
                        break;
                    }
                }
            }

            // ネットワーク設定(fl_thm/lan_config.xml)
            // CONFIG設定をもとにした値
            lock (networkSettings)
            {
                // Anything other than SwitchValue.ON is stored as "DISABLE".
                networkSettings.NetworkSettings.WlanModeSwitch.ST1 = (info.UseStationMode1 == SwitchValue.ON) ? "ENABLE" : "DISABLE";

                foreach (NetworkSettingsConfig.NetworkSettingsElement.WirelessLANElement wle in networkSettings.NetworkSettings.WirelessLAN)
                {
                    if (wle.id == 1)
                    {
                        // A Mode outside CLIENT and STATIC keeps the stored mode string, while IP,
                        // mask and gateway are overwritten regardless. info.wirelessLAN must be
                        // non-null here.
                        switch (info.wirelessLAN.Mode)
                        {
                            case SDK.DHCPType.CLIENT:
                                { wle.mode = DHCPType.CLIENT; }
                                break;
                            case SDK.DHCPType.STATIC:
                                { wle.mode = DHCPType.STATIC; }
                                break;
                        }
                        wle.Static.Addr.IP = info.wirelessLAN.IP;
                        wle.Static.Addr.Mask = info.wirelessLAN.Mask;
                        wle.Static.Addr.GW = info.wirelessLAN.GW;
                        break;
                    }
                }
            }
        }

        #endregion

    }
}
