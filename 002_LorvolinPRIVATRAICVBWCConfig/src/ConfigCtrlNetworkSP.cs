/*
 * Translates between the device's stored network and wireless config objects and a flat
 * NetworkSPInfo model for the access point settings. GetInfo reads the serial number, camera ID,
 * WLAN mode, LAN address choices and AP radio options into a new NetworkSPInfo, and SetInfo writes
 * part of them back. Each config object is locked on its own, one after another, so no two of
 * these locks are held at the same time. Stored values are strings such as "ON"/"OFF",
 * "ENABLE"/"DISABLE" and "1"/"0": they become booleans on read and the same strings again on
 * write. SetInfo expects an info shaped like GetInfo's output, with an IPAddrListFixed entry of ID
 * 0 and every channel key.
 */
using System;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
  internal class ConfigCtrlNetworkSP {
    /// <summary>
    /// Builds a fresh NetworkSPInfo. The only config value it changes is a missing ch151, ch155 or
    /// ch159 entry, which it fills with "ON". The Equals calls run on the stored values, so those
    /// values must be non-null or a NullReferenceException is thrown.
    /// </summary>
    public NetworkSPInfo GetInfo(ref BasicInformationConfig basicInfo, ref SystemSettingsConfig systemSettings, ref NetworkSettingsConfig networkSettings, ref WirelessSettingsConfig wirelessSettings) {
      NetworkSPInfo info = new NetworkSPInfo();
      lock (basicInfo) {
        info.SerialNo = basicInfo.BasicInformation.SerialNumber;
      }
      lock (systemSettings) {
        info.CameraID = systemSettings.SystemSettings.CameraID;
      }
      lock (networkSettings) {
        // The default WLAN mode counts as AP only when the stored default is exactly "AP", since
        // string.Equals is ordinal and case-sensitive; "ap" or any other text gives false.
        if (networkSettings.NetworkSettings.WlanModeSwitch.defaultValue.Equals("AP")) {
          info.IsAPModeDefault = true;
        }
        else {
          info.IsAPModeDefault = false;
        }
        info.UseAPMode = networkSettings.NetworkSettings.WlanModeSwitch.AP.Equals("ENABLE");
        // SelectedLAN encodes the address choice: 0 means the static address, and a DHCP selection
        // comes from the stored text. If the mode matches neither constant, SelectedLAN keeps
        // whatever NetworkSPInfo starts with.
        if (networkSettings.NetworkSettings.APLAN.mode == DHCPType.STATIC) {
          info.SelectedLAN = 0;
        }
        else if (networkSettings.NetworkSettings.APLAN.mode == DHCPType.DHCP) {
          // Text that will not parse, or a number outside 0 to 4, falls back to 1: "3" gives 3,
          // "abc" throws and gives 1, and "7" parses but is out of range and becomes 1.
          try {
            info.SelectedLAN = int.Parse(networkSettings.NetworkSettings.APLAN.DHCP.selected);
          }
          catch {
            info.SelectedLAN = 1;
          }
          if (info.SelectedLAN < 0 || info.SelectedLAN > 4) {
            info.SelectedLAN = 1;
          }
        }
        
        // The static address is always listed first, with ID 0 and mode Off, whatever the current
        // mode, so SetInfo can find it later by ID 0.
        WirelessLAN fixedLAN = new WirelessLAN();
        fixedLAN.ID = 0;
        fixedLAN.Mode = SDK3.DHCPType.Off;
        fixedLAN.IP = networkSettings.NetworkSettings.APLAN.Static.Addr.IP;
        fixedLAN.Mask = networkSettings.NetworkSettings.APLAN.Static.Addr.Mask;
        fixedLAN.GW = networkSettings.NetworkSettings.APLAN.Static.Addr.GW;

        info.IPAddrListFixed.Add(fixedLAN);

        // Each DHCP address entry follows with its own stored id and mode Server. SetInfo does not
        // store these entries back; it stores only the selection number.
        foreach (NetworkSettingsConfig.NetworkSettingsElement.APLANElement.DHCPElement.DHCPAddrElement addr in networkSettings.NetworkSettings.APLAN.DHCP.Addr) {
          WirelessLAN lan = new WirelessLAN();
          lan.ID = addr.id;
          lan.Mode = SDK3.DHCPType.Server;
          lan.IP = addr.IP;
          lan.Mask = addr.Mask;
          lan.GW = addr.GW;
          info.IPAddrListFixed.Add(lan);
        }
      }
      
      lock (wirelessSettings) {
        // Any protocol other than "NONE" is reported as WPA2, so a round trip through SetInfo
        // stores "WPA2" for it.
        info.apconf.ID = 0;
        info.apconf.Sw = wirelessSettings.WirelessSettings.AP.sw.Equals("ON");
        switch (wirelessSettings.WirelessSettings.AP.Protocol) {
          case Security.NONE:
            info.apconf.Security = SDK3.BWCWLANEncryptionType.NONE;
            break;
          default:
            info.apconf.Security = SDK3.BWCWLANEncryptionType.WPA2;
            break;
        }
        info.apconf.SSID = wirelessSettings.WirelessSettings.AP.SSID;
        info.apconf.Key = wirelessSettings.WirelessSettings.AP.PSK;
        // Broadcast and band are true only for the exact string "1"; use5GHz being true
        // corresponds to Band "1".
        info.BroadcastSSID = wirelessSettings.WirelessSettings.AP.BroadcastSSID.Equals("1");
        info.use5GHz = wirelessSettings.WirelessSettings.AP.Band.Equals("1");

        // Both channel tables are emptied before the keyed adds, so they end up holding exactly
        // the 11 and 8 keys that SetInfo reads back.
        info.channels24.Clear();
        info.channels24.Add("ch1", wirelessSettings.WirelessSettings.AP.ChanList24.ch1.Equals("ON"));
        info.channels24.Add("ch2", wirelessSettings.WirelessSettings.AP.ChanList24.ch2.Equals("ON"));
        info.channels24.Add("ch3", wirelessSettings.WirelessSettings.AP.ChanList24.ch3.Equals("ON"));
        info.channels24.Add("ch4", wirelessSettings.WirelessSettings.AP.ChanList24.ch4.Equals("ON"));
        info.channels24.Add("ch5", wirelessSettings.WirelessSettings.AP.ChanList24.ch5.Equals("ON"));
        info.channels24.Add("ch6", wirelessSettings.WirelessSettings.AP.ChanList24.ch6.Equals("ON"));
        info.channels24.Add("ch7", wirelessSettings.WirelessSettings.AP.ChanList24.ch7.Equals("ON"));
        info.channels24.Add("ch8", wirelessSettings.WirelessSettings.AP.ChanList24.ch8.Equals("ON"));
        info.channels24.Add("ch9", wirelessSettings.WirelessSettings.AP.ChanList24.ch9.Equals("ON"));
        info.channels24.Add("ch10", wirelessSettings.WirelessSettings.AP.ChanList24.ch10.Equals("ON"));
        info.channels24.Add("ch11", wirelessSettings.WirelessSettings.AP.ChanList24.ch11.Equals("ON"));

        info.channels50.Clear();
        info.channels50.Add("ch149", wirelessSettings.WirelessSettings.AP.ChanList50.ch149.Equals("ON"));
        info.channels50.Add("ch153", wirelessSettings.WirelessSettings.AP.ChanList50.ch153.Equals("ON"));
        info.channels50.Add("ch157", wirelessSettings.WirelessSettings.AP.ChanList50.ch157.Equals("ON"));
        info.channels50.Add("ch161", wirelessSettings.WirelessSettings.AP.ChanList50.ch161.Equals("ON"));
        info.channels50.Add("ch165", wirelessSettings.WirelessSettings.AP.ChanList50.ch165.Equals("ON"));
        // A missing entry for ch151, ch155 or ch159 is set to "ON" in the stored config itself.
        // These channels then read as enabled, and the Equals calls below do not meet null.
        if (wirelessSettings.WirelessSettings.AP.ChanList50.ch151 == null)
          wirelessSettings.WirelessSettings.AP.ChanList50.ch151 = "ON";
        if (wirelessSettings.WirelessSettings.AP.ChanList50.ch155 == null)
          wirelessSettings.WirelessSettings.AP.ChanList50.ch155 = "ON";
        if (wirelessSettings.WirelessSettings.AP.ChanList50.ch159 == null)
          wirelessSettings.WirelessSettings.AP.ChanList50.ch159 = "ON";
        info.channels50.Add("ch151", wirelessSettings.WirelessSettings.AP.ChanList50.ch151.Equals("ON"));
        info.channels50.Add("ch155", wirelessSettings.WirelessSettings.AP.ChanList50.ch155.Equals("ON"));
        info.channels50.Add("ch159", wirelessSettings.WirelessSettings.AP.ChanList50.ch159.Equals("ON"));
      }
      return info;
    }

    /// <summary>
    /// Writes the AP settings back, taking the network lock and then the wireless lock in turn.
    /// IsAPModeDefault and the camera and serial values are not stored.
    /// </summary>
    public void SetInfo(ref NetworkSettingsConfig networkSettings, ref WirelessSettingsConfig wirelessSettings, NetworkSPInfo info) {
      lock (networkSettings) {
        // UseAPMode drives two stored switches: "ENABLE"/"DISABLE" here, and "ON"/"OFF" for AP.sw
        // below.
        networkSettings.NetworkSettings.WlanModeSwitch.AP = info.UseAPMode ? "ENABLE" : "DISABLE";
        if (info.SelectedLAN == 0) {
          networkSettings.NetworkSettings.APLAN.mode = DHCPType.STATIC;
          // First throws InvalidOperationException if the list has no entry with ID 0; GetInfo
          // always adds one.
          WirelessLAN lan = info.IPAddrListFixed.First(v => v.ID == 0);
          networkSettings.NetworkSettings.APLAN.Static.Addr.IP = lan.IP;
          networkSettings.NetworkSettings.APLAN.Static.Addr.Mask = lan.Mask;
          networkSettings.NetworkSettings.APLAN.Static.Addr.GW = lan.GW;
        }
        else {
          // Any nonzero SelectedLAN is stored as text with mode DHCP, so 2 becomes "2". A value
          // above 4 is stored as given, and GetInfo would read it back as 1.
          networkSettings.NetworkSettings.APLAN.mode = DHCPType.DHCP;
          networkSettings.NetworkSettings.APLAN.DHCP.selected = info.SelectedLAN.ToString();
        }
      }
      lock (wirelessSettings) {
        wirelessSettings.WirelessSettings.AP.sw = info.UseAPMode ? "ON" : "OFF";
        if (info.apconf.Security == SDK3.BWCWLANEncryptionType.NONE) {
          wirelessSettings.WirelessSettings.AP.Protocol = Security.NONE;
        }
        else {
          wirelessSettings.WirelessSettings.AP.Protocol = Security.WPA2;
        }
        wirelessSettings.WirelessSettings.AP.SSID = info.apconf.SSID;
        wirelessSettings.WirelessSettings.AP.PSK = info.apconf.Key;
        wirelessSettings.WirelessSettings.AP.BroadcastSSID = info.BroadcastSSID ? "1" : "0";
        wirelessSettings.WirelessSettings.AP.Band = info.use5GHz ? "1" : "0";

        // All 19 channel keys (ch1 to ch11 and the eight 5 GHz keys) must be present in the info
        // tables, as GetInfo supplies them.
        wirelessSettings.WirelessSettings.AP.ChanList24.ch1 = info.channels24["ch1"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch2 = info.channels24["ch2"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch3 = info.channels24["ch3"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch4 = info.channels24["ch4"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch5 = info.channels24["ch5"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch6 = info.channels24["ch6"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch7 = info.channels24["ch7"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch8 = info.channels24["ch8"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch9 = info.channels24["ch9"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch10 = info.channels24["ch10"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList24.ch11 = info.channels24["ch11"] ? "ON" : "OFF";

        wirelessSettings.WirelessSettings.AP.ChanList50.ch149 = info.channels50["ch149"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch151 = info.channels50["ch151"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch153 = info.channels50["ch153"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch155 = info.channels50["ch155"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch157 = info.channels50["ch157"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch159 = info.channels50["ch159"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch161 = info.channels50["ch161"] ? "ON" : "OFF";
        wirelessSettings.WirelessSettings.AP.ChanList50.ch165 = info.channels50["ch165"] ? "ON" : "OFF";
      }
    }

    /// <summary>
    /// Strings stored in the AP protocol field.
    /// </summary>
    private class Security {
      public const string WPA2 = "WPA2";
      public const string NONE = "NONE";
    }

    /// <summary>
    /// Strings stored in the AP LAN mode field. Inside this class the name DHCPType means this
    /// nested class, which is why the SDK type is written as SDK3.DHCPType.
    /// </summary>
    private class DHCPType {
      public const string DHCP = "DHCP";
      public const string STATIC = "STATIC";
    }
  }
}
