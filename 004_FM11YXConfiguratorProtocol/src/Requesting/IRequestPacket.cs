namespace FM11YXConfigurator.Protocol.Requesting
{
    /// <summary>
    /// Every command sent to the device implements this; Request is the full text, end token
    /// included.
    /// </summary>
    internal interface IRequestPacket
    {
        string Request { get; }
    }
}
