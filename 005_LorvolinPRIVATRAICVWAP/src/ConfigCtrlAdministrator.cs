/*
 * Copies the administrator's OID and password between the device login record and an
 * AdministratorInfo object, with each direction holding a lock on the record.
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    class ConfigCtrlAdministrator
    {
        public AdministratorInfo GetInfo(ref LoginInfoAdminConfig loginInfoAdmin)
        {
            AdministratorInfo info = new AdministratorInfo();
            lock (loginInfoAdmin)
            {
                info.administrator.OID = loginInfoAdmin.LoginInfo.Login.Administrator.Admin.OID;
                info.administrator.AdminPassword = loginInfoAdmin.LoginInfo.Login.AdminPassword;
            }
            return info;
        }

        public void SetInfo(ref LoginInfoAdminConfig loginInfoAdmin, AdministratorInfo info)
        {
            lock (loginInfoAdmin)
            {
                loginInfoAdmin.LoginInfo.Login.Administrator.Admin.OID = info.administrator.OID;
                loginInfoAdmin.LoginInfo.Login.AdminPassword = info.administrator.AdminPassword;
                // Stamps the change with UTC time in "yyyy-MM-dd,HH:mm:ss" form, so 2:05:09 PM UTC
                // produces a value ending in ",14:05:09".
                loginInfoAdmin.LoginInfo.Login.ts = DateTime.UtcNow.ToString("yyyy-MM-dd,HH:mm:ss");
            }
        }
    }
}
