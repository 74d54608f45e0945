/*
 * Copies the officer's identity, password and free-text fields between a shared LoginInfoConfig
 * and an OfficerInfo. GetInfo reads them under a lock on the config object. SetInfo writes them
 * back under the same lock and then stamps the login entry with the current UTC time.
 */
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;
using System;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    internal class ConfigCtrlOfficer
    {
        /// <summary>
        /// Officer情報を取得する
        /// </summary>
        /// <param name="loginInfo">loginInfo情報</param>
        /// <returns>OfficerInfo情報</returns>
        public OfficerInfo GetInfo(ref LoginInfoConfig loginInfo)
        {
            OfficerInfo info = new OfficerInfo();

            lock (loginInfo)
            {
                info.officer.OID = loginInfo.LoginInfo.Login.Officers.Officer.OID;
                info.officer.Password = loginInfo.LoginInfo.Login.OfficerPassword;
                info.officer.FirstName = loginInfo.LoginInfo.Login.Officers.Officer.First;
                info.officer.MiddleName = loginInfo.LoginInfo.Login.Officers.Officer.Middle;
                info.officer.LastName = loginInfo.LoginInfo.Login.Officers.Officer.Last;
                
                // The list is cleared before it is filled, so it holds exactly the config's field
                // values in config order, whatever the new OfficerInfo started with. Every field
                // entry is copied, with no limit of five.
                info.FieldInfo.Clear();

                foreach (LoginInfoConfig.LoginInfoElement.LoginElement.FieldElement fieldInfo in loginInfo.LoginInfo.Login.Fields)
                {
                    info.FieldInfo.Add(fieldInfo.value);
                }
            }

            return info;
        }

        /// <summary>
        /// OfficerInfoを設定する
        /// </summary>
        /// <param name="loginInfo">LoginInfoConfig</param>
        /// <param name="info">OfficerInfo情報</param>
        public void SetInfo(ref LoginInfoConfig loginInfo, OfficerInfo info)
        {
            lock (loginInfo)
            {
                loginInfo.LoginInfo.Login.Officers.Officer.OID = info.officer.OID;
                loginInfo.LoginInfo.Login.OfficerPassword = info.officer.Password;
                loginInfo.LoginInfo.Login.Officers.Officer.First = info.officer.FirstName;
                loginInfo.LoginInfo.Login.Officers.Officer.Middle = info.officer.MiddleName;
                loginInfo.LoginInfo.Login.Officers.Officer.Last = info.officer.LastName;

                // Exactly five field slots are written. With 3 values in FieldInfo, slots 0-2 get
                // those values and slots 3-4 are set to empty, and values past the fifth are
                // dropped. Fields is indexed directly, so it must have at least five entries.
                for (int i = 0; i < 5; i++)
                {
                    if (info.FieldInfo.Count < i + 1)
                    {
                        loginInfo.LoginInfo.Login.Fields[i].value = "";
                    }
                    else
                    {
                        loginInfo.LoginInfo.Login.Fields[i].value = info.FieldInfo[i];
                    }
                }

                // The stamp is taken after the writes, in UTC, formatted as year-month-day, a
                // comma, then 24-hour time.
                loginInfo.LoginInfo.Login.ts = DateTime.UtcNow.ToString("yyyy-MM-dd,HH:mm:ss");
            }
        }
    }
}
