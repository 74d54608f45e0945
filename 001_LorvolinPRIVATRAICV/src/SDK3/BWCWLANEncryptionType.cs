/*
 * WEP, WPA and WPA2 take values 0 to 2; NONE is 3.
 */
namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// WLAN暗号方式の値
    /// </summary>
    public enum BWCWLANEncryptionType
    {
        WEP,
        WPA,
        WPA2,
        NONE
    }
}
