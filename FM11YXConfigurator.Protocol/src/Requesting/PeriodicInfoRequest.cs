/*
 * Builds the fixed .info request followed by the request end token, giving the same text on every
 * read of Request.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class PeriodicInfoRequest : RequestPacketBase
    {
        #region Implementation of IRequestPacket
        public override string Request
        {
          get
          {
            return string.Format(Globalization.FormatProvider, ".info{0}", Constants.RequestPacketEndToken);
          }
        }

        #endregion
    }
}
