/*
 * Builds the login request, with the login string placed verbatim between :CFG_Login: and the end
 * token and no escaping or checking; a null login formats as an empty field.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class LoginRequest : RequestPacketBase
    {
        private readonly string _login;

        private string Login { get { return _login; } }

        public LoginRequest(string login)
        {
            _login = login;
        }

        #region Implementation of IRequestPacket
        
        public override string Request
        {
          get
          {
            return string.Format(":CFG_Login:{0}{1}", Login, Constants.RequestPacketEndToken);
          }
        }

        #endregion
    }
}
