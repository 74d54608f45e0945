namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// エンコード方式
    /// </summary>
    public enum EncodingType
    {
        /// <summary>. H264 </summary>
        H264 = 0,
        /// <summary>. H265 </summary>
        H265 = 1
    }
}
