/*
 * Moves the officer's identity, password and five free-text login fields between the login config,
 * the system settings' field definitions and an OfficerInfo model. GetInfo copies only non-null
 * values and pads the fields to five entries. SetInfo writes all of these back and stamps the
 * login with the current UTC time. It then puts the fifth field into the station's SSID and key
 * templates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
  internal class ConfigCtrlOfficer {
    /// <summary>
    /// Null parts of the stored officer record are skipped, so OfficerInfo's starting values stay
    /// in place for them.
    /// </summary>
    public OfficerInfo GetInfo(ref LoginInfoConfig loginInfo, ref SystemSettingsConfig systemSettingsConfig) {
      OfficerInfo info = new OfficerInfo();
      lock (loginInfo) {
        if (loginInfo.LoginInfo.Login.Officers !=null) {
          if (loginInfo.LoginInfo.Login.Officers.Officer != null) {
            if (loginInfo.LoginInfo.Login.Officers.Officer.OID != null)
              info.officer.OID = loginInfo.LoginInfo.Login.Officers.Officer.OID;

            if (loginInfo.LoginInfo.Login.Officers.Officer.First != null)
              info.officer.FirstName = loginInfo.LoginInfo.Login.Officers.Officer.First;

            if (loginInfo.LoginInfo.Login.Officers.Officer.Middle != null)
              info.officer.MiddleName = loginInfo.LoginInfo.Login.Officers.Officer.Middle;

            if (loginInfo.LoginInfo.Login.Officers.Officer.Last != null)
              info.officer.LastName = loginInfo.LoginInfo.Login.Officers.Officer.Last;

          }

        }

        if (loginInfo.LoginInfo.Login.OfficerPassword != null)
          info.officer.Password = loginInfo.LoginInfo.Login.OfficerPassword;

        if (loginInfo.LoginInfo.Login.Fields != null) {
          info.FieldInfo.Clear();
          // FieldInfo is padded to five empty strings so that stored fields can be placed by id. A
          // field with id 3 lands at index 2, and ids above five are ignored.
          for (int i = 1; i <= 5; i++) {
            info.FieldInfo.Add(string.Empty);
          }
          foreach (LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement _field in loginInfo.LoginInfo.Login.Fields) {
            if (_field != null) {
              if (_field.id<=info.FieldInfo.Count)
              { 
                info.FieldInfo[_field.id - 1] = _field.value;
              } 
            }
          }
        }
      }

      lock (systemSettingsConfig) {
        info.FieldName = new List<string>();
        info.FieldInfoDefault = new List<string>();
        // Field names and defaults are collected for ids 1 to 5 in order. First throws
        // InvalidOperationException when an id has no definition.
        for (int id = 1; id <= 5; id++) {
          SystemSettingsConfig.SystemSettingsElement.FieldDefinitionElement fieldDef =
            systemSettingsConfig.SystemSettings.FieldDefinitions.First(v => v.id == id);

          if (fieldDef != null) {
            info.FieldName.Add(fieldDef.FieldName);
            info.FieldInfoDefault.Add(fieldDef.FieldDefault);
          }
        }
      }

      return info;
    }

    public void SetInfo(ref LoginInfoConfig loginInfo, ref WirelessSettingsConfig wirelessInfo, OfficerInfo info) {
      lock (loginInfo) {
        loginInfo.LoginInfo.Login.Officers.Officer.OID = info.officer.OID;
        loginInfo.LoginInfo.Login.OfficerPassword = info.officer.Password;
        loginInfo.LoginInfo.Login.Officers.Officer.First = info.officer.FirstName;
        loginInfo.LoginInfo.Login.Officers.Officer.Middle = info.officer.MiddleName;
        loginInfo.LoginInfo.Login.Officers.Officer.Last = info.officer.LastName;

        // Exactly five stored fields are written, so Fields must hold at least five entries.
        // Missing info values become empty strings; for example, a three-item FieldInfo clears the
        // last two.
        for (int i=0;i<5;i++)
        {
          if (info.FieldInfo.Count < (i+1))
          {
            loginInfo.LoginInfo.Login.Fields[i].value = "";
          }
          else
          {
            loginInfo.LoginInfo.Login.Fields[i].value = info.FieldInfo[i];
          }
        }

        // The timestamp is in UTC, with a comma between the date and a 24-hour time.
        loginInfo.LoginInfo.Login.ts = DateTime.UtcNow.ToString("yyyy-MM-dd,HH:mm:ss");
      }

      // wifi ssid/key set
      string DEF_CONST_TARGET_FEILD_NAME = "[#VEHICLEID]";
      // The SSID and key templates are read from Link2VPU. The "[#VEHICLEID]" placeholder is
      // replaced with the fifth login field just written, and the result goes into APConf[0], so
      // "CAR-[#VEHICLEID]" with field "12" gives "CAR-12". A template without the placeholder
      // leaves APConf[0] unchanged.
      lock (wirelessInfo) {
        string ap_ssid = wirelessInfo.WirelessSettings.Station1.Link2VPU.SSID;
        string ap_key = wirelessInfo.WirelessSettings.Station1.Link2VPU.Key;

        if (!string.IsNullOrEmpty(ap_ssid)&&ap_ssid.Contains(DEF_CONST_TARGET_FEILD_NAME)) {
          ap_ssid = ap_ssid.Replace(DEF_CONST_TARGET_FEILD_NAME, loginInfo.LoginInfo.Login.Fields[4].value);
          wirelessInfo.WirelessSettings.Station1.APConf[0].SSID = ap_ssid;
        }

        if (!string.IsNullOrEmpty(ap_key)&&ap_key.Contains(DEF_CONST_TARGET_FEILD_NAME)) {
          ap_key = ap_key.Replace(DEF_CONST_TARGET_FEILD_NAME, loginInfo.LoginInfo.Login.Fields[4].value);
          wirelessInfo.WirelessSettings.Station1.APConf[0].Key = ap_key;
        }
      }


    }
  }
}
