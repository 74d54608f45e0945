/*
 * Copies administrator settings between the SDK's login and basic-information config objects and
 * an AdministratorInfo value, locking each config object while it is read or written. GetInfo
 * reads the version, the admin OID and password, the network accessor credentials and an ON/OFF
 * authentication flag. SetInfo writes these back and stamps the login with the current UTC time.
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    class ConfigCtrlAdministrator
    {

        public AdministratorInfo GetInfo(ref LoginInfoAdminConfig loginInfoAdmin, ref BasicInformationConfig basicInformation)
        {
            AdministratorInfo info = new AdministratorInfo();
            lock (basicInformation)
            {
                info.version = basicInformation.BasicInformation.Version;
            }

            lock (loginInfoAdmin)
            {
                info.administrator.OID = loginInfoAdmin.LoginInfo.Login.Administrator.Admin.OID;
                info.administrator.AdminPassword = loginInfoAdmin.LoginInfo.Login.AdminPassword;
                info.NetworkAccessor.UID = loginInfoAdmin.LoginInfo.Login.BEID;
                info.NetworkAccessor.Password = loginInfoAdmin.LoginInfo.Login.BEPassword;
                if (loginInfoAdmin.LoginInfo.Login.BEAuthMode != null)
                {
                    // The comparison ignores case, so on, On and ON all give true; any other text
                    // gives false.
                    info.BEAuthMode = loginInfoAdmin.LoginInfo.Login.BEAuthMode.ToUpper().Equals("ON");
                }
                else
                {
                    info.BEAuthMode = false;
                }
            }

            return info;
        }
        public void SetInfo(ref LoginInfoAdminConfig loginInfoAdmin, AdministratorInfo info)
        {
            lock (loginInfoAdmin)
            {
                loginInfoAdmin.LoginInfo.Login.Administrator.Admin.OID = info.administrator.OID;
                loginInfoAdmin.LoginInfo.Login.AdminPassword = info.administrator.AdminPassword;
                // The timestamp is in UTC, formatted as date and time separated by a comma.
                loginInfoAdmin.LoginInfo.Login.ts = DateTime.UtcNow.ToString("yyyy-MM-dd,HH:mm:ss");
                // The BE fields are written only when the config already has them, so a config
                // without them keeps them absent.
                if (loginInfoAdmin.LoginInfo.Login.BEID != null)
                {
                    loginInfoAdmin.LoginInfo.Login.BEID = info.NetworkAccessor.UID;
                }
                if (loginInfoAdmin.LoginInfo.Login.BEPassword != null)
                {
                    loginInfoAdmin.LoginInfo.Login.BEPassword = info.NetworkAccessor.Password;
                }
                if (loginInfoAdmin.LoginInfo.Login.BEAuthMode != null)
                {
                    loginInfoAdmin.LoginInfo.Login.BEAuthMode = info.BEAuthMode ? "ON" : "OFF";
                }

            }
        }
    }
}
