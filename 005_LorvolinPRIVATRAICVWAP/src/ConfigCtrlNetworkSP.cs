/*
 * Translates the access-point network and wireless settings held in two shared config objects to
 * and from the NetworkSPInfo form used by callers. GetInfo turns the config's strings into
 * booleans, enum values and an address list, and SetInfo writes an edited NetworkSPInfo back
 * through the inverse mapping, so values that map cleanly survive a read-then-write round trip.
 * Each config object is locked on its own, the network settings first and then the wireless
 * settings, so no lock is held over both at once. The class keeps no state of its own.
 */
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlNetworkSP
    {
        /// <summary>
        /// Network(S,P)設定情報を取得する
        /// </summary>
        /// <param name="networkSettings">NetworkSettingsConfig情報</param>
        /// <param name="wirelessSettings">WirelessSettingsConfig情報</param>
        /// <returns>NetworkSPInfo情報</returns>
        public NetworkSPInfo GetInfo(ref NetworkSettingsConfig networkSettings, ref WirelessSettingsConfig wirelessSettings)
        {
            NetworkSPInfo networkSPInfo = new NetworkSPInfo();
            
            // Locking the config instance serializes this read with SetInfo and with any other
            // code that locks the same object, so the mode, selection and addresses come from one
            // state.
            lock (networkSettings)
            {
                // Wireless LAN：AP使用の有無"ON" / "OFF"
                networkSPInfo.UseAPMode = (networkSettings.NetworkSettings.WlanModeSwitch.AP == "ENABLE") ? true : false;
                // AP側設定取得
                if (networkSettings.NetworkSettings.APLAN.mode == DHCPType.STATIC)
                {
                    networkSPInfo.SelectedLAN = 0;
                }
                else if (networkSettings.NetworkSettings.APLAN.mode == DHCPType.DHCP)
                {
                    // In DHCP mode the selection is stored as text. Text that is not an integer
                    // falls back to 1, and a parsed value outside 0..4 also becomes 1: "3" gives
                    // 3, while "abc" or "7" gives 1. A parsed "0" is kept, and SetInfo treats 0 as
                    // STATIC. If the mode is neither STATIC nor DHCP, SelectedLAN is not assigned
                    // here.
                    try
                    {
                        networkSPInfo.SelectedLAN = int.Parse(networkSettings.NetworkSettings.APLAN.DHCP.selected);
                    }
                    catch
                    {
                        networkSPInfo.SelectedLAN = 1;
                    }

                    if (networkSPInfo.SelectedLAN < 0 || networkSPInfo.SelectedLAN > 4)
                    {
                        networkSPInfo.SelectedLAN = 1;
                    }
                }

                // IP Address情報をエンコード
                WirelessLAN addrElement = new WirelessLAN();
                
                // The static address goes into the list before the DHCP entries with ID 0. SetInfo
                // relies on ID 0 meaning the static slot and uses any other ID as a 1-based index
                // into the DHCP addresses.
                addrElement.ID   = 0;
                addrElement.Mode = SDK.DHCPType.STATIC_MODE;
                addrElement.IP   = networkSettings.NetworkSettings.APLAN.Static.Addr.IP;
                addrElement.Mask = networkSettings.NetworkSettings.APLAN.Static.Addr.Mask;
                addrElement.GW   = networkSettings.NetworkSettings.APLAN.Static.Addr.GW;
                networkSPInfo.IPAddrList.Add(addrElement);
                // DHCP
                foreach (NetworkSettingsConfig.NetworkSettingsElement.APLANElement.DHCPElement.DHCPAddrElement addrElementDHCP in networkSettings.NetworkSettings.APLAN.DHCP.Addr)
                {
                    // Each DHCP entry keeps its configured id. SetInfo writes an entry with id n
                    // to index n - 1, so an edit lands back on the entry it was read from only if
                    // the ids run 1, 2, 3 in array order.
                    WirelessLAN addrElementDHCPEncode = new WirelessLAN();

                    addrElementDHCPEncode.ID   = addrElementDHCP.id;
                    addrElementDHCPEncode.Mode = SDK.DHCPType.DHCP_MODE;
                    addrElementDHCPEncode.IP   = addrElementDHCP.IP;
                    addrElementDHCPEncode.Mask = addrElementDHCP.Mask;
                    addrElementDHCPEncode.GW   = addrElementDHCP.GW;
                    networkSPInfo.IPAddrList.Add(addrElementDHCPEncode);
                }
            }

            lock (wirelessSettings)
            {
                networkSPInfo.apconf.ID  = 0;
                // Only the exact text "ON" turns the AP switch on; any other value, including
                // "on", reads as off.
                networkSPInfo.apconf.Sw  = (wirelessSettings.WirelessSettings.AP.sw == "ON") ? true : false;
                // Protocol
                switch (wirelessSettings.WirelessSettings.AP.Protocol)
                {
                    // Only WEP, WPA and NONE are matched by name. Any other protocol text,
                    // including "WPA2", reads as WPA2_PSK, and SetInfo writes WPA2_PSK and any
                    // other unmatched type back as "WPA2".
                    case Security.WEP:
                        networkSPInfo.apconf.Security = BWCWLANEncryptionType.WEP;
                        break;
                    case Security.WPA:
                        networkSPInfo.apconf.Security = BWCWLANEncryptionType.WPA_PSK;
                        break;
                    case Security.NONE:
                        networkSPInfo.apconf.Security = BWCWLANEncryptionType.NONE;
                        break;
                    default:
                        networkSPInfo.apconf.Security = BWCWLANEncryptionType.WPA2_PSK;
                        break;
                }
                networkSPInfo.apconf.SSID = wirelessSettings.WirelessSettings.AP.SSID;
                networkSPInfo.apconf.Key  = wirelessSettings.WirelessSettings.AP.PSK;
                // BroadcastSSID is stored as "1" or "0"; anything but "1" reads as false.
                networkSPInfo.BroadcastSSID = (wirelessSettings.WirelessSettings.AP.BroadcastSSID == "1") ? true : false;
            }

            return networkSPInfo;
        }

        /// <summary>
        /// Network(S,P)設定情報を設定する
        /// </summary>
        /// <param name="networkSettings">NetworkSettings</param>
        /// <param name="wirelessSettings">WirelessSettings</param>
        /// <param name="info">Network(S,P)設定情報</param>
        public void SetInfo(ref NetworkSettingsConfig networkSettings, ref WirelessSettingsConfig wirelessSettings ,NetworkSPInfo info)
        {
            lock (networkSettings)
            {
                // UseAP
                networkSettings.NetworkSettings.WlanModeSwitch.AP = (info.UseAPMode) ? "ENABLE" : "DISABLE";
                // SelectedLAN 0 selects STATIC and leaves the stored DHCP selection untouched. Any
                // other value, even one outside 1..4, switches the mode to DHCP and is stored as
                // decimal text, so 2 becomes "2".
                if (info.SelectedLAN == 0)
                {
                    networkSettings.NetworkSettings.APLAN.mode = DHCPType.STATIC;
                }
                else
                {
                    networkSettings.NetworkSettings.APLAN.mode = DHCPType.DHCP;
                    networkSettings.NetworkSettings.APLAN.DHCP.selected = info.SelectedLAN.ToString();
                }
                // IPAddress
                foreach (WirelessLAN addrInfo in info.IPAddrList)
                {
                    // Static
                    if (addrInfo.ID == 0)
                    {
                        networkSettings.NetworkSettings.APLAN.Static.Addr.IP   = addrInfo.IP;
                        networkSettings.NetworkSettings.APLAN.Static.Addr.Mask = addrInfo.Mask;
                        networkSettings.NetworkSettings.APLAN.Static.Addr.GW   = addrInfo.GW;
                    }
                    // DHCP
                    else
                    {
                        // The entry's Mode is not consulted; the ID alone picks the slot, so id 2
                        // writes Addr[1]. Addr is indexed directly, so the id must fall within its
                        // entries, and entries earlier in the list are already written if a later
                        // one fails.
                        networkSettings.NetworkSettings.APLAN.DHCP.Addr[addrInfo.ID - 1].IP   = addrInfo.IP;
                        networkSettings.NetworkSettings.APLAN.DHCP.Addr[addrInfo.ID - 1].Mask = addrInfo.Mask;
                        networkSettings.NetworkSettings.APLAN.DHCP.Addr[addrInfo.ID - 1].GW   = addrInfo.GW;
                    }
                }
            }

            // The network lock is released before this one is taken, so another thread can briefly
            // see the new network settings next to the old wireless settings.
            lock (wirelessSettings)
            {
                wirelessSettings.WirelessSettings.AP.sw = (info.apconf.Sw) ? "ON" : "OFF";
                switch (info.apconf.Security)
                {
                    case BWCWLANEncryptionType.WEP:
                        wirelessSettings.WirelessSettings.AP.Protocol = Security.WEP;
                        break;
                    case BWCWLANEncryptionType.WPA_PSK:
                        wirelessSettings.WirelessSettings.AP.Protocol = Security.WPA;
                        break;
                    case BWCWLANEncryptionType.NONE:
                        wirelessSettings.WirelessSettings.AP.Protocol = Security.NONE;
                        break;
                    default:
                        wirelessSettings.WirelessSettings.AP.Protocol = Security.WPA2;
                        break;
                }
                wirelessSettings.WirelessSettings.AP.SSID = info.apconf.SSID;
                wirelessSettings.WirelessSettings.AP.PSK = info.apconf.Key;
                wirelessSettings.WirelessSettings.AP.BroadcastSSID = (info.BroadcastSSID) ? "1" : "0";
            }
        }

        /// <summary>
        /// AP - Protocol
        /// </summary>
        private class Security
        {
            /// <summary>
            /// These are the protocol strings exactly as the wireless config holds them; the
            /// comparisons in GetInfo are case-sensitive.
            /// </summary>
            public const string WEP  = "WEP";
            public const string WPA  = "WPA";
            public const string WPA2 = "WPA2";
            public const string NONE = "NONE";
        }

        /// <summary>
        /// DHCP - mode
        /// </summary>
        private class DHCPType
        {
            /// <summary>
            /// These strings name the AP LAN mode in the network config. Inside ConfigCtrlNetworkSP
            /// this nested class hides the SDK's DHCPType, which is why the SDK values are written
            /// with the SDK prefix.
            /// </summary>
            public const string DHCP   = "DHCP";
            public const string STATIC = "STATIC";
        }
    }
}
