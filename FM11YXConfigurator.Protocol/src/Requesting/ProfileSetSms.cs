/*
 * Set-profile request for the Sms name, sent with the prefix P:SSms:; a reply matches when it
 * reads [PARAM.PARSER]->SSMS processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSms : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SSMS processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetSms(Profile profile)
            : base(profile, "P:SSms:", new[] { "Sms" })
        {
        }
    }
}
