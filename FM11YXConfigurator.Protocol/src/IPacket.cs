namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// Marks whatever crosses the serial line, requests and responses alike.
    /// </summary>
    interface IPacket
    {
    }
}
