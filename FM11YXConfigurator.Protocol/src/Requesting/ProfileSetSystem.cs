/*
 * Set-profile request for the System name, sent with the prefix P:SSystem:; a reply matches
 * [PARAM.PARSER]->SSYSTEM processed followed by the response end token.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetSystem : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SSYSTEM processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetSystem(Profile profile)
            : base(profile, "P:SSystem:", new[] { "System" })
        {
        }
    }

}
