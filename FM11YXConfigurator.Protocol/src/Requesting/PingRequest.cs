/*
 * Builds the fixed .id request followed by the request end token, giving the same text on every
 * read and holding no state.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class PingRequest : RequestPacketBase
    {
        #region Implementation of IRequestPacket
        public override string Request
        {
          get
          {
            return string.Format(Globalization.FormatProvider, ".id{0}", Constants.RequestPacketEndToken);
          }
        }

        #endregion
    }
}
