/*
 * Builds the fixed request text .get_reset_reg followed by the request end token; no arguments and
 * no culture formatting are involved.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class GetResetRegRequest : RequestPacketBase
    {
        #region Implementation of IRequestPacket

        public override string Request
        {
            get
            {
                return string.Format(".get_reset_reg{0}", Constants.RequestPacketEndToken);
            }
        }

        #endregion
    }
}
