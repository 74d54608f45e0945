/*
 * Builds a BasicInfo snapshot by copying device identity, SD card, network, Bluetooth and
 * running-hour values out of three shared config objects. Each source is locked only while it is
 * read, one after another, so values from different sources may come from different moments.
 * Missing wired LAN, Bluetooth and last-paired values are filled into the shared config itself
 * before being copied. The optional operating-information reader falls back to zeros, and the
 * Wi-Fi mode switch is reduced to two boolean flags at the end.
 */
using System;
using Lorvolin.PRIVATRA.ICV.COMMON;
using Lorvolin.PRIVATRA.ICV.SDK3;
using static Lorvolin.PRIVATRA.ICV.SDK3.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.BWCConfig
{
    /// <summary>
    /// Keeps no state, so one instance can serve any number of GetInfo calls.
    /// </summary>
    class ConfigCtrlBasicInformation
    {
        /// <summary>
        /// Get Basic information from Config.
        /// </summary>
        /// <param name="basicInformationConfig"></param>
        /// <param name="operatingInformationReader"></param>
        /// <param name="networkConfig"></param>
        public BasicInfo GetInfo(ref BasicInformationConfig basicInformationConfig, ref OperatingInformationReader operatingInformationReader, ref NetworkSettingsConfig networkConfig)
        {
            var basicInfo = new BasicInfo();
            // The lock object is the config instance itself, so other code that locks the same
            // instance while updating it waits until every basic field has been copied.
            lock (basicInformationConfig) {
                basicInfo.ModelName               = basicInformationConfig.BasicInformation.ModelName;
                basicInfo.Destination             = basicInformationConfig.BasicInformation.Destination;
                basicInfo.SerialNumber            = basicInformationConfig.BasicInformation.SerialNumber;
                basicInfo.Version                 = basicInformationConfig.BasicInformation.Version;
                basicInfo.MicomVersion            = basicInformationConfig.BasicInformation.MicomVersion;
                basicInfo.SecondCamera            = basicInformationConfig.BasicInformation.SecondCamera;
                basicInfo.BatteryStatus           = basicInformationConfig.BasicInformation.BatteryStatus;

                basicInfo.ProductName             = basicInformationConfig.BasicInformation.SDCard.ProductName;
                basicInfo.TotalCapacity           = basicInformationConfig.BasicInformation.SDCard.TotalCapacity;
                basicInfo.FreeSpace               = basicInformationConfig.BasicInformation.SDCard.FreeSpace;
                basicInfo.RemainingRecordingTime  = basicInformationConfig.BasicInformation.SDCard.RemainingRecordingTime;

                basicInfo.NumberOfItem            = basicInformationConfig.BasicInformation.NumberOfItem;
                basicInfo.LastUploadDateTime      = basicInformationConfig.BasicInformation.LastUploadDateTime;

                basicInfo.MAC                     = basicInformationConfig.BasicInformation.WirelessLAN.MAC;
                basicInfo.IP                      = basicInformationConfig.BasicInformation.WirelessLAN.IP;

                // These null checks write new empty elements back into the shared config, not just
                // into the result, so after the first call later readers of the config see
                // non-null WiredLAN and Bluetooth objects; without them the next four reads would
                // throw.
                if (basicInformationConfig.BasicInformation.WiredLAN == null) {
                    basicInformationConfig.BasicInformation.WiredLAN = new BasicInformationConfig.BasicInformationElement.EtherElement();
                }
                if (basicInformationConfig.BasicInformation.Bluetooth == null) {
                    basicInformationConfig.BasicInformation.Bluetooth = new BasicInformationConfig.BasicInformationElement.BLEDeviceElement();
                }
                basicInfo.MAC_Wired               = basicInformationConfig.BasicInformation.WiredLAN.MAC;
                basicInfo.IP_Wired                = basicInformationConfig.BasicInformation.WiredLAN.IP;
                basicInfo.Address_BLE             = basicInformationConfig.BasicInformation.Bluetooth.Address;
                basicInfo.Name_BLE                = basicInformationConfig.BasicInformation.Bluetooth.Name;
                // A missing last-paired value is stored as an empty string in the config, so
                // LastCTB is never null for the caller.
                if (basicInformationConfig.BasicInformation.Bluetooth.LastPairedCTB == null) {
                    basicInformationConfig.BasicInformation.Bluetooth.LastPairedCTB = "";
                }
                basicInfo.LastCTB                 = basicInformationConfig.BasicInformation.Bluetooth.LastPairedCTB;

                // Maps the device's numeric card state, 1 to 10, onto SDStatus. Zero, negative or
                // unlisted codes become Unspecified rather than failing.
                switch (basicInformationConfig.BasicInformation.SDCard.SDStatus) {
                    case 1 : basicInfo.SDStatus = SDStatus.Unformatted; break;
                    case 2 : basicInfo.SDStatus = SDStatus.Normal  ; break;
                    case 3 : basicInfo.SDStatus = SDStatus.CardError; break;
                    case 4 : basicInfo.SDStatus = SDStatus.ReadOnly; break;
                    case 5 : basicInfo.SDStatus = SDStatus.NoCard ; break;
                    case 6 : basicInfo.SDStatus = SDStatus.Upload  ; break;
                    case 7 : basicInfo.SDStatus = SDStatus.Upload_Pause  ; break;
                    case 8 : basicInfo.SDStatus = SDStatus.RESTORE       ; break;
                    // Codes 8 and 9 both yield RESTORE, so the caller cannot tell these two codes
                    // apart.
                    case 9 : basicInfo.SDStatus = SDStatus.RESTORE       ; break;
                    case 10: basicInfo.SDStatus = SDStatus.FW_Upgrade    ; break;
                    default: basicInfo.SDStatus = SDStatus.Unspecified   ; break;
                }
            }

            // WAP operating Info.
            if (operatingInformationReader != null) {
                lock (operatingInformationReader) {
                    basicInfo.CPU_OpeHour       = operatingInformationReader.OperatingInformation.CPU.OperatingHours;
                    basicInfo.CPU_ContPowerHour = operatingInformationReader.OperatingInformation.CPU.ContinuousPowerOnHours;
                    basicInfo.CPU_PowerHour     = operatingInformationReader.OperatingInformation.CPU.PowerOnHours;
                    basicInfo.CPU_PowerCycle    = operatingInformationReader.OperatingInformation.CPU.PowerOnCycleCount;
                    basicInfo.COM_OpeHour       = operatingInformationReader.OperatingInformation.MICOM.OperatingHours;
                    basicInfo.COM_ContPowerHour = operatingInformationReader.OperatingInformation.MICOM.ContinuousPowerOnHours;
                    basicInfo.COM_PowerHour     = operatingInformationReader.OperatingInformation.MICOM.PowerOnHours;
                    basicInfo.COM_PowerCycle    = operatingInformationReader.OperatingInformation.MICOM.PowerOnCycleCount;
                    var tmp = 0;
                    // Battery values arrive as strings; TryParse turns anything non-numeric, empty
                    // or null into 0, e.g. "87" gives 87 while "N/A" gives 0. tmp is reused
                    // because each line consumes it right after its own TryParse.
                    basicInfo.BAT_SOH           = Int32.TryParse(operatingInformationReader.OperatingInformation.Battery.SOH, out tmp)            ? tmp : 0;
                    basicInfo.BAT_AveCurrent    = Int32.TryParse(operatingInformationReader.OperatingInformation.Battery.AverageCurrent, out tmp) ? tmp : 0;
                    basicInfo.BAT_Cycle         = Int32.TryParse(operatingInformationReader.OperatingInformation.Battery.CycleCount, out tmp)     ? tmp : 0;
                    basicInfo.BAT_Temp          = Int32.TryParse(operatingInformationReader.OperatingInformation.Battery.Temperature, out tmp)    ? tmp : 0;
                }
            }
            else
            {
                // Zeros are set explicitly so the result does not depend on BasicInfo's initial
                // values.
                basicInfo.CPU_OpeHour       = 0;
                basicInfo.CPU_ContPowerHour = 0;
                basicInfo.CPU_PowerHour     = 0;
                basicInfo.CPU_PowerCycle    = 0;
                basicInfo.COM_OpeHour       = 0;
                basicInfo.COM_ContPowerHour = 0;
                basicInfo.COM_PowerHour     = 0;
                basicInfo.COM_PowerCycle    = 0;
                basicInfo.BAT_SOH           = 0;
                basicInfo.BAT_AveCurrent    = 0;
                basicInfo.BAT_Cycle         = 0;
                basicInfo.BAT_Temp          = 0;
            }

            //  Wi-Fi Configuration command.
            lock (networkConfig) {
                // isUEMS1 is false only when ST3 is "ENABLE" and ST2 is not; isUEMS2 mirrors ST3.
                // So both enabled sets both flags, neither enabled sets only isUEMS1, and only ST3
                // enabled sets only isUEMS2. Comparisons are exact and case-sensitive.
                basicInfo.isUEMS1 = networkConfig.NetworkSettings.WlanModeSwitch.ST2 == "ENABLE" || networkConfig.NetworkSettings.WlanModeSwitch.ST3 != "ENABLE";
                basicInfo.isUEMS2 = networkConfig.NetworkSettings.WlanModeSwitch.ST3 == "ENABLE";
            }

            return basicInfo;
        }
    }
}
