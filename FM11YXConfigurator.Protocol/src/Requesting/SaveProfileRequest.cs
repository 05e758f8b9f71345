/*
 * Builds the P:Flash: request text, the prefix followed directly by the request end token and
 * formatted with the shared format provider.
 */
namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class SaveProfileRequest : RequestPacketBase
    {
        private readonly int _profileNum;

        public SaveProfileRequest(int profileNum)
        {
            _profileNum = profileNum;
        }


        #region Implementation of IRequestPacket
        public override string Request
        {
          get
          {
            return string.Format(Globalization.FormatProvider, "P:Flash:{0}", Constants.RequestPacketEndToken);
          }
        }

        #endregion
    }
}
