/*
 * Set-profile request for the Scenarios name, sent with the prefix P:SScenarios:; a reply matches
 * when it reads [PARAM.PARSER]->SSCENARIOS processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetScenarios : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SSCENARIOS processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetScenarios(Profile profile)
            : base(profile, "P:SScenarios:", new[] { "Scenarios" })
        {
        }
    }
}
