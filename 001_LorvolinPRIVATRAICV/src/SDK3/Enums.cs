using System;

namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// Members carry implicit values counting from zero, so Normal is 0 and is what a default
    /// SDStatus holds; inserting or reordering members renumbers every later one.
    /// </summary>
    public enum SDStatus
    {
        Normal,
        CardError,
        RESTORE,
        CardFull,
        NoCard,
        Unsupported,
        Unformatted,
        Rundown,
        Reformat,
        ReadOnly,
        Unspecified,
        Upload,
        Upload_Pause,
        FW_Upgrade
    }

    public enum SnapshotButton
    {
        ENABLE,
        DISABLE
    };

    public enum SpeedUnit
    {
        MPH,
        KPH
    }

    public enum SwitchValue
    {
        On,
        Off
    }

    public enum TimeAdjustMethod
    {
        NTP,
        GPS,
        OFF
    }

    /// <summary>
    /// Values run from 0 for HawaiiStandardTime to 14 for OriginalTimeZone, following declaration
    /// order.
    /// </summary>
    public enum TimeZoneValue
    {
        HawaiiStandardTime,
        YukonStandardTime,
        YukonDaylightSavingTime,
        PacificStandardTime,
        PacificDaylightSavingTime,
        MountainStandardTime,
        MountainDaylightSavingTime,
        CentralStandardTime,
        CentralDaylightSavingTime,
        EasternStandardTime,
        EasternDaylightSavingTime,
        AtlanticStandardTime,
        AtlanticDaylightSavingTime,
        AsiaTokyo,
        OriginalTimeZone
    }

    public enum VPUIntegrationDevice
    {
        OFF,
        VPU,
        CTB,
        CTB2
    }

    public enum VPUIntegrationMethod
    {
        BLE,
        WLAN,
        Both
    }

    /// <summary>
    /// Success takes the value 0, so an unset or default WAPErrorID reads as success.
    /// </summary>
    public enum WAPErrorID
    {
        Success,
        Error,
        Error_Timeout,
        Error_Login_AuthError,
        Error_Login_Timeout,
        Error_GetConfigFile_ReadError,
        Error_SetConfigFile_WriteError,
        Error_VersionUp_WriteError,
        Error_VersionUp_CanceledByUser,
        Error_CFNRule_NoFile,
        Error_CFNRule_Abnormal,
        Error_CFNRule_Tampered,
        Error_CFNRule_AbnormalItems,
        /// <summary>
        /// With implicit numbering this member equals the count of the members before it, 13, so it
        /// can bound loops or range checks over the real IDs.
        /// </summary>
        _EndOfEnum
    }

    public enum WLANConnectionOrder
    {
        Order,
        Random
    }

    public enum WLANMode
    {
        /// <summary>
        /// LAST is 0 and therefore the default WLANMode; Normal, the final member, is 7.
        /// </summary>
        LAST,
        OFF,
        AP,
        ST1,
        ST2,
        ST3,
        ST23,
        Normal
    }
}
