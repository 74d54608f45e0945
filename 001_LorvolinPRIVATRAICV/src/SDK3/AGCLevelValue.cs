namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available AGC level values.
    /// </summary>
    public enum AGCLevelValue
    {
        /// <summary>AGC off.</summary>
        Off = 0,

        /// <summary>AGC low level.</summary>
        Low = 1,

        /// <summary>AGC middle level.</summary>
        Middle = 2,

        /// <summary>AGC high level.</summary>
        High = 3
    }
}
