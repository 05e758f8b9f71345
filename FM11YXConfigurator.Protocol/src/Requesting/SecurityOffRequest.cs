/*
 * Builds the fixed :CFG_SecurityOff: request followed by the request end token; it takes no
 * arguments.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class SecurityOffRequest : RequestPacketBase
    {
        #region Implementation of IRequestPacket
        
        public override string Request
        {
          get
          {
            return string.Format(":CFG_SecurityOff:{0}", Constants.RequestPacketEndToken);
          }
        }

        #endregion
    }
}
