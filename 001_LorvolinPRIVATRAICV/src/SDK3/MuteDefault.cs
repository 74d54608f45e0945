namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available mute default values.
    /// </summary>
    public enum MuteDefault
    {
        /// <summary>OFF</summary>
        OFF = 0,

        /// <summary>ON</summary>
        ON = 1,

        /// <summary>LAST</summary>
        LAST = 2
    }
}
