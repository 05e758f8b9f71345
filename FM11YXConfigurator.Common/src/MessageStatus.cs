/// <summary>
/// Status category of a message: success, failure, warning or regular.
/// </summary>
public enum MessageStatus
{
    Success = 0,

    Fail = 1,

    Warning = 2,

    Regular = 3
}
