/*
 * Cause attached to a timeout; only a failed login has its own value.
 */
namespace FM11YXConfigurator.Common
{
    public enum TimeoutReason
    {
        Unknow = 0,

        LoginFailed = 1
    }
}
