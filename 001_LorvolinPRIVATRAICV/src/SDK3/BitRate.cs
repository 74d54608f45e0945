namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// A list of available bit rate values.
    /// </summary>
    public enum BitRate
    {
        /// <summary>Video bit rate 8M.</summary>
        BitRate_8Mps = 0,

        /// <summary>Video bit rate 6M.</summary>
        BitRate_6Mps = 1,

        /// <summary>Video bit rate 4M.</summary>
        BitRate_4Mps = 2,

        /// <summary>Video bit rate 3M.</summary>
        BitRate_3Mps = 3,

        /// <summary>Video bit rate 2M.</summary>
        BitRate_2Mps = 4,

        /// <summary>Video bit rate 1M.</summary>
        BitRate_1Mps = 5,

        /// <summary>Video bit rate 0.75M.</summary>
        BitRate_0_75Mps = 6,

        /// <summary>invalid value</summary>
        Nothing = 7
    }
}
