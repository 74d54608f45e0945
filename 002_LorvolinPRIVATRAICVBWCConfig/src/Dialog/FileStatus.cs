namespace Lorvolin.PRIVATRA.ICV.BWCConfig.Dialog
{
    /// <summary>
    /// Which recordings a copy takes: all of them, only the sound ones, or only those that
    /// WAPCtrl.CheckContentAnomaly flags.
    /// </summary>
    public enum FileStatus
    {
        All,
        GoodOnly,
        CorruptedOnly
    }
}
