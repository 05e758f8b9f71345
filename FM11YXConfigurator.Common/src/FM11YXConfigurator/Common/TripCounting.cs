namespace FM11YXConfigurator.Common
{
    /// <summary>
    /// Trip counting mode, stored as one byte.
    /// </summary>
    public enum TripCounting : byte
    {
        /// <summary>
        /// Not
        /// </summary>
        Not = 0,

        /// <summary>
        /// Continuous Trip Counting
        /// </summary>
        Continuous = 1,
    }
}
