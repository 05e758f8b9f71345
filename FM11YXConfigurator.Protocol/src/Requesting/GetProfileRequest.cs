/*
 * Builds the get_profile request for one profile number: P:get_profile, then the number formatted
 * with the shared format provider, then the end token, so profile 2 gives P:get_profile2 followed
 * by the token.
 */
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class GetProfileRequest : RequestPacketBase
    {
        private readonly int _profileNum;
        
        public GetProfileRequest(int profileNum)
        {
            _profileNum = profileNum;
        }


        #region Implementation of IRequestPacket

        public override string Request
        {
            get
            {
                return string.Format(Globalization.FormatProvider, "P:get_profile{0}{1}", _profileNum,
                                     Constants.RequestPacketEndToken);
            }
        }

        #endregion

    }

}
