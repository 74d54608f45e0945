namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available file format type values.
    /// </summary>
    public enum FileFormatType
    {
        /// <summary>.AV3 </summary>
        AV3 = 0,
        /// <summary>.MP4 </summary>
        MP4 = 1
    }
}
