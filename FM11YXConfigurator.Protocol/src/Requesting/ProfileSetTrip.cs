/*
 * Set-profile request for the Trip name, sent with the prefix P:STrip:; a reply matches
 * [PARAM.PARSER]->STRIP processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetTrip : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->STRIP processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetTrip(Profile profile)
            : base(profile, "P:STrip:", new[] { "Trip" })
        {
        }
    }

}
