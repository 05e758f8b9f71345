/*
 * Builds the :simpin_reg: request with the PIN inserted verbatim before the end token; a null PIN
 * formats as an empty field, and Pin exposes the stored value.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
  internal class SimPinRegRequest : RequestPacketBase
  {
    private readonly string _pin;
    public string Pin
    {
      get { return _pin; }
    }

    public SimPinRegRequest(string pin)
    {
      _pin = pin;
    }

    #region Implementation of IRequestPacket
    public override string Request
    {
      get
      {
        return string.Format(":simpin_reg:{0}{1}", Pin, Constants.RequestPacketEndToken);
      }
    }

    #endregion
  }
}
