/*
 * Outcomes of a profile receipt; Ok, being 0, is the default.
 */
namespace FM11YXConfigurator.Protocol.FmEventArgs
{
    public enum ProfileReceivedResult
    {
        Ok,
        Failed,
        NotReceived
    };
}
