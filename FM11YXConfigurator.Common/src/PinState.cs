/// <summary>
/// Represents PIN instructions type
/// </summary>
public enum PinState
{
    /// <summary>
    /// Inform Admin that FMBConfigurator needs PIN
    /// </summary>
    Required = 0,

    /// <summary>
    /// Warning window is displayed: To allow changing FMBConfigurator login mode. 
    ///             All incoming data to device will be ignored.
    /// </summary>
    Warning = 1,

    /// <summary>
    /// Inform Admin that PIN was accepted and FMBConfigurator is unlocked
    /// </summary>
    Accepted = 2,

    /// <summary>
    /// Nothing 
    /// </summary>
    Init = 3,

    /// <summary>
    /// Something gone wrong
    /// </summary>
    Unknow = 4
}
