namespace FM11YXConfigurator.Common
{
    /// <summary>
    /// Input voltage range setting, stored as one byte.
    /// </summary>
    public enum AnalogInputSettings : byte
    {
        /// <summary>
        /// Range from -10V to +10V
        /// </summary>
        Range10V = 0,

        /// <summary>
        /// Range from -30V to +30V
        /// </summary>
        Range30V = 1
    }
}
