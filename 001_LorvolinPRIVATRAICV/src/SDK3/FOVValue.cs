namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available FOV(Field Of View) values.
    /// </summary>
    public enum FOVValue
    {
        /// <summary>Max angle of view.</summary>
        MAX = 0,

        /// <summary>160degree angle of view.</summary>
        D160 = 1,

        /// <summary>140degree angle of view.</summary>
        D140 = 2,

        /// <summary>120degree angle of view.</summary>
        D120 = 3
    }
}
