/*
 * Set-profile request for the sModes name, sent with the prefix P:SModes:; a reply matches
 * [PARAM.PARSER]->SMODES processed plus the end token, using an interpreted rather than compiled
 * regex.
 */
using System.Text.RegularExpressions;
using FM11YXConfigurator.Common;

namespace FM11YXConfigurator.Protocol.Requesting
{
    internal class ProfileSetModes : SetProfileRequestBase
    {
        public override Regex ResponseRegex
        {
            get { return SetProfileResponseRegex; }
        }

        private static readonly Regex SetProfileResponseRegex =
              new Regex(@"\[PARAM\.PARSER\]\->SMODES processed" + Constants.ResponsePacketEndToken,
              RegexOptions.None);

        public ProfileSetModes(Profile profile)
            : base(profile, "P:SModes:", new[] { "sModes" })
        {
        }
    }
}
