/*
 * Selects TCP or UDP as the transport, stored as zero or one.
 */
namespace FM11YXConfigurator.Common
{
    public enum GPRSProtocol
    {
        TCP = 0,

        UDP = 1
    }
}
