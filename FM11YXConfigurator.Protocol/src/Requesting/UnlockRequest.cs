/*
 * Builds the :CFG_Unlock: request with the key inserted verbatim before the end token, with no
 * escaping; a null key formats as an empty field.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
  internal class UnlockRequest : RequestPacketBase
  {
    private readonly string _key;

    private string Key { get { return _key; } }

    public UnlockRequest(string key) 
    {
      _key = key;
    }
    
    #region Implementation of IRequestPacket
    public override string Request
    {
      get
      {
        return string.Format(":CFG_Unlock:{0}{1}", Key, Constants.RequestPacketEndToken);
      }
    }

    #endregion
  }
}
