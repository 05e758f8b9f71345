/*
 * Set-profile request for the Securnum name, sent with the prefix P:SSecurnum:; a reply matches
 * when it reads [PARAM.PARSER]->SSECURNUM processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSecurnum : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SSECURNUM processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetSecurnum(Profile profile)
            : base(profile, "P:SSecurnum:", new[] { "Securnum" })
        {
        }
    }
}
