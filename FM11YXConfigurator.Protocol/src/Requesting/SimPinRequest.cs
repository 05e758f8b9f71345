/*
 * Builds the fixed :simpin_stt: request followed by the request end token, with no arguments.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
  internal class SimPinRequest : RequestPacketBase
  {
    #region Implementation of IRequestPacket
    public override string Request
    {
      get
      {
        return string.Format(":simpin_stt:{0}",  Constants.RequestPacketEndToken);
      }
    }

    #endregion
  }
}
