/*
 * Takes a snapshot of the device's basic information record and returns it as a BasicInfo object,
 * copying while holding a lock on the record so that no other code holding the same lock can
 * change it halfway through. Most fields come straight from the top level and from the SDCard and
 * WirelessLAN sub-records. The SD card status arrives as a number and is translated to the
 * SDStatus enum.
 */
using System;
using Lorvolin.PRIVATRA.ICV.SDK;
using Lorvolin.PRIVATRA.ICV.SDK.WAPConfig;

namespace Lorvolin.PRIVATRA.ICV.WAP
{
    class ConfigCtrlBasicInformation
    {
        public BasicInfo GetInfo(ref BasicInformationConfig basicInformationConfig)
        {
            BasicInfo info = new BasicInfo();

            lock (basicInformationConfig)
            {
                info.ModelName = basicInformationConfig.BasicInformation.ModelName;
                info.SerialNumber = basicInformationConfig.BasicInformation.SerialNumber;
                info.Version = basicInformationConfig.BasicInformation.Version;
                info.SecondCamera = basicInformationConfig.BasicInformation.SecondCamera;
                info.BatteryStatus = basicInformationConfig.BasicInformation.BatteryStatus;
                info.ProductName = basicInformationConfig.BasicInformation.SDCard.ProductName;
                info.TotalCapacity = basicInformationConfig.BasicInformation.SDCard.TotalCapacity;
                info.FreeSpace = basicInformationConfig.BasicInformation.SDCard.FreeSpace;
                info.RemainingRecordingTime = basicInformationConfig.BasicInformation.SDCard.RemainingRecordingTime;
                info.NumberOfItem = basicInformationConfig.BasicInformation.NumberOfItem;
                info.LastUploadDateTime = basicInformationConfig.BasicInformation.LastUploadDateTime;
                info.MAC = basicInformationConfig.BasicInformation.WirelessLAN.MAC;
                info.IP = basicInformationConfig.BasicInformation.WirelessLAN.IP;
                // Codes 1 to 10 map in order onto the ten SDStatus states. Any other code, 0
                // included, matches no case and leaves info.SDStatus at the value BasicInfo starts
                // with; a code of 11, for example, is reported as that starting value rather than
                // as Error.
                switch (basicInformationConfig.BasicInformation.SDCard.SDStatus)
                {
                    case 1:
                        info.SDStatus = SDStatus.NotFound;
                        break;
                    case 2:
                        info.SDStatus = SDStatus.Verifying;
                        break;
                    case 3:
                        info.SDStatus = SDStatus.Verified;
                        break;
                    case 4:
                        info.SDStatus = SDStatus.Formatting;
                        break;
                    case 5:
                        info.SDStatus = SDStatus.Formatted;
                        break;
                    case 6:
                        info.SDStatus = SDStatus.ReadOnly;
                        break;
                    case 7:
                        info.SDStatus = SDStatus.ReadOnlyWithKey;
                        break;
                    case 8:
                        info.SDStatus = SDStatus.Error;
                        break;
                    case 9:
                        info.SDStatus = SDStatus.Refreshed;
                        break;
                    case 10:
                        info.SDStatus = SDStatus.Refreshing;
                        break;
                }
            }
            return info;
        }
    }
}
