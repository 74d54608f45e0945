namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// Option item display is applicable items.
    /// </summary>
    public enum OptionOSDItem
    {
        /// <summary>OFF</summary>
        OFF = 0,

        /// <summary>CameraID</summary>
        CameraID = 1,

        /// <summary>OfficerID</summary>
        OfficerID = 2
    }
}
