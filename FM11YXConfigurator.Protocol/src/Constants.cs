namespace FM11YXConfigurator.Protocol
{
    /// <summary>
    /// The packet end tokens, for the protocol files that do not use FM11YXConfigurator.Common;
    /// the values are those of Common.Constants.
    /// </summary>
    public static class Constants
    {
        public const string RequestPacketEndToken = Common.Constants.RequestPacketEndToken;
        public const string ResponsePacketEndToken = Common.Constants.ResponsePacketEndToken;
    }
}
