namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available aspect ratio values.
    /// </summary>
    public enum AspectRatio
    {
        /// <summary>Standard(4:3).</summary>
        Aspect4to3 = 0,

        /// <summary>Wide(16:9).</summary>
        Aspect16to9 = 1
    }
}
