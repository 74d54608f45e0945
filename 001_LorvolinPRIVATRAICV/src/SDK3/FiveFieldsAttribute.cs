namespace Lorvolin.PRIVATRA.ICV.SDK3
{
    /// <summary>
    /// Attributes of Five fields for request.
    /// </summary>
    public enum FiveFieldsAttribute
    {
        /// <summary>
        /// Unspecified
        /// </summary>
        Unspecified = 0,

        /// <summary>
        /// Mandatory
        /// </summary>
        Mandatory = 1,

        /// <summary>
        /// Protected
        /// </summary>
        Protected = 2,

        /// <summary>
        /// Invisible
        /// </summary>
        Invisible = 3,

        /// <summary>
        /// Input validated
        /// </summary>
        Validated = 4
    }
}
