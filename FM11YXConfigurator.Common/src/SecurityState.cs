/// <summary>
/// Represents connection setup step
/// </summary>
public enum SecurityState
{
    /// <summary>
    /// State of the connection's security setup step.
    /// </summary>
    Unsecured = 0,

    Secured = 1,

    Locked = 2,

    Unknow = 3,

    /// <summary>
    /// No IMEI request sent yet
    /// </summary>
    UnknowIMEI = 4
}
