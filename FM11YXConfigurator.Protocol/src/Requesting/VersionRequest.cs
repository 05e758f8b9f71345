/*
 * Builds the fixed .version request followed by the request end token, with no state or arguments.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
  internal class VersionRequest : RequestPacketBase
  {
    #region Implementation of IRequestPacket

    public override string Request
    {
      get
      {
        return string.Format(Globalization.FormatProvider, ".version{0}", Constants.RequestPacketEndToken);
      }
    }

    #endregion
  }
}
